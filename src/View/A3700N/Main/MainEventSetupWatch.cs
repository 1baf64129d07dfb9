/*
 * Holds one XObject for each main event setup value, covering dip, dip3, swell, sliding reference
 * voltage, SEMI F47, IEC 61000, ITIC, fuse fail, phase open and blackout settings. The constructor
 * sets converters and display flags, and links each hysteresis or low-limit item to its threshold
 * or high-limit item. When a threshold item raises PropertyChanged, SetUpperLimit recomputes the
 * partner's allowed maximum and pulls the partner's value down if it now exceeds that maximum.
 * UpdateMeasurementSetup and SetVisibleSlidingReferenceVoltage are called from outside to show the
 * measurement context and to switch the sliding reference items between editable and display-only.
 */
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.View.Parsers;
using System;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700N.Main
{
    public class MainEventSetupWatch : WatchableSmart<StuffMainEventSetup>
    {
        public XObject DipDetection { get; set; }
        public XObject DipThreshold { get; set; }
        public XObject DipHysteresis { get; set; }
        public XObject DipDo { get; set; }
        public XObject DipDoType { get; set; }

        public XObject Dip3Detection { get; set; }
        public XObject Dip3Ratio { get; set; }
        public XObject Dip3DelayTime { get; set; }
        public XObject Dip3Do { get; set; }
        public XObject Dip3DoType { get; set; }

        public XObject SwellDetection { get; set; }
        public XObject SwellThreshold { get; set; }
        public XObject SwellHysteresis { get; set; }
        public XObject SwellDo { get; set; }
        public XObject SwellDoType { get; set; }

        public XObject SlidingRefVoltage { get; set; }
        public XObject SlidingRefVoltageLowLimit { get; set; }
        public XObject SlidingRefVoltageHighLimit { get; set; }
        public XObject SlidingRefVoltageA { get; set; }
        public XObject SlidingRefVoltageB { get; set; }
        public XObject SlidingRefVoltageC { get; set; }

        public XObject SemiF47Mode { get; set; }
        public XObject SemiF47Do { get; set; }
        public XObject SemiF47DoType { get; set; }

        public XObject Iec61000Mode { get; set; }
        public XObject Iec61000Do { get; set; }
        public XObject Iec61000DoType { get; set; }

        public XObject IticMode { get; set; }
        public XObject IticDo { get; set; }
        public XObject IticDoType { get; set; }

        public XObject FuseFailDetection { get; set; }
        public XObject FuseFailDo { get; set; }
        public XObject FuseFailDoType { get; set; }

        public XObject PhaseOpenDetection { get; set; }
        public XObject PhaseOpenDo { get; set; }
        public XObject PhaseOpenDoType { get; set; }

        public XObject BlackoutDetection { get; set; }
        public XObject BlackoutDo { get; set; }
        public XObject BlackoutDoType { get; set; }

        public XObject WiringMode { get; set; }
        public XObject RefVoltage { get; set; }
        public XObject RefVoltageMode { get; set; }

        public XObject IsValidSlidingReferenceVoltage { get; set; }

        /// <summary>
        /// Every XObject property must already be non-null when this body runs, because each one is
        /// dereferenced directly and nothing here assigns them.
        /// </summary>
        public MainEventSetupWatch()
        {
            DipThreshold.Converter = new ProviderUshortExponent(10, 990, 1, 900); DipHysteresis.Converter = new ProviderUshortExponent(10, 990, 1, 10);
            // Only changes to the threshold trigger a recalculation, so editing the hysteresis
            // alone never changes its own maximum.
            DipThreshold.PropertyChanged += Dip_PropertyChanged;

            SwellThreshold.Converter = new ProviderUshortExponent(1010, 9990, 1, 1100); SwellHysteresis.Converter = new ProviderUshortExponent(10, 8980, 1, 10);
            SwellThreshold.PropertyChanged += Swell_PropertyChanged;

            SlidingRefVoltageHighLimit.Converter = new ProviderUshortExponent(10, 2000, 1);
            SlidingRefVoltageLowLimit.Converter = new ProviderUshortExponent(0, 1990, 1);
            SlidingRefVoltageHighLimit.PropertyChanged += ReferenceVoltageLimit_PropertyChanged;

            // The DO type items for all nine event groups are set display-only and shown without
            // comparison.
            DipDoType.DisplayOnly = true; Dip3DoType.DisplayOnly = true; SwellDoType.DisplayOnly = true; SemiF47DoType.DisplayOnly = true; Iec61000DoType.DisplayOnly = true; IticDoType.DisplayOnly = true; FuseFailDoType.DisplayOnly = true; PhaseOpenDoType.DisplayOnly = true; BlackoutDoType.DisplayOnly = true;
            DipDoType.ShowComparison = false; Dip3DoType.ShowComparison = false; SwellDoType.ShowComparison = false; SemiF47DoType.ShowComparison = false; Iec61000DoType.ShowComparison = false; IticDoType.ShowComparison = false; FuseFailDoType.ShowComparison = false; PhaseOpenDoType.ShowComparison = false; BlackoutDoType.ShowComparison = false;

            Dip3Ratio.ShowComparison = false;
            Dip3DelayTime.ShowComparison = false;

            WiringMode.DisplayOnly = true; RefVoltage.DisplayOnly = true; RefVoltageMode.DisplayOnly = true; IsValidSlidingReferenceVoltage.DisplayOnly = true;
            // IsValidSlidingReferenceVoltage is the only display-only item here that keeps
            // ShowComparison on.
            WiringMode.ShowComparison = false; RefVoltage.ShowComparison = false; RefVoltageMode.ShowComparison = false; IsValidSlidingReferenceVoltage.ShowComparison = true;
        }

        /// <summary>
        /// Writes the current measurement context into the display-only items so they can be shown
        /// next to the event settings.
        /// </summary>
        public void UpdateMeasurementSetup(WiringMode wiring, RefVoltageMode refVoltageMode, uint refVoltage)
        {
            WiringMode.SetValue(wiring);
            RefVoltageMode.SetValue(refVoltageMode);
            RefVoltage.SetValue(refVoltage);
        }

        /// <summary>
        /// Editability and comparison are switched together, so hidden sliding reference items are
        /// display-only and left out of comparison, and visible ones are editable and compared.
        /// </summary>
        public void SetVisibleSlidingReferenceVoltage(bool visible)
        {
            SlidingRefVoltage.DisplayOnly = !visible;
            SlidingRefVoltageLowLimit.DisplayOnly = !visible;
            SlidingRefVoltageHighLimit.DisplayOnly = !visible;
            SlidingRefVoltageA.DisplayOnly = !visible;
            SlidingRefVoltageB.DisplayOnly = !visible;
            SlidingRefVoltageC.DisplayOnly = !visible;
            SlidingRefVoltage.ShowComparison = visible;
            SlidingRefVoltageLowLimit.ShowComparison = visible;
            SlidingRefVoltageHighLimit.ShowComparison = visible;
            SlidingRefVoltageA.ShowComparison = visible;
            SlidingRefVoltageB.ShowComparison = visible;
            SlidingRefVoltageC.ShowComparison = visible;
        }

        /// <summary>
        /// Caps xoDst's converter Maximum at a value derived from xoSrc's current ushort value, and
        /// returns silently when the delegate, converter type or source value does not fit.
        /// </summary>
        static void SetUpperLimit(XObject xoSrc, XObject xoDst, Func<ushort, ushort> getMaxValue)
        {
            if (getMaxValue == null) return;
            if (!(xoDst.Converter is ProviderUshortExponent)) return;
            if (xoSrc == null || !(xoSrc.Parameter is ushort)) return;
            var pvDst = (ProviderUshortExponent)xoDst.Converter;
            ushort max = (ushort)xoSrc.Parameter;
            // Takes the destination's current value if it is a ushort, otherwise the converter's
            // Default, so the clamp also works before a value has been read.
            var def = xoDst.Parameter as ushort? ?? pvDst.Default;
            pvDst.Maximum = getMaxValue(max);
            // The clamped value is written with Changed state, so the lowered value is marked as
            // changed for the user.
            if (def > pvDst.Maximum) xoDst.SetValue(pvDst.Maximum, XObjectState.Changed);
        }

        private void Dip_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Threshold plus hysteresis must stay within 1000, so a threshold of 900 allows at
            // most 100, and a hysteresis of 150 is reduced to 100.
            SetUpperLimit(DipThreshold, DipHysteresis, (thr) => (ushort)(1000 - thr));
        }

        private void Swell_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Hysteresis may not exceed the threshold's distance above 1000, so a threshold of
            // 1100 gives a maximum of 100.
            SetUpperLimit(SwellThreshold, SwellHysteresis, (thr) => (ushort)(thr - 1000));
        }

        private void ReferenceVoltageLimit_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The low limit is kept at least 10 below the high limit, so a high limit of 2000
            // gives a low-limit maximum of 1990.
            SetUpperLimit(SlidingRefVoltageHighLimit, SlidingRefVoltageLowLimit, (thr) => (ushort)(thr - 10));
        }
    }
}
