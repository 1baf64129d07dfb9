using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.A3500E.Module
{
    /// <summary>
    /// Property sheet for one DC input channel. The shunt fields are blanked for the VOUT
    /// (voltage) channel, which is measured on the 200 V full scale without a shunt.
    /// </summary>
    public class StuffChannelDCWatch : Watchable<StuffChannelDC>
    {
        [DisplayName("DC Channel")]
        public XObject ChannelType { get; set; }
        [DisplayName("Shunt Resistor Voltage [mV]")]
        public XObject ShuntOutputVoltage { get; set; }
        [DisplayName("Shunt Resistor Rated Current [A]")]
        public XObject ShuntRatedCurrent { get; set; }
        [DisplayName("Sign")]
        public XObject Sign { get; set; }
        [DisplayName("Min. Measured Value [%FS]")]
        public XObject MinMeasuredValue { get; set; }

        public static ProviderEnum<DCType> ConvDCType = new ProviderEnum<DCType>();
        public static ProviderEnum<SignType2> ConvSign = new ProviderEnum<SignType2>();
        /// <summary>
        /// Rated current is bounded to 1..9999 A and shunt voltage to 1..999 mV, per the field
        /// units.
        /// </summary>
        public static ProviderSingle ConvShuntCurrent = new ProviderSingle(1, 9999, 0);
        public static ProviderSingle ConvShuntVoltage = new ProviderSingle(1, 999, 0);
        /// <summary>
        /// The minimum measured value is expressed in percent of full scale, bounded to 0..20.
        /// </summary>
        public static ProviderSingle ConvMinMeas = new ProviderSingle(0, 20, 2);
        public static ProviderUshortExponentV2 ConvTimeDelay = new ProviderUshortExponentV2(0, 1000, 2, 2, 0);
        /// <summary>
        /// Renders every value as an empty string. A field given this provider shows blank.
        /// </summary>
        public static Provider<object,string> ConvNotUsed = new Provider<object,string>(f => string.Empty);

        public StuffChannelDCWatch()
        {
            this.Sign.Converter = ConvSign;
            this.ShuntRatedCurrent.Converter = ConvShuntCurrent;
            this.ShuntOutputVoltage.Converter = ConvShuntVoltage;
            this.MinMeasuredValue.Converter = ConvMinMeas;

            this.ChannelType.PropertyChanged += ChannelType_PropertyChanged;
        }
        /// <summary>
        /// Blanks the shunt fields when the type is VOUT, or when the parameter is not a
        /// DCType at all, for example null. Any other DCType returns early and leaves the
        /// converters as they are, so this handler never restores them.
        /// </summary>
        private void ChannelType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.ChannelType.Parameter is DCType && ((DCType)this.ChannelType.Parameter) != DCType.VOUT) return;
            this.ShuntRatedCurrent.Converter = ConvNotUsed;
            this.ShuntOutputVoltage.Converter = ConvNotUsed;
        }
        /// <summary>
        /// True only for the shared ConvNotUsed instance, that is, for a blanked field.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true;
            else return false;
        }
        /// <summary>
        /// Lists every provider a field of this sheet can carry, ConvNotUsed included.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvDCType;
            yield return ConvSign;
            yield return ConvShuntCurrent;
            yield return ConvShuntVoltage;
            yield return ConvMinMeas;
            yield return ConvTimeDelay;
            yield return ConvNotUsed;
        }
    }
}
