/*
 * Decodes a flat buffer of Modbus words into four-channel peak readings: a maximum and a minimum
 * temperature and resistance per channel, each with a timestamp, plus one temperature-unit word.
 * MakeWords lists the word blocks to fetch, and MakeStuff reads the filled buffer at matching
 * fixed offsets, so the two must change together. Within each 16-word block, four two-word
 * temperatures come first and four two-word resistances follow.
 */
namespace LanvoNix.Modbus.A2500.Measure.Peak
{
	public class StuffMeasIORTD1Peak : StuffMeasPeak
	{
		public float Temperature_01_Max { set; get; }
		public float Temperature_02_Max { set; get; }
		public float Temperature_03_Max { set; get; }
		public float Temperature_04_Max { set; get; }

		public float Resistance_01_Max { set; get; }
		public float Resistance_02_Max { set; get; }
		public float Resistance_03_Max { set; get; }
		public float Resistance_04_Max { set; get; }

		/// <summary>
		/// These are kept as raw unsigned 32-bit values; nothing in this type converts them to a
		/// time.
		/// </summary>
		public uint Temperature_01_Max_Timestamp { set; get; }
		public uint Temperature_02_Max_Timestamp { set; get; }
		public uint Temperature_03_Max_Timestamp { set; get; }
		public uint Temperature_04_Max_Timestamp { set; get; }
		public uint Resistance_01_Max_Timestamp { set; get; }
		public uint Resistance_02_Max_Timestamp { set; get; }
		public uint Resistance_03_Max_Timestamp { set; get; }
		public uint Resistance_04_Max_Timestamp { set; get; }

		public float Temperature_01_Min { set; get; }
		public float Temperature_02_Min { set; get; }
		public float Temperature_03_Min { set; get; }
		public float Temperature_04_Min { set; get; }

		public float Resistance_01_Min { set; get; }
		public float Resistance_02_Min { set; get; }
		public float Resistance_03_Min { set; get; }
		public float Resistance_04_Min { set; get; }

		public uint Temperature_01_Min_Timestamp { set; get; }
		public uint Temperature_02_Min_Timestamp { set; get; }
		public uint Temperature_03_Min_Timestamp { set; get; }
		public uint Temperature_04_Min_Timestamp { set; get; }
		public uint Resistance_01_Min_Timestamp { set; get; }
		public uint Resistance_02_Min_Timestamp { set; get; }
		public uint Resistance_03_Min_Timestamp { set; get; }
		public uint Resistance_04_Min_Timestamp { set; get; }

		/// <summary>
		/// The buffer word is cast straight to the enum, so a value with no named TempUnit member
		/// is stored unchecked.
		/// </summary>
		public TempUnit TempUnitMain { set; get; }

		/// <summary>
		/// Being new and static, it hides the base member rather than overriding it: a call made
		/// through the StuffMeasPeak type reaches the base version, so callers must name this type.
		/// The first number of each block matches the offsets MakeStuff reads: maxima at 0, minima
		/// at 30, their timestamps at 150 and 180, and the unit at 249.
		/// </summary>
		public new static System.Collections.Generic.IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0, 16);
			yield return new ModbusBlockMeas(30, 16);
			yield return new ModbusBlockMeas(150, 16);
			yield return new ModbusBlockMeas(180, 16);
			yield return new ModbusBlockMeas(249, 1);
		}

		/// <summary>
		/// It returns null instead of throwing for a null buffer or one shorter than 500 words.
		/// Each value's offset is its group start, plus 8 for a resistance, plus 2 for each channel
		/// after the first. For example, Resistance_03_Min is read at 30 + 8 + 2 × 2 = 42.
		/// </summary>
		public static new StuffMeasIORTD1Peak MakeStuff(ushort[] buffer) {
			if (buffer == null || buffer.Length < 500) {
				return null;
			}

			// Because this is an object initializer, a throw from any ToFloat or ToUInt32 call
			// means no instance is returned.
			var rtn = new StuffMeasIORTD1Peak() {
				Temperature_01_Max = buffer.ToFloat(0), Temperature_02_Max = buffer.ToFloat(2), Temperature_03_Max = buffer.ToFloat(4), Temperature_04_Max = buffer.ToFloat(6),
				Resistance_01_Max = buffer.ToFloat(8), Resistance_02_Max = buffer.ToFloat(10), Resistance_03_Max = buffer.ToFloat(12), Resistance_04_Max = buffer.ToFloat(14),
				Temperature_01_Min = buffer.ToFloat(30), Temperature_02_Min = buffer.ToFloat(32), Temperature_03_Min = buffer.ToFloat(34), Temperature_04_Min = buffer.ToFloat(36),
				Resistance_01_Min = buffer.ToFloat(38), Resistance_02_Min = buffer.ToFloat(40), Resistance_03_Min = buffer.ToFloat(42), Resistance_04_Min = buffer.ToFloat(44),
				Temperature_01_Max_Timestamp = buffer.ToUInt32(150), Temperature_02_Max_Timestamp = buffer.ToUInt32(152), Temperature_03_Max_Timestamp = buffer.ToUInt32(154), Temperature_04_Max_Timestamp = buffer.ToUInt32(156),
				Resistance_01_Max_Timestamp = buffer.ToUInt32(158), Resistance_02_Max_Timestamp = buffer.ToUInt32(160), Resistance_03_Max_Timestamp = buffer.ToUInt32(162), Resistance_04_Max_Timestamp = buffer.ToUInt32(164),
				Temperature_01_Min_Timestamp = buffer.ToUInt32(180), Temperature_02_Min_Timestamp = buffer.ToUInt32(182), Temperature_03_Min_Timestamp = buffer.ToUInt32(184), Temperature_04_Min_Timestamp = buffer.ToUInt32(186),
				Resistance_01_Min_Timestamp = buffer.ToUInt32(188), Resistance_02_Min_Timestamp = buffer.ToUInt32(190), Resistance_03_Min_Timestamp = buffer.ToUInt32(192), Resistance_04_Min_Timestamp = buffer.ToUInt32(194),
				TempUnitMain = (TempUnit)buffer[249],
			};
			return rtn;
		}
	}
}
