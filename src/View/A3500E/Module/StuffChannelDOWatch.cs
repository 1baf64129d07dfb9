/*
 * Builds the property sheet for one digital output channel. The sheet switches which of its twelve
 * fields are active according to the output Type and Hold Mode. The constructor gives every field
 * a real provider and subscribes two handlers. When Type changes, Mode_PropertyChanged assigns
 * each dependent field either its real provider or the blank-text ConvNotUsed. When HoldMode
 * changes, HoldMode_PropertyChanged decides only whether HoldTime is active. Both handlers refit
 * the affected fields afterwards. GetProviders lists all twelve shared providers, and
 * IsFixedProvider recognises ConvNotUsed.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffChannelDOWatch : Watchable<StuffChannelDO>
    {
        [DisplayName("DO Channel")]
        public XObject ChannelID { get; set; }
        [DisplayName("Polarity")]
        public XObject Polarity { get; set; }
        [DisplayName("Type")]
        public XObject Type { get; set; }
        [DisplayName("Hold Mode")]
        public XObject HoldMode { get; set; }
        [DisplayName("Period [sec]")]
        public XObject Period { get; set; }
        [DisplayName("On Time [sec]")]
        public XObject OnTime { get; set; }
        [DisplayName("Hold Time [sec]")]
        public XObject HoldTime { get; set; }
        [DisplayName("Interrupt Enable")]
        public XObject InterruptEnable { get; set; }
        [DisplayName("Energy Scale [kWh/Pulse]")]
        public XObject EnergyScale { get; set; }
        [DisplayName("Energy Praramter")]
        public XObject EnergyParameter { get; set; }
        [DisplayName("Max Command")]
        public XObject MaxCommand { get; set; }
        [DisplayName("Count Limit")]
        public XObject CountLimit { get; set; }

        public static ProviderUshortExponentV2 ConvPeriod = new ProviderUshortExponentV2(20, 20000, 3, 2, 200);
        public static ProviderUshortExponentV2 ConvOnTime = new ProviderUshortExponentV2(10, 20000, 3, 2,100);
        /// <summary>
        /// Energy scale is the only field using the UInt provider type; it is enabled only for
        /// EnergyPulse.
        /// </summary>
        public static ProviderUIntExpoAlter ConvEnergyScale = new ProviderUIntExpoAlter(1, 999999, 2, 2, 35);
        public static ProviderUshort ConvMaxCommand = new ProviderUshort(1, 10);
        public static ProviderUshort ConvCountLimit = new ProviderUshort(1, 100);
        /// <summary>
        /// HoldTime is the only field whose activity depends on two inputs: Type must be Latch,
        /// PeriodicPulse or, in the Type handler, null, and HoldMode must be DefiniteTime.
        /// </summary>
        public static ProviderUshort ConvHoldTime = new ProviderUshort(1, 59999);
        public static ProviderEnum<Polarity> ConvPolarity = new ProviderEnum<Polarity>();
        public static ProviderEnum<TypeDO3500E> ConvType = new ProviderEnum<TypeDO3500E>(f=>f.ToDisplayString());
        public static ProviderEnum<HoldModeDO> ConvHoldMode = new ProviderEnum<HoldModeDO>(f=>f.ToDisplayString());
        public static ProviderEnum<EnableState> ConvEnable = new ProviderEnum<EnableState>(f => f.ToDisplayString());
        public static ProviderEnum<EnergyParameter> ConvEnergyParameter = new ProviderEnum<EnergyParameter>(f => f.ToDisplayString());
        public static Provider<object,string> ConvNotUsed = new Provider<object,string>(f => string.Empty);

        /// <summary>
        /// Every field starts with its real provider. Blanking happens only once Type or HoldMode
        /// raises PropertyChanged, because neither handler is called here.
        /// </summary>
        public StuffChannelDOWatch()
        {
            this.ChannelID.DisplayOnly = true;
            this.Polarity.Converter = ConvPolarity;
            this.Type.Converter = ConvType;
            this.HoldMode.Converter = ConvHoldMode;
            this.InterruptEnable.Converter = ConvEnable;
            this.Period.Converter = ConvPeriod;
            this.OnTime.Converter = ConvOnTime;
            this.EnergyParameter.Converter = ConvEnergyParameter;
            this.EnergyScale.Converter = ConvEnergyScale;
            this.CountLimit.Converter = ConvCountLimit;
            this.MaxCommand.Converter = ConvMaxCommand;
            this.HoldTime.Converter = ConvHoldTime;
            
            // The two subscriptions divide the work: Type drives every dependent field, while
            // HoldMode re-decides only HoldTime.
            this.Type.PropertyChanged += Mode_PropertyChanged;
            this.HoldMode.PropertyChanged += HoldMode_PropertyChanged;
        }
        /// <summary>
        /// Runs on any PropertyChanged from Type without checking e. Both values are read as
        /// nullable, so an unset or foreign parameter becomes null. A Type value outside the four
        /// cases changes no converter but is still refitted below.
        /// </summary>
        private void Mode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            TypeDO3500E? type = this.Type.Parameter as TypeDO3500E?;
            HoldModeDO? holdMode = this.HoldMode.Parameter as HoldModeDO?;

            switch (type)
            {
                // A null Type is treated like Latch: only HoldMode stays active, plus HoldTime
                // when the hold mode is DefiniteTime.
                case null:
                case TypeDO3500E.Latch:
                    this.HoldMode.Converter = ConvHoldMode;
                    this.Period.Converter = ConvNotUsed;
                    this.OnTime.Converter = ConvNotUsed;
                    this.InterruptEnable.Converter = ConvNotUsed;
                    this.EnergyParameter.Converter = ConvNotUsed;
                    this.MaxCommand.Converter = ConvNotUsed;
                    this.CountLimit.Converter = ConvNotUsed;
                    this.EnergyScale.Converter = ConvNotUsed;
                    // The cast gives the conditional a common type, because ProviderUshort and
                    // Provider<object,string> differ. Example: Latch with DefiniteTime gets
                    // ConvHoldTime; Latch with any other hold mode is blank.
                    this.HoldTime.Converter = holdMode == HoldModeDO.DefiniteTime ? ConvHoldTime : ConvNotUsed as IParseProvider;
                    break;
                case TypeDO3500E.PeriodicPulse:
                    this.HoldMode.Converter = ConvHoldMode;
                    this.Period.Converter = ConvPeriod;
                    this.OnTime.Converter = ConvOnTime;
                    this.InterruptEnable.Converter = ConvEnable;
                    this.EnergyParameter.Converter = ConvNotUsed;
                    this.MaxCommand.Converter = ConvNotUsed;
                    this.CountLimit.Converter = ConvNotUsed;
                    this.EnergyScale.Converter = ConvNotUsed;
                    this.HoldTime.Converter = holdMode == HoldModeDO.DefiniteTime ? ConvHoldTime : ConvNotUsed as IParseProvider;
                    break;
                // EnergyPulse is the only type that enables the energy, count and max-command
                // fields, and it blanks HoldMode, InterruptEnable and HoldTime.
                case TypeDO3500E.EnergyPulse:
                    this.HoldMode.Converter = ConvNotUsed;
                    this.Period.Converter = ConvPeriod;
                    this.OnTime.Converter = ConvOnTime;
                    this.InterruptEnable.Converter = ConvNotUsed;
                    this.EnergyParameter.Converter = ConvEnergyParameter;
                    this.CountLimit.Converter = ConvCountLimit;
                    this.MaxCommand.Converter = ConvMaxCommand;
                    this.EnergyScale.Converter = ConvEnergyScale;
                    this.HoldTime.Converter = ConvNotUsed;
                    break;
                // SinglePulse keeps only Period, OnTime and InterruptEnable, and blanks both hold
                // fields.
                case TypeDO3500E.SinglePulse:
                    this.HoldMode.Converter = ConvNotUsed;
                    this.Period.Converter = ConvPeriod;
                    this.OnTime.Converter = ConvOnTime;
                    this.InterruptEnable.Converter = ConvEnable;
                    this.EnergyParameter.Converter = ConvNotUsed;
                    this.MaxCommand.Converter = ConvNotUsed;
                    this.CountLimit.Converter = ConvNotUsed;
                    this.EnergyScale.Converter = ConvNotUsed;
                    this.HoldTime.Converter = ConvNotUsed;
                    break;
            }
            // Refitting runs after the switch so each field is checked against the provider it was
            // just given.
            this.InterruptEnable.FitToRange(false);
            this.EnergyParameter.FitToRange(false);
            this.MaxCommand.FitToRange(false);
            this.CountLimit.FitToRange(false);
            this.EnergyScale.FitToRange(false);
            this.HoldTime.FitToRange(false);
            this.HoldMode.FitToRange(false);
        }
        /// <summary>
        /// Decides HoldTime from the current pair of values. A user can set Type or HoldMode first
        /// and still get the same result. Unlike the Type handler, a null Type here leaves HoldTime
        /// blank.
        /// </summary>
        private void HoldMode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            TypeDO3500E? type = this.Type.Parameter as TypeDO3500E?;
            HoldModeDO? holdMode = this.HoldMode.Parameter as HoldModeDO?;
            switch (holdMode)
            {
                case HoldModeDO.DefiniteTime:
                    // Example: switching HoldMode to DefiniteTime while Type is EnergyPulse keeps
                    // HoldTime blank, because HoldMode itself is inactive for that type.
                    if (type == TypeDO3500E.Latch || type == TypeDO3500E.PeriodicPulse)
                        this.HoldTime.Converter = ConvHoldTime;
                    else this.HoldTime.Converter = ConvNotUsed;
                    break;
                default:
                    this.HoldTime.Converter = ConvNotUsed;
                    break;
            }
            this.HoldTime.FitToRange(false);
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
        /// Yields all twelve static providers lazily, ConvNotUsed last.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvPeriod;
            yield return ConvOnTime;
            yield return ConvEnergyScale;
            yield return ConvMaxCommand;
            yield return ConvCountLimit;
            yield return ConvHoldTime;
            yield return ConvHoldMode;
            yield return ConvPolarity;
            yield return ConvType;
            yield return ConvEnable;
            yield return ConvEnergyParameter;
            yield return ConvNotUsed;
        }
    }
}
