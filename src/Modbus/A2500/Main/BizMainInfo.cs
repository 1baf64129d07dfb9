/*
 * Reads a device's identification registers in three blocks and decodes them into a StuffMainInfo.
 * GetBlocksRead yields the same block objects whose buffers MakeStuff later decodes, so those
 * blocks must be read before MakeStuff is called.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.Common;
using static LanvoNix.Modbus.A3700N.UInt16ArrayEx;

namespace LanvoNix.Modbus.A2500.Main {
	/// <summary>
	/// Properties starting with M are filled from _rInfoM, those starting with D from _rInfoD, and
	/// those starting with Mcu from _rInfoMcu.
	/// </summary>
	public sealed class StuffMainInfo {
		public ushort MProductID { get; set; }
		public string MSerialNumber { get; set; }
		public byte[] MEthernetMacAddress { get; set; }
		public string MApplicationVersion { get; set; }
		public ushort MKernelVersion { get; set; }
		public ushort MBootloaderVersion { get; set; }
		public ushort MHardwareRevision { get; set; }
		public ushort MPcbVersion { get; set; }
		public ushort MPowerBoardType { get; set; }
		public string MDescription { get; set; }
		public bool IsValidD { get; set; }
		public ushort DProductID { get; set; }
		public string DSerialNumber { get; set; }
		public byte[] DEthernetMacAddress { get; set; }
		public string DApplicationVersion { get; set; }
		public ushort DKernelVersion { get; set; }
		public ushort DBootloaderVersion { get; set; }
		public ushort DHardwareRevision { get; set; }
		public ushort DPcbVersion { get; set; }
		public ushort DPowerBoardType { get; set; }
		public ushort McuFirmwareVersion { get; set; }
		public ushort McuBootloaderVersion { get; set; }
		public ushort McuHardwareRevision { get; set; }
	}

	public sealed class BizMainInfo : IBizGetter<StuffMainInfo> {
		readonly ModbusBlockRead _rInfoM = new ModbusBlockRead(0, 1, 40);
		readonly ModbusBlockRead _rInfoD = new ModbusBlockRead(0, 51, 17);
		readonly ModbusBlockRead _rInfoMcu = new ModbusBlockRead(0, 101, 7);

		public IEnumerable<IModbusBlock> GetBlocksRead() {
			yield return _rInfoM;
			yield return _rInfoD;
			yield return _rInfoMcu;
		}

		/// <summary>
		/// Bit 8 of word 6 of the MCU block acts as a flag: when it is set, "P" is appended to the
		/// M serial number and the bit is masked out of McuHardwareRevision. For example, 0x0103
		/// gives a "P" suffix and a revision of 0x0003.
		/// </summary>
		public StuffMainInfo MakeStuff() {
			var skuString = _rInfoM.Buffer.ToSerialNumber(1);
			var skuMcu = _rInfoMcu.Buffer[6];
			var rpsString = (skuMcu & (1 << 8)) == (1 << 8) ? "P" : string.Empty;

			// IsValidD is true only when word 0 of the D block equals 1, but the D fields are
			// decoded either way, each starting one word later than its M counterpart.
			return new StuffMainInfo {
				MProductID = _rInfoM.Buffer[0],
				MSerialNumber = $"{skuString}{rpsString}",
				MEthernetMacAddress = _rInfoM.Buffer.ToByteArray(4, 3),
				MApplicationVersion = _rInfoM.Buffer.ToApplicationVersion(7),
				MKernelVersion = _rInfoM.Buffer[11],
				MBootloaderVersion = _rInfoM.Buffer[12],
				MHardwareRevision = _rInfoM.Buffer[13],
				MPcbVersion = _rInfoM.Buffer[14],
				MPowerBoardType = _rInfoM.Buffer[15],
				MDescription = _rInfoM.Buffer.ToStringWithAsciiEncoding(20, 20),
				IsValidD = _rInfoD.Buffer[0] == 1,
				DProductID = _rInfoD.Buffer[1],
				DSerialNumber = _rInfoD.Buffer.ToSerialNumber(2),
				DEthernetMacAddress = _rInfoD.Buffer.ToByteArray(5, 3),
				DApplicationVersion = _rInfoD.Buffer.ToApplicationVersion(8),
				DKernelVersion = _rInfoD.Buffer[12],
				DBootloaderVersion = _rInfoD.Buffer[13],
				DHardwareRevision = _rInfoD.Buffer[14],
				DPcbVersion = _rInfoD.Buffer[15],
				DPowerBoardType = _rInfoD.Buffer[16],
				McuFirmwareVersion = _rInfoMcu.Buffer[4],
				McuBootloaderVersion = _rInfoMcu.Buffer[5],
				McuHardwareRevision = (ushort)(skuMcu & ~(1 << 8)),
			};
		}
	}
}
