/*
 * Yields a single measurement block built from (0, 1), and creates an empty instance only when
 * given at least 500 data words, otherwise null.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    public class StuffMeasGwPeak : StuffMeasPeak
    {
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 1);
        }
        public static StuffMeasGwPeak MakeStuff(ushort[] data)
        {
            if (data == null || data.Length < 500) return null;

            return new StuffMeasGwPeak();
        }
    }
}
