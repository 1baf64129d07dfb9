using System.Linq;
using System.Collections.Generic;

using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.AccuraTools;

using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.View.A3500E.Module;

using A3500E = LanvoNix.Modbus.A3500E.Module;
using ItemTsenInfo = LanvoNix.Modbus.A3700N.Module.ItemTsenInfo;
using BizStuffTsenInfo = LanvoNix.Modbus.A3700N.Module.BizStuffTsenInfo;

namespace LanvoNix.Modbus.A3500E
{
	public class A3500EModule
	{
		IModbus _client;

		//constructor
		public A3500EModule(IModbus iModbus)
		{ _client = iModbus; }
		/// <summary>
		/// A null device converts to null, as in A3500EMain.
		/// </summary>
		public static implicit operator A3500EModule(TamperedModbus device) { return (device != null) ? new A3500EModule(device) : null; }

		public void UnlockSetup()
		{
			ushort addr = 2901;
			ushort key = 0x08FC;
			var read = _client.ReadExpanded(0, addr, 1);
			if (read[0] == 0x0000)
				return;
			// init key value 0x08FC
			IModbusBlock[] blocks = {
				new ModbusBlockWrite(0, addr, key),
				new ModbusBlockWrite(0, addr, 0x0000),
				new ModbusBlockWrite(0, addr, 0x02BC),
				new ModbusBlockWrite(0, addr, 0x0001)
			};
			_client.ReadWriteExpandedMultiblockRegisters(blocks);
		}

		public void UnlockControl()
		{
			ushort addr = 2902;
			ushort key = 0x08FC;
			var read = _client.ReadExpanded(0, addr, 1);
			if (read[0] == 0x0000)
				return;
			// init key value 0x08FC
			IModbusBlock[] blocks = {
				new ModbusBlockWrite(0, addr, key),
				new ModbusBlockWrite(0, addr, 0x0000),
				new ModbusBlockWrite(0, addr, 0x0640),
				new ModbusBlockWrite(0, addr, 0x0001)
			};
			_client.ReadWriteExpandedMultiblockRegisters(blocks);
		}

		public StuffMainInfo GetMainInfo()
		{
			return IBizGetterEx.GetData(_client, new BizMainInfo());
		}

		/// <summary>
		/// Module range bounds come from the A3700N constants.
		/// </summary>
		public List<StuffModuleInfo> GetModuleInfo()
		{
			return IBizGetterEx.GetData(_client,
					(ushort id) => new BizStuffModuleInfo(id),
					A3700N._MyConstants.MODULE_MIN,
					A3700N._MyConstants.MODULE_COUNT);
		}

		public List<ItemTsenInfo> GetTsenList(List<ushort> list)
		{
			var readStuffTsenInfos = IBizGetterEx.GetData(_client, (ushort id) => new BizStuffTsenInfo(id), list);
			// Flattens the per-module lists into one list of items.
			return readStuffTsenInfos.SelectMany(f => f.TsenInfo).ToList();
		}

		public List<StuffModuleIdSetup> GetModuleIdSetup()
		{
			// Register 200 holds the module count; positions are read from 1 up to that count.
			var count = _client.ReadExpanded(0, 200, 1);
			return IBizGetterEx.GetData(_client, (ushort pos) => new BizStuffModuleIdSetup(pos), 1, count[0]);
		}

		public List<StuffModuleSetup> GetModuleSetup()
		{
			// Only modules that are connected and not Unidentified are read, so the result may be
			// shorter than GetModuleIdSetup.
			var read = GetModuleIdSetup()
					.Where(f => f.OperState != A3700N.OperationState.Unidentified
							&& f.ConnState == A3700N.ConnectionState.Connected)
					.Select(f => new { ModuleID = (ushort)f.ModuleID, f.ModuleType })
					.ToList();
			return IBizGetterEx.GetData(_client, ii => new BizStuffModuleSetup(ii.ModuleID, ii.ModuleType), read);
		}

		public void SetModuleSetup(List<StuffModuleSetup> list)
		{
			IBizSetterEx.SetData(_client, ii => new BizStuffModuleSetup(ii.ModuleID, ii.ModuleType), list);
		}

		public void SetModuleIdSetup(List<StuffModuleIdSetup> list)
		{
			// Sends only the module IDs, in list order, starting at register 6601.
			var data = list.Select(f => (ushort) f.ModuleID).ToArray();
			uint addr = 6601;
			var length = (uint)data.Length;
			// An empty list writes nothing.
			if (data == null || length == 0)
				return;
			_client.WriteMultipleRegisters(addr, length, data);
		}
	}
}
