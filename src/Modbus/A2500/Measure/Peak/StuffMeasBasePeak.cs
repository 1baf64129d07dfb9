using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    /// <summary>
    /// Peak record of the modules that keep no peak values (DI, DO, GW): only the module identity.
    /// </summary>
    public class StuffMeasBasePeak : StuffMeasPeak
    {
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 1);
        }

        public static StuffMeasBasePeak MakeStuff(ushort[] data)
        {
            if (data == null || data.Length < 500) return null;

            return new StuffMeasBasePeak();
        }
    }
}
