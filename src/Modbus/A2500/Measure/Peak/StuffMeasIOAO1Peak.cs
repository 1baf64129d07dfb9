/*
 * Holds the maximum and minimum of six scaled values and six currents, each with a 32-bit
 * timestamp, and builds them from Modbus registers. MakeWords lists the two register blocks to
 * fetch: the values from offset 0 and the timestamps from offset 150. MakeStuff decodes a buffer
 * indexed by those same offsets. Maxima occupy registers 0–23 and minima 30–53, and each timestamp
 * sits 150 registers after its value, at 150–173 and 180–203.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    public class StuffMeasIOAO1Peak : StuffMeasPeak
    {
        /// <summary>
        /// The scaled-value maxima are decoded from registers 0 through 10, two registers per
        /// float.
        /// </summary>
        public float ScaledValue_01_Max { get; set; }

        public float ScaledValue_02_Max { get; set; }

        public float ScaledValue_03_Max { get; set; }

        public float ScaledValue_04_Max { get; set; }

        public float ScaledValue_05_Max { get; set; }

        public float ScaledValue_06_Max { get; set; }

        /// <summary>
        /// The current maxima follow the scaled values, at 12 through 22.
        /// </summary>
        public float Current_01_Max { get; set; }

        public float Current_02_Max { get; set; }

        public float Current_03_Max { get; set; }

        public float Current_04_Max { get; set; }

        public float Current_05_Max { get; set; }

        public float Current_06_Max { get; set; }

        /// <summary>
        /// Each timestamp is at its value's offset plus 150; for example, ScaledValue_01_Max is at
        /// 0 and its timestamp is at 150.
        /// </summary>
        public uint ScaledValue_01_Max_Timestamp { get; set; }

        public uint ScaledValue_02_Max_Timestamp { get; set; }

        public uint ScaledValue_03_Max_Timestamp { get; set; }

        public uint ScaledValue_04_Max_Timestamp { get; set; }

        public uint ScaledValue_05_Max_Timestamp { get; set; }

        public uint ScaledValue_06_Max_Timestamp { get; set; }

        public uint Current_01_Max_Timestamp { get; set; }

        public uint Current_02_Max_Timestamp { get; set; }

        public uint Current_03_Max_Timestamp { get; set; }

        public uint Current_04_Max_Timestamp { get; set; }

        public uint Current_05_Max_Timestamp { get; set; }

        public uint Current_06_Max_Timestamp { get; set; }

        /// <summary>
        /// The minima begin at register 30 and repeat the layout of the maxima shifted by 30.
        /// </summary>
        public float ScaledValue_01_Min { get; set; }

        public float ScaledValue_02_Min { get; set; }

        public float ScaledValue_03_Min { get; set; }

        public float ScaledValue_04_Min { get; set; }

        public float ScaledValue_05_Min { get; set; }

        public float ScaledValue_06_Min { get; set; }

        /// <summary>
        /// The current minima are at 42 through 52.
        /// </summary>
        public float Current_01_Min { get; set; }

        public float Current_02_Min { get; set; }

        public float Current_03_Min { get; set; }

        public float Current_04_Min { get; set; }

        public float Current_05_Min { get; set; }

        public float Current_06_Min { get; set; }

        /// <summary>
        /// The min timestamps are at 180 through 190 for the scaled values and 192 through 202 for
        /// the currents.
        /// </summary>
        public uint ScaledValue_01_Min_Timestamp { get; set; }

        public uint ScaledValue_02_Min_Timestamp { get; set; }

        public uint ScaledValue_03_Min_Timestamp { get; set; }

        public uint ScaledValue_04_Min_Timestamp { get; set; }

        public uint ScaledValue_05_Min_Timestamp { get; set; }

        public uint ScaledValue_06_Min_Timestamp { get; set; }

        public uint Current_01_Min_Timestamp { get; set; }

        public uint Current_02_Min_Timestamp { get; set; }

        public uint Current_03_Min_Timestamp { get; set; }

        public uint Current_04_Min_Timestamp { get; set; }

        public uint Current_05_Min_Timestamp { get; set; }

        public uint Current_06_Min_Timestamp { get; set; }

        /// <summary>
        /// Two 60-register reads, one at offset 0 for the values and one at 150 for the timestamps.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Covers offsets 0–59, which includes every max and min value at 0–53.
            yield return new ModbusBlockMeas(0, 60);
            // Covers offsets 150–209, which includes every timestamp at 150–203.
            yield return new ModbusBlockMeas(150, 60);
        }

        public static StuffMeasIOAO1Peak MakeStuff(ushort[] buffer)
        {
            // A null or short buffer gives null instead of an exception. The 500 limit is above
            // the last offset read, 202, because decoding indexes the buffer by register offset
            // rather than packing the two 60-register blocks back to back.
            if (buffer == null || buffer.Length < 500)
            {
                return null;
            }

            // Floats and timestamps each take two registers, so the indices step by two.
            return new StuffMeasIOAO1Peak
            {
                ScaledValue_01_Max = buffer.ToFloat(0),
                ScaledValue_02_Max = buffer.ToFloat(2),
                ScaledValue_03_Max = buffer.ToFloat(4),
                ScaledValue_04_Max = buffer.ToFloat(6),
                ScaledValue_05_Max = buffer.ToFloat(8),
                ScaledValue_06_Max = buffer.ToFloat(10),
                Current_01_Max = buffer.ToFloat(12),
                Current_02_Max = buffer.ToFloat(14),
                Current_03_Max = buffer.ToFloat(16),
                Current_04_Max = buffer.ToFloat(18),
                Current_05_Max = buffer.ToFloat(20),
                Current_06_Max = buffer.ToFloat(22),

                ScaledValue_01_Min = buffer.ToFloat(30),
                ScaledValue_02_Min = buffer.ToFloat(32),
                ScaledValue_03_Min = buffer.ToFloat(34),
                ScaledValue_04_Min = buffer.ToFloat(36),
                ScaledValue_05_Min = buffer.ToFloat(38),
                ScaledValue_06_Min = buffer.ToFloat(40),
                Current_01_Min = buffer.ToFloat(42),
                Current_02_Min = buffer.ToFloat(44),
                Current_03_Min = buffer.ToFloat(46),
                Current_04_Min = buffer.ToFloat(48),
                Current_05_Min = buffer.ToFloat(50),
                Current_06_Min = buffer.ToFloat(52),

                ScaledValue_01_Max_Timestamp = buffer.ToUInt32(150),
                ScaledValue_02_Max_Timestamp = buffer.ToUInt32(152),
                ScaledValue_03_Max_Timestamp = buffer.ToUInt32(154),
                ScaledValue_04_Max_Timestamp = buffer.ToUInt32(156),
                ScaledValue_05_Max_Timestamp = buffer.ToUInt32(158),
                ScaledValue_06_Max_Timestamp = buffer.ToUInt32(160),
                Current_01_Max_Timestamp = buffer.ToUInt32(162),
                Current_02_Max_Timestamp = buffer.ToUInt32(164),
                Current_03_Max_Timestamp = buffer.ToUInt32(166),
                Current_04_Max_Timestamp = buffer.ToUInt32(168),
                Current_05_Max_Timestamp = buffer.ToUInt32(170),
                Current_06_Max_Timestamp = buffer.ToUInt32(172),
                ScaledValue_01_Min_Timestamp = buffer.ToUInt32(180),
                ScaledValue_02_Min_Timestamp = buffer.ToUInt32(182),
                ScaledValue_03_Min_Timestamp = buffer.ToUInt32(184),
                ScaledValue_04_Min_Timestamp = buffer.ToUInt32(186),
                ScaledValue_05_Min_Timestamp = buffer.ToUInt32(188),
                ScaledValue_06_Min_Timestamp = buffer.ToUInt32(190),
                Current_01_Min_Timestamp = buffer.ToUInt32(192),
                Current_02_Min_Timestamp = buffer.ToUInt32(194),
                Current_03_Min_Timestamp = buffer.ToUInt32(196),
                Current_04_Min_Timestamp = buffer.ToUInt32(198),
                Current_05_Min_Timestamp = buffer.ToUInt32(200),
                Current_06_Min_Timestamp = buffer.ToUInt32(202)
            };
        }
    }
}
