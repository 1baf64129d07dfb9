/*
 * Keeps the Ethernet LED on time from exceeding its period. Edits to either field run the same
 * handler, which clamps EthernetLedOnTime down to EthernetLedPeriod. The module and alarm blink
 * fields have no rule.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300LedControlConfig : Watchable<StuffA2300LedControlConfig>
    {
        #region Xobject definitions

        public XObject EthernetLedPeriod { get; set; }
        public XObject EthernetLedOnTime { get; set; }
        public XObject ModuleLedBlink { get; set; }
        public XObject AlarmLedBlink { get; set; }

        #endregion

        public WatchA2300LedControlConfig()
            :base()
        {
            EthernetLedPeriod.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EthernetLed_PropertyChanged);
            EthernetLedOnTime.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EthernetLed_PropertyChanged);
        }

        #region Event Handlers
        private void EthernetLed_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateLower(EthernetLedOnTime, EthernetLedPeriod);
        }

        #endregion

        #region Param Update

        /// <summary>
        /// Sets no converter bound and keeps no gap. With period 100, an on time of 150 is
        /// rewritten to 100, while 100 itself is allowed. A zero in either field skips the check.
        /// </summary>
        private static void UpdateLower(XObject src, XObject lower)
        {
            if (src.Parameter is ushort &&
                    lower.Parameter is ushort)
            {
                ushort lowerVal = (ushort)lower.Parameter;
                ushort srcVal = (ushort)src.Parameter;

                if (lowerVal == 0 || srcVal == 0) return;

                if (srcVal > lowerVal)
                    src.SetValue(lowerVal, XObjectState.Changed);
            }
        }

        #endregion

    }
}
