using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure {

	/// <summary>
	/// DIO module: eight inputs (logical, contact, duality error, rising and falling hold,
	/// pulse count) then two outputs (logical, contact, pulse count), one word per status and two
	/// per pulse count, in that order from the start of the module area.
	/// </summary>
	public class StuffMeasDIO : StuffMeas {
		public ushort DI_LogicalValue1 { get; set; }
		public ushort DI_LogicalValue2 { get; set; }
		public ushort DI_LogicalValue3 { get; set; }
		public ushort DI_LogicalValue4 { get; set; }
		public ushort DI_LogicalValue5 { get; set; }
		public ushort DI_LogicalValue6 { get; set; }
		public ushort DI_LogicalValue7 { get; set; }
		public ushort DI_LogicalValue8 { get; set; }
		public ContactStatus DI_PhysicalValue1 { get; set; }
		public ContactStatus DI_PhysicalValue2 { get; set; }
		public ContactStatus DI_PhysicalValue3 { get; set; }
		public ContactStatus DI_PhysicalValue4 { get; set; }
		public ContactStatus DI_PhysicalValue5 { get; set; }
		public ContactStatus DI_PhysicalValue6 { get; set; }
		public ContactStatus DI_PhysicalValue7 { get; set; }
		public ContactStatus DI_PhysicalValue8 { get; set; }
		public DualityError DI_DualityError1 { get; set; }
		public DualityError DI_DualityError2 { get; set; }
		public DualityError DI_DualityError3 { get; set; }
		public DualityError DI_DualityError4 { get; set; }
		public DualityError DI_DualityError5 { get; set; }
		public DualityError DI_DualityError6 { get; set; }
		public DualityError DI_DualityError7 { get; set; }
		public DualityError DI_DualityError8 { get; set; }
		public HoldingStatus DI_RisingHold1 { get; set; }
		public HoldingStatus DI_RisingHold2 { get; set; }
		public HoldingStatus DI_RisingHold3 { get; set; }
		public HoldingStatus DI_RisingHold4 { get; set; }
		public HoldingStatus DI_RisingHold5 { get; set; }
		public HoldingStatus DI_RisingHold6 { get; set; }
		public HoldingStatus DI_RisingHold7 { get; set; }
		public HoldingStatus DI_RisingHold8 { get; set; }
		public HoldingStatus DI_FallingHold1 { get; set; }
		public HoldingStatus DI_FallingHold2 { get; set; }
		public HoldingStatus DI_FallingHold3 { get; set; }
		public HoldingStatus DI_FallingHold4 { get; set; }
		public HoldingStatus DI_FallingHold5 { get; set; }
		public HoldingStatus DI_FallingHold6 { get; set; }
		public HoldingStatus DI_FallingHold7 { get; set; }
		public HoldingStatus DI_FallingHold8 { get; set; }
		public uint DI_PulseCount1 { get; set; }
		public uint DI_PulseCount2 { get; set; }
		public uint DI_PulseCount3 { get; set; }
		public uint DI_PulseCount4 { get; set; }
		public uint DI_PulseCount5 { get; set; }
		public uint DI_PulseCount6 { get; set; }
		public uint DI_PulseCount7 { get; set; }
		public uint DI_PulseCount8 { get; set; }
		public ushort DO_LogicalValue1 { get; set; }
		public ushort DO_LogicalValue2 { get; set; }
		public ContactStatus DO_PhysicalValue1 { get; set; }
		public ContactStatus DO_PhysicalValue2 { get; set; }
		public uint DO_PulseCount1 { get; set; }
		public uint DO_PulseCount2 { get; set; }

		public static IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0, 64);
		}

		public static StuffMeasDIO MakeStuff(ushort[] buffer) {
			if(buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			return new StuffMeasDIO {
				DI_LogicalValue1 = buffer[0],
				DI_LogicalValue2 = buffer[1],
				DI_LogicalValue3 = buffer[2],
				DI_LogicalValue4 = buffer[3],
				DI_LogicalValue5 = buffer[4],
				DI_LogicalValue6 = buffer[5],
				DI_LogicalValue7 = buffer[6],
				DI_LogicalValue8 = buffer[7],
				DI_PhysicalValue1 = (ContactStatus)buffer[8],
				DI_PhysicalValue2 = (ContactStatus)buffer[9],
				DI_PhysicalValue3 = (ContactStatus)buffer[10],
				DI_PhysicalValue4 = (ContactStatus)buffer[11],
				DI_PhysicalValue5 = (ContactStatus)buffer[12],
				DI_PhysicalValue6 = (ContactStatus)buffer[13],
				DI_PhysicalValue7 = (ContactStatus)buffer[14],
				DI_PhysicalValue8 = (ContactStatus)buffer[15],
				DI_DualityError1 = (DualityError)buffer[16],
				DI_DualityError2 = (DualityError)buffer[17],
				DI_DualityError3 = (DualityError)buffer[18],
				DI_DualityError4 = (DualityError)buffer[19],
				DI_DualityError5 = (DualityError)buffer[20],
				DI_DualityError6 = (DualityError)buffer[21],
				DI_DualityError7 = (DualityError)buffer[22],
				DI_DualityError8 = (DualityError)buffer[23],
				DI_RisingHold1 = (HoldingStatus)buffer[24],
				DI_RisingHold2 = (HoldingStatus)buffer[25],
				DI_RisingHold3 = (HoldingStatus)buffer[26],
				DI_RisingHold4 = (HoldingStatus)buffer[27],
				DI_RisingHold5 = (HoldingStatus)buffer[28],
				DI_RisingHold6 = (HoldingStatus)buffer[29],
				DI_RisingHold7 = (HoldingStatus)buffer[30],
				DI_RisingHold8 = (HoldingStatus)buffer[31],
				DI_FallingHold1 = (HoldingStatus)buffer[32],
				DI_FallingHold2 = (HoldingStatus)buffer[33],
				DI_FallingHold3 = (HoldingStatus)buffer[34],
				DI_FallingHold4 = (HoldingStatus)buffer[35],
				DI_FallingHold5 = (HoldingStatus)buffer[36],
				DI_FallingHold6 = (HoldingStatus)buffer[37],
				DI_FallingHold7 = (HoldingStatus)buffer[38],
				DI_FallingHold8 = (HoldingStatus)buffer[39],
				DI_PulseCount1 = buffer.ToUInt32(40),
				DI_PulseCount2 = buffer.ToUInt32(42),
				DI_PulseCount3 = buffer.ToUInt32(44),
				DI_PulseCount4 = buffer.ToUInt32(46),
				DI_PulseCount5 = buffer.ToUInt32(48),
				DI_PulseCount6 = buffer.ToUInt32(50),
				DI_PulseCount7 = buffer.ToUInt32(52),
				DI_PulseCount8 = buffer.ToUInt32(54),
				DO_LogicalValue1 = buffer[56],
				DO_LogicalValue2 = buffer[57],
				DO_PhysicalValue1 = (ContactStatus)buffer[58],
				DO_PhysicalValue2 = (ContactStatus)buffer[59],
				DO_PulseCount1 = buffer.ToUInt32(60),
				DO_PulseCount2 = buffer.ToUInt32(62),
			};
		}
	}

	/// <summary>
	/// DI module: twelve inputs laid out as in the DIO module.
	/// </summary>
	public class StuffMeasDI : StuffMeas {
		public ushort LogicalValue1 { get; set; }
		public ushort LogicalValue2 { get; set; }
		public ushort LogicalValue3 { get; set; }
		public ushort LogicalValue4 { get; set; }
		public ushort LogicalValue5 { get; set; }
		public ushort LogicalValue6 { get; set; }
		public ushort LogicalValue7 { get; set; }
		public ushort LogicalValue8 { get; set; }
		public ushort LogicalValue9 { get; set; }
		public ushort LogicalValue10 { get; set; }
		public ushort LogicalValue11 { get; set; }
		public ushort LogicalValue12 { get; set; }
		public ContactStatus PhysicalValue1 { get; set; }
		public ContactStatus PhysicalValue2 { get; set; }
		public ContactStatus PhysicalValue3 { get; set; }
		public ContactStatus PhysicalValue4 { get; set; }
		public ContactStatus PhysicalValue5 { get; set; }
		public ContactStatus PhysicalValue6 { get; set; }
		public ContactStatus PhysicalValue7 { get; set; }
		public ContactStatus PhysicalValue8 { get; set; }
		public ContactStatus PhysicalValue9 { get; set; }
		public ContactStatus PhysicalValue10 { get; set; }
		public ContactStatus PhysicalValue11 { get; set; }
		public ContactStatus PhysicalValue12 { get; set; }
		public DualityError DualityError1 { get; set; }
		public DualityError DualityError2 { get; set; }
		public DualityError DualityError3 { get; set; }
		public DualityError DualityError4 { get; set; }
		public DualityError DualityError5 { get; set; }
		public DualityError DualityError6 { get; set; }
		public DualityError DualityError7 { get; set; }
		public DualityError DualityError8 { get; set; }
		public DualityError DualityError9 { get; set; }
		public DualityError DualityError10 { get; set; }
		public DualityError DualityError11 { get; set; }
		public DualityError DualityError12 { get; set; }
		public HoldingStatus RisingHold1 { get; set; }
		public HoldingStatus RisingHold2 { get; set; }
		public HoldingStatus RisingHold3 { get; set; }
		public HoldingStatus RisingHold4 { get; set; }
		public HoldingStatus RisingHold5 { get; set; }
		public HoldingStatus RisingHold6 { get; set; }
		public HoldingStatus RisingHold7 { get; set; }
		public HoldingStatus RisingHold8 { get; set; }
		public HoldingStatus RisingHold9 { get; set; }
		public HoldingStatus RisingHold10 { get; set; }
		public HoldingStatus RisingHold11 { get; set; }
		public HoldingStatus RisingHold12 { get; set; }
		public HoldingStatus FallingHold1 { get; set; }
		public HoldingStatus FallingHold2 { get; set; }
		public HoldingStatus FallingHold3 { get; set; }
		public HoldingStatus FallingHold4 { get; set; }
		public HoldingStatus FallingHold5 { get; set; }
		public HoldingStatus FallingHold6 { get; set; }
		public HoldingStatus FallingHold7 { get; set; }
		public HoldingStatus FallingHold8 { get; set; }
		public HoldingStatus FallingHold9 { get; set; }
		public HoldingStatus FallingHold10 { get; set; }
		public HoldingStatus FallingHold11 { get; set; }
		public HoldingStatus FallingHold12 { get; set; }
		public uint PulseCount1 { get; set; }
		public uint PulseCount2 { get; set; }
		public uint PulseCount3 { get; set; }
		public uint PulseCount4 { get; set; }
		public uint PulseCount5 { get; set; }
		public uint PulseCount6 { get; set; }
		public uint PulseCount7 { get; set; }
		public uint PulseCount8 { get; set; }
		public uint PulseCount9 { get; set; }
		public uint PulseCount10 { get; set; }
		public uint PulseCount11 { get; set; }
		public uint PulseCount12 { get; set; }

		public static IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0, 84);
		}

		public static StuffMeasDI MakeStuff(ushort[] buffer) {
			if(buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			return new StuffMeasDI {
				LogicalValue1 = buffer[0],
				LogicalValue2 = buffer[1],
				LogicalValue3 = buffer[2],
				LogicalValue4 = buffer[3],
				LogicalValue5 = buffer[4],
				LogicalValue6 = buffer[5],
				LogicalValue7 = buffer[6],
				LogicalValue8 = buffer[7],
				LogicalValue9 = buffer[8],
				LogicalValue10 = buffer[9],
				LogicalValue11 = buffer[10],
				LogicalValue12 = buffer[11],
				PhysicalValue1 = (ContactStatus)buffer[12],
				PhysicalValue2 = (ContactStatus)buffer[13],
				PhysicalValue3 = (ContactStatus)buffer[14],
				PhysicalValue4 = (ContactStatus)buffer[15],
				PhysicalValue5 = (ContactStatus)buffer[16],
				PhysicalValue6 = (ContactStatus)buffer[17],
				PhysicalValue7 = (ContactStatus)buffer[18],
				PhysicalValue8 = (ContactStatus)buffer[19],
				PhysicalValue9 = (ContactStatus)buffer[20],
				PhysicalValue10 = (ContactStatus)buffer[21],
				PhysicalValue11 = (ContactStatus)buffer[22],
				PhysicalValue12 = (ContactStatus)buffer[23],
				DualityError1 = (DualityError)buffer[24],
				DualityError2 = (DualityError)buffer[25],
				DualityError3 = (DualityError)buffer[26],
				DualityError4 = (DualityError)buffer[27],
				DualityError5 = (DualityError)buffer[28],
				DualityError6 = (DualityError)buffer[29],
				DualityError7 = (DualityError)buffer[30],
				DualityError8 = (DualityError)buffer[31],
				DualityError9 = (DualityError)buffer[32],
				DualityError10 = (DualityError)buffer[33],
				DualityError11 = (DualityError)buffer[34],
				DualityError12 = (DualityError)buffer[35],
				RisingHold1 = (HoldingStatus)buffer[36],
				RisingHold2 = (HoldingStatus)buffer[37],
				RisingHold3 = (HoldingStatus)buffer[38],
				RisingHold4 = (HoldingStatus)buffer[39],
				RisingHold5 = (HoldingStatus)buffer[40],
				RisingHold6 = (HoldingStatus)buffer[41],
				RisingHold7 = (HoldingStatus)buffer[42],
				RisingHold8 = (HoldingStatus)buffer[43],
				RisingHold9 = (HoldingStatus)buffer[44],
				RisingHold10 = (HoldingStatus)buffer[45],
				RisingHold11 = (HoldingStatus)buffer[46],
				RisingHold12 = (HoldingStatus)buffer[47],
				FallingHold1 = (HoldingStatus)buffer[48],
				FallingHold2 = (HoldingStatus)buffer[49],
				FallingHold3 = (HoldingStatus)buffer[50],
				FallingHold4 = (HoldingStatus)buffer[51],
				FallingHold5 = (HoldingStatus)buffer[52],
				FallingHold6 = (HoldingStatus)buffer[53],
				FallingHold7 = (HoldingStatus)buffer[54],
				FallingHold8 = (HoldingStatus)buffer[55],
				FallingHold9 = (HoldingStatus)buffer[56],
				FallingHold10 = (HoldingStatus)buffer[57],
				FallingHold11 = (HoldingStatus)buffer[58],
				FallingHold12 = (HoldingStatus)buffer[59],
				PulseCount1 = buffer.ToUInt32(60),
				PulseCount2 = buffer.ToUInt32(62),
				PulseCount3 = buffer.ToUInt32(64),
				PulseCount4 = buffer.ToUInt32(66),
				PulseCount5 = buffer.ToUInt32(68),
				PulseCount6 = buffer.ToUInt32(70),
				PulseCount7 = buffer.ToUInt32(72),
				PulseCount8 = buffer.ToUInt32(74),
				PulseCount9 = buffer.ToUInt32(76),
				PulseCount10 = buffer.ToUInt32(78),
				PulseCount11 = buffer.ToUInt32(80),
				PulseCount12 = buffer.ToUInt32(82),
			};
		}
	}

	/// <summary>
	/// DO module: six outputs, logical values, contact states, then pulse counts.
	/// </summary>
	public class StuffMeasDO : StuffMeas {
		public ushort LogicalValue1 { get; set; }
		public ushort LogicalValue2 { get; set; }
		public ushort LogicalValue3 { get; set; }
		public ushort LogicalValue4 { get; set; }
		public ushort LogicalValue5 { get; set; }
		public ushort LogicalValue6 { get; set; }
		public ContactStatus PhysicalValue1 { get; set; }
		public ContactStatus PhysicalValue2 { get; set; }
		public ContactStatus PhysicalValue3 { get; set; }
		public ContactStatus PhysicalValue4 { get; set; }
		public ContactStatus PhysicalValue5 { get; set; }
		public ContactStatus PhysicalValue6 { get; set; }
		public uint PulseCount1 { get; set; }
		public uint PulseCount2 { get; set; }
		public uint PulseCount3 { get; set; }
		public uint PulseCount4 { get; set; }
		public uint PulseCount5 { get; set; }
		public uint PulseCount6 { get; set; }

		public static IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0, 24);
		}

		public static StuffMeasDO MakeStuff(ushort[] buffer) {
			if(buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			return new StuffMeasDO {
				LogicalValue1 = buffer[0],
				LogicalValue2 = buffer[1],
				LogicalValue3 = buffer[2],
				LogicalValue4 = buffer[3],
				LogicalValue5 = buffer[4],
				LogicalValue6 = buffer[5],
				PhysicalValue1 = (ContactStatus)buffer[6],
				PhysicalValue2 = (ContactStatus)buffer[7],
				PhysicalValue3 = (ContactStatus)buffer[8],
				PhysicalValue4 = (ContactStatus)buffer[9],
				PhysicalValue5 = (ContactStatus)buffer[10],
				PhysicalValue6 = (ContactStatus)buffer[11],
				PulseCount1 = buffer.ToUInt32(12),
				PulseCount2 = buffer.ToUInt32(14),
				PulseCount3 = buffer.ToUInt32(16),
				PulseCount4 = buffer.ToUInt32(18),
				PulseCount5 = buffer.ToUInt32(20),
				PulseCount6 = buffer.ToUInt32(22),
			};
		}
	}

	/// <summary>
	/// DC module: voltage, current, power and battery current as floats (the order of the
	/// max/min area), their over flags, then four inputs and one output as in the DIO module.
	/// </summary>
	public class StuffMeasDC : StuffMeas {
		public float DC_Voltage { get; set; }
		public float DC_Current { get; set; }
		public float DC_Power { get; set; }
		public float DC_BatteryCurrent { get; set; }
		public OverFlagStatus DC_Volatge_Overflag { get; set; }
		public OverFlagStatus DC_Current_Overflag { get; set; }
		public OverFlagStatus DC_BatteryCurrent_Overflag { get; set; }
		public ushort DI_LogicalValue1 { get; set; }
		public ushort DI_LogicalValue2 { get; set; }
		public ushort DI_LogicalValue3 { get; set; }
		public ushort DI_LogicalValue4 { get; set; }
		public ContactStatus DI_PhysicalValue1 { get; set; }
		public ContactStatus DI_PhysicalValue2 { get; set; }
		public ContactStatus DI_PhysicalValue3 { get; set; }
		public ContactStatus DI_PhysicalValue4 { get; set; }
		public DualityError DI_DualityError1 { get; set; }
		public DualityError DI_DualityError2 { get; set; }
		public DualityError DI_DualityError3 { get; set; }
		public DualityError DI_DualityError4 { get; set; }
		public HoldingStatus DI_RisingHold1 { get; set; }
		public HoldingStatus DI_RisingHold2 { get; set; }
		public HoldingStatus DI_RisingHold3 { get; set; }
		public HoldingStatus DI_RisingHold4 { get; set; }
		public HoldingStatus DI_FallingHold1 { get; set; }
		public HoldingStatus DI_FallingHold2 { get; set; }
		public HoldingStatus DI_FallingHold3 { get; set; }
		public HoldingStatus DI_FallingHold4 { get; set; }
		public uint DI_PulseCount1 { get; set; }
		public uint DI_PulseCount2 { get; set; }
		public uint DI_PulseCount3 { get; set; }
		public uint DI_PulseCount4 { get; set; }
		public ushort DO_LogicalValue1 { get; set; }
		public ContactStatus DO_PhysicalValue1 { get; set; }
		public uint DO_PulseCount1 { get; set; }

		public static IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0, 43);
		}

		public static StuffMeasDC MakeStuff(ushort[] buffer) {
			if(buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			return new StuffMeasDC {
				DC_Voltage = buffer.ToFloat(0),
				DC_Current = buffer.ToFloat(2),
				DC_Power = buffer.ToFloat(4),
				DC_BatteryCurrent = buffer.ToFloat(6),
				DC_Volatge_Overflag = (OverFlagStatus)buffer[8],
				DC_Current_Overflag = (OverFlagStatus)buffer[9],
				DC_BatteryCurrent_Overflag = (OverFlagStatus)buffer[10],
				DI_LogicalValue1 = buffer[11],
				DI_LogicalValue2 = buffer[12],
				DI_LogicalValue3 = buffer[13],
				DI_LogicalValue4 = buffer[14],
				DI_PhysicalValue1 = (ContactStatus)buffer[15],
				DI_PhysicalValue2 = (ContactStatus)buffer[16],
				DI_PhysicalValue3 = (ContactStatus)buffer[17],
				DI_PhysicalValue4 = (ContactStatus)buffer[18],
				DI_DualityError1 = (DualityError)buffer[19],
				DI_DualityError2 = (DualityError)buffer[20],
				DI_DualityError3 = (DualityError)buffer[21],
				DI_DualityError4 = (DualityError)buffer[22],
				DI_RisingHold1 = (HoldingStatus)buffer[23],
				DI_RisingHold2 = (HoldingStatus)buffer[24],
				DI_RisingHold3 = (HoldingStatus)buffer[25],
				DI_RisingHold4 = (HoldingStatus)buffer[26],
				DI_FallingHold1 = (HoldingStatus)buffer[27],
				DI_FallingHold2 = (HoldingStatus)buffer[28],
				DI_FallingHold3 = (HoldingStatus)buffer[29],
				DI_FallingHold4 = (HoldingStatus)buffer[30],
				DI_PulseCount1 = buffer.ToUInt32(31),
				DI_PulseCount2 = buffer.ToUInt32(33),
				DI_PulseCount3 = buffer.ToUInt32(35),
				DI_PulseCount4 = buffer.ToUInt32(37),
				DO_LogicalValue1 = buffer[39],
				DO_PhysicalValue1 = (ContactStatus)buffer[40],
				DO_PulseCount1 = buffer.ToUInt32(41),
			};
		}
	}

	/// <summary>
	/// RTD module: three resistances and temperatures as in the max/min area, the over flags,
	/// then the sensor type that picks the resistance range.
	/// </summary>
	public class StuffMeasRTD : StuffMeas, IStuffTemp {
		public float Resistance1 { get; set; }
		public float Resistance2 { get; set; }
		public float Resistance3 { get; set; }
		public float Temperature1 { get; set; }
		public float Temperature2 { get; set; }
		public float Temperature3 { get; set; }
		public OverFlagStatus Overflag1 { get; set; }
		public OverFlagStatus Overflag2 { get; set; }
		public OverFlagStatus Overflag3 { get; set; }
		public SenseType SenseType { get; set; }
		public TempUnit TemperatureUnit { get; set; }

		public static IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0, 16);
		}

		public static StuffMeasRTD MakeStuff(ushort[] buffer) {
			if(buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			return new StuffMeasRTD {
				Resistance1 = buffer.ToFloat(0),
				Resistance2 = buffer.ToFloat(2),
				Resistance3 = buffer.ToFloat(4),
				Temperature1 = buffer.ToFloat(6),
				Temperature2 = buffer.ToFloat(8),
				Temperature3 = buffer.ToFloat(10),
				Overflag1 = (OverFlagStatus)buffer[12],
				Overflag2 = (OverFlagStatus)buffer[13],
				Overflag3 = (OverFlagStatus)buffer[14],
				SenseType = (SenseType)buffer[15],
			};
		}
	}

	/// <summary>
	/// ELD module: six leakage currents (A on the wire, mA here, as in the max/min area), their
	/// over flags, then one output.
	/// </summary>
	public class StuffMeasELD : StuffMeas {
		public float LeakageCurrent1 { get; set; }
		public float LeakageCurrent2 { get; set; }
		public float LeakageCurrent3 { get; set; }
		public float LeakageCurrent4 { get; set; }
		public float LeakageCurrent5 { get; set; }
		public float LeakageCurrent6 { get; set; }
		public OverFlagStatus Overflag1 { get; set; }
		public OverFlagStatus Overflag2 { get; set; }
		public OverFlagStatus Overflag3 { get; set; }
		public OverFlagStatus Overflag4 { get; set; }
		public OverFlagStatus Overflag5 { get; set; }
		public OverFlagStatus Overflag6 { get; set; }
		public ushort DO_LogicalValue1 { get; set; }
		public ContactStatus DO_PhysicalValue1 { get; set; }
		public uint DO_PulseCount1 { get; set; }

		public static IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0, 22);
		}

		public static StuffMeasELD MakeStuff(ushort[] buffer) {
			if(buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			return new StuffMeasELD {
				LeakageCurrent1 = buffer.ToFloat(0) * SCALE,
				LeakageCurrent2 = buffer.ToFloat(2) * SCALE,
				LeakageCurrent3 = buffer.ToFloat(4) * SCALE,
				LeakageCurrent4 = buffer.ToFloat(6) * SCALE,
				LeakageCurrent5 = buffer.ToFloat(8) * SCALE,
				LeakageCurrent6 = buffer.ToFloat(10) * SCALE,
				Overflag1 = (OverFlagStatus)buffer[12],
				Overflag2 = (OverFlagStatus)buffer[13],
				Overflag3 = (OverFlagStatus)buffer[14],
				Overflag4 = (OverFlagStatus)buffer[15],
				Overflag5 = (OverFlagStatus)buffer[16],
				Overflag6 = (OverFlagStatus)buffer[17],
				DO_LogicalValue1 = buffer[18],
				DO_PhysicalValue1 = (ContactStatus)buffer[19],
				DO_PulseCount1 = buffer.ToUInt32(20),
			};
		}

		private static readonly float SCALE = 1000f;
	}

	/// <summary>
	/// TEMP module: six temperatures and humidities, the number of sensors, then the kind of each
	/// sensor (words 25..30, as in the max/min area).
	/// </summary>
	public class StuffMeasTEMP : StuffMeas, IStuffTemp {
		public float Temperature1 { get; set; }
		public float Temperature2 { get; set; }
		public float Temperature3 { get; set; }
		public float Temperature4 { get; set; }
		public float Temperature5 { get; set; }
		public float Temperature6 { get; set; }
		public float Humidity1 { get; set; }
		public float Humidity2 { get; set; }
		public float Humidity3 { get; set; }
		public float Humidity4 { get; set; }
		public float Humidity5 { get; set; }
		public float Humidity6 { get; set; }
		public ushort TsenCount { get; set; }
		public TsenValidity Validity1 { get; set; }
		public TsenValidity Validity2 { get; set; }
		public TsenValidity Validity3 { get; set; }
		public TsenValidity Validity4 { get; set; }
		public TsenValidity Validity5 { get; set; }
		public TsenValidity Validity6 { get; set; }
		public TempUnit TemperatureUnit { get; set; }

		public static IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0, 31);
		}

		public static StuffMeasTEMP MakeStuff(ushort[] buffer) {
			if(buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			return new StuffMeasTEMP {
				Temperature1 = buffer.ToFloat(0),
				Temperature2 = buffer.ToFloat(2),
				Temperature3 = buffer.ToFloat(4),
				Temperature4 = buffer.ToFloat(6),
				Temperature5 = buffer.ToFloat(8),
				Temperature6 = buffer.ToFloat(10),
				Humidity1 = buffer.ToFloat(12),
				Humidity2 = buffer.ToFloat(14),
				Humidity3 = buffer.ToFloat(16),
				Humidity4 = buffer.ToFloat(18),
				Humidity5 = buffer.ToFloat(20),
				Humidity6 = buffer.ToFloat(22),
				TsenCount = buffer[24],
				Validity1 = (TsenValidity)buffer[25],
				Validity2 = (TsenValidity)buffer[26],
				Validity3 = (TsenValidity)buffer[27],
				Validity4 = (TsenValidity)buffer[28],
				Validity5 = (TsenValidity)buffer[29],
				Validity6 = (TsenValidity)buffer[30],
			};
		}
	}
}
