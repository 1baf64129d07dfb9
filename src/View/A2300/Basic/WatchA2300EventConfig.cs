/*
 * Keeps the end threshold of three over-limit event pairs below its start threshold in an event
 * configuration view. Both fields of each pair share one handler, so editing either the start or
 * the end reruns UpdateRatioLower on that pair. The instantaneous and power ratios keep a gap of
 * 10, and the temperature values a gap of 1. The enable flags, delay times, demand ratio, leakage
 * threshold and detection modes have no rules here.
 */
using System;
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300EventConfig : Watchable<StuffA2300EventConfig>
    {
        #region Xobject definitions

        public XObject InstantaneousOverEnable { get; set; }
        public XObject InstantaneousOverStartRatio { get; set; }
        public XObject InstantaneousOverEndRatio { get; set; }
        public XObject InstantaneousOverDelayTime { get; set; }

        public XObject DemandOverEnable { get; set; }
        public XObject DemandOverStartRatio { get; set; }

        public XObject TemperatureOverEnable { get; set; }
        public XObject TemperatureOverStartValue { get; set; }
        public XObject TemperatureOverEndValue { get; set; }

        public XObject LeakageCurrentTimeThreshold { get; set; }

        public XObject PowerOverEnable { get; set; }
        public XObject PowerOverStartRatio { get; set; }
        public XObject PowerOverEndRatio { get; set; }
        public XObject PowerOverDelayTime { get; set; }

        public XObject PhaseMissingDetectionMode { get; set; }
        public XObject FuseFailDetectionMode { get; set; }

        #endregion

        public WatchA2300EventConfig()
            : base()
        {
            InstantaneousOverStartRatio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Instantaneous_PropertyChanged);
            InstantaneousOverEndRatio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Instantaneous_PropertyChanged);

            TemperatureOverStartValue.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Temperature_PropertyChanged);
            TemperatureOverEndValue.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Temperature_PropertyChanged);

            PowerOverStartRatio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Power_PropertyChanged);
            PowerOverEndRatio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Power_PropertyChanged);
        }

        #region Event Handlers
        /// <summary>
        /// Reruns on a start or an end edit, so lowering the start also pulls the end down.
        /// </summary>
        private void Instantaneous_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateRatioLower(InstantaneousOverEndRatio, InstantaneousOverStartRatio, 10);
        }

        private void Temperature_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            // Gap of 1, so the end temperature may sit just one unit below the start.
            UpdateRatioLower(TemperatureOverEndValue, TemperatureOverStartValue, 1);
        }

        private void Power_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateRatioLower(PowerOverEndRatio, PowerOverStartRatio, 10);
        }

        #endregion

        #region Param Update

        /// <summary>
        /// Caps src at lower − div, both as a converter maximum and by rewriting the value. The
        /// subtraction is done in int, so a lower value below div returns before anything is set.
        /// For example, a temperature start of 0 with div 1 leaves the end untouched.
        /// </summary>
        private static void UpdateRatioLower(XObject src, XObject lower, ushort div)
        {
            if (src.Parameter is ushort &&
                    lower.Parameter is ushort)
            {
                ushort lowerVal = (ushort)lower.Parameter;
                ushort srcVal = (ushort)src.Parameter;

                if ((lowerVal - div) < 0) return;

                // Both ushort converter types get the same maximum; any other converter gets none.
                if (src.Converter is LanvoNix.View.Parsers.ProviderUshortExponent)
                    ((LanvoNix.View.Parsers.ProviderUshortExponent)src.Converter).Maximum = (ushort)(lowerVal - div);
                else if (src.Converter is LanvoNix.View.Parsers.ProviderUshort)
                    ((LanvoNix.View.Parsers.ProviderUshort)src.Converter).Maximum = (ushort)(lowerVal - div); ;

                // The rewrite happens only once src reaches the start value. With start 1000 and
                // div 10, an end of 1000 or 1200 becomes 990, while an end of 995 is left as is.
                if (srcVal >= lowerVal)
                {
                    lowerVal = (ushort)(lowerVal - div);
                    if (srcVal >= lowerVal)
                        src.SetValue(lowerVal, XObjectState.Changed);
                }
            }
            else
            { 
            }

        }
        #endregion
    }
}
