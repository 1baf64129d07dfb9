/*
 * Names the module IDs as 16-bit codes, with MCU at 0 and modules 1 through 9, and ToDisplayString
 * gives each a text label.
 */
namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public enum AnalogOutputModuleID : ushort
    {
        MCU = 0,
        _1 = 1,
        _2 = 2,
        _3 = 3,
        _4 = 4,
        _5 = 5,
        _6 = 6,
        _7 = 7,
        _8 = 8,
        _9 = 9
    }

    public static class AnalogOutputIDEx
    {
        /// <summary>
        /// The labels drop the leading underscore that the member names need, because a C#
        /// identifier cannot start with a digit: _3 shows as "3", and MCU keeps its name.
        /// </summary>
        public static string ToDisplayString(this AnalogOutputModuleID it)
        {
            if (it == AnalogOutputModuleID.MCU)
                return "MCU";
            if (it == AnalogOutputModuleID._1)
                return "1";
            if (it == AnalogOutputModuleID._2)
                return "2";
            if (it == AnalogOutputModuleID._3)
                return "3";
            if (it == AnalogOutputModuleID._4)
                return "4";
            if (it == AnalogOutputModuleID._5)
                return "5";
            if (it == AnalogOutputModuleID._6)
                return "6";
            if (it == AnalogOutputModuleID._7)
                return "7";
            if (it == AnalogOutputModuleID._8)
                return "8";
            if (it == AnalogOutputModuleID._9)
                return "9";

            // Codes of 10 and above have no member, so they come back quoted; 10, for example,
            // shows as '10'.
            return $"'{it}'";
        }
    }
}
