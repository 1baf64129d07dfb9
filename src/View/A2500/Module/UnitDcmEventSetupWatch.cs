/*
 * Builds the editable view of a DCM module's event setup with separate voltage and current groups,
 * plus a small type that compares modules by ID and module type. Identity fields are read-only and
 * excluded from comparison. Each trigger's change handler picks providers for the rest of its
 * group, blanks the fields that do not apply, and then calls FitToRange on threshold and
 * hysteresis. SetUpperLimit is a helper that caps one float field's converter maximum from another
 * field's value and pulls the field back inside its bounds.
 */
using LanvoNix.View.Handler;
namespace LanvoNix.View.A2500.Module
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2500;
    using LanvoNix.Modbus.A2500.Module;
    using LanvoNix.View.Parsers;
    using System.ComponentModel;

    /// <summary>
    /// Two instances are equal when both ModuleID and ModuleType match; a null argument is never
    /// equal.
    /// </summary>
    internal sealed class InnerModuleSimple : System.IEquatable<InnerModuleSimple>
    {
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }

        public bool Equals(InnerModuleSimple other)
        {
            if (other == null) return false;
            if (!this.ModuleID.Equals(other.ModuleID)) return false;
            if (!this.ModuleType.Equals(other.ModuleType)) return false;

            return true;
        }
    }

    public class UnitDcmEventSetupWatch : WatchableSmart<StuffUnitDcmEventSetup>
    {
        #region Providers
        /// <summary>
        /// Renders every value as an empty string; the handlers use it to blank fields that the
        /// chosen trigger makes irrelevant.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);

        public static ProviderUshortExponentStep ConvDelay = new ProviderUshortExponentStep(0, 10000, 3, 1, 0) { Step = 200 };
        public static ProviderEnum<ModuleEventTrigger> ConvTrigger = new ProviderEnum<ModuleEventTrigger>(f => f.ToString());
        /// <summary>
        /// Unlike the CM watch, DO notification here is an enable state for both groups, with no
        /// feeder-type dependence.
        /// </summary>
        public static ProviderEnum<EnableState> ConvEnable = new ProviderEnum<EnableState>(f => _EnumModbus.ToDisplayString(f));
        /// <summary>
        /// Voltage and current each have their own threshold, hysteresis and low-limit providers,
        /// with Defaults of 100 or 80, then 2 and 0. These are shared static instances, so any
        /// change to their bounds reaches every field and instance that uses them.
        /// </summary>
        public static ProviderSingle ConvVoltThr = new ProviderSingle(5, 110, 1) { Default = 100f };
        public static ProviderSingle ConvVoltHys = new ProviderSingle(1, 20, 1) { Default = 2f };
        public static ProviderSingle ConvVoltLimit = new ProviderSingle(0, 110, 1) { Default = 0f };
        public static ProviderSingle ConvCurrThr = new ProviderSingle(5, 120, 1) { Default = 80f };
        public static ProviderSingle ConvCurrHys = new ProviderSingle(1, 20, 1) { Default = 2f };
        public static ProviderSingle ConvCurrLimit = new ProviderSingle(0, 120, 1) { Default = 0f };
        #endregion

        /// <summary>
        /// The constructor makes these fields read-only and hides them from comparison.
        /// </summary>
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject RatingVoltage { get; set; }
        public XObject RatingCurrent { get; set; }
        public XObject Model { get; set; }

        [DisplayName("Voltage - Trigger")]
        public XObject VoltageTrigger { get; set; }
        [DisplayName("Voltage - Threshold [%]")]
        public XObject VoltageThreshold { get; set; }
        [DisplayName("Voltage - Hysteresis [%]")]
        public XObject VoltageHysteresis { get; set; }
        [DisplayName("Voltage - Low Limit [%]")]
        public XObject VoltageLowLimit { get; set; }
        [DisplayName("Voltage - Time Delay [sec]")]
        public XObject VoltageTimeDelay { get; set; }
        [DisplayName("Voltage - DO Notification")]
        public XObject VoltageNotification { get; set; }

        [DisplayName("Current - Trigger")]
        public XObject CurrentTrigger { get; set; }
        [DisplayName("Current - Threshold [%]")]
        public XObject CurrentThreshold { get; set; }
        [DisplayName("Current - Hysteresis [%]")]
        public XObject CurrentHysteresis { get; set; }
        [DisplayName("Current - Low Limit [%]")]
        public XObject CurrentLowLimit { get; set; }
        [DisplayName("Current - Time Delay [sec]")]
        public XObject CurrentTimeDelay { get; set; }
        [DisplayName("Current - DO Notification")]
        public XObject CurrentNotification { get; set; }

        /// <summary>
        /// Every XObject property is dereferenced here, so all must already be set. Only the two
        /// triggers receive converters now; the other group fields get theirs when a trigger's
        /// change event fires.
        /// </summary>
        public UnitDcmEventSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            RatingVoltage.DisplayOnly = true;
            RatingCurrent.DisplayOnly = true;
            Model.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            RatingVoltage.ShowComparison = false;
            RatingCurrent.ShowComparison = false;
            Model.ShowComparison = false;

            VoltageTrigger.Converter = ConvTrigger;
            VoltageTrigger.PropertyChanged += VoltageTrigger_PropertyChanged;

            CurrentTrigger.Converter = ConvTrigger;
            CurrentTrigger.PropertyChanged += CurrentTrigger_PropertyChanged;
        }

        /// <summary>
        /// Ignores sender and event arguments and rereads CurrentTrigger. If its parameter is not a
        /// ModuleEventTrigger, the handler returns and the existing converters stay.
        /// </summary>
        private void CurrentTrigger_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ModuleEventTrigger trigger;
            if (CurrentTrigger?.Parameter is ModuleEventTrigger)
                trigger = (ModuleEventTrigger)CurrentTrigger.Parameter;
            else return;

            // Over shows delay, threshold, hysteresis and notification; Under also shows the low
            // limit; any other value blanks all five fields.
            switch (trigger)
            {
                case ModuleEventTrigger.Over:
                    CurrentTimeDelay.Converter = ConvDelay;
                    CurrentThreshold.Converter = ConvCurrThr;
                    CurrentHysteresis.Converter = ConvCurrHys;
                    CurrentLowLimit.Converter = ConvNotUsed;
                    CurrentNotification.Converter = ConvEnable;
                    break;
                case ModuleEventTrigger.Under:
                    CurrentTimeDelay.Converter = ConvDelay;
                    CurrentThreshold.Converter = ConvCurrThr;
                    CurrentHysteresis.Converter = ConvCurrHys;
                    CurrentLowLimit.Converter = ConvCurrLimit;
                    CurrentNotification.Converter = ConvEnable;
                    break;
                default:
                    CurrentTimeDelay.Converter = ConvNotUsed;
                    CurrentThreshold.Converter = ConvNotUsed;
                    CurrentHysteresis.Converter = ConvNotUsed;
                    CurrentLowLimit.Converter = ConvNotUsed;
                    CurrentNotification.Converter = ConvNotUsed;
                    break;
            }
            // Runs after the swap, so it applies to the newly assigned providers.
            CurrentThreshold.FitToRange(false);
            CurrentHysteresis.FitToRange(false);
        }

        /// <summary>
        /// Mirrors the current handler for the voltage group, using the voltage providers and the
        /// same early return when the trigger is not set.
        /// </summary>
        private void VoltageTrigger_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ModuleEventTrigger trigger;
            if (VoltageTrigger?.Parameter is ModuleEventTrigger)
                trigger = (ModuleEventTrigger)VoltageTrigger.Parameter;
            else return;

            switch (trigger)
            {
                case ModuleEventTrigger.Over:
                    VoltageTimeDelay.Converter = ConvDelay;
                    VoltageThreshold.Converter = ConvVoltThr;
                    VoltageHysteresis.Converter = ConvVoltHys;
                    VoltageLowLimit.Converter = ConvNotUsed;
                    VoltageNotification.Converter = ConvEnable;
                    break;
                case ModuleEventTrigger.Under:
                    VoltageTimeDelay.Converter = ConvDelay;
                    VoltageThreshold.Converter = ConvVoltThr;
                    VoltageHysteresis.Converter = ConvVoltHys;
                    VoltageLowLimit.Converter = ConvVoltLimit;
                    VoltageNotification.Converter = ConvEnable;
                    break;
                default:
                    VoltageTimeDelay.Converter = ConvNotUsed;
                    VoltageThreshold.Converter = ConvNotUsed;
                    VoltageHysteresis.Converter = ConvNotUsed;
                    VoltageLowLimit.Converter = ConvNotUsed;
                    VoltageNotification.Converter = ConvNotUsed;
                    break;
            }
            VoltageThreshold.FitToRange(false);
            VoltageHysteresis.FitToRange(false);
        }

        /// <summary>
        /// Caps xoDst's ProviderSingle maximum at getMaxValue applied to xoSrc's float value, then
        /// pulls xoDst's value back inside the bounds. It returns without changes when getMaxValue
        /// is null, when xoDst's converter is not a ProviderSingle, or when xoSrc is null or holds
        /// no float.
        /// </summary>
        private static void SetUpperLimit(XObject xoSrc, XObject xoDst, System.Func<float, float> getMaxValue)
        {
            if (getMaxValue == null) return;
            if (!(xoDst.Converter is ProviderSingle)) return;
            if (xoSrc == null || !(xoSrc.Parameter is float)) return;

            var cnvV = (ProviderSingle)xoDst.Converter;
            var inVal = (float)xoSrc.Parameter;
            // A missing or non-float destination value counts as 0, so it is raised to Minimum
            // whenever Minimum is above 0.
            var dstVal = (xoDst.Parameter as float?) ?? 0f;

            var newMax = getMaxValue(inVal);
            // The maximum is never set below the minimum. For example, with getMaxValue v => v /
            // 2, a source of 4 and Minimum 5, newMax is 2 and becomes 5.
            if (newMax < cnvV.Minimum) newMax = cnvV.Minimum;
            // This writes to the provider object itself, so every field sharing that provider sees
            // the new maximum.
            cnvV.Maximum = newMax;
            // Values above the new maximum are set to it and values below the minimum are raised
            // to it, both marked Changed. For example, a destination of 0 with Minimum 5 becomes
            // 5.
            if (dstVal > cnvV.Maximum) xoDst.SetValue(cnvV.Maximum, XObjectState.Changed);
            else if (dstVal < cnvV.Minimum) xoDst.SetValue(cnvV.Minimum, XObjectState.Changed);
        }
    }
}
