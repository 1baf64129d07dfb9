/*
 * Builds the property sheet for one ELD channel. It shows a display-only channel number and binds
 * RMS type and two ZCT resistor values to shared static providers. No handler changes converters
 * after construction. GetProviders lists all four providers, and IsFixedProvider picks out the
 * blank-text ConvNotUsed.
 */
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffChannelELDWatch : Watchable<StuffChannelELD>
    {
        [DisplayName("ELD Channel")]
        public XObject ChannelID { get; set; }
        [DisplayName("RMS Type")]
        public XObject Rms { get; set; }
        [DisplayName("ZCT Burden Resistor [Ω]")]
        public XObject ZCT_BurdenResistor { get; set; }
        [DisplayName("ZCT Internal Resistor [Ω]")]
        public XObject ZCT_InternalResistor { get; set; }

        public static ProviderEnum<RmsType> ConvRmsType = new ProviderEnum<RmsType>(f=>f.ToDisplayString());
        /// <summary>
        /// Burden and internal resistance share identical arguments but are separate instances, so
        /// either field's provider can be replaced independently.
        /// </summary>
        public static ProviderSingle ConvBurdenResist = new ProviderSingle(1, 9999, 0);
        public static ProviderSingle ConvInternalResist = new ProviderSingle(1, 9999, 0);
        public static Provider<object,string> ConvNotUsed = new Provider<object,string>(f => string.Empty);

        /// <summary>
        /// Reads the XObject properties directly, so they must already be non-null when this body
        /// runs.
        /// </summary>
        public StuffChannelELDWatch()
        {
            this.ChannelID.DisplayOnly = true;
            this.Rms.Converter = ConvRmsType;
            this.ZCT_BurdenResistor.Converter = ConvBurdenResist;
            this.ZCT_InternalResistor.Converter = ConvInternalResist;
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
        /// Yields all four static providers lazily.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvRmsType;
            yield return ConvBurdenResist;
            yield return ConvInternalResist;
            yield return ConvNotUsed;
        }
    }
}
