/*
 * Turns a DCM clear-cycle value into its label; values outside the three mapped members print as
 * their enum text in single quotes.
 */
namespace LanvoNix.Modbus.A2300.Config
{
    public static class ControlDCMEx
    {
        public static string ToDisplayString(this DcmClearCycleType it)
        {
            switch (it)
            {
                case DcmClearCycleType.None:        return "None";
                case DcmClearCycleType.ClearValues: return "Clear Values";
                case DcmClearCycleType.ClearAll:    return "Clear All";
                default:                            return $"'{it}'";
            }
        }
    }
}
