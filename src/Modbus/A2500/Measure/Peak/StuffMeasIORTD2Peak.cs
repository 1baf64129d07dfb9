/*
 * Decodes the eight-channel variant of the peak readings from a flat buffer of Modbus words. The
 * buffer holds two copies of the four-channel layout: channels 1–4 start at offset 0 with the unit
 * word at 249, and channels 5–8 start at offset 250 with the unit word at 499. Every second-half
 * offset is therefore the first-half offset plus 250. MakeWords and MakeStuff share these offsets
 * and must change together; within each 16-word block, four two-word temperatures come before four
 * two-word resistances.
 */
namespace LanvoNix.Modbus.A2500.Measure.Peak
{
	public class StuffMeasIORTD2Peak : StuffMeasPeak
	{
		/// <summary>
		/// Channels 1–4 are read from the block at 0 and channels 5–8 from the block at 250. For
		/// example, Temperature_06_Max is read at 252, not at 2.
		/// </summary>
		public float Temperature_01_Max { set; get; }
		public float Temperature_02_Max { set; get; }
		public float Temperature_03_Max { set; get; }
		public float Temperature_04_Max { set; get; }
		public float Temperature_05_Max { set; get; }
		public float Temperature_06_Max { set; get; }
		public float Temperature_07_Max { set; get; }
		public float Temperature_08_Max { set; get; }

		public float Resistance_01_Max { set; get; }
		public float Resistance_02_Max { set; get; }
		public float Resistance_03_Max { set; get; }
		public float Resistance_04_Max { set; get; }
		public float Resistance_05_Max { set; get; }
		public float Resistance_06_Max { set; get; }
		public float Resistance_07_Max { set; get; }
		public float Resistance_08_Max { set; get; }

		/// <summary>
		/// These are raw unsigned 32-bit values. For example, Resistance_06_Max_Timestamp sits at
		/// 400 + 8 + 2 = 410, and its channel-2 counterpart sits at 160.
		/// </summary>
		public uint Temperature_01_Max_Timestamp { set; get; }
		public uint Temperature_02_Max_Timestamp { set; get; }
		public uint Temperature_03_Max_Timestamp { set; get; }
		public uint Temperature_04_Max_Timestamp { set; get; }
		public uint Temperature_05_Max_Timestamp { set; get; }
		public uint Temperature_06_Max_Timestamp { set; get; }
		public uint Temperature_07_Max_Timestamp { set; get; }
		public uint Temperature_08_Max_Timestamp { set; get; }
		public uint Resistance_01_Max_Timestamp { set; get; }
		public uint Resistance_02_Max_Timestamp { set; get; }
		public uint Resistance_03_Max_Timestamp { set; get; }
		public uint Resistance_04_Max_Timestamp { set; get; }
		public uint Resistance_05_Max_Timestamp { set; get; }
		public uint Resistance_06_Max_Timestamp { set; get; }
		public uint Resistance_07_Max_Timestamp { set; get; }
		public uint Resistance_08_Max_Timestamp { set; get; }

		/// <summary>
		/// In each half the minima start 30 words after the maxima; for example, Temperature_05_Min
		/// is at 280 and Temperature_05_Max is at 250.
		/// </summary>
		public float Temperature_01_Min { set; get; }
		public float Temperature_02_Min { set; get; }
		public float Temperature_03_Min { set; get; }
		public float Temperature_04_Min { set; get; }
		public float Temperature_05_Min { set; get; }
		public float Temperature_06_Min { set; get; }
		public float Temperature_07_Min { set; get; }
		public float Temperature_08_Min { set; get; }

		public float Resistance_01_Min { set; get; }
		public float Resistance_02_Min { set; get; }
		public float Resistance_03_Min { set; get; }
		public float Resistance_04_Min { set; get; }
		public float Resistance_05_Min { set; get; }
		public float Resistance_06_Min { set; get; }
		public float Resistance_07_Min { set; get; }
		public float Resistance_08_Min { set; get; }

		public uint Temperature_01_Min_Timestamp { set; get; }
		public uint Temperature_02_Min_Timestamp { set; get; }
		public uint Temperature_03_Min_Timestamp { set; get; }
		public uint Temperature_04_Min_Timestamp { set; get; }
		public uint Temperature_05_Min_Timestamp { set; get; }
		public uint Temperature_06_Min_Timestamp { set; get; }
		public uint Temperature_07_Min_Timestamp { set; get; }
		public uint Temperature_08_Min_Timestamp { set; get; }
		public uint Resistance_01_Min_Timestamp { set; get; }
		public uint Resistance_02_Min_Timestamp { set; get; }
		public uint Resistance_03_Min_Timestamp { set; get; }
		public uint Resistance_04_Min_Timestamp { set; get; }
		public uint Resistance_05_Min_Timestamp { set; get; }
		public uint Resistance_06_Min_Timestamp { set; get; }
		public uint Resistance_07_Min_Timestamp { set; get; }
		public uint Resistance_08_Min_Timestamp { set; get; }

		/// <summary>
		/// TempUnitMain is read from word 249 and TempUnitSub from word 499, one for each half.
		/// Both are plain enum casts, so an undefined value passes through unchecked.
		/// </summary>
		public TempUnit TempUnitMain { set; get; }
		public TempUnit TempUnitSub { set; get; }

