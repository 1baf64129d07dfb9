/*
 * Builds the property sheet for one analog output channel. The constructor binds nine XObject
 * fields to static providers and subscribes to changes of the measured parameter. When that
 * parameter changes, the handler swaps the High and Low limit providers among three ranges: one
 * for power factor, one for frequency and one general. It then refits both limits to the new
 * provider. GetProviders exposes all ten shared providers, and IsFixedProvider recognises the
 * blank-text ConvNotUsed.
 */
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;
using StuffChannelAO = LanvoNix.Modbus.A3700N.Module.StuffChannelAO;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffChannelAOWatch : Watchable<StuffChannelAO>
    {
        [DisplayName("AO Channel")]
        public XObject ChannelID { get; set; }
        [DisplayName("Type [mA]")]
        public XObject Type { get; set; }
        [DisplayName("Low Value")]
        public XObject LowValue { get; set; }
        [DisplayName("High Value")]
        public XObject HighValue { get; set; }
        [DisplayName("Measured Parameter")]
        public XObject MeasuredParam { get; set; }
        [DisplayName("Module ID")]
        public XObject ModuleID { get; set; }
        [DisplayName("Module Type")]
        public XObject ModuleType { get; set; }
        [DisplayName("Data Offset")]
        public XObject DataOffset { get; set; }
        [DisplayName("Data Type")]
        public XObject DataType { get; set; }

        public static ProviderUshort ConvOffset = new ProviderUshort(0, ushort.MaxValue);
        /// <summary>
        /// General limit range, assigned to both HighValue and LowValue at construction and
        /// whenever the parameter is neither PF nor Frequency.
        /// </summary>
        public static ProviderSingle ConvValue = new ProviderSingle(-999999, 999999, 0);
        /// <summary>
        /// Used for both limits when the measured parameter is PF; its bounds are -1 and 1.
        /// </summary>
        public static ProviderSinglePfForAO ConvValuePF = new ProviderSinglePfForAO(-1, 1, 2);
        /// <summary>
        /// Used for both limits when the measured parameter is Frequency; its bounds are 0 and
        /// 99.9.
        /// </summary>
        public static ProviderSingle ConvValueFreq = new ProviderSingle(0, 99.9f, 1);
        public static ProviderEnum<AnalogOutputParam> ConvParam = new ProviderEnum<AnalogOutputParam>(f => f.ToDisplayString());
        public static ProviderEnum<AnalogType> ConvAnalogRange = new ProviderEnum<AnalogType>(f => f.ToDisplayString());
        public static ProviderEnum<AnalogOutputModuleID> ConvModuleID = new ProviderEnum<AnalogOutputModuleID>(f => f.ToDisplayString());
        public static ProviderEnum<AnalogOutputModuleType> ConvModuleType = new ProviderEnum<AnalogOutputModuleType>();
        public static ProviderEnum<AnalogOutputDataType> ConvDataType = new ProviderEnum<AnalogOutputDataType>();
        public static Provider<object,string> ConvNotUsed = new Provider<object,string>(f => string.Empty);

        /// <summary>
        /// The handler is only subscribed here, not called, so the limits start on ConvValue
        /// whatever the initial parameter is, until MeasuredParam raises its first PropertyChanged.
        /// </summary>
        public StuffChannelAOWatch()
        {
            this.ChannelID.DisplayOnly = true;

            this.MeasuredParam.Converter = ConvParam;
            this.Type.Converter = ConvAnalogRange;
            this.HighValue.Converter = ConvValue;
            this.LowValue.Converter = ConvValue;
            this.ModuleID.Converter = ConvModuleID;
            this.ModuleType.Converter = ConvModuleType;
            this.DataOffset.Converter = ConvOffset;
            this.DataType.Converter = ConvDataType;

            this.MeasuredParam.PropertyChanged += Param_PropertyChanged;
        }
        /// <summary>
        /// Runs on every PropertyChanged from MeasuredParam, because e is never inspected. Example:
        /// switching the parameter to Frequency while HighValue holds 500 gives both limits
        /// ConvValueFreq (0 to 99.9), then refits them against that provider.
        /// </summary>
        private void Param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null or non-AnalogOutputParam parameter becomes the enum's zero value, and that
            // value goes through the same comparisons below.
            AnalogOutputParam r = (this.MeasuredParam.Parameter as AnalogOutputParam?).GetValueOrDefault();
            if (AnalogOutputParam.PF == r)
            {
                this.HighValue.Converter = ConvValuePF;
                this.LowValue.Converter = ConvValuePF;
            }
            else if (AnalogOutputParam.Frequency == r)
            {
                this.HighValue.Converter = ConvValueFreq;
                this.LowValue.Converter = ConvValueFreq;
            }
            else
            {
                this.HighValue.Converter = ConvValue;
                this.LowValue.Converter = ConvValue;
            }
            // Refitting comes after both converters are assigned, so it works against the newly
            // chosen provider rather than the old one.
            this.HighValue.FitToRange(false);
            this.LowValue.FitToRange(false);

            XObject x = sender as XObject;
            // Only an edit that left the parameter in the Changed state propagates; for PF or
            // Frequency, both limits are then also marked Changed. For the general range, their
            // state is left untouched.
            if (x != null && x.State == XObjectState.Changed)
            {
                if (AnalogOutputParam.PF == r || AnalogOutputParam.Frequency == r)
                {
                    this.HighValue.State = XObjectState.Changed;
                    this.LowValue.State = XObjectState.Changed;
                }
            }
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
        /// Yields all ten static providers lazily, including the PF and frequency ranges that are
        /// only assigned at run time.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvValue;
            yield return ConvOffset;
            yield return ConvValuePF;
            yield return ConvValueFreq;
            yield return ConvParam;
            yield return ConvAnalogRange;
            yield return ConvModuleID;
            yield return ConvModuleType;
            yield return ConvDataType;
            yield return ConvNotUsed;
        }

    }
}
