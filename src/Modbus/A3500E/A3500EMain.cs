using System.Linq;
using System.Collections.Generic;

using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.AccuraTools;

using LanvoNix.Modbus.A3500E.Main;

using A3500E = LanvoNix.Modbus.A3500E.Main;

namespace LanvoNix.Modbus.A3500E
{
	public class A3500EMain
	{
		IModbus _client;

		//constructor
		public A3500EMain(IModbus iModbus)
		{ _client = iModbus; }
		/// <summary>
		/// A null device converts to a null A3500EMain instead of wrapping null.
		/// </summary>
		public static implicit operator A3500EMain(TamperedModbus device) { return (device != null) ? new A3500EMain(device) : null; }

		public void UnlockSetup()
		{
			ushort addr = 2901;
			ushort key = 0x08FC;
			// A register value of zero is taken as already unlocked, so the key sequence is
			// skipped.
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

		/// <summary>
		/// Writing 0xFFFF relocks setup; a later UnlockSetup then reads a nonzero value and resends
		/// the sequence.
		/// </summary>
		public void LockSetup()
		{
			ushort addr = 2901;
			_client.WriteExpanded(0, addr, 0xFFFF);
		}

		public void UnlockControl()
		{
			// Control access uses register 2902, next to setup at 2901, with a different third
			// value in the sequence.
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

		public void LockControl()
		{
			ushort addr = 2902;
			_client.WriteExpanded(0, addr, 0xFFFF);
		}
		
		/// <summary>
		/// Calibration uses page 0xFFFF and always sends its sequence, with no read beforehand.
		/// </summary>
		internal void UnlockCalibration()
		{
			var page = 0xFFFF;
			var addr = 0x0065;
			IModbusBlock[] blocks = {
				new ModbusBlockWrite((ushort)page,	(ushort)addr, 0x23FF),
				new ModbusBlockWrite((ushort)page,	(ushort)addr, 0x1234),
				new ModbusBlockWrite((ushort)page,	(ushort)addr, 0x232A),
				new ModbusBlockWrite((ushort)page,	(ushort)addr, 0x0001)
			};
			_client.ReadWriteExpandedMultiblockRegisters(blocks);
		}

		public StuffMainInfo GetMainInfo()
		{
			return IBizGetterEx.GetData(_client, new BizMainInfo());
		}

		public StuffMainNetworkSetup GetMainNetworkSetup()
		{
			return IBizGetterEx.GetData(_client, new BizMainNetworkSetup());
		}
		/// <summary>
		/// Only the listed sections are written.
		/// </summary>
		public void SetMainNetworkSetup(StuffMainNetworkSetup data, List<SectionType> sections)
		{
			IBizSetterSmartEx.SetData(_client, new BizMainNetworkSetup(), data, sections);
		}

		public StuffMainSystemSetup GetMainSystemSetup()
		{
			return IBizGetterEx.GetData(_client, new BizMainSystemSetup());
		}
		public void SetMainSystemSetup(StuffMainSystemSetup data, List<SectionType> sections)
		{
			IBizSetterSmartEx.SetData(_client, new BizMainSystemSetup(), data, sections);
		}

		public StuffMainUserInterfaceSetup GetMainUserInterfaceSetup()
		{
			return IBizGetterEx.GetData(_client, new BizMainUserInterface());
		}
		public void SetMainUserInterfaceSetup(StuffMainUserInterfaceSetup data, List<SectionType> sections)
		{
			IBizSetterSmartEx.SetData(_client, new BizMainUserInterface(), data, sections);
		}

		public StuffMainControlSetup GetMainControlSetup()
		{
			return IBizGetterEx.GetData(_client, new BizMainControlSetup());
		}
		public void SetMainControlSetup(StuffMainControlSetup data, List<SectionType> sections)
		{
			IBizSetterSmartEx.SetData(_client, new BizMainControlSetup(), data, sections);
		}

		public StuffMainEventSetup GetMainEventSetup()
		{
			return IBizGetterEx.GetData(_client, new BizMainEventSetup());
		}
		public void SetMainEventSetup4(StuffMainEventSetup data, List<SectionType> sections)
		{
			IBizSetterSmartEx.SetData(_client, new BizMainEventSetup(), data, sections);
		}

		public StuffMainTelnetSetup GetMainTelnetSetup()
		{
			return IBizGetterEx.GetData(_client, new BizMainTelnetSetup());
		}
		public void SetMainTelnetSetup(StuffMainTelnetSetup data, List<SectionType> sections)
		{
			IBizSetterSmartEx.SetData(_client, new BizMainTelnetSetup(), data, sections);
		}

		public StuffMainPfSignSetup GetMainPfSignSetup()
		{
			return IBizGetterEx.GetData(_client, new BizMainPfSignSetup());
		}
		public void SetMainPfSignSetup(StuffMainPfSignSetup data, List<SectionType> sections)
		{
			IBizSetterSmartEx.SetData(_client, new BizMainPfSignSetup(), data, sections);
		}

		public void ResetMeasuredAll()
		{
			// Four consecutive writes of 1 starting at 8001 cover demand, peak demand, peak and
			// energy (8001 to 8004) in one request.
			_client.WriteExpanded(0, 8001, Enumerable.Repeat<ushort>(0x0001, 4).ToArray());
		}

		public void ResetDemand()
		{
			_client.WriteExpanded(0, 8001, 0x0001);
		}

		public void ResetPeakDemand()
		{
			_client.WriteExpanded(0, 8002, 0x0001);
		}

		public void ResetPeak()
		{
			_client.WriteExpanded(0, 8003, 0x0001);
		}

		public void ResetEnergy()
		{
			_client.WriteExpanded(0, 8004, 0x0001);
		}

		/// <summary>
		/// Address 8005 is skipped; system log reset is 8006.
		/// </summary>
		public void ResetSystemLog()
		{
			_client.WriteExpanded(0, 8006, 0x0001);
		}

		public void ResetMeasurementEvent()
		{
			_client.WriteExpanded(0, 8007, 0x0001);
		}

		public void SetSyncDemand()
		{
			_client.WriteExpanded(0, 8008, 0x0001);
		}
	}
}
