/*
 * Holds one snapshot of a six-channel analog output module. MakeWords names a single 36-word block
 * at offset 0, and MakeStuff decodes a buffer holding that block into scaled values, currents,
 * per-channel AOParam words and OverState words. The layout is the same as the first block of
 * StuffMeasIOAO2.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Block layout: scaled floats at words 0–11, current floats at 12–23, AOParam words at 24–29
    /// and OverState words at 30–35.
    /// </summary>
    public class StuffMeasIOAO1 : StuffMeas
    {
        // 00
        public float ScaledValue_01 { get; set; }
        public float ScaledValue_02 { get; set; }
        public float ScaledValue_03 { get; set; }
        public float ScaledValue_04 { get; set; }
        // 10
        public float ScaledValue_05 { get; set; }
        public float ScaledValue_06 { get; set; }
        /// <summary>
        /// Currents follow the six scaled values, so Current_01 starts at word 12.
        /// </summary>
        public float Current_01 { get; set; }
        public float Current_02 { get; set; }

        public float Current_03 { get; set; }
        public float Current_04 { get; set; }
        public float Current_05 { get; set; }
        public float Current_06 { get; set; }

        /// <summary>
        /// AOParam and OverState values are raw single words, stored without conversion.
        /// </summary>
        public ushort AOParam_01 { get; set; }
        public ushort AOParam_02 { get; set; }
        public ushort AOParam_03 { get; set; }
        public ushort AOParam_04 { get; set; }

        public ushort AOParam_05 { get; set; }
        public ushort AOParam_06 { get; set; }
        public ushort OverState_01 { get; set; }
        public ushort OverState_02 { get; set; }

        public ushort OverState_03 { get; set; }
        public ushort OverState_04 { get; set; }
        public ushort OverState_05 { get; set; }
        public ushort OverState_06 { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // 36 words cover words 0–35, all that MakeStuff reads.
            yield return new ModbusBlockMeas(0, 36);
        }

        public static StuffMeasIOAO1 MakeStuff(ushort[] buffer)
        {
            // Returns null for a null buffer or one under 500 words; the highest index read is 35.
            if (buffer == null || buffer.Length < 500)
                return null;

            return new StuffMeasIOAO1
            {
                // 00
                ScaledValue_01 = IDeviceEx.ToFloat(buffer, 0),
                ScaledValue_02 = IDeviceEx.ToFloat(buffer, 2),
                ScaledValue_03 = IDeviceEx.ToFloat(buffer, 4),
                ScaledValue_04 = IDeviceEx.ToFloat(buffer, 6),

                // 10
                ScaledValue_05 = IDeviceEx.ToFloat(buffer, 8),
                ScaledValue_06 = IDeviceEx.ToFloat(buffer, 10),
                Current_01 = IDeviceEx.ToFloat(buffer, 12),
                Current_02 = IDeviceEx.ToFloat(buffer, 14),
                Current_03 = IDeviceEx.ToFloat(buffer, 16),
                Current_04 = IDeviceEx.ToFloat(buffer, 18),
                Current_05 = IDeviceEx.ToFloat(buffer, 20),
                Current_06 = IDeviceEx.ToFloat(buffer, 22),

                // 30
                AOParam_01 = buffer[24],
                AOParam_02 = buffer[25],
                AOParam_03 = buffer[26],
                AOParam_04 = buffer[27],
                AOParam_05 = buffer[28],
                AOParam_06 = buffer[29],

                OverState_01 = buffer[30],
                OverState_02 = buffer[31],
                OverState_03 = buffer[32],
                OverState_04 = buffer[33],
                OverState_05 = buffer[34],
                OverState_06 = buffer[35],
            };
        }
    }
}
