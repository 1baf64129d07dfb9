/*
 * Lists the module type codes as 16-bit values, from 0 for MCU up to 10 for ELD, and
 * ToDisplayString gives each one a label that matches its member name.
 */
namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public enum AnalogOutputModuleType : ushort
    {
        MCU = 0,
        DIO = 1,
        DI = 2,
        DO = 3,
        AI = 4,
        AO = 5,
        A4D2 = 6,
        A2D4 = 7,
        DC = 8,
        RTD = 9,
        ELD = 10
    }

    public static class AnalogOutputTypeEx
    {
        /// <summary>
        /// Each named code returns its own name as a literal string, so the text stays fixed even
        /// if a member is renamed. A code with no member, such as 11, reaches the last line and
        /// shows as '11'.
        /// </summary>
        public static string ToDisplayString(this AnalogOutputModuleType it)
        {
            if (it == AnalogOutputModuleType.MCU)
                return "MCU";
            if (it == AnalogOutputModuleType.DIO)
                return "DIO";
            if (it == AnalogOutputModuleType.DI)
                return "DI";
            if (it == AnalogOutputModuleType.DO)
                return "DO";
            if (it == AnalogOutputModuleType.AI)
                return "AI";
            if (it == AnalogOutputModuleType.AO)
                return "AO";
            if (it == AnalogOutputModuleType.A4D2)
                return "A4D2";
            if (it == AnalogOutputModuleType.A2D4)
                return "A2D4";
            if (it == AnalogOutputModuleType.DC)
                return "DC";
            if (it == AnalogOutputModuleType.RTD)
                return "RTD";
            if (it == AnalogOutputModuleType.ELD)
                return "ELD";
            return $"'{it}'";
        }
    }
}
