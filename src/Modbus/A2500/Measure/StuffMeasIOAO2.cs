/*
 * Holds one snapshot of a twelve-channel analog output module. It uses the 36-word block layout of
 * StuffMeasIOAO1 twice: channels 1–6 from the block at offset 0 and channels 7–12 from the block
 * at offset 100. MakeWords lists both blocks to read, and MakeStuff decodes the resulting buffer,
 * indexed by those offsets, into scaled values, currents, AOParam words and OverState words.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Per block: six scaled floats at words 0–11, six current floats at 12–23, six AOParam words
    /// at 24–29 and six OverState words at 30–35.
    /// </summary>
    public class StuffMeasIOAO2 : StuffMeas
    {
        // 00
        public float ScaledValue_01 { get; set; }
        public float ScaledValue_02 { get; set; }
        public float ScaledValue_03 { get; set; }
        public float ScaledValue_04 { get; set; }
        // 10
        public float ScaledValue_05 { get; set; }
        public float ScaledValue_06 { get; set; }
        public float ScaledValue_07 { get; set; }
        public float ScaledValue_08 { get; set; }

        public float ScaledValue_09 { get; set; }
        public float ScaledValue_10 { get; set; }
        public float ScaledValue_11 { get; set; }
        public float ScaledValue_12 { get; set; }
        /// <summary>
        /// Current_07 onward sit 100 words after Current_01 onward, e.g. Current_07 at 112 against
        /// Current_01 at 12.
        /// </summary>
        public float Current_01 { get; set; }
        public float Current_02 { get; set; }
        public float Current_03 { get; set; }

        public float Current_04 { get; set; }
        public float Current_05 { get; set; }
        public float Current_06 { get; set; }
        public float Current_07 { get; set; }

        public float Current_08 { get; set; }
        public float Current_09 { get; set; }
        public float Current_10 { get; set; }
        public float Current_11 { get; set; }

        public float Current_12 { get; set; }
        /// <summary>
        /// Single raw words; AOParam_07–12 read words 124–129.
        /// </summary>
        public ushort AOParam_01 { get; set; }
        public ushort AOParam_02 { get; set; }
        public ushort AOParam_03 { get; set; }
        
        public ushort AOParam_04 { get; set; }
        public ushort AOParam_05 { get; set; }
        public ushort AOParam_06 { get; set; }
        public ushort AOParam_07 { get; set; }

        public ushort AOParam_08 { get; set; }
        public ushort AOParam_09 { get; set; }
        public ushort AOParam_10 { get; set; }
        public ushort AOParam_11 { get; set; }

        public ushort AOParam_12 { get; set; }
        /// <summary>
        /// Single raw words; OverState_07–12 read words 130–135.
        /// </summary>
        public ushort OverState_01 { get; set; }
        public ushort OverState_02 { get; set; }
        public ushort OverState_03 { get; set; }
        
        public ushort OverState_04 { get; set; }
        public ushort OverState_05 { get; set; }
        public ushort OverState_06 { get; set; }
        public ushort OverState_07 { get; set; }

        public ushort OverState_08 { get; set; }
        public ushort OverState_09 { get; set; }
        public ushort OverState_10 { get; set; }
        public ushort OverState_11 { get; set; }
        
        public ushort OverState_12 { get; set; }

        /// <summary>
        /// Each 36-word block covers exactly the words MakeStuff reads from it, 0–35 and 100–135.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 36);
            yield return new ModbusBlockMeas(100, 36);
        }

        public static StuffMeasIOAO2 MakeStuff(ushort[] buffer)
        {
            // A null buffer or one under 500 words yields null; with 500 or more the highest index
            // read, 135, is in range.
            if (buffer == null || buffer.Length < 500)
                return null;

            // Properties are set grouped by kind, not by block, so to check an offset use the
            // pairing rule: channel n above 6 reads the offset of channel n−6 plus 100, e.g.
            // OverState_09 at 132 against OverState_03 at 32.
            return new StuffMeasIOAO2
            {
                ScaledValue_01 = IDeviceEx.ToFloat(buffer, 0),
                ScaledValue_02 = IDeviceEx.ToFloat(buffer, 2),
                ScaledValue_03 = IDeviceEx.ToFloat(buffer, 4),
                ScaledValue_04 = IDeviceEx.ToFloat(buffer, 6),
                ScaledValue_05 = IDeviceEx.ToFloat(buffer, 8),
                ScaledValue_06 = IDeviceEx.ToFloat(buffer, 10),
                ScaledValue_07 = IDeviceEx.ToFloat(buffer, 100),
                ScaledValue_08 = IDeviceEx.ToFloat(buffer, 102),
                ScaledValue_09 = IDeviceEx.ToFloat(buffer, 104),
                ScaledValue_10 = IDeviceEx.ToFloat(buffer, 106),
                ScaledValue_11 = IDeviceEx.ToFloat(buffer, 108),
                ScaledValue_12 = IDeviceEx.ToFloat(buffer, 110),
                Current_01 = IDeviceEx.ToFloat(buffer, 12),
                Current_02 = IDeviceEx.ToFloat(buffer, 14),
                Current_03 = IDeviceEx.ToFloat(buffer, 16),
                Current_04 = IDeviceEx.ToFloat(buffer, 18),
                Current_05 = IDeviceEx.ToFloat(buffer, 20),
                Current_06 = IDeviceEx.ToFloat(buffer, 22),
                Current_07 = IDeviceEx.ToFloat(buffer, 112),
                Current_08 = IDeviceEx.ToFloat(buffer, 114),
                Current_09 = IDeviceEx.ToFloat(buffer, 116),
                Current_10 = IDeviceEx.ToFloat(buffer, 118),
                Current_11 = IDeviceEx.ToFloat(buffer, 120),
                Current_12 = IDeviceEx.ToFloat(buffer, 122),
                AOParam_01 = buffer[24],
                AOParam_02 = buffer[25],
                AOParam_03 = buffer[26],
                AOParam_04 = buffer[27],
                AOParam_05 = buffer[28],
                AOParam_06 = buffer[29],
                AOParam_07 = buffer[124],
                AOParam_08 = buffer[125],
                AOParam_09 = buffer[126],
                AOParam_10 = buffer[127],
                AOParam_11 = buffer[128],
                AOParam_12 = buffer[129],
                OverState_01 = buffer[30],
                OverState_02 = buffer[31],
                OverState_03 = buffer[32],
                OverState_04 = buffer[33],
                OverState_05 = buffer[34],
                OverState_06 = buffer[35],
                OverState_07 = buffer[130],
                OverState_08 = buffer[131],
                OverState_09 = buffer[132],
                OverState_10 = buffer[133],
                OverState_11 = buffer[134],
                OverState_12 = buffer[135],
            };
        }
    }
}
