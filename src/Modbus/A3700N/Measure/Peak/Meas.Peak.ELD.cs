/*
 * Turns a peak-measurement register buffer into maximum and minimum readings for six leakage
 * currents, each with a timestamp. MakeWords lists four twelve-word blocks at 0x0000, 0x00C8,
 * 0x012C and 0x01F4. MakeStuff reads maxima, minima, maximum timestamps and minimum timestamps
 * from those same offsets, in a buffer indexed by register address. Every current is multiplied by
 * SCALE, and timestamps are stored as read.
 */
using System.Collections;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure.Peak {
    public class StuffMeasPeakELD : StuffMeasPeak {

        /// <summary>
        /// Applied to all twelve current readings, both maxima and minima; a raw 0.0032 becomes
        /// 3.2.
        /// </summary>
        private static readonly float SCALE = 1000;

        /// <summary>
        /// Current n is read at offset 2(n-1) in its block, so LeakageCurrent6_Max comes from
        /// 0x000A and LeakageCurrent6_Min from 0x00D2.
        /// </summary>
        public float LeakageCurrent1_Max { get; set; }
        public float LeakageCurrent2_Max { get; set; }
        public float LeakageCurrent3_Max { get; set; }
        public float LeakageCurrent4_Max { get; set; }
        public float LeakageCurrent5_Max { get; set; }
        public float LeakageCurrent6_Max { get; set; }

        public float LeakageCurrent1_Min { get; set; }
        public float LeakageCurrent2_Min { get; set; }
        public float LeakageCurrent3_Min { get; set; }
        public float LeakageCurrent4_Min { get; set; }
        public float LeakageCurrent5_Min { get; set; }
        public float LeakageCurrent6_Min { get; set; }

        public uint LeakageCurrent1_Max_Timestamp { get; set; }
        public uint LeakageCurrent2_Max_Timestamp { get; set; }
        public uint LeakageCurrent3_Max_Timestamp { get; set; }
        public uint LeakageCurrent4_Max_Timestamp { get; set; }
        public uint LeakageCurrent5_Max_Timestamp { get; set; }
        public uint LeakageCurrent6_Max_Timestamp { get; set; }

        public uint LeakageCurrent1_Min_Timestamp { get; set; }
        public uint LeakageCurrent2_Min_Timestamp { get; set; }
        public uint LeakageCurrent3_Min_Timestamp { get; set; }
        public uint LeakageCurrent4_Min_Timestamp { get; set; }
        public uint LeakageCurrent5_Min_Timestamp { get; set; }
        public uint LeakageCurrent6_Min_Timestamp { get; set; }

        /// <summary>
        /// Static and marked new, so it hides the base method and the list depends on the type
        /// named in the call. The 12 is six values at two words each.
        /// </summary>
        public static new IEnumerable<ModbusBlockMeas> MakeWords() {
            yield return new ModbusBlockMeas(0x0000, 12);
            yield return new ModbusBlockMeas(0x00C8, 12);
            yield return new ModbusBlockMeas(0x012C, 12);
            yield return new ModbusBlockMeas(0x01F4, 12);
        }

        public new static StuffMeasPeakELD MakeStuff(ushort[] buffer) {
            // Null or too-short input gives null, not an exception, so the result needs a null
            // check.
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;

            var stuff = new StuffMeasPeakELD();
            // Offsets step by two, with two 16-bit words per 32-bit value.
            stuff.LeakageCurrent1_Max = buffer.ToFloat(0x0000) * SCALE;
            stuff.LeakageCurrent2_Max = buffer.ToFloat(0x0002) * SCALE;
            stuff.LeakageCurrent3_Max = buffer.ToFloat(0x0004) * SCALE;
            stuff.LeakageCurrent4_Max = buffer.ToFloat(0x0006) * SCALE;
            stuff.LeakageCurrent5_Max = buffer.ToFloat(0x0008) * SCALE;
            stuff.LeakageCurrent6_Max = buffer.ToFloat(0x000A) * SCALE;

            stuff.LeakageCurrent1_Min = buffer.ToFloat(0x00C8) * SCALE;
            stuff.LeakageCurrent2_Min = buffer.ToFloat(0x00CA) * SCALE;
            stuff.LeakageCurrent3_Min = buffer.ToFloat(0x00CC) * SCALE;
            stuff.LeakageCurrent4_Min = buffer.ToFloat(0x00CE) * SCALE;
            stuff.LeakageCurrent5_Min = buffer.ToFloat(0x00D0) * SCALE;
            stuff.LeakageCurrent6_Min = buffer.ToFloat(0x00D2) * SCALE;

            // Timestamps are raw unsigned values, each 0x012C words after its reading: 0x0000
            // pairs with 0x012C and 0x00C8 with 0x01F4.
            stuff.LeakageCurrent1_Max_Timestamp = buffer.ToUInt32(0x012C);
            stuff.LeakageCurrent2_Max_Timestamp = buffer.ToUInt32(0x012E);
            stuff.LeakageCurrent3_Max_Timestamp = buffer.ToUInt32(0x0130);
            stuff.LeakageCurrent4_Max_Timestamp = buffer.ToUInt32(0x0132);
            stuff.LeakageCurrent5_Max_Timestamp = buffer.ToUInt32(0x0134);
            stuff.LeakageCurrent6_Max_Timestamp = buffer.ToUInt32(0x0136);

            stuff.LeakageCurrent1_Min_Timestamp = buffer.ToUInt32(0x01F4);
            stuff.LeakageCurrent2_Min_Timestamp = buffer.ToUInt32(0x01F6);
            stuff.LeakageCurrent3_Min_Timestamp = buffer.ToUInt32(0x01F8);
            stuff.LeakageCurrent4_Min_Timestamp = buffer.ToUInt32(0x01FA);
            stuff.LeakageCurrent5_Min_Timestamp = buffer.ToUInt32(0x01FC);
            stuff.LeakageCurrent6_Min_Timestamp = buffer.ToUInt32(0x01FE);

            return stuff;
        }

    }

}
