/*
 * Describes a temperature interface module's setup record as a set of XObject fields that a watch
 * view can display. The DisplayName attributes label most fields, with units in brackets. The
 * constructor marks the three identity fields as read-only and assigns each remaining field one of
 * the shared static value providers.
 */
using System;
using System.ComponentModel;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module
{
    public class UnitTempInterfaceSetupWatch : WatchableSmart<StuffUnitTempInterfaceSetup>
    {
        /// <summary>
        /// These three fields have no DisplayName, so a label read through System.ComponentModel
        /// falls back to the property name.
        /// </summary>
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        [DisplayName("DI Event Reset")]
        public XObject EventResetForDI { get; set; }
        [DisplayName("Button Event Reset")]
        public XObject EventResetForButton { get; set; }
        [DisplayName("Summary Type")]
        public XObject SummaryType { get; set; }
        [DisplayName("Trend Interval [min]")]
        public XObject TrendInterval { get; set; }
        [DisplayName("Setup Exit Timeout [sec]")]
        public XObject SetupExitTimeout { get; set; }
        [DisplayName("LCD Backlight Timeout [sec]")]
        public XObject BacklightTimeout { get; set; }
        [DisplayName("LCD Backlight Brightness [%]")]
        public XObject BacklightBrightness { get; set; }
        [DisplayName("LCD Backlight Contrast [%]")]
        public XObject BacklightContrast { get; set; }
        [DisplayName("Buzzer Interface")]
        public XObject BuzzerForButton { get; set; }
        [DisplayName("Buzzer Pulse Period [sec]")]
        public XObject BuzzerPeriod { get; set; }
        [DisplayName("Buzzer Pulse On-Time [sec]")]
        public XObject BuzzerOnTime { get; set; }

        /// <summary>
        /// The providers are static, so every watch instance uses the same provider objects instead
        /// of creating its own.
        /// </summary>
        public static ProviderUshort ConvTrendInterval = new ProviderUshort(1, 10, 10);
        public static ProviderUshort ConvSetupExit = new ProviderUshort(60, 3600, 600);
        public static ProviderEnum<ModuleTempSummary> ConvSummary = new ProviderEnum<ModuleTempSummary>(f => f.ToDisplayString());
        public static ProviderUshort ConvBluTimeout = new ProviderUshort(30, 999);
        public static ProviderUshort ConvBluBrightness = new ProviderUshort(1, 100);
        public static ProviderUshort ConvBluContrast = new ProviderUshort(1, 40);
        public static ProviderEnum<Modbus.EnableState> ConvEnable = new ProviderEnum<Modbus.EnableState>(f => f.ToDisplayString());
        /// <summary>
        /// The buzzer timing fields use ProviderUshortExponent rather than ProviderUshort, and the
        /// two calls differ only in their first argument.
        /// </summary>
        public static ProviderUshortExponent ConvBuzzerPeriod = new ProviderUshortExponent(2, 50, 1);
        public static ProviderUshortExponent ConvBuzzerOnTime = new ProviderUshortExponent(1, 50, 1);
        public static ProviderEnum<ModuleEventReset> ConvEventReset = new ProviderEnum<ModuleEventReset>(f => f.ToDisplayString());

        public UnitTempInterfaceSetupWatch()
        {
            // The identity fields are set to display-only, and the next block turns off their
            // comparison display; the other fields keep the XObject defaults for both settings.
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;

            // EventResetForDI and EventResetForButton share ConvEventReset, so changing that one
            // provider affects both fields. IPAddress, ModuleID and ModuleType get no converter
            // here.
            TrendInterval.Converter = ConvTrendInterval;
            SetupExitTimeout.Converter = ConvSetupExit;
            SummaryType.Converter = ConvSummary;
            BacklightTimeout.Converter = ConvBluTimeout;
            BacklightBrightness.Converter = ConvBluBrightness;
            BacklightContrast.Converter = ConvBluContrast;
            BuzzerForButton.Converter = ConvEnable;
            BuzzerPeriod.Converter = ConvBuzzerPeriod;
            BuzzerOnTime.Converter = ConvBuzzerOnTime;
            EventResetForDI.Converter = ConvEventReset;
            EventResetForButton.Converter = ConvEventReset;
        }
    }
}
