/*
 * Presents a StuffMainEventSetup record as XObject fields for dip, swell, fuse-fail,
 * phase-missing, curve-mode and reference-voltage settings. The constructor gives the dip and
 * swell threshold and hysteresis fields ProviderUshortExponent converters and makes both
 * reference-voltage fields display-only. When a dip or swell threshold raises PropertyChanged, the
 * matching hysteresis maximum is recomputed from it, and a hysteresis above that maximum is
 * lowered to it.
 */
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Main
{
    public class MainEventSetupWatch : WatchableSmart<StuffMainEventSetup>
    {
        public XObject DipDetection { get; set; }
        public XObject DipThreshold { get; set; }
        public XObject DipHysteresis { get; set; }
        public XObject DipNotification { get; set; }
        public XObject SwellDetection { get; set; }
        public XObject SwellThreshold { get; set; }
        public XObject SwellHysteresis { get; set; }
        public XObject SwellNotification { get; set; }
        public XObject FuseFailDetection { get; set; }
        public XObject FuseFailNotification { get; set; }
        public XObject PhaseMissingDetection { get; set; }
        public XObject PhaseMissingNotification { get; set; }
        public XObject SemiF47Mode { get; set; }
        public XObject SemiF47Notification { get; set; }
        public XObject IticMode { get; set; }
        public XObject IticNotification { get; set; }
        public XObject Iec61000Mode { get; set; }
        public XObject Iec61000Notification { get; set; }
        public XObject RefVoltageMode { get; set; }
        public XObject RefVoltage { get; set; }

        public MainEventSetupWatch()
        {
            DipThreshold.Converter = new ProviderUshortExponent(10, 990, 1, 900);
            DipHysteresis.Converter = new ProviderUshortExponent(10, 990, 1, 10);
            DipThreshold.PropertyChanged += Dip_PropertyChanged;

            SwellThreshold.Converter = new ProviderUshortExponent(1010, 9990, 1, 1100);
            SwellHysteresis.Converter = new ProviderUshortExponent(10, 8980, 1, 10);
            SwellThreshold.PropertyChanged += Swell_PropertyChanged;

            RefVoltageMode.DisplayOnly = true;
            RefVoltageMode.ShowComparison = false;

            RefVoltage.DisplayOnly = true;
            RefVoltage.ShowComparison = false;
        }

        /// <summary>
        /// Does nothing unless a limit function is given, the destination uses a
        /// ProviderUshortExponent and the source holds a ushort; otherwise the destination maximum
        /// becomes getMaxValue of the source value.
        /// </summary>
        static void SetUpperLimit(XObject xoSrc, XObject xoDst, Func<ushort, ushort> getMaxValue)
        {
            if (getMaxValue == null) return;
            if (!(xoDst.Converter is ProviderUshortExponent)) return;
            if (xoSrc == null || !(xoSrc.Parameter is ushort)) return;

            var provider = (ProviderUshortExponent)xoDst.Converter;
            var srcValue = (ushort)xoSrc.Parameter;
            // A destination with no ushort value is checked using the provider's Default instead.
            var def = xoDst.Parameter as ushort? ?? provider.Default;
            provider.Maximum = getMaxValue(srcValue);
            // Only lowers the value; one already within the new maximum is left as it is.
            if (def > provider.Maximum) xoDst.SetValue(provider.Maximum, XObjectState.Changed);
        }

        /// <summary>
        /// Hysteresis is limited to the gap below 1000: a threshold of 900 caps it at 100, so a
        /// hysteresis of 150 becomes 100.
        /// </summary>
        private void Dip_PropertyChanged(object sender, PropertyChangedEventArgs e) => SetUpperLimit(DipThreshold, DipHysteresis, thr => (ushort)(1000 - thr));
        /// <summary>
        /// The same rule above 1000: a threshold of 1100 allows a hysteresis of at most 100.
        /// </summary>
        private void Swell_PropertyChanged(object sender, PropertyChangedEventArgs e) => SetUpperLimit(SwellThreshold, SwellHysteresis, thr => (ushort)(thr - 1000));
    }
}
