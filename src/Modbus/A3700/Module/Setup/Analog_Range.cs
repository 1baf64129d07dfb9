/*
 * Names the two current ranges as 16-bit codes and gives each one a spaced label. Any other code
 * shows quoted, such as '2'.
 */
namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public enum AnalogRange : ushort
    {
        _4_20 = 0,   // 4~20mA
        _0_20 = 1,   // 0~20mA
    }

    public static class AnalogRangeEx
    {
        public static string ToDisplayString(this AnalogRange it)
        {
            if (it == AnalogRange._4_20)
                return "4 ~ 20";
            if (it == AnalogRange._0_20)
                return "0 ~ 20";
            return $"'{it}'";
        }
    }
}
