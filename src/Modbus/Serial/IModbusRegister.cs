/*
 * Describes a block of registers by its address and length. Its UInt16 buffer is read from or
 * written through an IModbus.
 */
using System;

namespace LanvoNix.Modbus.Serial
{
	public interface IModbusRegister
	{
		uint Address { get; }

		uint Length { get; }

		UInt16[] Buffer { get; set; }

		void ReadData(IModbus iModbus);

		void WriteData(IModbus iModbus);
	}
}