		/// <summary>
		/// It yields ten blocks in buffer order, and the last five are the first five shifted by
		/// 250. Being new and static, it hides the base MakeWords, so a call made through the
		/// StuffMeasPeak type does not reach this list.
		/// </summary>
		public new static System.Collections.Generic.IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0, 16);
			yield return new ModbusBlockMeas(30, 16);
			yield return new ModbusBlockMeas(150, 16);
			yield return new ModbusBlockMeas(180, 16);
			yield return new ModbusBlockMeas(249, 1);
			// Chanel.5 ~ 8
			yield return new ModbusBlockMeas(250, 16);
			yield return new ModbusBlockMeas(280, 16);
			yield return new ModbusBlockMeas(400, 16);
			yield return new ModbusBlockMeas(430, 16);
			// Word 499 is the last index a 500-word buffer holds, which matches the minimum length
			// MakeStuff demands.
			yield return new ModbusBlockMeas(499, 1);
		}

		/// <summary>
		/// It returns null rather than throwing for a null buffer or one shorter than 500 words;
		/// with exactly 500 words, every read up to index 499 stays in range. Assignments are
		/// grouped by quantity, not by offset: the channel 1–4 value comes first, and its channel
		/// 5–8 counterpart is at the same offset plus 250. For example, Resistance_07_Min is read
		/// at 288 + 4 = 292, against 42 for Resistance_03_Min.
		/// </summary>
		public static new StuffMeasIORTD2Peak MakeStuff(ushort[] buffer) {
			if (buffer == null || buffer.Length < 500) {
				return null;
			}

			// Because this is an object initializer, a throw from any ToFloat or ToUInt32 call
			// means no instance is returned.
			var rtn = new StuffMeasIORTD2Peak() {
				Temperature_01_Max = buffer.ToFloat(0), Temperature_02_Max = buffer.ToFloat(2), Temperature_03_Max = buffer.ToFloat(4), Temperature_04_Max = buffer.ToFloat(6),
				Temperature_05_Max = buffer.ToFloat(250), Temperature_06_Max = buffer.ToFloat(252), Temperature_07_Max = buffer.ToFloat(254), Temperature_08_Max = buffer.ToFloat(256),
				Resistance_01_Max = buffer.ToFloat(8), Resistance_02_Max = buffer.ToFloat(10), Resistance_03_Max = buffer.ToFloat(12), Resistance_04_Max = buffer.ToFloat(14),
				Resistance_05_Max = buffer.ToFloat(258), Resistance_06_Max = buffer.ToFloat(260), Resistance_07_Max = buffer.ToFloat(262), Resistance_08_Max = buffer.ToFloat(264),
				Temperature_01_Min = buffer.ToFloat(30), Temperature_02_Min = buffer.ToFloat(32), Temperature_03_Min = buffer.ToFloat(34), Temperature_04_Min = buffer.ToFloat(36),
				Temperature_05_Min = buffer.ToFloat(280), Temperature_06_Min = buffer.ToFloat(282), Temperature_07_Min = buffer.ToFloat(284), Temperature_08_Min = buffer.ToFloat(286),
				Resistance_01_Min = buffer.ToFloat(38), Resistance_02_Min = buffer.ToFloat(40), Resistance_03_Min = buffer.ToFloat(42), Resistance_04_Min = buffer.ToFloat(44),
				Resistance_05_Min = buffer.ToFloat(288), Resistance_06_Min = buffer.ToFloat(290), Resistance_07_Min = buffer.ToFloat(292), Resistance_08_Min = buffer.ToFloat(294),
				Temperature_01_Max_Timestamp = buffer.ToUInt32(150), Temperature_02_Max_Timestamp = buffer.ToUInt32(152), Temperature_03_Max_Timestamp = buffer.ToUInt32(154), Temperature_04_Max_Timestamp = buffer.ToUInt32(156),
				Temperature_05_Max_Timestamp = buffer.ToUInt32(400), Temperature_06_Max_Timestamp = buffer.ToUInt32(402), Temperature_07_Max_Timestamp = buffer.ToUInt32(404), Temperature_08_Max_Timestamp = buffer.ToUInt32(406),
				Resistance_01_Max_Timestamp = buffer.ToUInt32(158), Resistance_02_Max_Timestamp = buffer.ToUInt32(160), Resistance_03_Max_Timestamp = buffer.ToUInt32(162), Resistance_04_Max_Timestamp = buffer.ToUInt32(164),
				Resistance_05_Max_Timestamp = buffer.ToUInt32(408), Resistance_06_Max_Timestamp = buffer.ToUInt32(410), Resistance_07_Max_Timestamp = buffer.ToUInt32(412), Resistance_08_Max_Timestamp = buffer.ToUInt32(414),
				Temperature_01_Min_Timestamp = buffer.ToUInt32(180), Temperature_02_Min_Timestamp = buffer.ToUInt32(182), Temperature_03_Min_Timestamp = buffer.ToUInt32(184), Temperature_04_Min_Timestamp = buffer.ToUInt32(186),
				Temperature_05_Min_Timestamp = buffer.ToUInt32(430), Temperature_06_Min_Timestamp = buffer.ToUInt32(432), Temperature_07_Min_Timestamp = buffer.ToUInt32(434), Temperature_08_Min_Timestamp = buffer.ToUInt32(436),
				Resistance_01_Min_Timestamp = buffer.ToUInt32(188), Resistance_02_Min_Timestamp = buffer.ToUInt32(190), Resistance_03_Min_Timestamp = buffer.ToUInt32(192), Resistance_04_Min_Timestamp = buffer.ToUInt32(194),
				Resistance_05_Min_Timestamp = buffer.ToUInt32(438), Resistance_06_Min_Timestamp = buffer.ToUInt32(440), Resistance_07_Min_Timestamp = buffer.ToUInt32(442), Resistance_08_Min_Timestamp = buffer.ToUInt32(444),
				TempUnitMain = (TempUnit)buffer[249],
				TempUnitSub = (TempUnit)buffer[499],
			};
			return rtn;
		}
	}
}
