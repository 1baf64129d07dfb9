/*
 * Builds the editable view of a CM module's event setup. Identity fields are read-only, while the
 * current and leakage groups switch their converters based on other field values. The static
 * providers define how each field is shown and parsed. The constructor wires change events so that
 * edits to the current trigger, leakage trigger, module type, external ZCT or feeder type call
 * UpdateCurrentSetup or UpdateLeakageSetup. Each update picks a layout, assigns a provider to
 * every field of its group, blanks the fields that do not apply with ConvNotUsed, and then calls
 * FitToRange on threshold and hysteresis.
 */
using LanvoNix.View.Handler;
namespace LanvoNix.View.A2500.Module
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2500;
    using LanvoNix.Modbus.A2500.Module;
    using LanvoNix.View.Parsers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    public class UnitCmEventSetupWatch : WatchableSmart<StuffUnitCmEventSetup>
    {
        #region Providers
        /// <summary>
        /// Renders any value as an empty string; the update methods assign it to blank out settings
        /// that do not apply to the chosen layout.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
        /// <summary>
        /// Used for the DO notification fields instead of ConvNotification when the feeder type is
        /// Feeder2 or Feeder3, showing the raw value as text.
        /// </summary>
        public static Provider<object, string> ConvReference = new Provider<object, string>(f => f.ToString());
        public static Provider<ModuleDONotification, string> ConvNotification = new Provider<ModuleDONotification, string>(f => f.ToString());
        /// <summary>
        /// Shared by the current and leakage time-delay fields, and assigned only when the chosen
        /// layout makes a delay apply.
        /// </summary>
        public static ProviderUshortExponentStep ConvDelay = new ProviderUshortExponentStep(0, 10000, 3, 1, 0) { Step = 200 };
        public static ProviderEnum<ModuleEventTrigger> ConvTrigger = new ProviderEnum<ModuleEventTrigger>(f => f.ToString());
        public static ProviderEnum<ModuleEventLeakage> ConvLeakageType = new ProviderEnum<ModuleEventLeakage>(f => f.ToDisplayString());

        /// <summary>
        /// The current threshold, hysteresis and low-limit providers each carry their own Default
        /// (80, 2 and 0) and are shared static instances used by every watch of this type.
        /// </summary>
        public static ProviderSingle ConvCurrentThr = new ProviderSingle(5, 999, 1) { Default = 80f };
        public static ProviderSingle ConvCurrentHys = new ProviderSingle(1, 999, 1) { Default = 2f };
        public static ProviderSingle ConvCurrentLimit = new ProviderSingle(0, 998, 1) { Default = 0f };

        /// <summary>
        /// Both leakage providers set Multiplier to 1000, matching the mA unit in the leakage
        /// display names.
        /// </summary>
        public static ProviderSingleMultiplier ConvLeakageThr = new ProviderSingleMultiplier(0.02f, 2, 0, 0.1f) { Multiplier = 1000 };
        public static ProviderSingleMultiplier ConvLeakageHys = new ProviderSingleMultiplier(0.02f, 0.2f, 0, 0.02f) { Multiplier = 1000 };

        public static readonly Provider<ModuleFeederType, string> ConvFeederType = new Provider<ModuleFeederType, string>(f => f.ToDisplayString());
        #endregion

        /// <summary>
        /// The constructor marks IPAddress through Model read-only and hides their comparison,
        /// while FeederType and ExternalZct stay editable and drive the layout.
        /// </summary>
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject ModuleTypeCm { get; set; }
        public XObject RatingCurrent { get; set; }
        public XObject Model { get; set; }
        public XObject FeederType { get; set; }
        public XObject ExternalZct { get; set; }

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

        [DisplayName("Leakage - Trigger")]
        public XObject LeakageTrigger { get; set; }
        [DisplayName("Leakage - Threshold [mA]")]
        public XObject LeakageThreshold { get; set; }
        [DisplayName("Leakage - Hysteresis [mA]")]
        public XObject LeakageHysteresis { get; set; }
        [DisplayName("Leakage - Time Delay [sec]")]
        public XObject LeakageTimeDelay { get; set; }
        [DisplayName("Leakage - Type")]
        public XObject LeakageCurrentType { get; set; }
        [DisplayName("Leakage - DO Notification")]
        public XObject LeakageNotification { get; set; }

        /// <summary>
        /// Yields ten of the static providers, in declaration order: every one except ConvReference
        /// and ConvNotification.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvNotUsed;
            yield return ConvDelay;
            yield return ConvTrigger;
            yield return ConvLeakageType;
            yield return ConvCurrentThr;
            yield return ConvCurrentHys;
            yield return ConvCurrentLimit;
            yield return ConvLeakageThr;
            yield return ConvLeakageHys;
            yield return ConvFeederType;
        }

        /// <summary>
        /// Dereferences each XObject property at once, so all of them must already be set when this
        /// body runs. Neither update method is called here, so the dependent fields keep whatever
        /// converters they had until one of the wired events fires.
        /// </summary>
        public UnitCmEventSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            ModuleTypeCm.DisplayOnly = true;
            RatingCurrent.DisplayOnly = true;
            Model.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;
            ModuleTypeCm.ShowComparison = false;
            RatingCurrent.ShowComparison = false;
            Model.ShowComparison = false;

            FeederType.Converter = ConvFeederType;

            // Both triggers share ConvTrigger, and each trigger's change event re-runs only its
            // own group.
            CurrentTrigger.Converter = ConvTrigger;
            CurrentTrigger.PropertyChanged += (ss, ee) => UpdateCurrentSetup();
            LeakageTrigger.Converter = ConvTrigger;
            LeakageTrigger.PropertyChanged += (ss, ee) => UpdateLeakageSetup();
            // The module type also decides the leakage layout, so a change to it re-runs the
            // leakage update as well. Changes to ExternalZct or FeederType refresh the groups
            // that depend on them.
            ModuleTypeCm.PropertyChanged += (ss, ee) => UpdateLeakageSetup();
            ExternalZct.PropertyChanged += (ss, ee) => UpdateLeakageSetup();
            // Feeder type decides the DO notification provider in both groups, so both updates
            // run.
            FeederType.PropertyChanged += (ss, ee) => { UpdateCurrentSetup(); UpdateLeakageSetup(); };
        }

        /// <summary>
        /// Derives one of three layouts from the module type, leakage trigger and external ZCT.
        /// Missing parameters become null nullables rather than causing an early return. As a
        /// result, an unknown or null module type falls to the branch that blanks every leakage
        /// field, including the trigger itself.
        /// </summary>
        private void UpdateLeakageSetup()
        {
            var typeCm = ModuleTypeCm.Parameter as ModuleCmType?;
            var trigger = LeakageTrigger.Parameter as ModuleEventTrigger?;
            var externalZct = ExternalZct.Parameter as ModuleExternalZct?;
            var feederType = FeederType.Parameter as ModuleFeederType?;
            // A null feeder type becomes the enum's default value before the membership check
            // against Feeder2 and Feeder3.
            var feedersConnected = new ModuleFeederType[] { ModuleFeederType.Feeder2, ModuleFeederType.Feeder3 }.Contains(feederType.GetValueOrDefault());

            var fullSetup = false;
            var triggerOnly = false;
            if (typeCm.HasValue)
                switch (typeCm.Value)
                {
                    // Plain CM depends on the external ZCT. With ZCT Enable and trigger Over, the
                    // full setup shows. With ZCT Enable and, say, trigger Under, only the trigger
                    // shows. With ZCT not Enable, nothing shows.
                    case ModuleCmType.CM:
                        fullSetup = trigger == ModuleEventTrigger.Over && externalZct == ModuleExternalZct.Enable;
                        triggerOnly = !fullSetup && externalZct == ModuleExternalZct.Enable;
                        break;
                    // These types show the full setup only for trigger Over and otherwise still
                    // offer the trigger, so a null trigger also yields trigger-only.
                    case ModuleCmType.CMZ:
                    case ModuleCmType.CMZ3P4W:
                    case ModuleCmType.CMS:
                        fullSetup = trigger == ModuleEventTrigger.Over;
                        triggerOnly = !fullSetup;
                        break;
                    // CMMZ only ever exposes the leakage trigger, whatever the trigger or ZCT
                    // values are.
                    case ModuleCmType.CMMZ:
                        triggerOnly = true;
                        break;
                    default:
                        break;
                }

            if (fullSetup)
            {
                LeakageTrigger.Converter = ConvTrigger;
                LeakageTimeDelay.Converter = ConvDelay;
                LeakageThreshold.Converter = ConvLeakageThr;
                LeakageHysteresis.Converter = ConvLeakageHys;
                LeakageCurrentType.Converter = ConvLeakageType;
                // Feeder2 and Feeder3 switch the notification field to ConvReference; any other
                // feeder type uses ConvNotification.
                LeakageNotification.Converter = feedersConnected ? (IParseProvider)ConvReference : ConvNotification;
            }
            else if (triggerOnly)
            {
                LeakageTrigger.Converter = ConvTrigger;
                LeakageTimeDelay.Converter = ConvNotUsed;
                LeakageThreshold.Converter = ConvNotUsed;
                LeakageHysteresis.Converter = ConvNotUsed;
                LeakageCurrentType.Converter = ConvNotUsed;
                LeakageNotification.Converter = ConvNotUsed;
            }
            else
            {
                LeakageTrigger.Converter = ConvNotUsed;
                LeakageTimeDelay.Converter = ConvNotUsed;
                LeakageThreshold.Converter = ConvNotUsed;
                LeakageHysteresis.Converter = ConvNotUsed;
                LeakageCurrentType.Converter = ConvNotUsed;
                LeakageNotification.Converter = ConvNotUsed;
            }

            // Runs after the converter swap, so it acts on whichever provider was just assigned to
            // each field.
            LeakageThreshold.FitToRange(false);
            LeakageHysteresis.FitToRange(false);
        }

        /// <summary>
        /// Unlike the leakage update, this returns without touching any converter when the current
        /// trigger or feeder type is not set, so the previous layout remains.
        /// </summary>
        private void UpdateCurrentSetup()
        {
            ModuleEventTrigger trigger;
            ModuleFeederType feederType;
            if (CurrentTrigger?.Parameter is ModuleEventTrigger)
                trigger = (ModuleEventTrigger)CurrentTrigger.Parameter;
            else return;
            if (FeederType?.Parameter is ModuleFeederType)
                feederType = (ModuleFeederType)FeederType.Parameter;
            else return;

            var feedersConnected = new ModuleFeederType[] { ModuleFeederType.Feeder2, ModuleFeederType.Feeder3 }.Contains(feederType);

            // Over and Under differ only in the low limit: Under shows it with ConvCurrentLimit
            // and Over blanks it. Any other trigger value blanks the whole group except the
            // trigger.
            switch (trigger)
            {
                case ModuleEventTrigger.Over:
                    CurrentTimeDelay.Converter = ConvDelay;
                    CurrentThreshold.Converter = ConvCurrentThr;
                    CurrentHysteresis.Converter = ConvCurrentHys;
                    CurrentLowLimit.Converter = ConvNotUsed;
                    CurrentNotification.Converter = feedersConnected ? (IParseProvider)ConvReference : ConvNotification;
                    break;
                case ModuleEventTrigger.Under:
                    CurrentTimeDelay.Converter = ConvDelay;
                    CurrentThreshold.Converter = ConvCurrentThr;
                    CurrentHysteresis.Converter = ConvCurrentHys;
                    CurrentLowLimit.Converter = ConvCurrentLimit;
                    CurrentNotification.Converter = feedersConnected ? (IParseProvider)ConvReference : ConvNotification;
                    break;
                default:
                    CurrentTimeDelay.Converter = ConvNotUsed;
                    CurrentThreshold.Converter = ConvNotUsed;
                    CurrentHysteresis.Converter = ConvNotUsed;
                    CurrentLowLimit.Converter = ConvNotUsed;
                    CurrentNotification.Converter = ConvNotUsed;
                    break;
            }
            CurrentThreshold.FitToRange(false);
            CurrentHysteresis.FitToRange(false);
        }
    }
}
