/*
 * Provides display and range helpers for gateway enums, plus the settings record for one gateway
 * data block channel.
 */
using System.Xml.Serialization;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
	public static class StuffUnitGwDataBlockSetupEx
	{
		/// <summary>
		/// Only Func01–Func04 pass through; any other code, including Func06, Func16 and Invalid,
		/// becomes Func03.
		/// </summary>
		public static ModuleGwFuncCode FitToRange(this ModuleGwFuncCode it)
		{
			switch (it)
			{
				case ModuleGwFuncCode.Func01:
				case ModuleGwFuncCode.Func02:
				case ModuleGwFuncCode.Func03:
				case ModuleGwFuncCode.Func04:
					return it;

				default:
					return ModuleGwFuncCode.Func03;
			}
		}

		public static string ToDisplayString(this ModuleGwFuncCode it)
		{
			switch (it)
			{
				case ModuleGwFuncCode.Func01: return "0x01";
				case ModuleGwFuncCode.Func02: return "0x02";
				case ModuleGwFuncCode.Func03: return "0x03";
				case ModuleGwFuncCode.Func04: return "0x04";
				case ModuleGwFuncCode.Func06: return "0x06";
				// Func16 is shown in hex, so decimal 16 displays as "0x10".
				case ModuleGwFuncCode.Func16: return "0x10";
			}

			return "Invalid";
		}

		public static string ToDisplayString(this ModuleGwEndian it)
		{
			switch (it)
			{
				case ModuleGwEndian.BigEndian: return "Big";
				case ModuleGwEndian.LittleEndian: return "Little";
			}

			// Unknown values show their raw number in hex, e.g. 5 gives "Invalid (0x05)".
			return string.Format("Invalid (0x{0:X2})", (ushort)it);
		}

		public static string ToDisplayString(this ModuleGwEndianComplex it)
		{
			switch (it)
			{
				case ModuleGwEndianComplex.ByteBigWordBig: return "12:34";
				case ModuleGwEndianComplex.ByteBigWordLittle: return "34:12";
				case ModuleGwEndianComplex.ByteLittleWordBig: return "21:43";
				case ModuleGwEndianComplex.ByteLittleWordLittle: return "43:21";
			}

			return "Invalid";
		}

		public static string ToDisplayString(this ModuleGwPort it)
		{
			switch (it)
			{
				case ModuleGwPort.Port1: return "Port 1";
				case ModuleGwPort.Port2: return "Port 2";
				case ModuleGwPort.Port3: return "Port 3";
				case ModuleGwPort.Port4: return "Port 4";
			}

			return "Invalid";
		}
	}

	public class StuffUnitGwDataBlockSetup : IAddress
	{
		public const int BLOCK_COUNT = 60;
		public const int BLOCK_SIZE = 5;

		[XmlIgnore]
		public string IPAddress { get; set; }

		[XmlIgnore]
		public ushort ModuleID { get; set; }

		[XmlIgnore]
		public ModuleType ModuleType { get; set; }

		public ushort ChannelID { get; set; }

		public EnableState Enable { get; set; }

		public ModuleGwPort ModulePort { get; set; }

		public byte DeviceAddress { get; set; }

		public ModuleGwFuncCode FuncCode { get; set; }

		public ushort RequestAddress { get; set; }

		public ushort BitLength { get; set; }

		public ModuleGwDataType DataType { get; set; }

		public ModuleGwEndian EndianForByte { get; set; }

		public ModuleGwEndian EndianForWord { get; set; }

		/// <summary>
		/// Disables the channel and clears device address, port and function code; request address,
		/// bit length, data type and both endian fields keep their values.
		/// </summary>
		internal void Nullify()
		{
			Enable = EnableState.Disable;
			DeviceAddress = 0;
			ModulePort = ModuleGwPort.Port1;
			FuncCode = ModuleGwFuncCode.Invalid;
		}
	}
}
