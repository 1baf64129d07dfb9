/*
 * Holds the peak maximum and minimum temperature and humidity for six sensors, a timestamp for
 * every peak and a validity value per sensor. MakeWords names four register blocks at 0, 200, 300
 * and 500. MakeStuff reads a buffer in which each block's words sit at indexes equal to their
 * addresses. Each value block lists six temperatures, then six humidities, as two-word floats, and
 * each timestamp block follows the same order with 32-bit values. Maxima and validity come from
 * the first block, minima from the second, and their timestamps from the third and fourth.
 */
using LanvoNix.Modbus.Common;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace LanvoNix.Modbus.A3700N.Measure.Peak {
    public class StuffMeasPeakTEMP : StuffMeasPeak, IStuffTemp {

        // Temperature
        public float Temperature1_Max { get; set; }
        public float Temperature2_Max { get; set; }
        public float Temperature3_Max { get; set; }
        public float Temperature4_Max { get; set; }
        public float Temperature5_Max { get; set; }
        public float Temperature6_Max { get; set; }
        public float Temperature1_Min { get; set; }
        public float Temperature2_Min { get; set; }
        public float Temperature3_Min { get; set; }
        public float Temperature4_Min { get; set; }
        public float Temperature5_Min { get; set; }
        public float Temperature6_Min { get; set; }

        public uint Temperature1_Max_Timestamp { get; set; }
        public uint Temperature2_Max_Timestamp { get; set; }
        public uint Temperature3_Max_Timestamp { get; set; }
        public uint Temperature4_Max_Timestamp { get; set; }
        public uint Temperature5_Max_Timestamp { get; set; }
        public uint Temperature6_Max_Timestamp { get; set; }
        public uint Temperature1_Min_Timestamp { get; set; }
        public uint Temperature2_Min_Timestamp { get; set; }
        public uint Temperature3_Min_Timestamp { get; set; }
        public uint Temperature4_Min_Timestamp { get; set; }
        public uint Temperature5_Min_Timestamp { get; set; }
        public uint Temperature6_Min_Timestamp { get; set; }

        // Humidity
        public float Humidity1_Max { get; set; }
        public float Humidity2_Max { get; set; }
        public float Humidity3_Max { get; set; }
        public float Humidity4_Max { get; set; }
        public float Humidity5_Max { get; set; }
        public float Humidity6_Max { get; set; }
        public float Humidity1_Min { get; set; }
        public float Humidity2_Min { get; set; }
        public float Humidity3_Min { get; set; }
        public float Humidity4_Min { get; set; }
        public float Humidity5_Min { get; set; }
        public float Humidity6_Min { get; set; }

        public uint Humidity1_Max_Timestamp { get; set; }
        public uint Humidity2_Max_Timestamp { get; set; }
        public uint Humidity3_Max_Timestamp { get; set; }
        public uint Humidity4_Max_Timestamp { get; set; }
        public uint Humidity5_Max_Timestamp { get; set; }
        public uint Humidity6_Max_Timestamp { get; set; }
        public uint Humidity1_Min_Timestamp { get; set; }
        public uint Humidity2_Min_Timestamp { get; set; }
        public uint Humidity3_Min_Timestamp { get; set; }
        public uint Humidity4_Min_Timestamp { get; set; }
        public uint Humidity5_Min_Timestamp { get; set; }
        public uint Humidity6_Min_Timestamp { get; set; }

        /// <summary>
        /// Holds one validity value per sensor, filled from the discrete-input part of the first
        /// block.
        /// </summary>
        public TsenValidity Validity1 { get; set; }
        public TsenValidity Validity2 { get; set; }
        public TsenValidity Validity3 { get; set; }
        public TsenValidity Validity4 { get; set; }
        public TsenValidity Validity5 { get; set; }
        public TsenValidity Validity6 { get; set; }

        /// <summary>
        /// MakeStuff does not set this, so it keeps the enum's default value until a caller assigns
        /// it.
        /// </summary>
        public TempUnit TemperatureUnit { get; set; }

        /// <summary>
        /// The first block is 31 words long: 24 words for twelve floats, then validity words at 25
        /// to 30. The other blocks each hold twelve two-word values, so they are 24 words long.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords() {
            // Temperature, Humidity (Analog Input), Validity (Discrete Input)
            yield return new ModbusBlockMeas(0, 31);

            // Temperature, Humidity (Input Register)
            yield return new ModbusBlockMeas(200, 24);

            // Temperature, Humidity Timestamp (Analog Input)
            yield return new ModbusBlockMeas(300, 24);

            // Temperature, Humidity Timestamp (Input Register)
            yield return new ModbusBlockMeas(500, 24);
        }

        public static StuffMeasPeakTEMP MakeStuff(ushort[] buffer) {
            // A null buffer, or one shorter than ModbusBlockMeas.MaxSize, gives null. The highest
            // read starts at index 522, so MaxSize must reach past it.
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;

            var stuff = new StuffMeasPeakTEMP();
            
            // (Analog Input)
            stuff.Temperature1_Max = buffer.ToFloat(0);
            stuff.Temperature2_Max = buffer.ToFloat(2);
            stuff.Temperature3_Max = buffer.ToFloat(4);
            stuff.Temperature4_Max = buffer.ToFloat(6);
            stuff.Temperature5_Max = buffer.ToFloat(8);
            stuff.Temperature6_Max = buffer.ToFloat(10);

            // (Analog Input)
            stuff.Humidity1_Max = buffer.ToFloat(12);
            stuff.Humidity2_Max = buffer.ToFloat(14);
            stuff.Humidity3_Max = buffer.ToFloat(16);
            stuff.Humidity4_Max = buffer.ToFloat(18);
            stuff.Humidity5_Max = buffer.ToFloat(20);
            stuff.Humidity6_Max = buffer.ToFloat(22);

            // (Discrete Input)
            stuff.Validity1 = (TsenValidity)buffer[25];
            stuff.Validity2 = (TsenValidity)buffer[26];
            stuff.Validity3 = (TsenValidity)buffer[27];
            stuff.Validity4 = (TsenValidity)buffer[28];
            stuff.Validity5 = (TsenValidity)buffer[29];
            stuff.Validity6 = (TsenValidity)buffer[30];

            // (Input Register)
            stuff.Temperature1_Min = buffer.ToFloat(200);
            stuff.Temperature2_Min = buffer.ToFloat(202);
            stuff.Temperature3_Min = buffer.ToFloat(204);
            stuff.Temperature4_Min = buffer.ToFloat(206);
            stuff.Temperature5_Min = buffer.ToFloat(208);
            stuff.Temperature6_Min = buffer.ToFloat(210);

            // (Input Register)            
            stuff.Humidity1_Min = buffer.ToFloat(212);
            stuff.Humidity2_Min = buffer.ToFloat(214);
            stuff.Humidity3_Min = buffer.ToFloat(216);
            stuff.Humidity4_Min = buffer.ToFloat(218);
            stuff.Humidity5_Min = buffer.ToFloat(220);
            stuff.Humidity6_Min = buffer.ToFloat(222);

            // (Analog Input)
            stuff.Temperature1_Max_Timestamp = buffer.ToUInt32(300);
            stuff.Temperature2_Max_Timestamp = buffer.ToUInt32(302);
            stuff.Temperature3_Max_Timestamp = buffer.ToUInt32(304);
            stuff.Temperature4_Max_Timestamp = buffer.ToUInt32(306);
            stuff.Temperature5_Max_Timestamp = buffer.ToUInt32(308);
            stuff.Temperature6_Max_Timestamp = buffer.ToUInt32(310);

            // (Analog Input)
            stuff.Humidity1_Max_Timestamp = buffer.ToUInt32(312);
            stuff.Humidity2_Max_Timestamp = buffer.ToUInt32(314);
            stuff.Humidity3_Max_Timestamp = buffer.ToUInt32(316);
            stuff.Humidity4_Max_Timestamp = buffer.ToUInt32(318);
            stuff.Humidity5_Max_Timestamp = buffer.ToUInt32(320);
            stuff.Humidity6_Max_Timestamp = buffer.ToUInt32(322);

            // (Input Register)
            stuff.Temperature1_Min_Timestamp = buffer.ToUInt32(500);
            stuff.Temperature2_Min_Timestamp = buffer.ToUInt32(502);
            stuff.Temperature3_Min_Timestamp = buffer.ToUInt32(504);
            stuff.Temperature4_Min_Timestamp = buffer.ToUInt32(506);
            stuff.Temperature5_Min_Timestamp = buffer.ToUInt32(508);
            stuff.Temperature6_Min_Timestamp = buffer.ToUInt32(510);

            // (Input Register)
            stuff.Humidity1_Min_Timestamp = buffer.ToUInt32(512);
            stuff.Humidity2_Min_Timestamp = buffer.ToUInt32(514);
            stuff.Humidity3_Min_Timestamp = buffer.ToUInt32(516);
            stuff.Humidity4_Min_Timestamp = buffer.ToUInt32(518);
            stuff.Humidity5_Min_Timestamp = buffer.ToUInt32(520);
            stuff.Humidity6_Min_Timestamp = buffer.ToUInt32(522);

            return stuff;
        }
    }
}
