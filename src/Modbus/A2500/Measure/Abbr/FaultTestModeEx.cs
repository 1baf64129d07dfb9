/*
 * Turns each FaultTestMode value into a short display label, and gives a quoted fallback for any
 * value it does not list.
 */
namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public static class FaultTestModeEx
    {
        public static string ToDisplayString(this FaultTestMode it)
        {
            switch (it)
            {
                case FaultTestMode.Off: return "Off";
                case FaultTestMode.Measurement: return "Measure";
                case FaultTestMode.Module1: return "Module 1";
                case FaultTestMode.Module2: return "Module 2";
                case FaultTestMode.Module3: return "Module 3";
                case FaultTestMode.Module4: return "Module 4";
                case FaultTestMode.Ethernet1: return "Ethernet 1";
                case FaultTestMode.Ethernet2: return "Ethernet 2";
                case FaultTestMode.Loop: return "Loop";
                case FaultTestMode.Ntp: return "NTP";
                case FaultTestMode.Heartbeat: return "Heartbeat";
                // Any value without a case, such as a number cast to the enum that has no member,
                // shows as the enum's own text in single quotes instead of failing.
                default: return $"'{it}'";
            }
        }
    }

}
