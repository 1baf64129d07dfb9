/*
 * Keeps the backlight duty levels and the event backlight timing consistent in a UI configuration
 * view. A Parameter change on any of the three duty fields reruns UpdateDutyDistributer, which
 * keeps low ≤ middle ≤ high by rewriting low or middle, never high, and narrows their converter
 * ranges. A change on either event backlight field reruns UpdateTimeLimiter, which keeps the hold
 * time no longer than the on period. Timeouts, energy display type and the setup lock are plain
 * fields.
 */
using System;
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300UIConfig : Watchable<StuffA2300UIConfig>
    {
        #region Xobject definitions

        public XObject BacklightOffTimeout { get; set; }
        public XObject SetupExitTimeout { get; set; }
        public XObject EnergyDisplayType { get; set; }
        public XObject LocalSetupLock { get; set; }
        public XObject EventBacklightTime { get; set; }
        public XObject EventLedTimeout { get; set; }
        public XObject BacklightDutyHigh { get; set; }
        public XObject BacklightDutyMiddle { get; set; }
        public XObject BacklightDutyLow { get; set; }
        public XObject EventBacklightOnPeriod { get; set; }
        public XObject EventBacklightOnHoldTime { get; set; }
        #endregion

        public WatchA2300UIConfig()
            : base()
        {
            BacklightDutyHigh.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BacklightDutyHigh_PropertyChanged);
            BacklightDutyMiddle.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BacklightDutyMiddle_PropertyChanged);
            BacklightDutyLow.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BacklightDutyLow_PropertyChanged);
            EventBacklightOnPeriod.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EventBacklightOnPeriod_PropertyChanged);
            EventBacklightOnHoldTime.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EventBacklightOnHoldTime_PropertyChanged);
        }

        #region Event Handlers
        /// <summary>
        /// All three duty handlers run the same full check, so the order holds whichever level is
        /// edited.
        /// </summary>
        private void BacklightDutyHigh_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateDutyDistributer(BacklightDutyHigh, BacklightDutyMiddle, BacklightDutyLow);
        }

        private void BacklightDutyMiddle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateDutyDistributer(BacklightDutyHigh, BacklightDutyMiddle, BacklightDutyLow);
        }

        private void BacklightDutyLow_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateDutyDistributer(BacklightDutyHigh, BacklightDutyMiddle, BacklightDutyLow);
        }


        /// <summary>
        /// Both event fields rerun the limiter: shortening the period can pull the hold time down,
        /// and a hold time edited too high is clipped.
        /// </summary>
        private void EventBacklightOnPeriod_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateTimeLimiter(EventBacklightOnHoldTime, EventBacklightOnPeriod);
        }

        private void EventBacklightOnHoldTime_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateTimeLimiter(EventBacklightOnHoldTime, EventBacklightOnPeriod);
        }
        #endregion

        #region Param Update

        /// <summary>
        /// Sets the hold time's converter maximum to the period, only for a ProviderUshortExponent,
        /// and rewrites a larger value. With period 30, a hold time of 45 becomes 30. There is no
        /// zero check, so a period of 0 forces the hold time to 0.
        /// </summary>
        private static void UpdateTimeLimiter(XObject src, XObject limit)
        {
            if (    src.Parameter is ushort &&
                    limit.Parameter is ushort)
            {
                ushort limiter = (ushort)limit.Parameter;
                ushort duty = (ushort)src.Parameter;

                if (src.Converter is LanvoNix.View.Parsers.ProviderUshortExponent) 
                    ((LanvoNix.View.Parsers.ProviderUshortExponent)src.Converter).Maximum = limiter;

                if (duty > limiter)
                    src.SetValue(limiter, XObjectState.Changed);
            }
        }

        /// <summary>
        /// High is the fixed ceiling: low gets maximum high and middle gets the range low..high,
        /// but only when the converter is a ProviderUshort. With high 80, middle 20 and low 50,
        /// middle is raised to 50. With high 80, middle 90 and low 95, low and middle both become
        /// 80.
        /// </summary>
        private static void UpdateDutyDistributer(XObject high, XObject middle, XObject low)
        {
            if (high.Parameter is ushort &&
                    middle.Parameter is ushort &&
                    low.Parameter is ushort)
            {
                ushort dutyHigh = (ushort)high.Parameter;
                ushort dutyMiddle = (ushort)middle.Parameter;
                ushort dutyLow = (ushort)low.Parameter;

                if (low.Converter is LanvoNix.View.Parsers.ProviderUshort) 
                    ((LanvoNix.View.Parsers.ProviderUshort)low.Converter).Maximum = dutyHigh;

                if (middle.Converter is LanvoNix.View.Parsers.ProviderUshort)
                {
                    LanvoNix.View.Parsers.ProviderUshort ip = (LanvoNix.View.Parsers.ProviderUshort)middle.Converter;
                    ip.Maximum = dutyHigh;
                    ip.Minimum = dutyLow;
                }

                if (dutyLow > dutyHigh)
                {
                    low.SetValue(dutyHigh, XObjectState.Changed);
                    dutyLow = dutyHigh;
                }

                if (dutyMiddle > dutyHigh)
                {
                    middle.SetValue(dutyHigh, XObjectState.Changed);
                }
                // This check uses the low value after any clamp to high, so middle never ends up
                // above high.
                if (dutyMiddle < dutyLow)
                {
                    middle.SetValue(dutyLow, XObjectState.Changed);
                }
            }
            else
            {
            }
        }

        #endregion
    }
}
