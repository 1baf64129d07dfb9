/*
 * Holds the measurement-setup values shown for the main unit and keeps dependent values consistent
 * as they change. The constructor marks the rated current and the sliding-reference validity flag
 * as display-only and subscribes to change events. A wiring-mode change forces a matching
 * reference-voltage mode. A change to either the CT primary or the CT secondary recomputes the
 * upper bound of the current reference from the rated current and the CT ratio. Both handlers act
 * only when the parameters hold the expected enum or integer types.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel; using System.Xml;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700N.Main
{
    public class MainMeasurementSetupWatch : WatchableSmart<StuffMainMeasurementSetup>
    {
        public XObject WiringMode { get; set; }
        public XObject VoltageMinMeasure { get; set; }
        public XObject VoltagePrimary { get; set; }
        public XObject VoltageSecondary { get; set; }
        public XObject RefVoltageMode { get; set; }
        public XObject RefVoltage { get; set; }
        public XObject SlidingRefVoltage { get; set; }
        public XObject VoltagePhaseSelection { get; set; }
        public XObject VoltagePolarityA { get; set; }
        public XObject VoltagePolarityB { get; set; }
        public XObject VoltagePolarityC { get; set; }
        public XObject CurrentReference { get; set; }
        public XObject CurrentPrimary { get; set; }
        public XObject CurrentSecondary { get; set; }
        public XObject CurrentMinMeasure { get; set; }
        public XObject TddNominalCurrent { get; set; }
        public XObject TddReferenceSelection { get; set; }
        public XObject CurrentPhaseSelection { get; set; }
        public XObject CurrentDirectionA { get; set; }
        public XObject CurrentDirectionB { get; set; }
        public XObject CurrentDirectionC { get; set; }

        public XObject DemandSyncMode { get; set; }
        public XObject DemandSubInterval { get; set; }
        public XObject DemandSubIntervalNum { get; set; }
        public XObject DemandPowerType { get; set; }
        public XObject ThermalDemandRespIndex { get; set; }
        public XObject PhasePowerCalc { get; set; }
        public XObject TotalPowerCalc { get; set; }
        public XObject PowerFactorSign { get; set; }
        public XObject PowerFactorNoLoad { get; set; }
        public XObject ReactivePowerSign { get; set; }
        public XObject RotatingSequence { get; set; }

        public XObject RatedCurrent { get; set; }

        public XObject IsValidSlidingReferenceVoltage { get; set; }

        public MainMeasurementSetupWatch()
        {
            // The constructor dereferences these XObject properties directly, so each must already
            // be non-null when it runs. Otherwise construction throws a NullReferenceException.
            RatedCurrent.DisplayOnly = true;
            RatedCurrent.ShowComparison = false;
            // Primary and secondary share one handler, because a change to either side alters the
            // CT ratio and therefore the current-reference bound.
            WiringMode.PropertyChanged += new PropertyChangedEventHandler(WiringMode_PropertyChanged);
            CurrentPrimary.PropertyChanged += new PropertyChangedEventHandler(CtRatio_PropertyChanged);
            CurrentSecondary.PropertyChanged += new PropertyChangedEventHandler(CtRatio_PropertyChanged);

            IsValidSlidingReferenceVoltage.DisplayOnly = true;
            IsValidSlidingReferenceVoltage.ShowComparison = false;
        }


        /// <summary>
        /// Turns the sliding reference voltage into a compared value when visible, or a
        /// display-only value when not.
        /// </summary>
        public void SetVisibleSlidingReferenceVoltage(bool visible)
        {
            SlidingRefVoltage.DisplayOnly = !visible;
            SlidingRefVoltage.ShowComparison = visible;
        }

        /// <summary>
        /// The handler returns without acting if either parameter is not of the expected enum type,
        /// for example when it is null.
        /// </summary>
        void WiringMode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            WiringMode mode;
            RefVoltageMode rvmode;
            if (WiringMode.Parameter is WiringMode) mode = (WiringMode)WiringMode.Parameter;
            else return;
            if (RefVoltageMode.Parameter is RefVoltageMode) rvmode = (RefVoltageMode)RefVoltageMode.Parameter;
            else return;

            switch (mode)
            {
                case LanvoNix.Modbus.A3700N.Main.WiringMode.Wiring3P3W:
                    // This returns early when the mode already matches, so SetValue is called and
                    // the value marked Changed only when the mode actually differs. Three-phase
                    // three-wire wiring requires line-to-line reference, and single-phase two-wire
                    // requires line-to-neutral.
                    if (rvmode == LanvoNix.Modbus.A3700N.Main.RefVoltageMode.LL) return;
                    RefVoltageMode.SetValue(LanvoNix.Modbus.A3700N.Main.RefVoltageMode.LL, XObjectState.Changed);
                    break;
                case LanvoNix.Modbus.A3700N.Main.WiringMode.Wiring1P2W:
                    if (rvmode == LanvoNix.Modbus.A3700N.Main.RefVoltageMode.LN) return;
                    RefVoltageMode.SetValue(LanvoNix.Modbus.A3700N.Main.RefVoltageMode.LN, XObjectState.Changed);
                    break;
                // Other wiring modes leave the reference voltage mode as it is.
                default: break;
            }
        }

        void CtRatio_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (CurrentPrimary.Parameter == null || CurrentPrimary.Parameter == DBNull.Value) return;
            if (CurrentSecondary.Parameter == null || CurrentSecondary.Parameter == DBNull.Value) return;

            // A parameter whose type differs from the expected one falls back to 1. A missing
            // rated current falls back to 5.
            uint primary = (CurrentPrimary.Parameter as uint?) ?? 1;
            ushort secondary = (CurrentSecondary.Parameter as ushort?) ?? 1;
            ushort rated = (RatedCurrent.Parameter as ushort?) ?? 5;
            if (CurrentReference.Converter is ProviderUint)
            {
                ProviderUint provider = (ProviderUint)CurrentReference.Converter;
                // The arithmetic is unsigned integer and truncates. For example, rated 5, primary
                // 200 and secondary 3 give 1000 / 3 = 333.
                provider.Maximum = rated * primary / secondary;
                // This clamps the bound so the maximum never falls below the minimum. The current
                // reference is then refitted to the new range.
                if (provider.Maximum < provider.Minimum) provider.Maximum = provider.Minimum;
                CurrentReference.FitToRange(false);
            }
        }
    }
}
