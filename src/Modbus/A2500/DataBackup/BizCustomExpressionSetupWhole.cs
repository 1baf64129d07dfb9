using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A2500.Custom;

namespace LanvoNix.Modbus.A2500.DataBackup
{
    public sealed class BizCustomExpressionSetupWhole : IBizGetter<List<StuffCustomExpressionSetup>>, IBizSetter<List<StuffCustomExpressionSetup>>, IBizBackup
    {
        readonly List<BizCustomExpressionSetup> _listBiz = Enumerable.Range(1, 60)
            .Select(f => new BizCustomExpressionSetup((ushort)f)).ToList();

        public IEnumerable<IModbusBlock> GetBlocksRead() => this._listBiz.SelectMany(f => f.GetBlocksRead()).ToList();
        public IEnumerable<IModbusBlock> GetBlocksWrite() => this._listBiz.SelectMany(f => f.GetBlocksWrite()).ToList();

        public List<StuffCustomExpressionSetup> MakeStuff() => this._listBiz.Select(f => f.MakeStuff()).ToList();
        public void FillData(List<StuffCustomExpressionSetup> data)
        {
            data?.ForEach(dst =>
            {
                this._listBiz.FirstOrDefault(biz => biz.ExprIndex == dst.Index)?.FillData(dst);
            });
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup() => _listBiz.SelectMany(f => f.GetBlockBackup()).ToList();
        public IEnumerable<ModbusBlockWrite> GetBlockRestore() => _listBiz.SelectMany(f => f.GetBlockRestore()).ToList();
    }
}
