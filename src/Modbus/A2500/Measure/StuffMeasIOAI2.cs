/*
 * Holds one snapshot of a twelve-channel analog input module read over Modbus. MakeWords lists the
 * two register blocks to read, and MakeStuff decodes a word buffer indexed by those same offsets
 * into scaled values, currents and range-error words. Channels 1–6 come from the block at offset 0
 * and channels 7–12 from the identical layout at offset 100. The blocks are read first, then the
 * whole buffer goes to MakeStuff.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Per block: six scaled floats at words 0–11, six current floats at 12–23 and six range-error
    /// words at 24–29.
    /// </summary>
    public class StuffMeasIOAI2 : StuffMeas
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
        /// Current_01–06 start at words 12–22 and Current_07–12 at 112–122, two words per value.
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
        /// Range-error values are single raw words, copied without conversion.
        /// </summary>
        public ushort RangeError_01 { get; set; }
        public ushort RangeError_02 { get; set; }
        public ushort RangeError_03 { get; set; }

        public ushort RangeError_04 { get; set; }
        public ushort RangeError_05 { get; set; }
        public ushort RangeError_06 { get; set; }
        public ushort RangeError_07 { get; set; }

        public ushort RangeError_08 { get; set; }
        public ushort RangeError_09 { get; set; }
        public ushort RangeError_10 { get; set; }
        public ushort RangeError_11 { get; set; }

        public ushort RangeError_12 { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // 30 words per block is the span MakeStuff reads from it: 0–29 here and 100–129 below.
            yield return new ModbusBlockMeas(0, 30);
            yield return new ModbusBlockMeas(100, 30);
        }

        public static StuffMeasIOAI2 MakeStuff(ushort[] buffer)
        {
            // A null buffer or one under 500 words returns null instead of a partial object, so
            // callers must check the result; the highest index read is 129.
            if (buffer == null || buffer.Length < 500)
                return null;

            // Float offsets step by 2 because each value spans two consecutive words; the second
            // block repeats the first at +100, e.g. ScaledValue_07 at 100 against ScaledValue_01
            // at 0.
            return new StuffMeasIOAI2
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
                RangeError_01 = buffer[24],
                RangeError_02 = buffer[25],
                RangeError_03 = buffer[26],
                RangeError_04 = buffer[27],
                RangeError_05 = buffer[28],
                RangeError_06 = buffer[29],
                RangeError_07 = buffer[124],
                RangeError_08 = buffer[125],
                RangeError_09 = buffer[126],
                RangeError_10 = buffer[127],
                RangeError_11 = buffer[128],
                RangeError_12 = buffer[129],
            };
        }
    }
}
