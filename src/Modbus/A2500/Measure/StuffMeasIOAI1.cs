/*
 * Decodes a 30-word measurement block into six pairs of float readings plus six raw 16-bit words.
 * MakeWords lists the block (start 0, 30 words), and MakeStuff reads the same indices from a
 * buffer the caller has filled. The two methods therefore have to change together.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace LanvoNix.Modbus.A2500.Measure
{
    public class StuffMeasIOAI1 : StuffMeas
    {
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
             yield return new ModbusBlockMeas(0, 30);
        }

        /// <summary>
        /// Returns null for a null buffer or one shorter than 500 words, even though only indices 0
        /// to 29 are read. For example, a buffer of exactly 30 words yields null.
        /// </summary>
        public static StuffMeasIOAI1 MakeStuff(ushort[] buffer)
        {
            if (buffer == null || buffer.Length < 500) return null;
            // ToFloat offsets step by two, so the floats take word pairs 0-1 through 22-23. The
            // six single words follow at 24 to 29.
            return new StuffMeasIOAI1 {
                ScaledValue_01 = IDeviceEx.ToFloat(buffer, 0),
                ScaledValue_02 = IDeviceEx.ToFloat(buffer, 2),
                ScaledValue_03 = IDeviceEx.ToFloat(buffer, 4),
                ScaledValue_04 = IDeviceEx.ToFloat(buffer, 6),
                ScaledValue_05 = IDeviceEx.ToFloat(buffer, 8),
                ScaledValue_06 = IDeviceEx.ToFloat(buffer, 10),
                Current_01 = IDeviceEx.ToFloat(buffer, 12),
                Current_02 = IDeviceEx.ToFloat(buffer, 14),
                Current_03 = IDeviceEx.ToFloat(buffer, 16),
                Current_04 = IDeviceEx.ToFloat(buffer, 18),
                Current_05 = IDeviceEx.ToFloat(buffer, 20),
                Current_06 = IDeviceEx.ToFloat(buffer, 22),
                RangeError_01 = buffer[24],
                RangeError_02 = buffer[25],
                RangeError_03 = buffer[26],
                RangeError_04 = buffer[27],
                RangeError_05 = buffer[28],
                RangeError_06 = buffer[29],
            };
        }

        public float ScaledValue_01 { get; set; }

        public float ScaledValue_02 { get; set; }

        public float ScaledValue_03 { get; set; }

        public float ScaledValue_04 { get; set; }

        public float ScaledValue_05 { get; set; }

        public float ScaledValue_06 { get; set; }

        /// <summary>
        /// Current_01 to Current_06 come from the pairs at offsets 12 to 22, directly after the six
        /// scaled pairs.
        /// </summary>
        public float Current_01 { get; set; }

        public float Current_02 { get; set; }

        public float Current_03 { get; set; }

        public float Current_04 { get; set; }

        public float Current_05 { get; set; }

        public float Current_06 { get; set; }

        /// <summary>
        /// RangeError_01 to RangeError_06 are copied unconverted from words 24 to 29, one per
        /// channel.
        /// </summary>
        public ushort RangeError_01 { get; set; }

        public ushort RangeError_02 { get; set; }

        public ushort RangeError_03 { get; set; }

        public ushort RangeError_04 { get; set; }

        public ushort RangeError_05 { get; set; }

        public ushort RangeError_06 { get; set; }

    }
}
