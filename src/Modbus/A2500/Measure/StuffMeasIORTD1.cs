/*
 * Holds one snapshot of a four-channel RTD input module from a single 21-word block at offset 0.
 * MakeStuff reads a per-channel enable word, then fills temperature and resistance for enabled
 * channels and NaN for the rest, plus the temperature unit.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Block layout: enable words 0–3, temperature floats 4–11, resistance floats 12–19, unit word
    /// 20.
    /// </summary>
    public class StuffMeasIORTD1 : StuffMeas
    {
        public float Temperature_01 { get; set; }
        public float Temperature_02 { get; set; }
        public float Temperature_03 { get; set; }
        public float Temperature_04 { get; set; }

        public float Resistance_01 { get; set; }
        public float Resistance_02 { get; set; }
        public float Resistance_03 { get; set; }
        public float Resistance_04 { get; set; }



        public TempUnit TempUnitMain { get; set; }


        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // 21 words cover words 0–20, all that MakeStuff reads.
            yield return new ModbusBlockMeas(0, 21);
        }

        public static StuffMeasIORTD1 MakeStuff(ushort[] buffer)
        {
            // A null buffer or one under 500 words yields null; the highest index read is 20.
            if (buffer == null || buffer.Length < 500)
                return null;

            // Only an exact 1 enables a channel; 0 or any other value makes both its temperature
            // and resistance NaN.
            var enable_1 = buffer[0] == 1;
            var enable_2 = buffer[1] == 1;
            var enable_3 = buffer[2] == 1;
            var enable_4 = buffer[3] == 1;

            // TempUnitMain is a plain cast of word 20, so a value outside TempUnit's named members
            // is kept as it is.
            return new StuffMeasIORTD1
            {
                Temperature_01 = (!enable_1) ? float.NaN : IDeviceEx.ToFloat(buffer, 4),
                Temperature_02 = (!enable_2) ? float.NaN : IDeviceEx.ToFloat(buffer, 6),
                Temperature_03 = (!enable_3) ? float.NaN : IDeviceEx.ToFloat(buffer, 8),
                Temperature_04 = (!enable_4) ? float.NaN : IDeviceEx.ToFloat(buffer, 10),

                Resistance_01 = (!enable_1) ? float.NaN : IDeviceEx.ToFloat(buffer, 12),
                Resistance_02 = (!enable_2) ? float.NaN : IDeviceEx.ToFloat(buffer, 14),
                Resistance_03 = (!enable_3) ? float.NaN : IDeviceEx.ToFloat(buffer, 16),
                Resistance_04 = (!enable_4) ? float.NaN : IDeviceEx.ToFloat(buffer, 18),

                TempUnitMain = (TempUnit)buffer[20],
            };
        }
    }
}
