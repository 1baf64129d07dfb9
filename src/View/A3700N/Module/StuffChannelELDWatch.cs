/*
 * Sets up how the fields of an ELD channel are edited, giving each XObject field a converter from
 * a shared static set. The settings form two parallel event groups. Each group has a trigger whose
 * change reruns a handler. That handler gives the group's low limit the threshold converter only
 * for the Under trigger, and the blank ConvNotUsed otherwise, then calls FitToRange on it.
 * IsFixedProvider and GetProviders expose the blank converter and every static converter.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.A3700N.Module
{
    public class StuffChannelELDWatch : Watchable<StuffChannelELD>
    {
        #region Standard Providers
        /// <summary>
        /// Shows any value as empty text; it marks a low limit whose trigger is not Under.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
        public static ProviderSingle ConvBurdenResist = new ProviderSingle(1, 9999);
        public static ProviderSingle ConvInternalResist = new ProviderSingle(1, 9999);
        /// <summary>
        /// The low limits reuse ConvThreshold, so they get the same converter as the thresholds.
        /// </summary>
        public static ProviderSingle ConvThreshold = new ProviderSingle(0.01f, 2, 2);
        public static ProviderSingle ConvHysteresis = new ProviderSingle(0.01f, 2, 2);
        public static ProviderEnum<RmsType> ConvRmsType = new ProviderEnum<RmsType>(f => f.ToDisplayString());
        public static ProviderEnum<EventTriggerAI> ConvEventTrigger = new ProviderEnum<EventTriggerAI>();
        public static ProviderUshortExponentV2 ConvTimeDelay = new ProviderUshortExponentV2(0, 1000, 2, 2, 5);
        #endregion

        #region CONSTRUCTORS / IS FIXED PROVIDERS / GET PROVIDERS / GET STANDARD PROVIDERS   

        /// <summary>
        /// Both low limits start with ConvThreshold whatever the triggers hold. They are blanked
        /// only once Trigger1 or Trigger2 raises PropertyChanged.
        /// </summary>
        public StuffChannelELDWatch()
        {
            ChannelID.DisplayOnly = true;
            //initial provider
            Rms.Converter = ConvRmsType;
            ZCT_BurdenResistor.Converter = ConvBurdenResist;
            ZCT_InternalResistor.Converter = ConvInternalResist;
            Trigger1.Converter = ConvEventTrigger;
            TimeDelay1.Converter = ConvTimeDelay;
            Threshold1.Converter = ConvThreshold;
            Hysteresis1.Converter = ConvHysteresis;
            LowLimit1.Converter = ConvThreshold;
            Trigger2.Converter = ConvEventTrigger;
            TimeDelay2.Converter = ConvTimeDelay;
            Threshold2.Converter = ConvThreshold;
            Hysteresis2.Converter = ConvHysteresis;
            LowLimit2.Converter = ConvThreshold;
            //Event Hook
            Trigger1.PropertyChanged += Trigger1_PropertyChanged;
            Trigger2.PropertyChanged += Trigger2_PropertyChanged;
        }

        /// <summary>
        /// A Parameter that is null or not an EventTriggerAI falls back to the enum's zero value.
        /// Example: Under gives LowLimit1 the threshold converter, and any other trigger blanks it.
        /// FitToRange(false) then runs with whichever converter was just set.
        /// </summary>
        private void Trigger1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            EventTriggerAI enumValue = (Trigger1.Parameter as EventTriggerAI?).GetValueOrDefault();
            if (enumValue == EventTriggerAI.Under)
            {
                LowLimit1.Converter = StuffChannelELDWatch.ConvThreshold;
            }
            else
            {
                LowLimit1.Converter = StuffChannelELDWatch.ConvNotUsed;
            }
            LowLimit1.FitToRange(false);
        }

        /// <summary>
        /// Same rule as Trigger1_PropertyChanged, applied to Trigger2 and LowLimit2; the two groups
        /// never touch each other's fields.
        /// </summary>
        private void Trigger2_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            EventTriggerAI enumValue = (Trigger2.Parameter as EventTriggerAI?).GetValueOrDefault();
            if (enumValue == EventTriggerAI.Under)
            {
                LowLimit2.Converter = StuffChannelELDWatch.ConvThreshold;
            }
            else
            {
                LowLimit2.Converter = StuffChannelELDWatch.ConvNotUsed;
            }
            LowLimit2.FitToRange(false);
        }

        /// <summary>
        /// True only for this class's own ConvNotUsed instance, compared by reference.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true; else return false;
        }

        /// <summary>
        /// Lazily yields each of the eight static converters once, with ConvNotUsed last.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvRmsType;
            yield return ConvBurdenResist;
            yield return ConvInternalResist;
            yield return ConvEventTrigger;
            yield return ConvTimeDelay;
            yield return ConvHysteresis;
            yield return ConvThreshold;
            yield return ConvNotUsed;
        }
        #endregion

        #region WATCHS PROPERTY
        /// <summary>
        /// Trigger, time delay, threshold, hysteresis and low limit come in two parallel groups,
        /// suffixed 1 and 2.
        /// </summary>
        [DisplayName("ELD Channel")]
        public XObject ChannelID { get; set; }
        [DisplayName("RMS Type")]
        public XObject Rms { get; set; }
        [DisplayName("ZCT Burden Resistor [Ω]")]
        public XObject ZCT_BurdenResistor { get; set; }
        [DisplayName("ZCT Internal Resistor [Ω]")]
        public XObject ZCT_InternalResistor { get; set; }
        [DisplayName("Trigger 1")]
        public XObject Trigger1 { get; set; }
        [DisplayName("Time Delay 1 [sec]")]
        public XObject TimeDelay1 { get; set; }
        [DisplayName("Threshold 1 [A]")]
        public XObject Threshold1 { get; set; }
        [DisplayName("Hysteresis 1 [A]")]
        public XObject Hysteresis1 { get; set; }
        [DisplayName("Low Limit 1 [A]")]
        public XObject LowLimit1 { get; set; }
        [DisplayName("Trigger 2")]
        public XObject Trigger2 { get; set; }
        [DisplayName("Time Delay 2 [sec]")]
        public XObject TimeDelay2 { get; set; }
        [DisplayName("Threshold 2 [A]")]
        public XObject Threshold2 { get; set; }
        [DisplayName("Hysteresis 2 [A]")]
        public XObject Hysteresis2 { get; set; }
        [DisplayName("Low Limit 2 [A]")]
        public XObject LowLimit2 { get; set; }
        #endregion
    }
}
