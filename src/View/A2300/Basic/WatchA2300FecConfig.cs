/*
 * Exposes the six fields of the FEC configuration block, a storm control enable and receive timing
 * and count limits, as plain values with no handlers or rules linking them.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300FecConfig : Watchable<StuffA2300FecConfig>
    {
        #region Xobject definitions

        public XObject StormControlEnable { get; set; }
        public XObject RxDetectionTimeInMsec { get; set; }
        public XObject RxDetectionCount { get; set; }
        public XObject MaxRxTimeInMsec { get; set; }
        public XObject AllowedViolationCount { get; set; }
        public XObject AllowedRxPer100msec { get; set; }


        #endregion

        public WatchA2300FecConfig()
            :base()
        {
        }
    }
}
