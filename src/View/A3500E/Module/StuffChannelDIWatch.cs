/*
 * Builds the property sheet for one digital input channel. It binds polarity and minimum pulse
 * width to shared static providers and leaves the channel number display-only. DcString gets no
 * converter in this constructor. GetProviders lists the class's three providers, and
 * IsFixedProvider singles out the blank-text ConvNotUsed.
 */
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffChannelDIWatch : Watchable<StuffChannelDI>
    {
        [DisplayName("DI Channel")]
        public XObject ChannelID { get; set; }
        [DisplayName("Polarity")]
        public XObject Polarity { get; set; }
        [DisplayName("Min. Pulse Width [msec]")]
        public XObject MinPulseWidth { get; set; }
        [DisplayName("DC String")]
        public XObject DcString { get; set; }

        public static ProviderUshort ConvMinPulseWidth = new ProviderUshort(10, 255, 100);
        public static ProviderEnum<Polarity> ConvPolarity = new ProviderEnum<Polarity>();
        public static Provider<object,string> ConvNotUsed = new Provider<object,string>(f => string.Empty);

        /// <summary>
        /// Dereferences the XObject properties directly, so they must already be non-null when this
        /// body runs.
        /// </summary>
        public StuffChannelDIWatch()
        {
            this.ChannelID.DisplayOnly = true;
            this.Polarity.Converter = ConvPolarity;
            this.MinPulseWidth.Converter = ConvMinPulseWidth;
        }
        /// <summary>
        /// Returns true only when ipp is this class's ConvNotUsed instance.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true;
            else return false;
        }
        /// <summary>
        /// Yields all three static providers lazily.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvMinPulseWidth;
            yield return ConvPolarity;
            yield return ConvNotUsed;
        }
    }
}
