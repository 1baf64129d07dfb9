using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.DataBackup {

	public class StuffBackupSystemInfo {
		public string IPAddress { get; set; }
		public string ApplicationVersion { get; set; }
		public ushort KernelVersion { get; set; }
		public ushort BootloaderVersion { get; set; }
		public ushort McuFirmwareVersion { get; set;}
		public ushort McuBootloaderVersion { get; set; }
	}

	public sealed class BizBackupSystemInfo : IBizGetter<StuffBackupSystemInfo> {
		private readonly ModbusBlockRead _rInfoM;
		private readonly ModbusBlockRead _rInfoMcu;

		public BizBackupSystemInfo() {
			_rInfoM = new ModbusBlockRead(0, 1, 40);
			_rInfoMcu = new ModbusBlockRead(0, 51, 7);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead() {
			yield return _rInfoM;
			yield return _rInfoMcu;
		}

		public StuffBackupSystemInfo MakeStuff() {
			return new StuffBackupSystemInfo {
				ApplicationVersion = _rInfoM.Buffer.ToApplicationVersion(7),
				KernelVersion = _rInfoM.Buffer[11],
				BootloaderVersion = _rInfoM.Buffer[12],
				McuFirmwareVersion = _rInfoMcu.Buffer[3],
				McuBootloaderVersion = _rInfoMcu.Buffer[4],
			};
		}
	}
}
