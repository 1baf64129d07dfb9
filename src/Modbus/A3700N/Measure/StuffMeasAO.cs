/*
 * Decodes one Modbus measurement block of 30 registers describing six analog outputs: a
 * user-scaled value, an output value and the measured parameter that each output follows.
 * MakeWords names the block to request. MakeStuff reads the first 24 registers as pairs through
 * ToFloat and casts registers 24 to 29 to AnalogOutputParam. Property comments give each register
 * offset.
 */
using System.Collections.Generic;
using System.Windows;

namespace LanvoNix.Modbus.A3700N.Measure
{
    public class StuffMeasAO : StuffMeas
    {
        //0
        public float UserScaledValue1 { get; set; }
        // 2
        public float UserScaledValue2 { get; set; }
        // 4
        public float UserScaledValue3 { get; set; }
        // 6
        public float UserScaledValue4 { get; set; }
        // 8
        public float UserScaledValue5 { get; set; }
        // 10
        public float UserScaledValue6 { get; set; }
        // 12
        public float OutputValue1 { get; set; }
        // 14
        public float OutputValue2 { get; set; }
        // 16
        public float OutputValue3 { get; set; }
        // 18
        public float OutputValue4 { get; set; }
        // 20
        public float OutputValue5 { get; set; }
        // 22
        public float OutputValue6 { get; set; }
        //24
        public AnalogOutputParam MeasuredParam1 { get; set; }
        //25
        public AnalogOutputParam MeasuredParam2 { get; set; }
        //26
        public AnalogOutputParam MeasuredParam3 { get; set; }
        //27
        public AnalogOutputParam MeasuredParam4 { get; set; }
        //28
        public AnalogOutputParam MeasuredParam5 { get; set; }
        //29
        public AnalogOutputParam MeasuredParam6 { get; set; }

        /// <summary>
        /// Applied only to OutputValue1 to 6, so a decoded float of 0.004 becomes 4;
        /// UserScaledValue floats are stored unchanged.
        /// </summary>
        private static readonly float SCALE = 1000f;

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // The arguments 0 and 30 match the first offset MakeStuff reads and its register
            // count, which is the highest index 29 plus one.
            yield return new ModbusBlockMeas(0, 30);
        }

        public static StuffMeasAO MakeStuff(ushort[] buffer)
        {
            // A missing buffer, or one shorter than ModbusBlockMeas.MaxSize rather than 30, yields
            // null, and callers have to handle that result.
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;
            // Output n starts at offset 12 + 2×(n−1), so OutputValue3 reads from offset 16.
            // Parameter n sits at 23 + n, so MeasuredParam6 comes from register 29, and its cast
            // keeps values outside the enum.
            return new StuffMeasAO()
            {
                UserScaledValue1 = buffer.ToFloat(0),
                UserScaledValue2 = buffer.ToFloat(2),
                UserScaledValue3 = buffer.ToFloat(4),
                UserScaledValue4 = buffer.ToFloat(6),
                UserScaledValue5 = buffer.ToFloat(8),
                UserScaledValue6 = buffer.ToFloat(10),

                OutputValue1 = buffer.ToFloat(12) * SCALE,
                OutputValue2 = buffer.ToFloat(14) * SCALE,
                OutputValue3 = buffer.ToFloat(16) * SCALE,
                OutputValue4 = buffer.ToFloat(18) * SCALE,
                OutputValue5 = buffer.ToFloat(20) * SCALE,
                OutputValue6 = buffer.ToFloat(22) * SCALE,

                MeasuredParam1 = (AnalogOutputParam)buffer[24],
                MeasuredParam2 = (AnalogOutputParam)buffer[25],
                MeasuredParam3 = (AnalogOutputParam)buffer[26],
                MeasuredParam4 = (AnalogOutputParam)buffer[27],
                MeasuredParam5 = (AnalogOutputParam)buffer[28],
                MeasuredParam6 = (AnalogOutputParam)buffer[29]

            };
        }
    }
}
