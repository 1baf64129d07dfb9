/*
 * Extension methods that read a TsenValidity value as the set of sensors present and turn it into
 * a column header label.
 */
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Measure
{
    public static class TsenValidityEx
    {
        public static bool HasTemperatureSenser(this TsenValidity it)
        {
            switch (it)
            {
                case TsenValidity.None: return false;
                case TsenValidity.Tsen: return true;
                case TsenValidity.Thsen: return true;
                default: return false;
            }
        }
        /// <summary>
        /// Only Thsen reports a humidity sensor. Tsen gives temperature alone, and None or any
        /// undefined value gives false.
        /// </summary>
        public static bool HasHumiditySenser(this TsenValidity it)
        {
            switch (it)
            {
                case TsenValidity.None: return false;
                case TsenValidity.Tsen: return false;
                case TsenValidity.Thsen: return true;
                default: return false;
            }
        }
        /// <summary>
        /// A sensor kind prefixes the location, so Thsen with loc 3 gives "THSEN 3". None or any
        /// other value gives just "3".
        /// </summary>
        public static string ToHeaderString(this TsenValidity it, int loc)
        {
            switch (it)
            {
                case TsenValidity.Tsen: return string.Format("TSEN {0}", loc);
                case TsenValidity.Thsen: return string.Format("THSEN {0}", loc);
            }
            return string.Format("{0}", loc);
        }
    }
}
