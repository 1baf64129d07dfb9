/*
 * Derives from Watchable over the Modbus A3700 storm control record and exposes six settable
 * XObject properties, one per storm control value, alongside two fixed background colors.
 */
using System.Drawing;


namespace LanvoNix.View.A3700.Basic
{
    public class WatchStormControlSetup : Watchable<Modbus.A3700.StuffStormControlSetup>
    {
        /// <summary>
        /// Static readonly, so every instance shares this color and none can reassign it.
        /// </summary>
        private static readonly Color BACK_COLOR_DEFAULT = System.Drawing.Color.WhiteSmoke;

        private static readonly Color BACK_COLOR_MANY = Color.Tomato;

        public XObject StormControlEnable { get; set; }

        public XObject RxDetectionTimeInMsec { get; set; }

        public XObject RxDetectionCount { get; set; }

        public XObject MaxRxTimeInMsec { get; set; }

        public XObject AllowedViolationCount { get; set; }

        public XObject AllowedRxPer100msec { get;  set; }
    }
}
