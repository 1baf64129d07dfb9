using System;

namespace LanvoNix.Modbus.Serial
{
	/// <summary>
	/// Length holding registers from Address (1-based), read with function 0x03 and written with
	/// 0x10 into and from Buffer.
	/// </summary>
	public class ModbusRegister : IModbusRegister
	{
		public ModbusRegister(uint address, uint length)
		{
			Address = address;
			Length = length;
			Buffer = new UInt16[length];
		}

		public uint Address { get; private set; }

		public uint Length { get; private set; }

		public UInt16[] Buffer { get; set; }

		public void ReadData(IModbus iModbus)
		{
			iModbus.ReadHoldingRegisters(Address, Length, Buffer);
		}

		public void WriteData(IModbus iModbus)
		{
			iModbus.WriteMultipleRegisters(Address, Length, Buffer);
		}
	}

	/// <summary>
	/// The registers a setup reads.
	/// </summary>
	public class ModbusRegisterRead : ModbusRegister
	{
		public ModbusRegisterRead(uint address, uint length) : base(address, length) { }
	}

	/// <summary>
	/// The registers a setup writes.
	/// </summary>
	public class ModbusRegisterWrite : ModbusRegister
	{
		public ModbusRegisterWrite(uint address, uint length) : base(address, length) { }
	}

	/// <summary>
	/// A setup block whose last register applies it: ReadDatas reads all length registers,
	/// WriteDatas writes the settings (all but the last) and then ok to the last one.
	/// </summary>
	public class ModbusRegisterReadWrite
	{
		readonly ushort _ok;

		public ModbusRegisterReadWrite(uint address, uint length, ushort ok)
		{
			RegisterRead = new ModbusRegisterRead(address, length);
			RegisterWrite = new ModbusRegisterWrite(address, length);
			_ok = ok;
		}

		public ModbusRegisterRead RegisterRead { get; private set; }

		public ModbusRegisterWrite RegisterWrite { get; private set; }

		public void ReadDatas(IModbus client)
		{
			RegisterRead.ReadData(client);
		}

		public void WriteDatas(IModbus client)
		{
			var w = RegisterWrite;
			client.WriteMultipleRegisters(w.Address, w.Length - 1, w.Buffer);
			client.WriteSingleRegister(w.Address + w.Length - 1, _ok);
		}
	}

	/// <summary>
	/// A setup block with no apply register of its own (the caller applies it): the same registers
	/// are read into RegisterRead and written from RegisterWrite.
	/// </summary>
	public class ModbusRegisterReadWriteOnly
	{
		public ModbusRegisterReadWriteOnly(uint address, uint length)
		{
			RegisterRead = new ModbusRegisterRead(address, length);
			RegisterWrite = new ModbusRegisterWrite(address, length);
		}

		public ModbusRegisterRead RegisterRead { get; private set; }

		public ModbusRegisterWrite RegisterWrite { get; private set; }

		public void ReadData(IModbus client)
		{
			RegisterRead.ReadData(client);
		}

		public void WriteData(IModbus client)
		{
			RegisterWrite.WriteData(client);
		}
	}
}
