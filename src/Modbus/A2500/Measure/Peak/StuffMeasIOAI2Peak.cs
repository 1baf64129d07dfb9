/*
 * Decodes a peak snapshot for twelve channels from a flat buffer of 16-bit Modbus words. Each
 * channel has a scaled value and a current, and each of those has a maximum, a minimum and a
 * timestamp for both. MakeWords lists the eight 24-word blocks the data lives in. MakeStuff then
 * reads every property from an absolute index in the buffer, and those indexes match the block
 * starts. So the buffer handed to MakeStuff must hold each block's words at the index equal to
 * that block's start, and must not pack the blocks back to back.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    /// <summary>
    /// Holds 96 values: twelve channels times two quantities times max and min gives 48 floats,
    /// plus one uint timestamp for each of them. All are plain auto-properties, so an instance
    /// built with new has every value at zero until MakeStuff or a caller sets it.
    /// </summary>
    public class StuffMeasIOAI2Peak:StuffMeasPeak
    {

        /// <summary>
        /// The maxima of the scaled values come from two blocks. Channels 01–06 are at offsets 0–10
        /// and channels 07–12 are at 250–260, two words per channel. For example,
        /// ScaledValue_04_Max is at 0 + 2×3 = 6.
        /// </summary>
        public float ScaledValue_01_Max { get; set; }
        public float ScaledValue_02_Max { get; set; }
        public float ScaledValue_03_Max { get; set; }
        public float ScaledValue_04_Max { get; set; }
        public float ScaledValue_05_Max { get; set; }
        public float ScaledValue_06_Max { get; set; }
        public float ScaledValue_07_Max { get; set; }
        public float ScaledValue_08_Max { get; set; }
        public float ScaledValue_09_Max { get; set; }
        public float ScaledValue_10_Max { get; set; }
        public float ScaledValue_11_Max { get; set; }
        public float ScaledValue_12_Max { get; set; }

        /// <summary>
        /// Each max current sits right after the six scaled values of its block, at 12–22 and
        /// 262–272. For example, Current_10_Max is at 250 + 12 + 2×3 = 268.
        /// </summary>
        public float Current_01_Max { get; set; }
        public float Current_02_Max { get; set; }
        public float Current_03_Max { get; set; }
        public float Current_04_Max { get; set; }
        public float Current_05_Max { get; set; }
        public float Current_06_Max { get; set; }
        public float Current_07_Max { get; set; }
        public float Current_08_Max { get; set; }
        public float Current_09_Max { get; set; }
        public float Current_10_Max { get; set; }
        public float Current_11_Max { get; set; }
        public float Current_12_Max { get; set; }

        /// <summary>
        /// The max timestamps are read with ToUInt32 from the block at 150 for channels 01–06 and
        /// the block at 400 for channels 07–12. For example, ScaledValue_08_Max_Timestamp is at 400
        /// + 2×1 = 402.
        /// </summary>
        public uint ScaledValue_01_Max_Timestamp { get; set; }
        public uint ScaledValue_02_Max_Timestamp { get; set; }
        public uint ScaledValue_03_Max_Timestamp { get; set; }
        public uint ScaledValue_04_Max_Timestamp { get; set; }
        public uint ScaledValue_05_Max_Timestamp { get; set; }
        public uint ScaledValue_06_Max_Timestamp { get; set; }
        public uint ScaledValue_07_Max_Timestamp { get; set; }
        public uint ScaledValue_08_Max_Timestamp { get; set; }
        public uint ScaledValue_09_Max_Timestamp { get; set; }
        public uint ScaledValue_10_Max_Timestamp { get; set; }
        public uint ScaledValue_11_Max_Timestamp { get; set; }
        public uint ScaledValue_12_Max_Timestamp { get; set; }

        /// <summary>
        /// The current max timestamps follow the six scaled-value timestamps inside the same
        /// blocks, at 162–172 and 412–422.
        /// </summary>
        public uint Current_01_Max_Timestamp { get; set; }
        public uint Current_02_Max_Timestamp { get; set; }
        public uint Current_03_Max_Timestamp { get; set; }
        public uint Current_04_Max_Timestamp { get; set; }
        public uint Current_05_Max_Timestamp { get; set; }
        public uint Current_06_Max_Timestamp { get; set; }
        public uint Current_07_Max_Timestamp { get; set; }
        public uint Current_08_Max_Timestamp { get; set; }
        public uint Current_09_Max_Timestamp { get; set; }
        public uint Current_10_Max_Timestamp { get; set; }
        public uint Current_11_Max_Timestamp { get; set; }
        public uint Current_12_Max_Timestamp { get; set; }



        /// <summary>
        /// The minima come from the blocks at 30 and 280, so each min sits 30 words after its max.
        /// For example, ScaledValue_05_Min is at 38, while ScaledValue_05_Max is at 8.
        /// </summary>
        public float ScaledValue_01_Min { get; set; }
        public float ScaledValue_02_Min { get; set; }
        public float ScaledValue_03_Min { get; set; }
        public float ScaledValue_04_Min { get; set; }
        public float ScaledValue_05_Min { get; set; }
        public float ScaledValue_06_Min { get; set; }
        public float ScaledValue_07_Min { get; set; }
        public float ScaledValue_08_Min { get; set; }
        public float ScaledValue_09_Min { get; set; }
        public float ScaledValue_10_Min { get; set; }
        public float ScaledValue_11_Min { get; set; }
        public float ScaledValue_12_Min { get; set; }

        /// <summary>
        /// The min currents are at 42–52 and 292–302, again 30 words past the matching max current.
        /// </summary>
        public float Current_01_Min { get; set; }
        public float Current_02_Min { get; set; }
        public float Current_03_Min { get; set; }
        public float Current_04_Min { get; set; }
        public float Current_05_Min { get; set; }
        public float Current_06_Min { get; set; }
        public float Current_07_Min { get; set; }
        public float Current_08_Min { get; set; }
        public float Current_09_Min { get; set; }
        public float Current_10_Min { get; set; }
        public float Current_11_Min { get; set; }
        public float Current_12_Min { get; set; }

        /// <summary>
        /// The min timestamps of the scaled values are at 180–190 and 430–440, which is 30 words
        /// after the max timestamps.
        /// </summary>
        public uint ScaledValue_01_Min_Timestamp { get; set; }
        public uint ScaledValue_02_Min_Timestamp { get; set; }
        public uint ScaledValue_03_Min_Timestamp { get; set; }
        public uint ScaledValue_04_Min_Timestamp { get; set; }
        public uint ScaledValue_05_Min_Timestamp { get; set; }
        public uint ScaledValue_06_Min_Timestamp { get; set; }
        public uint ScaledValue_07_Min_Timestamp { get; set; }
        public uint ScaledValue_08_Min_Timestamp { get; set; }
        public uint ScaledValue_09_Min_Timestamp { get; set; }
        public uint ScaledValue_10_Min_Timestamp { get; set; }
        public uint ScaledValue_11_Min_Timestamp { get; set; }
        public uint ScaledValue_12_Min_Timestamp { get; set; }

        /// <summary>
        /// The current min timestamps are at 192–202 and 442–452. Current_12_Min_Timestamp at 452
        /// is the highest offset MakeStuff reads.
        /// </summary>
        public uint Current_01_Min_Timestamp { get; set; }
        public uint Current_02_Min_Timestamp { get; set; }
        public uint Current_03_Min_Timestamp { get; set; }
        public uint Current_04_Min_Timestamp { get; set; }
        public uint Current_05_Min_Timestamp { get; set; }
        public uint Current_06_Min_Timestamp { get; set; }
        public uint Current_07_Min_Timestamp { get; set; }
        public uint Current_08_Min_Timestamp { get; set; }
        public uint Current_09_Min_Timestamp { get; set; }
        public uint Current_10_Min_Timestamp { get; set; }
        public uint Current_11_Min_Timestamp { get; set; }
        public uint Current_12_Min_Timestamp { get; set; }





        /// <summary>
        /// Yields the eight blocks lazily, with channels 01–06 first and then channels 07–12.
        /// Within each half the order is max values, min values, max timestamps, min timestamps.
        /// Every enumeration creates new ModbusBlockMeas objects, and each block carries 24 as its
        /// second argument.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {

            // MakeStuff reads words 0 through 23 from this start: six two-word scaled values, then
            // six two-word currents, which is 24 words.
            yield return new ModbusBlockMeas(0, 24); // Measure.Peak.Max.ScaledValue-Current.01-06
            // This is the minima counterpart of the block at 0. The 30-word gap means words 24–29
            // are never read by MakeStuff.
            yield return new ModbusBlockMeas(30, 24);// Measure.Peak.Min.ScaledValue-Current.01-06
            // These timestamps use the same layout as the values. Scaled-value timestamps are at
            // 150–160 and current timestamps at 162–172.
            yield return new ModbusBlockMeas(150, 24);// Measure.Peak.Max.Timestamp.ScaledValue-Current.01-06
            // This is the last block for channels 01–06, and MakeStuff reads 180 through 203 here.
            yield return new ModbusBlockMeas(180, 24);//Measure.Peak.Min.Timestamp.ScaledValue-Current.01-06

            // The second half repeats the first with every start moved up by 250, so channel 07
            // lines up with channel 01. For example, 0 becomes 250 and 30 becomes 280.
            yield return new ModbusBlockMeas(250, 24); // Measure.Peak.Max.ScaledValue-Current.07-12
            // This block at 280 is 30 + 250, holding the minima for channels 07–12.
            yield return new ModbusBlockMeas(280, 24);// Measure.Peak.Min.ScaledValue-Current.07-12
            // This block at 400 is 150 + 250. It is the max timestamps for channels 07–12.
            yield return new ModbusBlockMeas(400, 24);// Measure.Peak.Max.Timestamp.ScaledValue-Current.07-12
            // This is the final block, at 430 = 180 + 250, and its reads end at offset 452.
            yield return new ModbusBlockMeas(430, 24);//Measure.Peak.Min.Timestamp.ScaledValue-Current.07-12




        }

        /// <summary>
        /// Builds a new instance by reading absolute indexes. Changing an offset here without
        /// moving the matching block in MakeWords would read words that were never fetched.
        /// </summary>
        public static StuffMeasIOAI2Peak MakeStuff(ushort[] buffer)
        {
            // A null or short buffer gives null rather than an exception, so callers must check
            // the result. The limit is 500 words, not the highest index read, so a shorter buffer
            // is refused even if it reaches past offset 452.
            if ((buffer == null) || (buffer.Length < 500))
                return null;

            // Each property reads one fixed offset. Values are decoded with ToFloat and timestamps
            // with ToUInt32, and the offsets step by two words per value.
            var aStuff = new StuffMeasIOAI2Peak
            {
                ScaledValue_01_Max = buffer.ToFloat(0),
                ScaledValue_02_Max = buffer.ToFloat(2),
                ScaledValue_03_Max = buffer.ToFloat(4),
                ScaledValue_04_Max = buffer.ToFloat(6),
                ScaledValue_05_Max = buffer.ToFloat(8),
                ScaledValue_06_Max = buffer.ToFloat(10),

                ScaledValue_07_Max = buffer.ToFloat(250),
                ScaledValue_08_Max = buffer.ToFloat(252),
                ScaledValue_09_Max = buffer.ToFloat(254),
                ScaledValue_10_Max = buffer.ToFloat(256),
                ScaledValue_11_Max = buffer.ToFloat(258),
                ScaledValue_12_Max = buffer.ToFloat(260),

                Current_01_Max = buffer.ToFloat(12),
                Current_02_Max = buffer.ToFloat(14),
                Current_03_Max = buffer.ToFloat(16),
                Current_04_Max = buffer.ToFloat(18),
                Current_05_Max = buffer.ToFloat(20),
                Current_06_Max = buffer.ToFloat(22),

                Current_07_Max = buffer.ToFloat(262),
                Current_08_Max = buffer.ToFloat(264),
                Current_09_Max = buffer.ToFloat(266),
                Current_10_Max = buffer.ToFloat(268),
                Current_11_Max = buffer.ToFloat(270),
                Current_12_Max = buffer.ToFloat(272),

                ScaledValue_01_Min = buffer.ToFloat(30),
                ScaledValue_02_Min = buffer.ToFloat(32),
                ScaledValue_03_Min = buffer.ToFloat(34),
                ScaledValue_04_Min = buffer.ToFloat(36),
                ScaledValue_05_Min = buffer.ToFloat(38),
                ScaledValue_06_Min = buffer.ToFloat(40),

                ScaledValue_07_Min = buffer.ToFloat(280),
                ScaledValue_08_Min = buffer.ToFloat(282),
                ScaledValue_09_Min = buffer.ToFloat(284),
                ScaledValue_10_Min = buffer.ToFloat(286),
                ScaledValue_11_Min = buffer.ToFloat(288),
                ScaledValue_12_Min = buffer.ToFloat(290),


                Current_01_Min = buffer.ToFloat(42),
                Current_02_Min = buffer.ToFloat(44),
                Current_03_Min = buffer.ToFloat(46),
                Current_04_Min = buffer.ToFloat(48),
                Current_05_Min = buffer.ToFloat(50),
                Current_06_Min = buffer.ToFloat(52),

                Current_07_Min = buffer.ToFloat(292),
                Current_08_Min = buffer.ToFloat(294),
                Current_09_Min = buffer.ToFloat(296),
                Current_10_Min = buffer.ToFloat(298),
                Current_11_Min = buffer.ToFloat(300),
                Current_12_Min = buffer.ToFloat(302),



                ScaledValue_01_Max_Timestamp = buffer.ToUInt32(150),
                ScaledValue_02_Max_Timestamp = buffer.ToUInt32(152),
                ScaledValue_03_Max_Timestamp = buffer.ToUInt32(154),
                ScaledValue_04_Max_Timestamp = buffer.ToUInt32(156),
                ScaledValue_05_Max_Timestamp = buffer.ToUInt32(158),
                ScaledValue_06_Max_Timestamp = buffer.ToUInt32(160),

                ScaledValue_07_Max_Timestamp = buffer.ToUInt32(400),
                ScaledValue_08_Max_Timestamp = buffer.ToUInt32(402),
                ScaledValue_09_Max_Timestamp = buffer.ToUInt32(404),
                ScaledValue_10_Max_Timestamp = buffer.ToUInt32(406),
                ScaledValue_11_Max_Timestamp = buffer.ToUInt32(408),
                ScaledValue_12_Max_Timestamp = buffer.ToUInt32(410),

                Current_01_Max_Timestamp = buffer.ToUInt32(162),
                Current_02_Max_Timestamp = buffer.ToUInt32(164),
                Current_03_Max_Timestamp = buffer.ToUInt32(166),
                Current_04_Max_Timestamp = buffer.ToUInt32(168),
                Current_05_Max_Timestamp = buffer.ToUInt32(170),
                Current_06_Max_Timestamp = buffer.ToUInt32(172),

                Current_07_Max_Timestamp = buffer.ToUInt32(412),
                Current_08_Max_Timestamp = buffer.ToUInt32(414),
                Current_09_Max_Timestamp = buffer.ToUInt32(416),
                Current_10_Max_Timestamp = buffer.ToUInt32(418),
                Current_11_Max_Timestamp = buffer.ToUInt32(420),
                Current_12_Max_Timestamp = buffer.ToUInt32(422),



                ScaledValue_01_Min_Timestamp = buffer.ToUInt32(180),
                ScaledValue_02_Min_Timestamp = buffer.ToUInt32(182),
                ScaledValue_03_Min_Timestamp = buffer.ToUInt32(184),
                ScaledValue_04_Min_Timestamp = buffer.ToUInt32(186),
                ScaledValue_05_Min_Timestamp = buffer.ToUInt32(188),
                ScaledValue_06_Min_Timestamp = buffer.ToUInt32(190),

                ScaledValue_07_Min_Timestamp = buffer.ToUInt32(430),
                ScaledValue_08_Min_Timestamp = buffer.ToUInt32(432),
                ScaledValue_09_Min_Timestamp = buffer.ToUInt32(434),
                ScaledValue_10_Min_Timestamp = buffer.ToUInt32(436),
                ScaledValue_11_Min_Timestamp = buffer.ToUInt32(438),
                ScaledValue_12_Min_Timestamp = buffer.ToUInt32(440),


                Current_01_Min_Timestamp = buffer.ToUInt32(192),
                Current_02_Min_Timestamp = buffer.ToUInt32(194),
                Current_03_Min_Timestamp = buffer.ToUInt32(196),
                Current_04_Min_Timestamp = buffer.ToUInt32(198),
                Current_05_Min_Timestamp = buffer.ToUInt32(200),
                Current_06_Min_Timestamp = buffer.ToUInt32(202),


                Current_07_Min_Timestamp = buffer.ToUInt32(442),
                Current_08_Min_Timestamp = buffer.ToUInt32(444),
                Current_09_Min_Timestamp = buffer.ToUInt32(446),
                Current_10_Min_Timestamp = buffer.ToUInt32(448),
                Current_11_Min_Timestamp = buffer.ToUInt32(450),
                Current_12_Min_Timestamp = buffer.ToUInt32(452),


            };

            // The result holds float and uint values decoded from the buffer, so later changes to
            // the buffer do not alter it.
            return aStuff;
        }
    }

}
