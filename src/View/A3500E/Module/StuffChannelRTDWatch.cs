/*
 * Presents an RTD channel's settings as editable display fields: the channel number is read-only,
 * the wire type is shown through its display strings, and the wire-open event is shown as an
 * enable state. The converters are static, so every instance shares the same provider objects,
 * which GetProviders lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffChannelRTDWatch : Watchable<StuffChannelRTD>
    {
        [DisplayName("RTD Channel")]
        public XObject ChannelID { get; set; }

        [DisplayName("Wire Type")]
        public XObject WireType { get; set; }

        [DisplayName("Wire Open Event")]
        public XObject WireOpenEvent { get; set; }

        public StuffChannelRTDWatch() : this(TempUnit.Celsius) { }
        public StuffChannelRTDWatch(TempUnit unit)
        {
            ChannelID.DisplayOnly = true;

            WireType.Converter = ConvWiretype;
            WireOpenEvent.Converter = ConvEnable;
        }

        /// <summary>
        /// Maps every input to an empty string.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
        public static ProviderEnum<EnableState> ConvEnable = new ProviderEnum<EnableState>();
        public static ProviderEnum<WiringRTD> ConvWiretype = new ProviderEnum<WiringRTD>(f => f.ToDisplayString());

        /// <summary>
        /// Casting both sides to object forces a reference comparison, so only the shared
        /// ConvNotUsed instance matches.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp) => ((object)ConvNotUsed == (object)ipp);

        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvEnable;
            yield return ConvWiretype;
            yield return ConvNotUsed;
        }
    }
}
