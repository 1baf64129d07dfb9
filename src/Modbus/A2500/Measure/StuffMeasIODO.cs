/*
 * Decodes measurement words into per-channel 16-bit properties arranged in four groups of six:
 * Logical, Physical, PulseCount and RemainingTime, making 24-word blocks. StuffMeasIODO1 reads one
 * block at 0 for channels 1 to 6. StuffMeasIODO2 also reads a block at 100 for channels 7 to 12,
 * at the same offsets. In each class, MakeWords and MakeStuff must agree on block starts and
 * sizes. MakeStuff returns null for a null buffer or one shorter than 500 words.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Twelve-channel layout. Channel n from 7 to 12 uses index 100 + 6*g + (n - 7), where g is 0
    /// Logical, 1 Physical, 2 PulseCount or 3 RemainingTime. For example, PulseCount_09 is 100 + 12
    /// + 2 = 114.
    /// </summary>
    public class StuffMeasIODO2 : StuffMeas
    {
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Block 0 carries channels 1 to 6 in words 0 to 23.
            yield return new ModbusBlockMeas(0, 24);
            // Block 100 carries channels 7 to 12 in words 100 to 123. Words 24 to 99 are not read.
            yield return new ModbusBlockMeas(100, 24);
        }

        public static StuffMeasIODO2 MakeStuff(ushort[] buffer)
        {
            // Same guard as the other layouts. Since 500 exceeds the top index of 123, the reads
            // below stay in range.
            if (buffer == null || buffer.Length < 500) return null;
            // Each 100 + k index mirrors the first-block index k of the same group and position,
            // so channel n + 6 sits exactly 100 words after channel n.
            return new StuffMeasIODO2 {
                Logical_01 = buffer[0],
                Logical_02 = buffer[1],
                Logical_03 = buffer[2],
                Logical_04 = buffer[3],
                Logical_05 = buffer[4],
                Logical_06 = buffer[5],
                Logical_07 = buffer[100 + 0],
                Logical_08 = buffer[100 + 1],
                Logical_09 = buffer[100 + 2],
                Logical_10 = buffer[100 + 3],
                Logical_11 = buffer[100 + 4],
                Logical_12 = buffer[100 + 5],

                Physical_01 = buffer[6],
                Physical_02 = buffer[7],
                Physical_03 = buffer[8],
                Physical_04 = buffer[9],
                Physical_05 = buffer[10],
                Physical_06 = buffer[11],
                Physical_07 = buffer[100 + 6],
                Physical_08 = buffer[100 + 7],
                Physical_09 = buffer[100 + 8],
                Physical_10 = buffer[100 + 9],
                Physical_11 = buffer[100 + 10],
                Physical_12 = buffer[100 + 11],

                PulseCount_01 = buffer[12],
                PulseCount_02 = buffer[13],
                PulseCount_03 = buffer[14],
                PulseCount_04 = buffer[15],
                PulseCount_05 = buffer[16],
                PulseCount_06 = buffer[17],
                PulseCount_07 = buffer[100 + 12],
                PulseCount_08 = buffer[100 + 13],
                PulseCount_09 = buffer[100 + 14],
                PulseCount_10 = buffer[100 + 15],
                PulseCount_11 = buffer[100 + 16],
                PulseCount_12 = buffer[100 + 17],

                RemainingTime_01 = buffer[18],
                RemainingTime_02 = buffer[19],
                RemainingTime_03 = buffer[20],
                RemainingTime_04 = buffer[21],
                RemainingTime_05 = buffer[22],
                RemainingTime_06 = buffer[23],
                RemainingTime_07 = buffer[100 + 18],
                RemainingTime_08 = buffer[100 + 19],
                RemainingTime_09 = buffer[100 + 20],
                RemainingTime_10 = buffer[100 + 21],
                RemainingTime_11 = buffer[100 + 22],
                RemainingTime_12 = buffer[100 + 23],
            };
        }

        /// <summary>
        /// Logical_01 to Logical_06 come from words 0 to 5, and Logical_07 to Logical_12 from words
        /// 100 to 105.
        /// </summary>
        public ushort Logical_01 { get; set; }

        public ushort Logical_02 { get; set; }

        public ushort Logical_03 { get; set; }

        public ushort Logical_04 { get; set; }

        public ushort Logical_05 { get; set; }

        public ushort Logical_06 { get; set; }

        public ushort Logical_07 { get; set; }

        public ushort Logical_08 { get; set; }

        public ushort Logical_09 { get; set; }

        public ushort Logical_10 { get; set; }

        public ushort Logical_11 { get; set; }

        public ushort Logical_12 { get; set; }

        /// <summary>
        /// Physical_01 to Physical_06 come from words 6 to 11, and Physical_07 to Physical_12 from
        /// words 106 to 111.
        /// </summary>
        public ushort Physical_01 { get; set; }

        public ushort Physical_02 { get; set; }

        public ushort Physical_03 { get; set; }

        public ushort Physical_04 { get; set; }

        public ushort Physical_05 { get; set; }

        public ushort Physical_06 { get; set; }

        public ushort Physical_07 { get; set; }

        public ushort Physical_08 { get; set; }

        public ushort Physical_09 { get; set; }

        public ushort Physical_10 { get; set; }

        public ushort Physical_11 { get; set; }

        public ushort Physical_12 { get; set; }

        /// <summary>
        /// PulseCount_01 to PulseCount_06 come from words 12 to 17, and PulseCount_07 to
        /// PulseCount_12 from words 112 to 117, each limited to 0 to 65535.
        /// </summary>
        public ushort PulseCount_01 { get; set; }

        public ushort PulseCount_02 { get; set; }

        public ushort PulseCount_03 { get; set; }

        public ushort PulseCount_04 { get; set; }

        public ushort PulseCount_05 { get; set; }

        public ushort PulseCount_06 { get; set; }

        public ushort PulseCount_07 { get; set; }

        public ushort PulseCount_08 { get; set; }

        public ushort PulseCount_09 { get; set; }

        public ushort PulseCount_10 { get; set; }

        public ushort PulseCount_11 { get; set; }

        public ushort PulseCount_12 { get; set; }

        /// <summary>
        /// RemainingTime_01 to RemainingTime_06 come from words 18 to 23, and RemainingTime_07 to
        /// RemainingTime_12 from words 118 to 123. Each is stored as the raw word.
        /// </summary>
        public ushort RemainingTime_01 { get; set; }

        public ushort RemainingTime_02 { get; set; }

        public ushort RemainingTime_03 { get; set; }

        public ushort RemainingTime_04 { get; set; }

        public ushort RemainingTime_05 { get; set; }

        public ushort RemainingTime_06 { get; set; }

        public ushort RemainingTime_07 { get; set; }

        public ushort RemainingTime_08 { get; set; }

        public ushort RemainingTime_09 { get; set; }

        public ushort RemainingTime_10 { get; set; }

        public ushort RemainingTime_11 { get; set; }

        public ushort RemainingTime_12 { get; set; }
    }

    /// <summary>
    /// Six-channel layout matching the first block of StuffMeasIODO2, so its channels 1 to 6 read
    /// the same indices.
    /// </summary>
    public class StuffMeasIODO1 : StuffMeas
    {
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Covers 24 words from 0, which is four groups of six.
            yield return new ModbusBlockMeas(0, 24);
        }

        /// <summary>
        /// The index is 6*g + n - 1. For example, RemainingTime_04 is 18 + 3 = 21.
        /// </summary>
        public static StuffMeasIODO1 MakeStuff(ushort[] buffer)
        {
            // Returns null for a null buffer or one shorter than 500 words, although only words 0
            // to 23 are read.
            if (buffer == null || buffer.Length < 500) return null;
            return new StuffMeasIODO1 {
                Logical_01 = buffer[0],
                Logical_02 = buffer[1],
                Logical_03 = buffer[2],
                Logical_04 = buffer[3],
                Logical_05 = buffer[4],
                Logical_06 = buffer[5],
                Physical_01 = buffer[6],
                Physical_02 = buffer[7],
                Physical_03 = buffer[8],
                Physical_04 = buffer[9],
                Physical_05 = buffer[10],
                Physical_06 = buffer[11],
                PulseCount_01 = buffer[12],
                PulseCount_02 = buffer[13],
                PulseCount_03 = buffer[14],
                PulseCount_04 = buffer[15],
                PulseCount_05 = buffer[16],
                PulseCount_06 = buffer[17],
                RemainingTime_01 = buffer[18],
                RemainingTime_02 = buffer[19],
                RemainingTime_03 = buffer[20],
                RemainingTime_04 = buffer[21],
                RemainingTime_05 = buffer[22],
                RemainingTime_06 = buffer[23],
            };
        }

        /// <summary>
        /// Logical_01 to Logical_06 come from words 0 to 5.
        /// </summary>
        public ushort Logical_01 { get; set; }

        public ushort Logical_02 { get; set; }

        public ushort Logical_03 { get; set; }

        public ushort Logical_04 { get; set; }

        public ushort Logical_05 { get; set; }

        public ushort Logical_06 { get; set; }

        /// <summary>
        /// Physical_01 to Physical_06 come from words 6 to 11.
        /// </summary>
        public ushort Physical_01 { get; set; }

        public ushort Physical_02 { get; set; }

        public ushort Physical_03 { get; set; }

        public ushort Physical_04 { get; set; }

        public ushort Physical_05 { get; set; }

        public ushort Physical_06 { get; set; }

        /// <summary>
        /// PulseCount_01 to PulseCount_06 come from words 12 to 17.
        /// </summary>
        public ushort PulseCount_01 { get; set; }

        public ushort PulseCount_02 { get; set; }

        public ushort PulseCount_03 { get; set; }

        public ushort PulseCount_04 { get; set; }

        public ushort PulseCount_05 { get; set; }

        public ushort PulseCount_06 { get; set; }

        /// <summary>
        /// RemainingTime_01 to RemainingTime_06 come from words 18 to 23, the end of the block.
        /// </summary>
        public ushort RemainingTime_01 { get; set; }

        public ushort RemainingTime_02 { get; set; }

        public ushort RemainingTime_03 { get; set; }

        public ushort RemainingTime_04 { get; set; }

        public ushort RemainingTime_05 { get; set; }

        public ushort RemainingTime_06 { get; set; }

    }
}
