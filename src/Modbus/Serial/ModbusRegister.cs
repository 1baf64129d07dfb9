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
	/// A setup block whose first register applies it: RegisterRead/RegisterWrite are the length-1
	/// settings after it; WriteDatas writes them and then ok to the first register.
	/// </summary>
	public class ModbusRegisterReadWrite
	{
		readonly ushort _ok;

		readonly uint _address;

		public ModbusRegisterReadWrite(uint address, uint length, ushort ok)
		{
			RegisterRead = new ModbusRegisterRead(address + 1, length - 1);
			RegisterWrite = new ModbusRegisterWrite(address + 1, length - 1);
			_address = address;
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
			RegisterWrite.WriteData(client);
			client.WriteSingleRegister(_address, _ok);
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
