/*
 * Decodes measurement words into per-channel 16-bit properties for two layouts. StuffMeasIODI1
 * reads one 66-word block holding 11 channels. StuffMeasIODI2 adds a second 66-word block at 100
 * for channels 12 to 22. Each block holds six consecutive groups of 11 words, one word per
 * channel, in the order Logical, Physical, PulseCount, RisingHold, FallingHold, DualityError. Each
 * MakeWords lists the blocks, and the matching MakeStuff reads those same indices from a
 * caller-filled buffer, so a layout change must be made in both. Every value is copied as a raw
 * ushort, with no scaling or conversion.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Eleven-channel layout in which every property is a raw word taken from one fixed buffer
    /// index between 0 and 65.
    /// </summary>
    public class StuffMeasIODI1 : StuffMeas
    {
        /// <summary>
        /// Lists the single block for this layout. The iterator is lazy, so the yield runs again on
        /// each enumeration.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Covers 66 words from start 0, which is six groups of 11 and matches the indices 0 to
            // 65 that MakeStuff reads.
            yield return new ModbusBlockMeas(0, 66);
        }

        /// <summary>
        /// Builds an instance by direct indexing. For group g (0 = Logical through 5 =
        /// DualityError) and channel n, the index is 11*g + n - 1. For example, RisingHold_04 is
        /// 11*3 + 4 - 1 = 36.
        /// </summary>
        public static StuffMeasIODI1 MakeStuff(ushort[] buffer)
        {
            // A null buffer, or one shorter than 500 words, returns null rather than throwing, so
            // callers must check the result. Because 500 exceeds the highest index read, the
            // indexing below cannot go out of range once this check passes.
            if (buffer == null || buffer.Length < 500) return null;
            // Words from 66 upward are not read, even though the guard demands at least 500.
            return new StuffMeasIODI1 {
                Logical_01 = buffer[0],
                Logical_02 = buffer[1],
                Logical_03 = buffer[2],
                Logical_04 = buffer[3],
                Logical_05 = buffer[4],
                Logical_06 = buffer[5],
                Logical_07 = buffer[6],
                Logical_08 = buffer[7],
                Logical_09 = buffer[8],
                Logical_10 = buffer[9],
                Logical_11 = buffer[10],

                Physical_01 = buffer[11],
                Physical_02 = buffer[12],
                Physical_03 = buffer[13],
                Physical_04 = buffer[14],
                Physical_05 = buffer[15],
                Physical_06 = buffer[16],
                Physical_07 = buffer[17],
                Physical_08 = buffer[18],
                Physical_09 = buffer[19],
                Physical_10 = buffer[20],
                Physical_11 = buffer[21],

                PulseCount_01 = buffer[22],
                PulseCount_02 = buffer[23],
                PulseCount_03 = buffer[24],
                PulseCount_04 = buffer[25],
                PulseCount_05 = buffer[26],
                PulseCount_06 = buffer[27],
                PulseCount_07 = buffer[28],
                PulseCount_08 = buffer[29],
                PulseCount_09 = buffer[30],
                PulseCount_10 = buffer[31],
                PulseCount_11 = buffer[32],

                RisingHold_01 = buffer[33],
                RisingHold_02 = buffer[34],
                RisingHold_03 = buffer[35],
                RisingHold_04 = buffer[36],
                RisingHold_05 = buffer[37],
                RisingHold_06 = buffer[38],
                RisingHold_07 = buffer[39],
                RisingHold_08 = buffer[40],
                RisingHold_09 = buffer[41],
                RisingHold_10 = buffer[42],
                RisingHold_11 = buffer[43],

                FallingHold_01 = buffer[44],
                FallingHold_02 = buffer[45],
                FallingHold_03 = buffer[46],
                FallingHold_04 = buffer[47],
                FallingHold_05 = buffer[48],
                FallingHold_06 = buffer[49],
                FallingHold_07 = buffer[50],
                FallingHold_08 = buffer[51],
                FallingHold_09 = buffer[52],
                FallingHold_10 = buffer[53],
                FallingHold_11 = buffer[54],

                DualityError_01 = buffer[55],
                DualityError_02 = buffer[56],
                DualityError_03 = buffer[57],
                DualityError_04 = buffer[58],
                DualityError_05 = buffer[59],
                DualityError_06 = buffer[60],
                DualityError_07 = buffer[61],
                DualityError_08 = buffer[62],
                DualityError_09 = buffer[63],
                DualityError_10 = buffer[64],
                DualityError_11 = buffer[65],
                
            };
        }

        /// <summary>
        /// Logical_01 to Logical_11 hold words 0 to 10, the first group of the block.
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

        /// <summary>
        /// Physical_01 to Physical_11 hold words 11 to 21, the second group.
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

        /// <summary>
        /// PulseCount_01 to PulseCount_11 hold words 22 to 32. Being ushort, each ranges from 0 to
        /// 65535.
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

        /// <summary>
        /// RisingHold_01 to RisingHold_11 hold words 33 to 43, the fourth group.
        /// </summary>
        public ushort RisingHold_01 { get; set; }

        public ushort RisingHold_02 { get; set; }

        public ushort RisingHold_03 { get; set; }

        public ushort RisingHold_04 { get; set; }

        public ushort RisingHold_05 { get; set; }

        public ushort RisingHold_06 { get; set; }

        public ushort RisingHold_07 { get; set; }

        public ushort RisingHold_08 { get; set; }

        public ushort RisingHold_09 { get; set; }

        public ushort RisingHold_10 { get; set; }

        public ushort RisingHold_11 { get; set; }

        /// <summary>
        /// FallingHold_01 to FallingHold_11 hold words 44 to 54, the fifth group.
        /// </summary>
        public ushort FallingHold_01 { get; set; }

        public ushort FallingHold_02 { get; set; }

        public ushort FallingHold_03 { get; set; }

        public ushort FallingHold_04 { get; set; }

        public ushort FallingHold_05 { get; set; }

        public ushort FallingHold_06 { get; set; }

        public ushort FallingHold_07 { get; set; }

        public ushort FallingHold_08 { get; set; }

        public ushort FallingHold_09 { get; set; }

        public ushort FallingHold_10 { get; set; }

        public ushort FallingHold_11 { get; set; }

        /// <summary>
        /// DualityError_01 to DualityError_11 hold words 55 to 65. DualityError_11 at index 65 is
        /// the last word of the 66-word block.
        /// </summary>
        public ushort DualityError_01 { get; set; }

        public ushort DualityError_02 { get; set; }

        public ushort DualityError_03 { get; set; }

        public ushort DualityError_04 { get; set; }

        public ushort DualityError_05 { get; set; }

        public ushort DualityError_06 { get; set; }

        public ushort DualityError_07 { get; set; }

        public ushort DualityError_08 { get; set; }

        public ushort DualityError_09 { get; set; }

        public ushort DualityError_10 { get; set; }

        public ushort DualityError_11 { get; set; }

    
    }

    /// <summary>
    /// Twenty-two-channel layout. Channels 1 to 11 keep the StuffMeasIODI1 positions. Channels 12
    /// to 22 repeat the same six-group pattern in a second block starting at 100.
    /// </summary>
    public class StuffMeasIODI2 : StuffMeas
    {
        /// <summary>
        /// Yields both blocks in address order. MakeStuff reads indices 0 to 65 for the first block
        /// and 100 to 165 for the second, so both starts and sizes must stay in step with it.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // First block, holding channels 1 to 11 in the same arrangement as StuffMeasIODI1.
            yield return new ModbusBlockMeas(0, 66);
            // Second block, holding channels 12 to 22. Words 66 to 99 between the blocks are never
            // read, and 100 + 66 - 1 = 165 is the highest index MakeStuff uses.
            yield return new ModbusBlockMeas(100, 66);
        }

        /// <summary>
        /// Channels 1 to 11 use 11*g + n - 1, and channels 12 to 22 use 100 + 11*g + (n - 12). For
        /// example, PulseCount_15 is 100 + 22 + 3 = 125, and DualityError_22 is 100 + 55 + 10 =
        /// 165.
        /// </summary>
        public static StuffMeasIODI2 MakeStuff(ushort[] buffer)
        {
            // Applies the same 500-word guard as the one-block layout. Since 500 covers index 165,
            // any buffer that passes is large enough for every read.
            if (buffer == null || buffer.Length < 500) return null;
            // The initializer lists all 66 first-block assignments before the second block's,
            // while the declarations below group each kind with channels 1 to 22 together.
            return new StuffMeasIODI2 {
                Logical_01 = buffer[0],
                Logical_02 = buffer[1],
                Logical_03 = buffer[2],
                Logical_04 = buffer[3],
                Logical_05 = buffer[4],
                Logical_06 = buffer[5],
                Logical_07 = buffer[6],
                Logical_08 = buffer[7],
                Logical_09 = buffer[8],
                Logical_10 = buffer[9],
                Logical_11 = buffer[10],

                Physical_01 = buffer[11],
                Physical_02 = buffer[12],
                Physical_03 = buffer[13],
                Physical_04 = buffer[14],
                Physical_05 = buffer[15],
                Physical_06 = buffer[16],
                Physical_07 = buffer[17],
                Physical_08 = buffer[18],
                Physical_09 = buffer[19],
                Physical_10 = buffer[20],
                Physical_11 = buffer[21],

                PulseCount_01 = buffer[22],
                PulseCount_02 = buffer[23],
                PulseCount_03 = buffer[24],
                PulseCount_04 = buffer[25],
                PulseCount_05 = buffer[26],
                PulseCount_06 = buffer[27],
                PulseCount_07 = buffer[28],
                PulseCount_08 = buffer[29],
                PulseCount_09 = buffer[30],
                PulseCount_10 = buffer[31],
                PulseCount_11 = buffer[32],

                RisingHold_01 = buffer[33],
                RisingHold_02 = buffer[34],
                RisingHold_03 = buffer[35],
                RisingHold_04 = buffer[36],
                RisingHold_05 = buffer[37],
                RisingHold_06 = buffer[38],
                RisingHold_07 = buffer[39],
                RisingHold_08 = buffer[40],
                RisingHold_09 = buffer[41],
                RisingHold_10 = buffer[42],
                RisingHold_11 = buffer[43],

                FallingHold_01 = buffer[44],
                FallingHold_02 = buffer[45],
                FallingHold_03 = buffer[46],
                FallingHold_04 = buffer[47],
                FallingHold_05 = buffer[48],
                FallingHold_06 = buffer[49],
                FallingHold_07 = buffer[50],
                FallingHold_08 = buffer[51],
                FallingHold_09 = buffer[52],
                FallingHold_10 = buffer[53],
                FallingHold_11 = buffer[54],

                DualityError_01 = buffer[55],
                DualityError_02 = buffer[56],
                DualityError_03 = buffer[57],
                DualityError_04 = buffer[58],
                DualityError_05 = buffer[59],
                DualityError_06 = buffer[60],
                DualityError_07 = buffer[61],
                DualityError_08 = buffer[62],
                DualityError_09 = buffer[63],
                DualityError_10 = buffer[64],
                DualityError_11 = buffer[65],
                
                Logical_12 = buffer[100],
                Logical_13 = buffer[101],
                Logical_14 = buffer[102],
                Logical_15 = buffer[103],
                Logical_16 = buffer[104],
                Logical_17 = buffer[105],
                Logical_18 = buffer[106],
                Logical_19 = buffer[107],
                Logical_20 = buffer[108],
                Logical_21 = buffer[109],
                Logical_22 = buffer[110],

                Physical_12 = buffer[111],
                Physical_13 = buffer[112],
                Physical_14 = buffer[113],
                Physical_15 = buffer[114],
                Physical_16 = buffer[115],
                Physical_17 = buffer[116],
                Physical_18 = buffer[117],
                Physical_19 = buffer[118],
                Physical_20 = buffer[119],
                Physical_21 = buffer[120],
                Physical_22 = buffer[121],

                PulseCount_12 = buffer[122],
                PulseCount_13 = buffer[123],
                PulseCount_14 = buffer[124],
                PulseCount_15 = buffer[125],
                PulseCount_16 = buffer[126],
                PulseCount_17 = buffer[127],
                PulseCount_18 = buffer[128],
                PulseCount_19 = buffer[129],
                PulseCount_20 = buffer[130],
                PulseCount_21 = buffer[131],
                PulseCount_22 = buffer[132],

                RisingHold_12 = buffer[133],
                RisingHold_13 = buffer[134],
                RisingHold_14 = buffer[135],
                RisingHold_15 = buffer[136],
                RisingHold_16 = buffer[137],
                RisingHold_17 = buffer[138],
                RisingHold_18 = buffer[139],
                RisingHold_19 = buffer[140],
                RisingHold_20 = buffer[141],
                RisingHold_21 = buffer[142],
                RisingHold_22 = buffer[143],

                FallingHold_12 = buffer[144],
                FallingHold_13 = buffer[145],
                FallingHold_14 = buffer[146],
                FallingHold_15 = buffer[147],
                FallingHold_16 = buffer[148],
                FallingHold_17 = buffer[149],
                FallingHold_18 = buffer[150],
                FallingHold_19 = buffer[151],
                FallingHold_20 = buffer[152],
                FallingHold_21 = buffer[153],
                FallingHold_22 = buffer[154],

                DualityError_12 = buffer[155],
                DualityError_13 = buffer[156],
                DualityError_14 = buffer[157],
                DualityError_15 = buffer[158],
                DualityError_16 = buffer[159],
                DualityError_17 = buffer[160],
                DualityError_18 = buffer[161],
                DualityError_19 = buffer[162],
                DualityError_20 = buffer[163],
                DualityError_21 = buffer[164],
                DualityError_22 = buffer[165],
                
            };
        }

        /// <summary>
        /// Logical_01 to Logical_11 come from words 0 to 10 of the first block.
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
        
        /// <summary>
        /// Logical_12 to Logical_22 come from words 100 to 110. Channel 12 maps to the start of the
        /// second block, not to word 11, which belongs to Physical_01.
        /// </summary>
        public ushort Logical_12 { get; set; }

        public ushort Logical_13 { get; set; }

        public ushort Logical_14 { get; set; }

        public ushort Logical_15 { get; set; }

        public ushort Logical_16 { get; set; }

        public ushort Logical_17 { get; set; }

        public ushort Logical_18 { get; set; }

        public ushort Logical_19 { get; set; }

        public ushort Logical_20 { get; set; }

        public ushort Logical_21 { get; set; }

        public ushort Logical_22 { get; set; }

        /// <summary>
        /// Physical_01 to Physical_11 come from words 11 to 21.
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

        /// <summary>
        /// Physical_12 to Physical_22 come from words 111 to 121, which is 100 past the first-block
        /// group start of 11.
        /// </summary>
        public ushort Physical_12 { get; set; }

        public ushort Physical_13 { get; set; }

        public ushort Physical_14 { get; set; }

        public ushort Physical_15 { get; set; }

        public ushort Physical_16 { get; set; }

        public ushort Physical_17 { get; set; }

        public ushort Physical_18 { get; set; }

        public ushort Physical_19 { get; set; }

        public ushort Physical_20 { get; set; }

        public ushort Physical_21 { get; set; }

        public ushort Physical_22 { get; set; }

        /// <summary>
        /// PulseCount_01 to PulseCount_11 come from words 22 to 32.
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

        /// <summary>
        /// PulseCount_12 to PulseCount_22 come from words 122 to 132.
        /// </summary>
        public ushort PulseCount_12 { get; set; }

        public ushort PulseCount_13 { get; set; }

        public ushort PulseCount_14 { get; set; }

        public ushort PulseCount_15 { get; set; }

        public ushort PulseCount_16 { get; set; }

        public ushort PulseCount_17 { get; set; }

        public ushort PulseCount_18 { get; set; }

        public ushort PulseCount_19 { get; set; }

        public ushort PulseCount_20 { get; set; }

        public ushort PulseCount_21 { get; set; }

        public ushort PulseCount_22 { get; set; }

        /// <summary>
        /// RisingHold_01 to RisingHold_11 come from words 33 to 43.
        /// </summary>
        public ushort RisingHold_01 { get; set; }

        public ushort RisingHold_02 { get; set; }

        public ushort RisingHold_03 { get; set; }

        public ushort RisingHold_04 { get; set; }

        public ushort RisingHold_05 { get; set; }

        public ushort RisingHold_06 { get; set; }

        public ushort RisingHold_07 { get; set; }

        public ushort RisingHold_08 { get; set; }

        public ushort RisingHold_09 { get; set; }

        public ushort RisingHold_10 { get; set; }

        public ushort RisingHold_11 { get; set; }

        /// <summary>
        /// RisingHold_12 to RisingHold_22 come from words 133 to 143.
        /// </summary>
        public ushort RisingHold_12 { get; set; }

        public ushort RisingHold_13 { get; set; }

        public ushort RisingHold_14 { get; set; }

        public ushort RisingHold_15 { get; set; }

        public ushort RisingHold_16 { get; set; }

        public ushort RisingHold_17 { get; set; }

        public ushort RisingHold_18 { get; set; }

        public ushort RisingHold_19 { get; set; }

        public ushort RisingHold_20 { get; set; }

        public ushort RisingHold_21 { get; set; }

        public ushort RisingHold_22 { get; set; }

        /// <summary>
        /// FallingHold_01 to FallingHold_11 come from words 44 to 54.
        /// </summary>
        public ushort FallingHold_01 { get; set; }

        public ushort FallingHold_02 { get; set; }

        public ushort FallingHold_03 { get; set; }

        public ushort FallingHold_04 { get; set; }

        public ushort FallingHold_05 { get; set; }

        public ushort FallingHold_06 { get; set; }

        public ushort FallingHold_07 { get; set; }

        public ushort FallingHold_08 { get; set; }

        public ushort FallingHold_09 { get; set; }

        public ushort FallingHold_10 { get; set; }

        public ushort FallingHold_11 { get; set; }

        /// <summary>
        /// FallingHold_12 to FallingHold_22 come from words 144 to 154.
        /// </summary>
        public ushort FallingHold_12 { get; set; }

        public ushort FallingHold_13 { get; set; }

        public ushort FallingHold_14 { get; set; }

        public ushort FallingHold_15 { get; set; }

        public ushort FallingHold_16 { get; set; }

        public ushort FallingHold_17 { get; set; }

        public ushort FallingHold_18 { get; set; }

        public ushort FallingHold_19 { get; set; }

        public ushort FallingHold_20 { get; set; }

        public ushort FallingHold_21 { get; set; }

        public ushort FallingHold_22 { get; set; }

        /// <summary>
        /// DualityError_01 to DualityError_11 come from words 55 to 65, ending the first block.
        /// </summary>
        public ushort DualityError_01 { get; set; }

        public ushort DualityError_02 { get; set; }

        public ushort DualityError_03 { get; set; }

        public ushort DualityError_04 { get; set; }

        public ushort DualityError_05 { get; set; }

        public ushort DualityError_06 { get; set; }

        public ushort DualityError_07 { get; set; }

        public ushort DualityError_08 { get; set; }

        public ushort DualityError_09 { get; set; }

        public ushort DualityError_10 { get; set; }

        public ushort DualityError_11 { get; set; }

        /// <summary>
        /// DualityError_12 to DualityError_22 come from words 155 to 165, ending the second block.
        /// </summary>
        public ushort DualityError_12 { get; set; }

        public ushort DualityError_13 { get; set; }
        
        public ushort DualityError_14 { get; set; }

        public ushort DualityError_15 { get; set; }

        public ushort DualityError_16 { get; set; }

        public ushort DualityError_17 { get; set; }

        public ushort DualityError_18 { get; set; }

        public ushort DualityError_19 { get; set; }

        public ushort DualityError_20 { get; set; }

        public ushort DualityError_21 { get; set; }

        /// <summary>
        /// Reads index 165, the highest index in either class here, which the 500-word guard must
        /// cover.
        /// </summary>
        public ushort DualityError_22 { get; set; }

    }
}
