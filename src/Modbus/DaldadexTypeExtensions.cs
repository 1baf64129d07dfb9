/*
 * Answers two questions about a DaldadexType value: whether the model has a fixed port, and which
 * short model code string it reports. Both methods are stateless switch lookups that callers can
 * use independently and in any order.
 */
using System.Diagnostics.CodeAnalysis;

namespace LanvoNix.Modbus
{
    public static class DaldadexTypeExtensions
    {
        public static bool IsFixedPort(this DaldadexType it)
        {
            switch (it)
            {
                case DaldadexType.A2300:
                case DaldadexType.A2500:
                case DaldadexType.A2700:
                // Only these three models report a non-fixed port.
                return false;
                case DaldadexType.A2750LM:
                case DaldadexType.A3000F:
                case DaldadexType.A3300E:
                case DaldadexType.A3300EN:
                case DaldadexType.A3500E:
                case DaldadexType.A3700:
                case DaldadexType.A3700N:
                return true;
            }
            // Any value not listed above, such as DaldadexType.None, falls back to true.
            return true;
        }

        public static string ToModelCode(this DaldadexType it)
        {
            switch (it)
            {
                case DaldadexType.A2300: return "2300";
                case DaldadexType.A2500: return "2500";
                case DaldadexType.A2700: return "2700";
                case DaldadexType.A2750LM: return "2750LM";
                case DaldadexType.A3000F: return "3000";
                case DaldadexType.A3300E: return "3300E";
                // A3300EN shares the code "3300E" with A3300E, just as A3700N shares "3700" with
                // A3700.
                case DaldadexType.A3300EN: return "3300E";
                case DaldadexType.A3500E: return "3500";
                case DaldadexType.A3700: return "3700";
                case DaldadexType.A3700N: return "3700";
                // Unlisted values, including None, yield an empty string rather than throwing.
                default: return string.Empty;
            }
        }
    }
}
