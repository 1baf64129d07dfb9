/*
 * Turns a MainTestMode value into a display label, putting spaces into the two-word names.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    public static class MainTestModeEx
    {
        public static string ToDisplayString(this MainTestMode it)
        {
            switch (it)
            {
                case MainTestMode.Off:
                    return "Off";
                case MainTestMode.Balance:
                    return "Balance";
                case MainTestMode.Unbalance:
                    return "Unbalance";
                case MainTestMode.DipShort:
                    return "Dip Short";
                case MainTestMode.DipLong:
                    return "Dip Long";
                case MainTestMode.SwellShort:
                    return "Swell Short";
                case MainTestMode.SwellLong:
                    return "Swell Long";
                // A value with no case, such as an unnamed number cast to the enum, is shown in
                // single quotes using the enum's own text.
                default:
                    return string.Format("'{0}'", it);
            }
        }
    }
}
