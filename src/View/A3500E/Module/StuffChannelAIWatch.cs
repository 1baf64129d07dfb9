/*
 * Builds the editable property sheet for one analog input channel of the StuffChannelAI model. Six
 * XObject properties are labelled by DisplayName, and the constructor binds five of them to static
 * parse providers. Because the providers are static, every sheet instance shares the same provider
 * objects. GetProviders lists all of them for outside code, and IsFixedProvider picks out
 * ConvNotUsed, whose function turns any input into an empty string. No handler here swaps
 * converters after construction, so each field keeps its provider for the life of the sheet.
 */
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;
using StuffChannelAI = LanvoNix.Modbus.A3700N.Module.StuffChannelAI;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffChannelAIWatch : Watchable<StuffChannelAI>
    {
        [DisplayName("AI Channel")]
        public XObject ChannelID { get; set; }
        [DisplayName("Type [mA]")]
        public XObject AnalogType { get; set; }
        [DisplayName("Low Value")]
        public XObject LowValue { get; set; }
        [DisplayName("High Value")]
        public XObject HighValue { get; set; }
        [DisplayName("Sign")]
        public XObject Sign { get; set; }
        [DisplayName("Average Size [msec]")]
        public XObject AverageSize { get; set; }

        public static ProviderEnum<AnalogType> ConvAnalogType = new ProviderEnum<AnalogType>(f => f.ToDisplayString());
        public static ProviderEnum<AverageSize> ConvAverageSize = new ProviderEnum<AverageSize>(f => f.ToDisplayString());
        public static ProviderEnum<SignType2> ConvSign = new ProviderEnum<SignType2>();
        /// <summary>
        /// High and low limits use separate static fields with the same arguments, so either one
        /// can be reassigned without touching the other.
        /// </summary>
        public static ProviderSingle ConvHigh = new ProviderSingle(-99999.9f, 99999.9f, 1);
        public static ProviderSingle ConvLow = new ProviderSingle(-99999.9f, 99999.9f, 1);
        public static Provider<object,string> ConvNotUsed = new Provider<object,string>(f => string.Empty);

        /// <summary>
        /// Reads the XObject properties directly, so they must already be non-null when this body
        /// runs. ChannelID becomes display-only, and the five other fields get their providers.
        /// </summary>
        public StuffChannelAIWatch()
        {
            this.ChannelID.DisplayOnly = true;

            this.AnalogType.Converter = ConvAnalogType;
            this.AverageSize.Converter = ConvAverageSize;
            this.Sign.Converter = ConvSign;
            this.HighValue.Converter = ConvHigh;
            this.LowValue.Converter = ConvLow;
        }
        /// <summary>
        /// Returns true only when ipp is this class's own ConvNotUsed instance; every other
        /// provider gives false.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true;
            else return false;
        }
        /// <summary>
        /// Yields all six static providers lazily in declaration-independent order, ConvNotUsed
        /// last.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvAnalogType;
            yield return ConvAverageSize;
            yield return ConvSign;
            yield return ConvHigh;
            yield return ConvLow;
            yield return ConvNotUsed;
        }
    }
}
