using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure {

	public sealed class ModbusBlockMeas {
		public const ushort MaxSize = 600;

		public ushort Offset { get; set; }
		public ushort Size { get; set; }
		public ModbusBlockRead BlockToRead { get; private set; }

		public ModbusBlockMeas(ushort offset, ushort size) {
			Offset = offset;
			Size = size;
		}

		public void MakeBlock(uint @base) {
			var fixedSize = (Size <= 0) ? (ushort)1 : Size;
			BlockToRead = new ModbusBlockRead(0, @base + Offset, fixedSize);
		}

		public static ushort[] MakeBuffer(List<ModbusBlockMeas> list) {
			var buffer = new ushort[MaxSize];
			foreach(var elem in list) {
				if(elem.BlockToRead != null)
					Array.Copy(elem.BlockToRead.Buffer, 0, buffer, elem.Offset, elem.Size);
			}
			return buffer;
		}
	}
}
