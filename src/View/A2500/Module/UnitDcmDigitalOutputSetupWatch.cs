/*
 * Presents the setup of one additional DCM digital output as a set of watched fields. The
 * constructor marks the four identity fields as display-only with no comparison and gives every
 * setting field its converter. It then listens for changes to Mode and HoldMode and swaps the
 * converters on the timing fields, so that settings which do not apply to the chosen mode show
 * blank. The converters are static, so every instance shares the same converter objects.
 */
using System;
using System.ComponentModel;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// Доп. выход DCM
    /// </summary>
    public class UnitDcmDigitalOutputSetupWatch : WatchableSmart<StuffUnitDcmDigitalOutputSetup>
    {
        /// <summary>
        /// Identity fields, which the constructor makes display-only with comparison hidden.
        /// </summary>
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject Model { get; set; }

        [DisplayName("DO Polarity")]
        public XObject Polarity { get; set; }
        [DisplayName("DO Type")]
        public XObject Mode { get; set; }
        [DisplayName("DO Period Time [sec]")]
        public XObject Period { get; set; }
        [DisplayName("DO On Time [sec]")]
        public XObject OnTime { get; set; }
        [DisplayName("DO Hold Time [sec]")]
        public XObject HoldTime { get; set; }
        [DisplayName("DO Hold Mode")]
        public XObject HoldMode { get; set; }
        [DisplayName("DO Control")]
        public XObject DOControl { get; set; }

        public UnitDcmDigitalOutputSetupWatch() : base()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            Model.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;
            Model.ShowComparison = false;

            // These are the starting converters for the timing fields. They stay in place until
            // the first Mode or HoldMode change runs a handler, whatever mode is loaded.
            Polarity.Converter = ConvPolarity;
            Mode.Converter = ConvMode;
            Period.Converter = ConvPeriod;
            OnTime.Converter = ConvOnTime;
            HoldTime.Converter = ConvTimeout;
            HoldMode.Converter = ConvHoldMode;
            DOControl.Converter = ConvControl;

            Mode.PropertyChanged += Mode_PropertyChanged;
            HoldMode.PropertyChanged += HoldMode_PropertyChanged;
        }
        /// <summary>
        /// Pulse uses the exponent converters for Period and OnTime, and Latch blanks both fields.
        /// A Parameter that is not a boxed ModuleDOMode becomes null through the nullable cast and
        /// falls to default, so the fields stay editable.
        /// </summary>
        private void Mode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var mode = Mode.Parameter as ModuleDOMode?;
            switch (mode)
            {
                case ModuleDOMode.Pulse:
                default:
                    {
                        Period.Converter = ConvPeriod;
                        OnTime.Converter = ConvOnTime;
                    }
                    break;
                case ModuleDOMode.Latch:
                    {
                        Period.Converter = ConvNotUsed;
                        OnTime.Converter = ConvNotUsed;
                    }
                    break;
            }
        }
        /// <summary>
        /// Hold time applies only to DefiniteTime; Continuous and SelfResetting blank it. A null or unknown hold mode
        /// falls to default and keeps the timeout converter, so the field stays editable.
        /// </summary>
        private void HoldMode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var holdmode = HoldMode.Parameter as ModuleDOHoldMode?;
            switch (holdmode)
            {
                case ModuleDOHoldMode.Continuous:
                case ModuleDOHoldMode.SelfResetting:
                    {
                        HoldTime.Converter = ConvNotUsed;
                    }
                    break;
                case ModuleDOHoldMode.DefiniteTime:
                default:
                    {
                        HoldTime.Converter = ConvTimeout;
                    }
                    break;
            }
        }


        /// <summary>
        /// Enum providers that display each value by its enum name.
        /// </summary>
        public static ProviderEnum<ModulePolarity> ConvPolarity = new ProviderEnum<ModulePolarity>(f => f.ToString());

        public static ProviderEnum<ModuleDOMode> ConvMode = new ProviderEnum<ModuleDOMode>(f => f.ToString());

        /// <summary>
        /// Hold mode is the only enum that goes through a custom display string instead of
        /// ToString.
        /// </summary>
        public static ProviderEnum<ModuleDOHoldMode> ConvHoldMode = new ProviderEnum<ModuleDOHoldMode>(f => ModuleDOHoldModeEx.ToDisplayString(f));

        public static ProviderEnum<ModuleDOOperate> ConvControl = new ProviderEnum<ModuleDOOperate>(f => f.ToString());

        /// <summary>
        /// Period and OnTime use the same converter type but differ in the second and last
        /// constructor arguments.
        /// </summary>
        public static ProviderUshortExponentV2 ConvPeriod = new ProviderUshortExponentV2(20, 10000, 3, 2, 1000);

        public static ProviderUshortExponentV2 ConvOnTime = new ProviderUshortExponentV2(10, 10000, 3, 2, 500);

        public static ProviderUshort ConvTimeout = new ProviderUshort(0, 60000);

        /// <summary>
        /// Maps any value to an empty string, so a field that does not apply shows blank instead of
        /// a stale number.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
    }
}
