/*
 * Maps a HoldingStatus to display text: Normal and Holding get fixed labels, and any other value
 * is shown by name or number in single quotes.
 */
namespace LanvoNix.Modbus.A3700
{
    public static class HoldingStatusEx
    {
        public static string ToDisplayString(this HoldingStatus it)
        {
            switch (it)
            {
                case HoldingStatus.Normal:
                    return "Normal";
                case HoldingStatus.Holding:
                    return "Holding";
                default:
                    return string.Format("'{0}'", it);
            }
        }
    }
}
