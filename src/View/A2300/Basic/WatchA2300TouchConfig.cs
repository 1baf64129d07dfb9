/*
 * Exposes the touch panel settings (sensitivity, beep, sampling period, filter window, down and up
 * thresholds, and cover type) as plain fields. No handler keeps the thresholds in any order.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300TouchConfig : Watchable<StuffA2300TouchConfig>
    {
        #region Xobject definitions

        public XObject TouchSensitivity { get; set; }
        public XObject TouchBeepSoundEnable { get; set; }
        public XObject TouchSamplingPeriod { get; set; }
        public XObject TouchFilterWindowSize { get; set; }
        public XObject TouchDownThreshold { get; set; }
        public XObject TouchUpThreshold { get; set; }
        public XObject TouchCoverType { get; set; }

        #endregion

        public WatchA2300TouchConfig()
            :base()
        {
        
        }
    }
}
