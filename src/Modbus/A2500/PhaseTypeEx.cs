namespace LanvoNix.Modbus.A2500
{
    public static class PhaseTypeEx
    {
        /// <summary>
        /// A phase that names a measured channel: a single phase, a phase pair, or the combined
        /// channel; Off and Unused are not.
        /// </summary>
        public static bool IsValid(this PhaseType it)
        {
            switch (it)
            {
                case PhaseType.A:
                case PhaseType.B:
                case PhaseType.C:
                case PhaseType.AB:
                case PhaseType.BC:
                case PhaseType.CA:
                case PhaseType.Combined:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// AC names the phases A, B, C (and the pairs), DC names the lines L1, L2, L3; a phase
        /// that names no channel gives null.
        /// </summary>
        public static string ToDisplayString(this PhaseType it, VoltageType voltage)
        {
            switch (it)
            {
                case PhaseType.A: return voltage == VoltageType.DC ? "L1" : "A";
                case PhaseType.B: return voltage == VoltageType.DC ? "L2" : "B";
                case PhaseType.C: return voltage == VoltageType.DC ? "L3" : "C";
                case PhaseType.AB:
                case PhaseType.BC:
                case PhaseType.CA:
                    return voltage == VoltageType.DC ? null : it.ToString();
                case PhaseType.Off: return "Off";
            }
            return null;
        }
    }

    public static class UnitEx
    {
        public static string GetUnitActive(this EnergyUnit it) => it == EnergyUnit.Wh ? "Wh" : "kWh";
        public static string GetUnitReactive(this EnergyUnit it) => it == EnergyUnit.Wh ? "VARh" : "kVARh";
        public static string GetUnitApparent(this EnergyUnit it) => it == EnergyUnit.Wh ? "VAh" : "kVAh";
        public static string GetUnit(this TempUnit it) => it == TempUnit.Fahrenheit ? "°F" : "°C";
        public static string ToDisplayString(this TempUnit it) => it.GetUnit();
        public static string ToDisplayString(this EnergyUnit it) => it.GetUnitActive();
    }
}
