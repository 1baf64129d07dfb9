/*
 * Turns a peak-measurement register buffer into maximum and minimum readings for DC voltage,
 * current, power and battery current, each with a timestamp. MakeWords names four eight-word
 * blocks. MakeStuff reads the same four start offsets from a buffer indexed by register address,
 * and no value is scaled.
 */
using System.Collections;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure.Peak {
    public class StuffMeasPeakDC : StuffMeasPeak {

        public float DC_Voltage_Max { get; set; }
        public float DC_Current_Max { get; set; }
        public float DC_Power_Max { get; set; }
        public float DC_BatteryCurrent_Max { get; set; }

        public float DC_Voltage_Min { get; set; }
        public float DC_Current_Min { get; set; }
        public float DC_Power_Min { get; set; }
        public float DC_BatteryCurrent_Min { get; set; }

        public uint DC_Voltage_Max_Timestamp { get; set; }
        public uint DC_Current_Max_Timestamp { get; set; }
        public uint DC_Power_Max_Timestamp { get; set; }
        public uint DC_BatteryCurrent_Max_Timestamp { get; set; }

        public uint DC_Voltage_Min_Timestamp { get; set; }
        public uint DC_Current_Min_Timestamp { get; set; }
        public uint DC_Power_Min_Timestamp { get; set; }
        public uint DC_BatteryCurrent_Min_Timestamp { get; set; }

        /// <summary>
        /// Hides the base static method rather than overriding it. Each block's 8 is four values at
        /// two words each, matching the offsets MakeStuff reads.
        /// </summary>
        public static new IEnumerable<ModbusBlockMeas> MakeWords() {
            yield return new ModbusBlockMeas(0x0000, 8);
            yield return new ModbusBlockMeas(0x00C8, 8);
            yield return new ModbusBlockMeas(0x012C, 8);
            yield return new ModbusBlockMeas(0x01F4, 8);
        }

        public new static StuffMeasPeakDC MakeStuff(ushort[] buffer) {
            // Returns null for a null buffer or one shorter than ModbusBlockMeas.MaxSize, so the
            // caller must check the result.
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;

            var stuff = new StuffMeasPeakDC();
            // Values are kept as read, unlike the SCALE-multiplied readings in the AO and ELD
            // classes.
            stuff.DC_Voltage_Max = buffer.ToFloat(0x0000);
            stuff.DC_Current_Max = buffer.ToFloat(0x0002);
            stuff.DC_Power_Max = buffer.ToFloat(0x0004);
            stuff.DC_BatteryCurrent_Max = buffer.ToFloat(0x0006);

            stuff.DC_Voltage_Min = buffer.ToFloat(0x00C8);
            stuff.DC_Current_Min = buffer.ToFloat(0x00CA);
            stuff.DC_Power_Min = buffer.ToFloat(0x00CC);
            stuff.DC_BatteryCurrent_Min = buffer.ToFloat(0x00CE);

            // Each timestamp sits 0x012C words after its reading; for example, DC_Voltage_Min at
            // 0x00C8 has its timestamp at 0x01F4.
            stuff.DC_Voltage_Max_Timestamp = buffer.ToUInt32(0x012C);
            stuff.DC_Current_Max_Timestamp = buffer.ToUInt32(0x012E);
            stuff.DC_Power_Max_Timestamp = buffer.ToUInt32(0x0130);
            stuff.DC_BatteryCurrent_Max_Timestamp = buffer.ToUInt32(0x0132);

            stuff.DC_Voltage_Min_Timestamp = buffer.ToUInt32(0x01F4);
            stuff.DC_Current_Min_Timestamp = buffer.ToUInt32(0x01F6);
            stuff.DC_Power_Min_Timestamp = buffer.ToUInt32(0x01F8);
            stuff.DC_BatteryCurrent_Min_Timestamp = buffer.ToUInt32(0x01FA);

            return stuff;
        }

    }

}
