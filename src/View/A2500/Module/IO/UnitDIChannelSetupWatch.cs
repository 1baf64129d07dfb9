/*
 * Builds an editable view of one digital-input channel's setup on top of WatchableSmart, exposing
 * each setting as an XObject property. The constructor marks the four identifying fields as
 * display-only and excludes them from comparison, then attaches a value converter to each of the
 * five editable settings. The converters are static fields, so every instance shares the same
 * providers.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module.IO
{
    public class UnitDIChannelSetupWatch : WatchableSmart<StuffUnitDIChannelSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject Model { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ChannelID { get; set; }
        [DisplayName("Polarity")]
        public XObject Polarity { get; set; }
        [DisplayName("Event Trigger")]
        public XObject EventTrigger { get; set; }
        [DisplayName("Debounce Time [ms]")]
        public XObject DebounceTime { get; set; }
        [DisplayName("Hold Time [sec]")]
        public XObject HoldTime { get; set; }
        [DisplayName("Counter Reset")]
        public XObject ResetCommand { get; set; }

        /// <summary>
        /// The body dereferences each property, so all nine must already be non-null when it runs,
        /// or a NullReferenceException follows.
        /// </summary>
        public UnitDIChannelSetupWatch() : base()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            Model.DisplayOnly = true;
            ChannelID.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            Model.ShowComparison = false;
            ChannelID.ShowComparison = false;

            // Static field initializers run before any instance constructor, so these converters
            // are never null here.
            Polarity.Converter = ConvPolarity;
            EventTrigger.Converter = ConvMode;
            DebounceTime.Converter = ConvDebounce;
            HoldTime.Converter = ConvHoldTime;
            ResetCommand.Converter = ConvResetCommand;
        }

        public static ProviderEnum<ModulePolarity> ConvPolarity =
           new ProviderEnum<ModulePolarity>(f => f.ToString());

        public static ProviderEnum<ModuleDIEventTrigger> ConvMode =
           new ProviderEnum<ModuleDIEventTrigger>(f => f.ToString());

        public static ProviderEnum<ModuleResetCommand> ConvResetCommand =
          new ProviderEnum<ModuleResetCommand>(f => f.ToString());

        /// <summary>
        /// The default of 100 lies between the other two arguments, 10 and 250.
        /// </summary>
        public static ProviderUshort ConvDebounce =
           new ProviderUshort(10, 250, @default: 100);

        /// <summary>
        /// Only the hold-time provider sets ShowBoundary.
        /// </summary>
        public static ProviderUshort ConvHoldTime =
            new ProviderUshort(1, 65535, 3600) { ShowBoundary = true, };
    }
}
