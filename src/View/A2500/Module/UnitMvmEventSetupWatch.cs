/*
 * Builds an editable watch view of a module's event setup with three groups (over voltage, under
 * voltage, over deviation), each holding a trigger plus time delay, threshold, hysteresis and DO
 * notification fields. The constructor marks the address and module ID as display-only with no
 * comparison, and hooks each trigger so that its changes rerun that group's update method. Each
 * update picks converters for the group's four dependent fields from the trigger state, then calls
 * FitToRange on threshold and hysteresis. The converters are static fields shared by every
 * instance, and GetProviders yields most of them.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus;
using System.ComponentModel;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;


namespace LanvoNix.View.A2500.Module
{
    public class UnitMvmEventSetupWatch : WatchableSmart<StuffUnitMvmEventSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }

        [DisplayName("Over Voltage - Trigger")]
        public XObject OverVoltTrigger { get; set; }
        [DisplayName("Over Voltage - Time Delay [sec]")]
        public XObject OverVoltTimeDelay { get; set; }
        [DisplayName("Over Voltage - Threshold [V]")]
        public XObject OverVoltThreshold { get; set; }
        [DisplayName("Over Voltage - Hysteresis [V]")]
        public XObject OverVoltHysteresis { get; set; }
        [DisplayName("Over Voltage - DO Notification")]
        public XObject OverVoltNotification { get; set; }

        [DisplayName("Under Voltage - Trigger")]
        public XObject UnderVoltTrigger { get; set; }
        [DisplayName("Under Voltage - Time Delay [sec]")]
        public XObject UnderVoltTimeDelay { get; set; }
        [DisplayName("Under Voltage - Threshold [V]")]
        public XObject UnderVoltThreshold { get; set; }
        [DisplayName("Under Voltage - Hysteresis [V]")]
        public XObject UnderVoltHysteresis { get; set; }
        [DisplayName("Under Voltage - DO Notification")]
        public XObject UnderVoltNotification { get; set; }


        [DisplayName("Over Deviation - Trigger")]
        public XObject OverDevnTrigger { get; set; }
        [DisplayName("Over Deviation - Time Delay [sec]")]
        public XObject OverDevnTimeDelay { get; set; }
        [DisplayName("Over Deviation - Threshold [V]")]
        public XObject OverDevnThreshold { get; set; }
        [DisplayName("Over Deviation - Hysteresis [V]")]
        public XObject OverDevnHysteresis { get; set; }
        [DisplayName("Over Deviation - DO Notification")]
        public XObject OverDevnNotification { get; set; }

        public UnitMvmEventSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;

            // Every PropertyChanged raised by a trigger reruns its group update, whatever property
            // name the event carries, so the dependent converters follow the trigger with no
            // further calls.
            OverVoltTrigger.Converter = ConvTrigger;
            OverVoltTrigger.PropertyChanged += (ss, ee) => UpdateOverVoltSetup();

            UnderVoltTrigger.Converter = ConvTrigger;
            UnderVoltTrigger.PropertyChanged += (ss, ee) => UpdateUnderVoltSetup();

            OverDevnTrigger.Converter = ConvTrigger;
            OverDevnTrigger.PropertyChanged += (ss, ee) => UpdateOverDevnSetup();
        }

        private void UpdateOverVoltSetup()
        {
            // The as EnableState? cast yields null when Parameter is null or holds no boxed
            // EnableState, so an unset trigger is handled like Disable; an enum value outside the
            // listed cases matches no branch and leaves the four converters as they were.
            switch(OverVoltTrigger.Parameter as EnableState?)
            {
                case null:
                case EnableState.Disable:
                    // ConvNotUsed turns any value into an empty string, so the settings of a
                    // disabled event show blank.
                    OverVoltTimeDelay.Converter = ConvNotUsed;
                    OverVoltThreshold.Converter = ConvNotUsed;
                    OverVoltHysteresis.Converter = ConvNotUsed;
                    OverVoltNotification.Converter = ConvNotUsed;
                    break;

                case EnableState.Enable:
                    OverVoltTimeDelay.Converter = ConvDelay;
                    OverVoltThreshold.Converter = ConvThr;
                    OverVoltHysteresis.Converter = ConvHys;
                    OverVoltNotification.Converter = ConvNotification;
                    break;
            }

            // Runs after the switch in every case, including the no-match case, so it always
            // follows the converter swap.
            OverVoltThreshold.FitToRange(false);
            OverVoltHysteresis.FitToRange(false);
        }

        /// <summary>
        /// Same steps as UpdateOverVoltSetup, applied to the under voltage fields.
        /// </summary>
        private void UpdateUnderVoltSetup()
        {
            switch (UnderVoltTrigger.Parameter as EnableState?)
            {
                case null:
                case EnableState.Disable:
                    UnderVoltTimeDelay.Converter = ConvNotUsed;
                    UnderVoltThreshold.Converter = ConvNotUsed;
                    UnderVoltHysteresis.Converter = ConvNotUsed;
                    UnderVoltNotification.Converter = ConvNotUsed;
                    break;

                case EnableState.Enable:
                    UnderVoltTimeDelay.Converter = ConvDelay;
                    UnderVoltThreshold.Converter = ConvThr;
                    UnderVoltHysteresis.Converter = ConvHys;
                    UnderVoltNotification.Converter = ConvNotification;
                    break;
            }

            UnderVoltThreshold.FitToRange(false);
            UnderVoltHysteresis.FitToRange(false);
        }

        /// <summary>
        /// Same steps as UpdateOverVoltSetup, applied to the over deviation fields.
        /// </summary>
        private void UpdateOverDevnSetup()
        {
            switch (OverDevnTrigger.Parameter as EnableState?)
            {
                case null:
                case EnableState.Disable:
                    OverDevnTimeDelay.Converter = ConvNotUsed;
                    OverDevnThreshold.Converter = ConvNotUsed;
                    OverDevnHysteresis.Converter = ConvNotUsed;
                    OverDevnNotification.Converter = ConvNotUsed;
                    break;

                case EnableState.Enable:
                    OverDevnTimeDelay.Converter = ConvDelay;
                    OverDevnThreshold.Converter = ConvThr;
                    OverDevnHysteresis.Converter = ConvHys;
                    OverDevnNotification.Converter = ConvNotification;
                    break;
            }

            OverDevnThreshold.FitToRange(false);
            OverDevnHysteresis.FitToRange(false);
        }

        /// <summary>
        /// These providers are static, so one object serves every instance and all three groups;
        /// changing one, such as ConvDelay.Step, changes every field that uses it.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
        public static Provider<ModuleDONotification, string> ConvNotification = new Provider<ModuleDONotification, string>(f => f.ToString());
        public static ProviderEnum<EnableState> ConvTrigger = new ProviderEnum<EnableState>(f => _EnumModbus.ToDisplayString(f));

        /// <summary>
        /// Threshold is built with bounds 0 and 63 and default 63, hysteresis with bounds 1 and 10
        /// and default 1; the same bounds serve all three groups although their display names
        /// differ.
        /// </summary>
        public static ProviderSingle ConvThr = new ProviderSingle(0f, 63f, 1) { Default = 63f };
        public static ProviderSingle ConvHys = new ProviderSingle(1f, 10f, 1) { Default = 1f };
        public static ProviderUshortExponentStep ConvDelay = new ProviderUshortExponentStep(0, 10000, 3, 1, 0) { Step = 200 };

        /// <summary>
        /// Iterator method: the providers are produced lazily, in this order, each time the
        /// sequence is enumerated, and static initializers have already run by then, so none of the
        /// yielded fields is unassigned.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders() 
        {
            yield return ConvNotUsed;
            yield return ConvDelay;
            yield return ConvTrigger;
            yield return ConvThr;
            yield return ConvHys;
        }
    }
}
