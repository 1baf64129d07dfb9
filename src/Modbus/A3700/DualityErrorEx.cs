/*
 * Maps a DualityError to display text: Normal and Error get fixed labels, and any other value is
 * shown by name or number in single quotes.
 */
namespace LanvoNix.Modbus.A3700
{
    public static class DualityErrorEx
    {
        public static string ToDisplayString(this DualityError it)
        {
            switch (it)
            {
                case DualityError.Normal:
                    return "Normal";
                case DualityError.Error:
                    return "Error";
                default:
                    return string.Format("'{0}'", it);
            }
        }
    }
}
