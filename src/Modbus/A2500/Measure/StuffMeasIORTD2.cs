/*
 * Holds one snapshot of an eight-channel RTD input module made of two 21-word blocks with the
 * StuffMeasIORTD1 layout: channels 1–4 at offset 0 and 5–8 at offset 100. Each block has its own
 * enable words and its own unit word, so TempUnitMain comes from the first block and TempUnitSub
 * from the second. MakeWords lists both blocks; MakeStuff decodes the buffer, setting NaN for
 * disabled channels.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Per block: enable words 0–3, temperature floats 4–11, resistance floats 12–19, unit word 20.
    /// </summary>
    public class StuffMeasIORTD2 : StuffMeas
    {
        public float Temperature_01 { get; set; }
        public float Temperature_02 { get; set; }
        public float Temperature_03 { get; set; }
        public float Temperature_04 { get; set; }

        public float Temperature_05 { get; set; }
        public float Temperature_06 { get; set; }
        public float Temperature_07 { get; set; }
        public float Temperature_08 { get; set; }

        public float Resistance_01 { get; set; }
        public float Resistance_02 { get; set; }
        public float Resistance_03 { get; set; }
        public float Resistance_04 { get; set; }

        public float Resistance_05 { get; set; }
        public float Resistance_06 { get; set; }
        public float Resistance_07 { get; set; }
        public float Resistance_08 { get; set; }

        /// <summary>
        /// TempUnitMain is read from word 20 and TempUnitSub from word 120, each by a plain cast.
        /// </summary>
        public TempUnit TempUnitMain { get; set; }
        public TempUnit TempUnitSub { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 21);
            // 21 words per block cover words 0–20 and 100–120, the ranges MakeStuff reads.
            yield return new ModbusBlockMeas(100, 21);
        }

        public static StuffMeasIORTD2 MakeStuff(ushort[] buffer)
        {
            // A null buffer or one under 500 words yields null; the highest index read is 120.
            if (buffer == null || buffer.Length < 500)
                return null;

            // Only an exact 1 enables a channel; any other value makes both its temperature and
            // resistance NaN.
            var enable_1 = buffer[0] == 1;
            var enable_2 = buffer[1] == 1;
            var enable_3 = buffer[2] == 1;
            var enable_4 = buffer[3] == 1;

            // Second-block enable words are 100–103; e.g. buffer[101] == 0 makes Temperature_06
            // and Resistance_06 NaN.
            var enable_5 = buffer[100] == 1;
            var enable_6 = buffer[101] == 1;
            var enable_7 = buffer[102] == 1;
            var enable_8 = buffer[103] == 1;

            // Second-block offsets are the first block's plus 100, e.g. Temperature_05 at 104
            // against Temperature_01 at 4.
            return new StuffMeasIORTD2
            {
                Temperature_01 = (!enable_1) ? float.NaN : IDeviceEx.ToFloat(buffer, 4),
                Temperature_02 = (!enable_2) ? float.NaN : IDeviceEx.ToFloat(buffer, 6),
                Temperature_03 = (!enable_3) ? float.NaN : IDeviceEx.ToFloat(buffer, 8),
                Temperature_04 = (!enable_4) ? float.NaN : IDeviceEx.ToFloat(buffer, 10),

                Temperature_05 = (!enable_5) ? float.NaN : IDeviceEx.ToFloat(buffer, 104),
                Temperature_06 = (!enable_6) ? float.NaN : IDeviceEx.ToFloat(buffer, 106),
                Temperature_07 = (!enable_7) ? float.NaN : IDeviceEx.ToFloat(buffer, 108),
                Temperature_08 = (!enable_8) ? float.NaN : IDeviceEx.ToFloat(buffer, 110),

                Resistance_01 = (!enable_1) ? float.NaN : IDeviceEx.ToFloat(buffer, 12),
                Resistance_02 = (!enable_2) ? float.NaN : IDeviceEx.ToFloat(buffer, 14),
                Resistance_03 = (!enable_3) ? float.NaN : IDeviceEx.ToFloat(buffer, 16),
                Resistance_04 = (!enable_4) ? float.NaN : IDeviceEx.ToFloat(buffer, 18),

                Resistance_05 = (!enable_5) ? float.NaN : IDeviceEx.ToFloat(buffer, 112),
                Resistance_06 = (!enable_6) ? float.NaN : IDeviceEx.ToFloat(buffer, 114),
                Resistance_07 = (!enable_7) ? float.NaN : IDeviceEx.ToFloat(buffer, 116),
                Resistance_08 = (!enable_8) ? float.NaN : IDeviceEx.ToFloat(buffer, 118),

                TempUnitMain = (TempUnit)buffer[20],
                TempUnitSub = (TempUnit)buffer[120],
            };
        }
    }
}
