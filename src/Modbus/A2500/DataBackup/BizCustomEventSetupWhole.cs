using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A2500.Custom;

namespace LanvoNix.Modbus.A2500.DataBackup
{
    public sealed class BizCustomEventSetupWhole : IBizGetter<List<StuffCustomEventSetup>>, IBizSetter<List<StuffCustomEventSetup>>, IBizBackup
    {
        readonly List<BizCustomEventSetup> _listBiz = Enumerable.Range(1, 40)
            .Select(f => new BizCustomEventSetup((ushort)f)).ToList();

        public IEnumerable<IModbusBlock> GetBlocksRead() => this._listBiz.SelectMany(f => f.GetBlocksRead()).ToList();
        public IEnumerable<IModbusBlock> GetBlocksWrite() => this._listBiz.SelectMany(f => f.GetBlocksWrite()).ToList();

        public List<StuffCustomEventSetup> MakeStuff() => this._listBiz.Select(f => f.MakeStuff()).ToList();
        public void FillData(List<StuffCustomEventSetup> data)
        {
            data?.ForEach(dst =>
            {
                this._listBiz.FirstOrDefault(biz => biz.EventIndex == dst.Index)?.FillData(dst);
            });
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup() => _listBiz.SelectMany(f => f.GetBlockBackup()).ToList();
        public IEnumerable<ModbusBlockWrite> GetBlockRestore() => _listBiz.SelectMany(f => f.GetBlockRestore()).ToList();
    }
}
