/*
 * Sets up how the fields of an RTD channel are edited, with thresholds, hysteresis and low limits
 * held in Celsius or Fahrenheit. The current unit lives in _convThread and _convHysteresis, which
 * point at the matching static converters and are assigned to the temperature fields. The trigger
 * handlers blank or restore each low limit from _convThread. UpdateTemperatureUnit swaps both
 * fields, converts the stored values with rounding and fits them to the new converters.
 * GetDisplayNameAssociatedTempUnit lists the labels of the fields whose unit follows that choice.
 */
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3700N.Module
{
    public class StuffChannelRTDWatch : Watchable<StuffChannelRTD>
    {
        #region Standard Providers
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
        public static ProviderEnum<EnableState> ConvEnable = new ProviderEnum<EnableState>();
        public static ProviderEnum<WiringRTD> ConvWiretype = new ProviderEnum<WiringRTD>(f => f.ToDisplayString());
        public static ProviderEnum<EventTriggerAI> ConvEventTrigger = new ProviderEnum<EventTriggerAI>();
        public static ProviderUshortExponentV2 ConvTimeDelay = new ProviderUshortExponentV2(0, 1000, 2, 2, 5);
        /// <summary>
        /// The Fahrenheit threshold bounds are the Celsius ones taken through v*1.8+32: -200 gives
        /// -328 and 850 gives 1562.
        /// </summary>
        public static ProviderSingle ConvThresholdCelsius = new ProviderSingle(-200, 850,0);
        public static ProviderSingle ConvThresholdFahrenheit = new ProviderSingle(-328, 1562,0);
        public static ProviderSingle ConvHysteresisCelsius = new ProviderSingle(1, 999,0);
        /// <summary>
        /// These bounds are the Celsius bounds scaled by the 1.8 factor only: 1 C gives 1.8 and
        /// 999 C gives 1798.2. This matches how UpdateTemperatureUnit converts hysteresis.
        /// </summary>
        public static ProviderSingle ConvHysteresisFahrenheit = new ProviderSingle(1.8f, 1798.2f,0);
        #endregion


        /// <summary>
        /// Threshold converter for the current unit; UpdateTemperatureUnit reads the unit back from
        /// which static converter this points to.
        /// </summary>
        private ProviderSingle _convThread;
        /// <summary>
        /// Hysteresis converter for the current unit, always switched together with _convThread.
        /// </summary>
        private ProviderSingle _convHysteresis;

        #region CONSTRUCTORS / IS FIXED PROVIDERS / GET PROVIDERS / GET STANDARD PROVIDERS   
        /// <summary>
        /// Defaults to Celsius.
        /// </summary>
        public StuffChannelRTDWatch() : this(TempUnit.Celsius) { }

        public StuffChannelRTDWatch(TempUnit unit)
        {
            ChannelID.DisplayOnly = true;
            //initial provider
            WireType.Converter = ConvWiretype;
            WireOpenEvent.Converter = ConvEnable;
            // Units are compared by their ushort values, and any unit other than Celsius selects
            // the Fahrenheit converters.
            _convThread = (ushort)unit == (ushort)TempUnit.Celsius ? ConvThresholdCelsius : ConvThresholdFahrenheit;
            _convHysteresis = (ushort)unit == (ushort)TempUnit.Celsius ? ConvHysteresisCelsius : ConvHysteresisFahrenheit;
            Trigger1.Converter = ConvEventTrigger;
            TimeDelay1.Converter = ConvTimeDelay;
            Threshold1.Converter = _convThread;
            Hysteresis1.Converter = _convHysteresis;
            // The low limits start with the threshold converter whatever the triggers hold, until
            // a trigger raises PropertyChanged.
            LowLimit1.Converter = _convThread;
            Trigger2.Converter = ConvEventTrigger;
            TimeDelay2.Converter = ConvTimeDelay;
            Threshold2.Converter = _convThread;
            Hysteresis2.Converter = _convHysteresis;
            LowLimit2.Converter = _convThread;
            //Event Hook
            Trigger1.PropertyChanged += Trigger1_PropertyChanged;
            Trigger2.PropertyChanged += Trigger2_PropertyChanged;
        }

        /// <summary>
        /// Gives LowLimit1 the current unit's threshold converter when the trigger is Under, and
        /// ConvNotUsed otherwise. A null or non-EventTriggerAI Parameter falls back to the enum's
        /// zero value.
        /// </summary>
        private void Trigger1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            EventTriggerAI enumValue = (Trigger1.Parameter as EventTriggerAI?).GetValueOrDefault();

            // With no threshold converter set, the Celsius one is used.
            if (_convThread == null) _convThread = ConvThresholdCelsius;

            if (enumValue == EventTriggerAI.Under)
            {
                LowLimit1.Converter = _convThread;
            }
            else
            {
                LowLimit1.Converter = ConvNotUsed;
            }
            LowLimit1.FitToRange(false);
        }

        /// <summary>
        /// Same rule as Trigger1_PropertyChanged, for Trigger2 and LowLimit2.
        /// </summary>
        private void Trigger2_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            EventTriggerAI enumValue = (Trigger2.Parameter as EventTriggerAI?).GetValueOrDefault();

            if (_convThread == null) _convThread = ConvThresholdCelsius;

            if (enumValue == EventTriggerAI.Under)
            {
                LowLimit2.Converter = _convThread;
            }
            else
            {
                LowLimit2.Converter = ConvNotUsed;
            }
            LowLimit2.FitToRange(false);
        }

        /// <summary>
        /// Moves every temperature field to the given unit. Converters are swapped first, so the
        /// FitToRange(true) calls work against the new unit's converters.
        /// </summary>
        public void UpdateTemperatureUnit(TempUnit unit)
        {
            // Anything other than ConvThresholdCelsius counts as Fahrenheit. Asking for the
            // current unit returns without touching any value.
            var current = _convThread == ConvThresholdCelsius ? TempUnit.Celsius : TempUnit.Fahrenheit;
            if (current == unit) return;

            // The triggers are read before any change; they decide below which low limits get a
            // converter and a fit.
            EventTriggerAI e1 = (Trigger1.Parameter as EventTriggerAI?).GetValueOrDefault();
            EventTriggerAI e2 = (Trigger2.Parameter as EventTriggerAI?).GetValueOrDefault();

            _convThread = (ushort)unit == (ushort)TempUnit.Celsius ? ConvThresholdCelsius : ConvThresholdFahrenheit;
            _convHysteresis = (ushort)unit == (ushort)TempUnit.Celsius ? ConvHysteresisCelsius : ConvHysteresisFahrenheit;
            Threshold1.Converter = _convThread;
            Hysteresis1.Converter = _convHysteresis;
            Threshold2.Converter = _convThread;
            Hysteresis2.Converter = _convHysteresis;
            // Converts absolute temperatures, rounded with Math.Round's default half-to-even rule.
            // For example, 100 C gives 212 F, and 98.6 F gives 37 C. A round trip can shift a
            // value: 101 F gives 38.33, rounded to 38 C, which converts back to 100.4, rounded to
            // 100 F.
            Func<TempUnit, float, float> changeTemp = (u, v)=> (ushort)u == (ushort)TempUnit.Celsius ? (float)Math.Round((v - 32) / 1.8f) : (float)Math.Round((v * 1.8f + 32));
            // Converts temperature differences, so there is no 32 offset: a hysteresis of 10 C
            // gives 18 F, and 5 F gives 2.78, rounded to 3 C.
            Func<TempUnit, float, float> changeTemp2 = (u, v) => (ushort)u == (ushort)TempUnit.Celsius ? (float)Math.Round(v / 1.8f) : (float)Math.Round(v* 1.8f);

            // All values are read before any SetValue. Each Parameter must hold a boxed float, or
            // the unboxing cast throws.
            float sp1 = (float)Threshold1.Parameter;
            float hy1 = (float)Hysteresis1.Parameter;
            float lowLimit1 = (float)LowLimit1.Parameter;
            float sp2 = (float) Threshold2.Parameter;
            float hy2 = (float) Hysteresis2.Parameter;
            float lowLimit2 = (float) LowLimit2.Parameter;
            
            //change value
            Threshold1.SetValue(changeTemp(unit,sp1), XObjectState.Changed);
            Hysteresis1.SetValue(changeTemp2(unit,hy1), XObjectState.Changed);
            Threshold2.SetValue(changeTemp(unit, sp2), XObjectState.Changed);
            Hysteresis2.SetValue(changeTemp2(unit,hy2), XObjectState.Changed);
            //fit to range
            Threshold1.FitToRange(true);
            Hysteresis1.FitToRange(true);
            Threshold2.FitToRange(true);
            Hysteresis2.FitToRange(true);

            // An unused low limit is converted but not fitted to a range.
            if (e1 == EventTriggerAI.Under)
            {
                // The low limit takes the threshold converter, so it follows the new unit's
                // threshold bounds.
                LowLimit1.Converter = _convThread;
                LowLimit1.SetValue(changeTemp(unit, lowLimit1), XObjectState.Changed);
                LowLimit1.FitToRange(true);
            }
            else
            {
                // The converter stays as it is, but the value is still converted. A later Under
                // trigger, which takes the new _convThread, then finds it already in the new unit.
                LowLimit1.SetValue(changeTemp(unit, lowLimit1), XObjectState.Changed);
            }

            if (e2 == EventTriggerAI.Under)
            {
                LowLimit2.Converter = _convThread;
                LowLimit2.SetValue(changeTemp(unit, lowLimit2), XObjectState.Changed);
                LowLimit2.FitToRange(true);
            }
            else
            {
                LowLimit2.SetValue(changeTemp(unit, lowLimit2), XObjectState.Changed);
            }
        }

        /// <summary>
        /// True only for this class's own ConvNotUsed instance, compared by reference.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true; else return false;
        }

        /// <summary>
        /// Lazily yields all nine static converters, including both units' threshold and hysteresis
        /// converters, with ConvNotUsed last; the two instance fields are not among them.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvEnable;
            yield return ConvWiretype;
            yield return ConvEventTrigger;
            yield return ConvTimeDelay;
            yield return ConvThresholdCelsius;
            yield return ConvThresholdFahrenheit;
            yield return ConvHysteresisCelsius;
            yield return ConvHysteresisFahrenheit;
            yield return ConvNotUsed;
        }

        /// <summary>
        /// Lazily returns the DisplayName labels of the four listed properties in list order:
        /// "Threshold 1", "Threshold 2", "Hysteresis 1", "Hysteresis 2". A property without the
        /// attribute yields null. A name with no matching public property makes GetProperty return
        /// null, and the lookup throws.
        /// </summary>
        public static IEnumerable<string> GetDisplayNameAssociatedTempUnit()
        {
            return new List<string>() { "Threshold1", "Threshold2", "Hysteresis1", "Hysteresis2" }.Select(
                f =>
                    typeof (StuffChannelRTDWatch).GetProperty(f).GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault()?.DisplayName);
        }
        #endregion

        #region WATCHS PROPERTY
        [DisplayName("RTD Channel")]
        public XObject ChannelID { get; set; }

        [DisplayName("Wire Type")]
        public XObject WireType { get; set; }

        [DisplayName("Wire Open Event")]
        public XObject WireOpenEvent { get; set; }

        [DisplayName("Trigger 1")]
        public XObject Trigger1 { get; set; }

        [DisplayName("Time Delay 1 [sec]")]
        public XObject TimeDelay1 { get; set; }

        /// <summary>
        /// The labels of the unit-dependent fields carry no unit, unlike the time delays' "[sec]".
        /// </summary>
        [DisplayName("Threshold 1")]
        public XObject Threshold1 { get; set; }

        [DisplayName("Hysteresis 1")]
        public XObject Hysteresis1 { get; set; }

        [DisplayName("Low Limit 1")]
        public XObject LowLimit1 { get; set; }

        [DisplayName("Trigger 2")]
        public XObject Trigger2 { get; set; }

        [DisplayName("Time Delay 2 [sec]")]
        public XObject TimeDelay2 { get; set; }

        [DisplayName("Threshold 2")]
        public XObject Threshold2 { get; set; }

        [DisplayName("Hysteresis 2")]
        public XObject Hysteresis2 { get; set; }

        [DisplayName("Low Limit 2")]
        public XObject LowLimit2 { get; set; }
        #endregion
    }
}
