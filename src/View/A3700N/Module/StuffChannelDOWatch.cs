/*
 * Sets up how the fields of a DO channel are edited: each field is an XObject whose Converter
 * decides how its value is parsed and shown. The constructor gives each field a converter from a
 * shared static set. It also hooks Type and HoldMode, so a change to either reruns a handler. That
 * handler picks, from the output type and hold mode, which fields get a real converter and which
 * get the blank ConvNotUsed, then calls FitToRange on the dependent fields. IsFixedProvider lets
 * callers recognise the blank converter, and GetProviders enumerates every static converter.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;

namespace LanvoNix.View.A3700N.Module
{
    public class StuffChannelDOWatch : Watchable<StuffChannelDO>
    {
        #region Standard Providers
        /// <summary>
        /// Formats any value as an empty string and marks a field that does not apply to the
        /// current type or hold mode. IsFixedProvider recognises this exact instance.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
        /// <summary>
        /// The static converters are shared by every instance and assigned by reference to many
        /// fields. Reassigning one of these public fields affects later constructor and handler
        /// runs, not fields already set.
        /// </summary>
        public static ProviderUshortExponentV2 ConvPeriod = new ProviderUshortExponentV2(20, 20 * 1000, 3, 2, 200);
        public static ProviderUshortExponentV2 ConvOnTime = new ProviderUshortExponentV2(10, 20 * 1000, 3, 2, 100);
        public static ProviderUIntExpoAlter ConvEnergyScale = new ProviderUIntExpoAlter(1, 999999, 2, 2, 35);
        public static ProviderUshort ConvMaxCommand = new ProviderUshort(1, 10);
        public static ProviderUshort ConvCountLimit = new ProviderUshort(1, 100);
        public static ProviderUshort ConvHoldTime = new ProviderUshort(1,59999);
        public static ProviderEnum<Polarity> ConvPolarity = new ProviderEnum<Polarity>();
        public static ProviderEnum<TypeDO> ConvType = new ProviderEnum<TypeDO>(f => f.ToDisplayString());
        public static ProviderEnum<HoldModeDO> ConvHoldMode = new ProviderEnum<HoldModeDO>(f => f.ToDisplayString());
        public static ProviderEnum<EnableState> ConvEnable = new ProviderEnum<EnableState>(f => f.ToDisplayString());
        public static ProviderEnum<EnergyParameter> ConvEnergyParameter = new ProviderEnum<EnergyParameter>(f => f.ToDisplayString());
        #endregion

        #region CONSTRUCTORS / IS FIXED PROVIDERS / GET PROVIDERS / GET STANDARD PROVIDERS   

        /// <summary>
        /// Every field starts with its real converter, HoldTime included, until Type or HoldMode
        /// raises PropertyChanged and a handler blanks what does not apply.
        /// </summary>
        public StuffChannelDOWatch()
        {
            // ChannelID gets no converter and is only shown.
            ChannelID.DisplayOnly = true;
            //initial provider
            Polarity.Converter = ConvPolarity;
            Type.Converter = ConvType;
            HoldMode.Converter = ConvHoldMode;
            InterruptEnable.Converter = ConvEnable;
            Period.Converter = ConvPeriod;
            OnTime.Converter = ConvOnTime;
            EnergyParameter.Converter = ConvEnergyParameter;
            EnergyScale.Converter = ConvEnergyScale;
            CountLimit.Converter = ConvCountLimit;
            MaxCommand.Converter = ConvMaxCommand;
            HoldTime.Converter = ConvHoldTime;
            //EventHook
            Type.PropertyChanged += Mode_PropertyChanged;
            // Both handlers apply the same HoldTime rule, so whichever of Type and HoldMode
            // changes last, HoldTime ends up consistent with both.
            HoldMode.PropertyChanged += HoldMode_PropertyChanged;
        }

        /// <summary>
        /// Rebuilds the converter set from the current Type. Example: Pulse with HoldMode
        /// DefiniteTime gives Period, OnTime, InterruptEnable, HoldMode and HoldTime real
        /// converters and blanks the four energy fields. Switching Type to EnergyPulse then blanks
        /// HoldMode, HoldTime and InterruptEnable and enables the energy fields.
        /// </summary>
        private void Mode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A Parameter that is null or not a TypeDO falls back to the enum's zero value. If
            // that matches no case below, no converter changes, but the FitToRange calls still
            // run.
            TypeDO type = (Type.Parameter as TypeDO?).GetValueOrDefault();
            HoldModeDO holdMode = (HoldMode.Parameter as HoldModeDO?).GetValueOrDefault();
            switch (type)
            {
                // Latch uses only HoldMode and, when the hold is DefiniteTime, HoldTime.
                case TypeDO.Latch:
                    HoldMode.Converter = ConvHoldMode;
                    Period.Converter = ConvNotUsed;
                    OnTime.Converter = ConvNotUsed;
                    InterruptEnable.Converter = ConvNotUsed;
                    EnergyParameter.Converter = ConvNotUsed;
                    MaxCommand.Converter = ConvNotUsed;
                    CountLimit.Converter = ConvNotUsed;
                    EnergyScale.Converter = ConvNotUsed;
                    if (holdMode == HoldModeDO.DefiniteTime)
                    {
                        HoldTime.Converter = StuffChannelDOWatch.ConvHoldTime;
                    }
                    else
                    {
                        HoldTime.Converter = StuffChannelDOWatch.ConvNotUsed;
                    }
                    break;

                case TypeDO.Pulse:
                    HoldMode.Converter = ConvHoldMode;
                    Period.Converter = ConvPeriod;
                    OnTime.Converter = ConvOnTime;
                    InterruptEnable.Converter = ConvEnable;
                    EnergyParameter.Converter = ConvNotUsed;
                    MaxCommand.Converter = ConvNotUsed;
                    CountLimit.Converter = ConvNotUsed;
                    EnergyScale.Converter = ConvNotUsed;
                    if (holdMode == HoldModeDO.DefiniteTime)
                    {
                        HoldTime.Converter = StuffChannelDOWatch.ConvHoldTime;
                    }
                    else
                    {
                        HoldTime.Converter = StuffChannelDOWatch.ConvNotUsed;
                    }
                    break;

                // EnergyPulse ignores hold mode, so HoldMode and HoldTime are blanked whatever
                // HoldMode holds.
                case TypeDO.EnergyPulse:
                    HoldMode.Converter = ConvNotUsed;
                    Period.Converter = ConvPeriod;
                    OnTime.Converter = ConvOnTime;
                    InterruptEnable.Converter = ConvNotUsed;
                    EnergyParameter.Converter = ConvEnergyParameter;
                    MaxCommand.Converter = ConvMaxCommand;
                    CountLimit.Converter = ConvCountLimit;
                    EnergyScale.Converter = ConvEnergyScale;
                    HoldTime.Converter = ConvNotUsed;
                    break;
            }
            //fix value for the relates parameters
            InterruptEnable.FitToRange(false);
            // FitToRange(false) runs after the switch, so each of these fields is handled with the
            // converter just set.
            EnergyParameter.FitToRange(false);
            MaxCommand.FitToRange(false);
            CountLimit.FitToRange(false);
            EnergyScale.FitToRange(false);
            HoldTime.FitToRange(false);
            HoldMode.FitToRange(false);
        }

        /// <summary>
        /// Applies the HoldTime rule alone when only HoldMode changes: HoldTime gets ConvHoldTime
        /// only when Type is not EnergyPulse and HoldMode is DefiniteTime. Latch with DefiniteTime
        /// enables it; Latch with any other mode, or EnergyPulse with DefiniteTime, blanks it.
        /// </summary>
        private void HoldMode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            TypeDO type = (Type.Parameter as TypeDO?).GetValueOrDefault();
            HoldModeDO holdMode = (HoldMode.Parameter as HoldModeDO?).GetValueOrDefault();
            if (type != TypeDO.EnergyPulse && holdMode == HoldModeDO.DefiniteTime)
            {
                HoldTime.Converter = StuffChannelDOWatch.ConvHoldTime;
            }
            else
            {
                HoldTime.Converter = StuffChannelDOWatch.ConvNotUsed;
            }
            HoldTime.FitToRange(false);
        }

        /// <summary>
        /// True only for this class's own ConvNotUsed instance, compared by reference; another
        /// class's ConvNotUsed is a separate object and does not match.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true; else return false;
        }

        /// <summary>
        /// Lazily yields each of the twelve static converters once: numeric ones first, then the
        /// enum ones, with ConvNotUsed last.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvPeriod;
            yield return ConvOnTime;
            yield return ConvEnergyScale;
            yield return ConvMaxCommand;
            yield return ConvCountLimit;
            yield return ConvHoldTime;
            //enums
            yield return ConvHoldMode;
            yield return ConvPolarity;
            yield return ConvType;
            yield return ConvEnable;
            yield return ConvEnergyParameter;
            yield return ConvNotUsed;
        }
        #endregion

        #region WATCHS PROPERTY
        /// <summary>
        /// Each property is an XObject labelled by its DisplayName attribute; its Converter is set
        /// in the constructor or by the handlers above.
        /// </summary>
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
        #endregion
    }
}
