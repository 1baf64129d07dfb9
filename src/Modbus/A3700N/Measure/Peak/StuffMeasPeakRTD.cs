/*
 * Holds the peak maximum and minimum resistance and temperature of three RTD channels, with a
 * timestamp for each peak. MakeWords lists four register blocks of twelve words each, at addresses
 * 0, 200, 300 and 500. MakeStuff decodes a buffer in which those blocks sit at indexes equal to
 * their addresses. Each value takes two consecutive words, so each block holds six floats or six
 * 32-bit timestamps. The first and third blocks supply the maxima and their times, and the second
 * and fourth supply the minima and their times.
 */
using LanvoNix.Modbus.Common;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace LanvoNix.Modbus.A3700N.Measure.Peak {
    public class StuffMeasPeakRTD : StuffMeasPeak, IStuffTemp {
        // Resistance (3ch)
        public float Resistance1_Max { get; set; }
        public float Resistance2_Max { get; set; }
        public float Resistance3_Max { get; set; }
        public float Resistance1_Min { get; set; }
        public float Resistance2_Min { get; set; }
        public float Resistance3_Min { get; set; }

        // Temperature (3ch)
        public float Temperature1_Max { get; set; }
        public float Temperature2_Max { get; set; }
        public float Temperature3_Max { get; set; }
        public float Temperature1_Min { get; set; }
        public float Temperature2_Min { get; set; }
        public float Temperature3_Min { get; set; }

        // Resistance Timestamp
        public uint Resistance1_Max_Timestamp { get; set; }
        public uint Resistance2_Max_Timestamp { get; set; }
        public uint Resistance3_Max_Timestamp { get; set; }
        public uint Resistance1_Min_Timestamp { get; set; }
        public uint Resistance2_Min_Timestamp { get; set; }
        public uint Resistance3_Min_Timestamp { get; set; }

        // Temperature Timestamp
        public uint Temperature1_Max_Timestamp { get; set; }
        public uint Temperature2_Max_Timestamp { get; set; }
        public uint Temperature3_Max_Timestamp { get; set; }
        public uint Temperature1_Min_Timestamp { get; set; }
        public uint Temperature2_Min_Timestamp { get; set; }
        public uint Temperature3_Min_Timestamp { get; set; }

        public TempUnit TemperatureUnit { get; set; }

        /// <summary>
        /// Each count is 12 because a block holds six two-word values: three resistances, then
        /// three temperatures. Changing a start address here requires moving the matching indexes
        /// in MakeStuff.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords() {
            // Resistance (Analog Input)
            // Temperature (Analog Input)
            yield return new ModbusBlockMeas(0, 12);

            // Resistance (Input Register)
            // Temperature (Input Register)
            yield return new ModbusBlockMeas(200, 12);

            // Resistance Timestamp (Analog Input)
            // Temperature Timestamp (Analog Input)
            yield return new ModbusBlockMeas(300, 12);

            // Resistance Timestamp (Input Register)
            // Temperature Timestamp (Input Register)
            yield return new ModbusBlockMeas(500, 12);
        }

        public static StuffMeasPeakRTD MakeStuff(ushort[] buffer) {
            // A null buffer, or one shorter than ModbusBlockMeas.MaxSize, gives null. The last
            // read starts at index 510, so MaxSize must cover it. TemperatureUnit is not set here
            // and keeps its default value.
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;

            var stuff = new StuffMeasPeakRTD();

            // (Analog Input)
            stuff.Resistance1_Max = buffer.ToFloat(0);
            stuff.Resistance2_Max = buffer.ToFloat(2);
            stuff.Resistance3_Max = buffer.ToFloat(4);
            stuff.Temperature1_Max = buffer.ToFloat(6);
            stuff.Temperature2_Max = buffer.ToFloat(8);
            stuff.Temperature3_Max = buffer.ToFloat(10);

            // (Input Register)
            stuff.Resistance1_Min = buffer.ToFloat(200);
            stuff.Resistance2_Min = buffer.ToFloat(202);
            stuff.Resistance3_Min = buffer.ToFloat(204);
            stuff.Temperature1_Min = buffer.ToFloat(206);
            stuff.Temperature2_Min = buffer.ToFloat(208);
            stuff.Temperature3_Min = buffer.ToFloat(210);

            // (Analog Input)
            stuff.Resistance1_Max_Timestamp = buffer.ToUInt32(300);
            stuff.Resistance2_Max_Timestamp = buffer.ToUInt32(302);
            stuff.Resistance3_Max_Timestamp = buffer.ToUInt32(304);
            stuff.Temperature1_Max_Timestamp = buffer.ToUInt32(306);
            stuff.Temperature2_Max_Timestamp = buffer.ToUInt32(308);
            stuff.Temperature3_Max_Timestamp = buffer.ToUInt32(310);

            // (Input Register)
            stuff.Resistance1_Min_Timestamp = buffer.ToUInt32(500);
            stuff.Resistance2_Min_Timestamp = buffer.ToUInt32(502);
            stuff.Resistance3_Min_Timestamp = buffer.ToUInt32(504);
            stuff.Temperature1_Min_Timestamp = buffer.ToUInt32(506);
            stuff.Temperature2_Min_Timestamp = buffer.ToUInt32(508);
            stuff.Temperature3_Min_Timestamp = buffer.ToUInt32(510);

            return stuff;
        }
    }
}
