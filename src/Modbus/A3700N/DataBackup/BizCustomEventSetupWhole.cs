using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3700N.Event;

namespace LanvoNix.Modbus.A3700N.DataBackup {

	public sealed class BizCustomEventSetupWhole : IBizGetter<List<StuffCustomEventSetup>>, IBizSetter<List<StuffCustomEventSetup>>, IBizBackup {
		private readonly List<BizCustomEventSetup> _listBiz = Enumerable.Range(1, 80).Select(f => new BizCustomEventSetup((ushort)f)).ToList();

		public IEnumerable<IModbusBlock> GetBlocksRead() {
			return _listBiz.SelectMany(f => f.GetBlocksRead()).ToList();
		}

		public IEnumerable<IModbusBlock> GetBlocksWrite() {
			return _listBiz.SelectMany(f => f.GetBlocksWrite()).ToList();
		}

		public List<StuffCustomEventSetup> MakeStuff() {
			return _listBiz.Select(f => f.MakeStuff()).ToList();
		}

		public void FillData(List<StuffCustomEventSetup> data) {
			data?.ForEach(dst => {
				var biz = _listBiz.FirstOrDefault(f => f.EventIndex == dst.Index);
				biz?.FillData(dst);
			});
		}

		public IEnumerable<ModbusBlockRead> GetBlockBackup() {
			return _listBiz.SelectMany(f => f.GetBlockBackup()).ToList();
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore() {
			return _listBiz.SelectMany(f => f.GetBlockRestore()).ToList();
		}
	}
}
