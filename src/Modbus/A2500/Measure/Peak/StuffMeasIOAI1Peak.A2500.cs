/*
 * Turns a raw Modbus word buffer into one record of maximum and minimum readings, each with a
 * timestamp, for six scaled-value channels and six current channels. MakeWords names the two
 * register ranges to read, and MakeStuff decodes a buffer holding those ranges. The buffer offsets
 * used in MakeStuff match the block starts in MakeWords, so the buffer is indexed by word address.
 * The properties keep whatever values MakeStuff assigns and carry no further logic.
 */
namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Each reading has a value property and a timestamp property with the same channel number and
    /// Max or Min suffix, and MakeStuff fills both.
    /// </summary>
    public class StuffMeasIOAI1Peak : StuffMeasPeak
    {
        /// <summary>
        /// Maxima of the six scaled-value channels, decoded as floats from words 0 to 10, two words
        /// apart.
        /// </summary>
        public float ScaledValue_01_Max { get; set; }
        public float ScaledValue_02_Max { get; set; }
        public float ScaledValue_03_Max { get; set; }
        public float ScaledValue_04_Max { get; set; }
        public float ScaledValue_05_Max { get; set; }
        public float ScaledValue_06_Max { get; set; }

        /// <summary>
        /// Maxima of the six current channels, decoded from words 12 to 22, so channel n sits at 12
        /// + 2 × (n − 1); channel 3 gives 16.
        /// </summary>
        public float Current_01_Max { get; set; }
        public float Current_02_Max { get; set; }
        public float Current_03_Max { get; set; }
        public float Current_04_Max { get; set; }
        public float Current_05_Max { get; set; }
        public float Current_06_Max { get; set; }

        /// <summary>
        /// Read as unsigned 32-bit values from the second block, each 150 words past its value:
        /// ScaledValue_01_Max at 0 pairs with the timestamp at 150.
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
        /// Minima follow the maxima layout shifted by 30 words: scaled values at 30 to 40, currents
        /// at 42 to 52.
        /// </summary>
        public float ScaledValue_01_Min { get; set; }
        public float ScaledValue_02_Min { get; set; }
        public float ScaledValue_03_Min { get; set; }
        public float ScaledValue_04_Min { get; set; }
        public float ScaledValue_05_Min { get; set; }
        public float ScaledValue_06_Min { get; set; }

        public float Current_01_Min { get; set; }
        public float Current_02_Min { get; set; }
        public float Current_03_Min { get; set; }
        public float Current_04_Min { get; set; }
        public float Current_05_Min { get; set; }
        public float Current_06_Min { get; set; }

        /// <summary>
        /// The 150-word gap also holds for minima: Current_06_Min at 52 has its timestamp at 202.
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
        /// Lists the register blocks to request for this record: two blocks of 60 words each,
        /// starting at words 0 and 150.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Covers words 0 to 59, which holds every value field; the last one read is
            // Current_06_Min at words 52 and 53.
            yield return new ModbusBlockMeas(0, 60);    
            // Covers words 150 to 209, which holds every timestamp; the last one read is at words
            // 202 and 203.
            yield return new ModbusBlockMeas(150, 60);
        }

        /// <summary>
        /// Returns null for an unusable buffer, and otherwise a fully populated record with no
        /// partial decoding.
        /// </summary>
        public static StuffMeasIOAI1Peak MakeStuff(ushort[] buffer)
        {
            // Any buffer shorter than 500 words is rejected here, even though the highest word
            // read is 203, so a caller must pass at least 500 words to get a record.
            if (buffer == null || buffer.Length < 500)
                return null;
            
            // Each value takes two consecutive words, which is why every offset advances by 2.
            // Words that MakeWords did not request are still read from whatever the buffer holds
            // at those addresses.
            return new StuffMeasIOAI1Peak()
            {
                ScaledValue_01_Max      = buffer.ToFloat(  0 + 0),
                ScaledValue_02_Max      = buffer.ToFloat(  0 + 2),
                ScaledValue_03_Max      = buffer.ToFloat(  0 + 4),
                ScaledValue_04_Max      = buffer.ToFloat(  0 + 6),
                ScaledValue_05_Max      = buffer.ToFloat(  0 + 8),
                ScaledValue_06_Max      = buffer.ToFloat(  0 + 10),
                Current_01_Max          = buffer.ToFloat(  0 + 12),
                Current_02_Max          = buffer.ToFloat(  0 + 14),
                Current_03_Max          = buffer.ToFloat(  0 + 16),
                Current_04_Max          = buffer.ToFloat(  0 + 18),
                Current_05_Max          = buffer.ToFloat(  0 + 20),
                Current_06_Max          = buffer.ToFloat(  0 + 22),

                ScaledValue_01_Min      = buffer.ToFloat(  0 + 30),
                ScaledValue_02_Min      = buffer.ToFloat(  0 + 32),
                ScaledValue_03_Min      = buffer.ToFloat(  0 + 34),
                ScaledValue_04_Min      = buffer.ToFloat(  0 + 36),
                ScaledValue_05_Min      = buffer.ToFloat(  0 + 38),
                ScaledValue_06_Min      = buffer.ToFloat(  0 + 40),
                Current_01_Min          = buffer.ToFloat(  0 + 42),
                Current_02_Min          = buffer.ToFloat(  0 + 44),
                Current_03_Min          = buffer.ToFloat(  0 + 46),
                Current_04_Min          = buffer.ToFloat(  0 + 48),
                Current_05_Min          = buffer.ToFloat(  0 + 50),
                Current_06_Min          = buffer.ToFloat(  0 + 52),

                ScaledValue_01_Max_Timestamp    = buffer.ToUInt32(  0 + 150),
                ScaledValue_02_Max_Timestamp    = buffer.ToUInt32(  0 + 152),
                ScaledValue_03_Max_Timestamp    = buffer.ToUInt32(  0 + 154),
                ScaledValue_04_Max_Timestamp    = buffer.ToUInt32(  0 + 156),
                ScaledValue_05_Max_Timestamp    = buffer.ToUInt32(  0 + 158),
                ScaledValue_06_Max_Timestamp    = buffer.ToUInt32(  0 + 160),
                Current_01_Max_Timestamp        = buffer.ToUInt32(  0 + 162),
                Current_02_Max_Timestamp        = buffer.ToUInt32(  0 + 164),
                Current_03_Max_Timestamp        = buffer.ToUInt32(  0 + 166),
                Current_04_Max_Timestamp        = buffer.ToUInt32(  0 + 168),
                Current_05_Max_Timestamp        = buffer.ToUInt32(  0 + 170),
                Current_06_Max_Timestamp        = buffer.ToUInt32(  0 + 172),

                ScaledValue_01_Min_Timestamp    = buffer.ToUInt32(  0 + 180),
                ScaledValue_02_Min_Timestamp    = buffer.ToUInt32(  0 + 182),
                ScaledValue_03_Min_Timestamp    = buffer.ToUInt32(  0 + 184),
                ScaledValue_04_Min_Timestamp    = buffer.ToUInt32(  0 + 186),
                ScaledValue_05_Min_Timestamp    = buffer.ToUInt32(  0 + 188),
                ScaledValue_06_Min_Timestamp    = buffer.ToUInt32(  0 + 190),
                Current_01_Min_Timestamp        = buffer.ToUInt32(  0 + 192),
                Current_02_Min_Timestamp        = buffer.ToUInt32(  0 + 194),
                Current_03_Min_Timestamp        = buffer.ToUInt32(  0 + 196),
                Current_04_Min_Timestamp        = buffer.ToUInt32(  0 + 198),
                Current_05_Min_Timestamp        = buffer.ToUInt32(  0 + 200),
                Current_06_Min_Timestamp        = buffer.ToUInt32(  0 + 202)
            };
        }
    }
}
