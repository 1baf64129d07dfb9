/*
 * Presents a StuffChannelControl as named XObject entries. The constructor marks the identifying
 * entries display-only, attaches static converters, and subscribes to changes on Enable. After
 * that, every Enable change decides whether the digital output value can be edited. GetProviders
 * lists the static providers, and IsFixedProvider singles out ConvNotUsed among them.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Setup;
using LanvoNix.Modbus.A2750LM.Setup.IO;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.A2750LM.Setup
{
    public class StuffChannelControlWatch : Watchable<StuffChannelControl>
    {
        /// <summary>
        /// The converters are static, so every instance shares the same provider objects.
        /// </summary>
        public static ProviderEnum<EnableState> ConvEnable = new ProviderEnum<EnableState>();
        public static ProviderEnum<LowHigh> ConvLowHigh = new ProviderEnum<LowHigh>(f => f.ToDisplayString());
        /// <summary>
        /// This maps any value to an empty string. No entry in this class is assigned it, so it
        /// appears only through GetProviders.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => String.Empty);        

        [DisplayName("Device Address")]
        public XObject DeviceAddress { get; set; }
        [DisplayName("Module ID")]
        public XObject ModuleID { get; set; }
        [DisplayName("Module Type")]
        public XObject ModuleType { get; set; }

        [DisplayName("Channel Type")]
        public XObject ChannelType { get; set; }
        [DisplayName("Channel Number")]
        public XObject ChannelNumber { get; set; }

        [DisplayName("Enable")]
        public XObject Enable { get; set; }
        [DisplayName("Digital Output")]
        public XObject ValueDO { get; set; }


        public StuffChannelControlWatch()
        {
            // The entries are already used here, so they must hold objects by the time this
            // constructor body runs.
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            ChannelType.DisplayOnly = true;
            ChannelNumber.DisplayOnly = true;

            Enable.Converter = ConvEnable;
            ValueDO.Converter = ConvLowHigh;

            // The handler is not called during construction, so ValueDO's DisplayOnly is first set
            // on the first Enable change.
            Enable.PropertyChanged += Mode_PropertyChanged;
        }

        void Mode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null or non-EnableState parameter falls back to Disable, which leaves ValueDO
            // display-only. For example, Parameter = EnableState.Enable gives DisplayOnly = false.
            ValueDO.DisplayOnly = (Enable.Parameter as EnableState? ?? EnableState.Disable) == EnableState.Enable ? false : true;
            ValueDO.FitToRange(false);
        }

        public static bool IsFixedProvider(IParseProvider ipp)
        {
            // This compares against the shared static instance, so both providers in use return
            // false.
            if (ConvNotUsed == ipp) return true;

            return false;
        }

        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvEnable;
            yield return ConvLowHigh;

            yield return ConvNotUsed;
        }
    }
}
