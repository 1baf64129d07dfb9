/*
 * Turns a peak-measurement register buffer into maximum and minimum readings for six user-scaled
 * values and six output values, each with a timestamp. MakeWords lists four register blocks.
 * MakeStuff reads from the same four start offsets: maxima at 0x0000, minima at 0x00C8, maximum
 * timestamps at 0x012C and minimum timestamps at 0x01F4. Because MakeStuff indexes the buffer by
 * these addresses, buffer word i must hold register i. Output values are multiplied by SCALE as
 * they are read, while user-scaled values and timestamps are stored as read.
 */
using System.Collections;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure.Peak {
    public class StuffMeasPeakAO : StuffMeasPeak {

        /// <summary>
        /// Applied only to the twelve output readings, never to user-scaled values or timestamps; a
        /// raw read of 0.0125 is stored as 12.5.
        /// </summary>
        private static readonly float SCALE = 1000;

        /// <summary>
        /// Stored with no scaling; value n is read at offset 2(n-1) from 0x0000, so value 6 comes
        /// from 0x000A.
        /// </summary>
        public float UserScaledValue1_Max { get; set; }
        public float UserScaledValue2_Max { get; set; }
        public float UserScaledValue3_Max { get; set; }
        public float UserScaledValue4_Max { get; set; }
        public float UserScaledValue5_Max { get; set; }
        public float UserScaledValue6_Max { get; set; }

        /// <summary>
        /// Read from the block starting at 0x00C8 with the same two-word spacing as the maxima.
        /// </summary>
        public float UserScaledValue1_Min { get; set; }
        public float UserScaledValue2_Min { get; set; }
        public float UserScaledValue3_Min { get; set; }
        public float UserScaledValue4_Min { get; set; }
        public float UserScaledValue5_Min { get; set; }
        public float UserScaledValue6_Min { get; set; }

        /// <summary>
        /// Hold the register value times SCALE, read from 0x000C onward, right after the six
        /// user-scaled maxima in the same block.
        /// </summary>
        public float OutputValue1_Max { get; set; }
        public float OutputValue2_Max { get; set; }
        public float OutputValue3_Max { get; set; }
        public float OutputValue4_Max { get; set; }
        public float OutputValue5_Max { get; set; }
        public float OutputValue6_Max { get; set; }

        public float OutputValue1_Min { get; set; }
        public float OutputValue2_Min { get; set; }
        public float OutputValue3_Min { get; set; }
        public float OutputValue4_Min { get; set; }
        public float OutputValue5_Min { get; set; }
        public float OutputValue6_Min { get; set; }

        /// <summary>
        /// These are raw unsigned 32-bit values with no conversion. Maxima timestamps come from
        /// block 0x012C and minima timestamps from 0x01F4. In each block the user-scaled values
        /// come first and the output values start twelve words in.
        /// </summary>
        public uint UserScaledValue1_Max_Timestamp { get; set; }
        public uint UserScaledValue2_Max_Timestamp { get; set; }
        public uint UserScaledValue3_Max_Timestamp { get; set; }
        public uint UserScaledValue4_Max_Timestamp { get; set; }
        public uint UserScaledValue5_Max_Timestamp { get; set; }
        public uint UserScaledValue6_Max_Timestamp { get; set; }

        public uint UserScaledValue1_Min_Timestamp { get; set; }
        public uint UserScaledValue2_Min_Timestamp { get; set; }
        public uint UserScaledValue3_Min_Timestamp { get; set; }
        public uint UserScaledValue4_Min_Timestamp { get; set; }
        public uint UserScaledValue5_Min_Timestamp { get; set; }
        public uint UserScaledValue6_Min_Timestamp { get; set; }

        public uint OutputValue1_Max_Timestamp { get; set; }
        public uint OutputValue2_Max_Timestamp { get; set; }
        public uint OutputValue3_Max_Timestamp { get; set; }
        public uint OutputValue4_Max_Timestamp { get; set; }
        public uint OutputValue5_Max_Timestamp { get; set; }
        public uint OutputValue6_Max_Timestamp { get; set; }

        public uint OutputValue1_Min_Timestamp { get; set; }
        public uint OutputValue2_Min_Timestamp { get; set; }
        public uint OutputValue3_Min_Timestamp { get; set; }
        public uint OutputValue4_Min_Timestamp { get; set; }
        public uint OutputValue5_Min_Timestamp { get; set; }
        public uint OutputValue6_Min_Timestamp { get; set; }

        /// <summary>
        /// Static and marked new, so it hides the base method instead of overriding it, and the
        /// list a caller gets depends on the type named in the call. Each block's 24 matches what
        /// MakeStuff reads from it: twelve values at two words each. The iterator builds new block
        /// objects on every enumeration.
        /// </summary>
        public static new IEnumerable<ModbusBlockMeas> MakeWords() {
            yield return new ModbusBlockMeas(0x0000, 24);
            yield return new ModbusBlockMeas(0x00C8, 24);
            yield return new ModbusBlockMeas(0x012C, 24);
            yield return new ModbusBlockMeas(0x01F4, 24);
        }

        public new static StuffMeasPeakAO MakeStuff(ushort[] buffer) {
            // A null or too-short buffer gives null rather than an exception, so callers must
            // check the result.
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;

            var stuff = new StuffMeasPeakAO();
            stuff.UserScaledValue1_Max = buffer.ToFloat(0x0000);
            stuff.UserScaledValue2_Max = buffer.ToFloat(0x0002);
            stuff.UserScaledValue3_Max = buffer.ToFloat(0x0004);
            stuff.UserScaledValue4_Max = buffer.ToFloat(0x0006);
            stuff.UserScaledValue5_Max = buffer.ToFloat(0x0008);
            stuff.UserScaledValue6_Max = buffer.ToFloat(0x000A);

            // Offsets step by two, with two 16-bit words per 32-bit value; the output maxima start
            // twelve words into the first block.
            stuff.OutputValue1_Max = buffer.ToFloat(0x000C) * SCALE;
            stuff.OutputValue2_Max = buffer.ToFloat(0x000E) * SCALE;
            stuff.OutputValue3_Max = buffer.ToFloat(0x0010) * SCALE;
            stuff.OutputValue4_Max = buffer.ToFloat(0x0012) * SCALE;
            stuff.OutputValue5_Max = buffer.ToFloat(0x0014) * SCALE;
            stuff.OutputValue6_Max = buffer.ToFloat(0x0016) * SCALE;

            stuff.UserScaledValue1_Min = buffer.ToFloat(0x00C8);
            stuff.UserScaledValue2_Min = buffer.ToFloat(0x00CA);
            stuff.UserScaledValue3_Min = buffer.ToFloat(0x00CC);
            stuff.UserScaledValue4_Min = buffer.ToFloat(0x00CE);
            stuff.UserScaledValue5_Min = buffer.ToFloat(0x00D0);
            stuff.UserScaledValue6_Min = buffer.ToFloat(0x00D2);

            stuff.OutputValue1_Min = buffer.ToFloat(0x00D4) * SCALE;
            stuff.OutputValue2_Min = buffer.ToFloat(0x00D6) * SCALE;
            stuff.OutputValue3_Min = buffer.ToFloat(0x00D8) * SCALE;
            stuff.OutputValue4_Min = buffer.ToFloat(0x00DA) * SCALE;
            stuff.OutputValue5_Min = buffer.ToFloat(0x00DC) * SCALE;
            stuff.OutputValue6_Min = buffer.ToFloat(0x00DE) * SCALE;

            // Each timestamp lies 0x012C words after its reading. UserScaledValue1_Max at 0x0000
            // pairs with 0x012C, and UserScaledValue1_Min at 0x00C8 pairs with 0x01F4.
            stuff.UserScaledValue1_Max_Timestamp = buffer.ToUInt32(0x012C);
            stuff.UserScaledValue2_Max_Timestamp = buffer.ToUInt32(0x012E);
            stuff.UserScaledValue3_Max_Timestamp = buffer.ToUInt32(0x0130);
            stuff.UserScaledValue4_Max_Timestamp = buffer.ToUInt32(0x0132);
            stuff.UserScaledValue5_Max_Timestamp = buffer.ToUInt32(0x0134);
            stuff.UserScaledValue6_Max_Timestamp = buffer.ToUInt32(0x0136);

            stuff.OutputValue1_Max_Timestamp = buffer.ToUInt32(0x0138);
            stuff.OutputValue2_Max_Timestamp = buffer.ToUInt32(0x013A);
            stuff.OutputValue3_Max_Timestamp = buffer.ToUInt32(0x013C);
            stuff.OutputValue4_Max_Timestamp = buffer.ToUInt32(0x013E);
            stuff.OutputValue5_Max_Timestamp = buffer.ToUInt32(0x0140);
            stuff.OutputValue6_Max_Timestamp = buffer.ToUInt32(0x0142);

            stuff.UserScaledValue1_Min_Timestamp = buffer.ToUInt32(0x01F4);
            stuff.UserScaledValue2_Min_Timestamp = buffer.ToUInt32(0x01F6);
            stuff.UserScaledValue3_Min_Timestamp = buffer.ToUInt32(0x01F8);
            stuff.UserScaledValue4_Min_Timestamp = buffer.ToUInt32(0x01FA);
            stuff.UserScaledValue5_Min_Timestamp = buffer.ToUInt32(0x01FC);
            stuff.UserScaledValue6_Min_Timestamp = buffer.ToUInt32(0x01FE);

            stuff.OutputValue1_Min_Timestamp = buffer.ToUInt32(0x0200);
            stuff.OutputValue2_Min_Timestamp = buffer.ToUInt32(0x0202);
            stuff.OutputValue3_Min_Timestamp = buffer.ToUInt32(0x0204);
            stuff.OutputValue4_Min_Timestamp = buffer.ToUInt32(0x0206);
            stuff.OutputValue5_Min_Timestamp = buffer.ToUInt32(0x0208);
            stuff.OutputValue6_Min_Timestamp = buffer.ToUInt32(0x020A);

            return stuff;
        }

    }

}
