/*
 * Presents a StuffSetupChannelRTD as a channel ID and a wiring mode. The wiring mode is converted
 * through a static WiringRTD enum provider that uses display strings. GetProviders yields that
 * provider and then ConvNotUsed, and IsFixedProvider returns true only for ConvNotUsed.
 */
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A2750LM.Setup;
using LanvoNix.Modbus.A2750LM.Setup.IO;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus;
using System.ComponentModel;

namespace LanvoNix.View.A2750LM.Setup
{
    public class StuffSetupChannelRTDWatch : Watchable<StuffSetupChannelRTD>
    {
        public static ProviderEnum<WiringRTD> ConvWrie = new ProviderEnum<WiringRTD>(f=>f.ToDisplayString());
        /// <summary>
        /// This turns any value into an empty string. No entry in this class is assigned it.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => String.Empty);
        
        [DisplayName("Channel ID")]
        public XObject ChannelID { get; set; }

        [DisplayName("Wiring Mode")]
        public XObject WiringMode { get; set; }


        public StuffSetupChannelRTDWatch()
        {
            WiringMode.Converter = ConvWrie;
        }

        /// <summary>
        /// The providers are yielded lazily, in a fixed order.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvWrie;

            yield return ConvNotUsed;
        }

        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true;

            return false;
        }
    }
}
