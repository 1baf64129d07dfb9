/*
 * Four watch classes expose the settings of analog-input, analog-output, pulse-counter and DC
 * channels as XObject properties, each labelled for display with a DisplayName attribute. Each
 * constructor gives its XObjects their converters from static parse providers and subscribes to
 * PropertyChanged on the fields that steer other fields. Those handlers then swap converters on
 * dependent fields as the selected trigger, measured parameter or DC type changes, and most of
 * them call FitToRange(false) afterwards. Each class also has a static GetProviders list and an
 * IsFixedProvider test that recognises only that class's own ConvNotUsed instance. Every
 * constructor dereferences its XObject properties, so they must already be non-null when the
 * constructor body runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.View.A3700N;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3700N.Module
{
    /// <summary>
    /// Analog-input channel settings: two trigger blocks, where each Low Limit field takes a real
    /// range only while its trigger is Under.
    /// </summary>
    public class StuffChannelAIWatch : LanvoNix.View.Watchable<StuffChannelAI>
    {
        /// <summary>
        /// ChannelID is made display-only in the constructor, and it is the only field of this
        /// class given no converter.
        /// </summary>
        [DisplayName("AI Channel")]
        public XObject ChannelID
        {
            get;
            set;
        }
        [DisplayName("Type [mA]")]
        public XObject AnalogType
        {
            get;
            set;
        }
        [DisplayName("Low Value")]
        public XObject LowValue
        {
            get;
            set;
        }
        [DisplayName("High Value")]
        public XObject HighValue
        {
            get;
            set;
        }
        /// <summary>
        /// Sign.
        /// </summary>
        [DisplayName("Sign")]
        public XObject Sign
        {
            get;
            set;
        }
        /// <summary>
        /// Average size.
        /// </summary>
        [DisplayName("Average Size [msec]")]
        public XObject AverageSize
        {
            get;
            set;
        }
        /// <summary>
        /// Event 1.
        /// </summary>
        [DisplayName("Trigger 1")]
        public XObject Trigger1
        {
            get;
            set;
        }
        /// <summary>
        /// T delay1.
        /// </summary>
        [DisplayName("Time Delay 1 [sec]")]
        public XObject TimeDelay1
        {
            get;
            set;
        }
        /// <summary>
        /// Threshold1.
        /// </summary>
        [DisplayName("Threshold 1")]
        public XObject Threshold1
        {
            get;
            set;
        }
        /// <summary>
        /// Hysteresis1.
        /// </summary>
        [DisplayName("Hysteresis 1")]
        public XObject Hysteresis1
        {
            get;
            set;
        }
        /// <summary>
        /// Low limit1.
        /// </summary>
        [DisplayName("Low Limit 1")]
        public XObject LowLimit1
        {
            get;
            set;
        }
        /// <summary>
        /// Event 2.
        /// </summary>
        [DisplayName("Trigger 2")]
        public XObject Trigger2
        {
            get;
            set;
        }
        /// <summary>
        /// T delay2.
        /// </summary>
        [DisplayName("Time Delay 2 [sec]")]
        public XObject TimeDelay2
        {
            get;
            set;
        }
        /// <summary>
        /// Threshold2.
        /// </summary>
        [DisplayName("Threshold 2")]
        public XObject Threshold2
        {
            get;
            set;
        }
        /// <summary>
        /// Hysteresis2.
        /// </summary>
        [DisplayName("Hysteresis 2")]
        public XObject Hysteresis2
        {
            get;
            set;
        }
        /// <summary>
        /// Low limit2.
        /// </summary>
        [DisplayName("Low Limit 2")]
        public XObject LowLimit2
        {
            get;
            set;
        }

        /// <summary>
        /// These providers are static, so every StuffChannelAIWatch instance and GetProviders share
        /// the same objects, and any change to one affects all of them. Threshold, Low and High
        /// share the symmetric range -999999.9 to 999999.9, while Hysteresis starts at 0.
        /// </summary>
        public static ProviderSingle ConvHysteresis = new ProviderSingle(0, 999999.9f, 1);
        public static ProviderSingle ConvThreshold = new ProviderSingle(-999999.9f, 999999.9f, 1);
        /// <summary>
        /// ProviderUshortExponentV2 is given the arguments 0, 1000, 2, 2, 5. Both TimeDelay fields
        /// share this single instance.
        /// </summary>
        public static ProviderUshortExponentV2 ConvTimeDelay = new ProviderUshortExponentV2(0,1000,2,2,5);
        public static ProviderEnum<EventTriggerAI> ConvEventTrigger = new ProviderEnum<EventTriggerAI>();
        public static ProviderSingle ConvLow = new ProviderSingle(-999999.9f, 999999.9f, 1);
        public static ProviderSingle ConvHigh = new ProviderSingle(-999999.9f, 999999.9f, 1);
        public static ProviderEnum<SignType2> ConvSign = new ProviderEnum<SignType2>();
        /// <summary>
        /// The lambda formats each enum value with ToDisplayString, so the display text comes from
        /// that extension rather than the raw enum name.
        /// </summary>
        public static ProviderEnum<AverageSize> ConvAverageSize = new ProviderEnum<AverageSize>(f => f.ToDisplayString());
        public static ProviderEnum<AnalogType> ConvAnalogType = new ProviderEnum<AnalogType>(f => f.ToDisplayString());
        /// <summary>
        /// This is a lazy iterator, so nothing runs until it is enumerated. It yields each provider
        /// the class assigns exactly once, ConvNotUsed included, even though ConvThreshold serves
        /// Threshold and both LowLimit fields.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvAnalogType;
            yield return ConvAverageSize;
            yield return ConvSign;
            yield return ConvHigh;
            yield return ConvLow;
            yield return ConvEventTrigger;
            yield return ConvTimeDelay;
            yield return ConvThreshold;
            yield return ConvHysteresis;
            yield return ConvNotUsed;
        }

        /// <summary>
        /// The test compares references, so it is true only for this class's own ConvNotUsed
        /// object. The ConvNotUsed instances of the other watch classes are separate objects and
        /// return false here.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true; else return false;
        }


        /// <summary>
        /// This provider ignores its input and returns the same fixed text. The handlers use it to
        /// mark a field as not in use.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => "");

        /// <summary>
        /// Both LowLimit fields start on ConvThreshold, as if both triggers were Under. The
        /// handlers are only subscribed at the end and are not invoked here, so that initial choice
        /// stands until Trigger1 or Trigger2 raises PropertyChanged.
        /// </summary>
        public StuffChannelAIWatch()
        {
            ChannelID.DisplayOnly = true;
            AnalogType.Converter = ConvAnalogType;
            AverageSize.Converter = ConvAverageSize;
            Sign.Converter = ConvSign;
            HighValue.Converter = ConvHigh;
            LowValue.Converter = ConvLow;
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

            // Each handler runs on every PropertyChanged raised by its trigger, whatever
            // e.PropertyName is.
            Trigger1.PropertyChanged += Trigger1_PropertyChanged;
            Trigger2.PropertyChanged += Trigger2_PropertyChanged;
        }

        /// <summary>
        /// The handler reads Trigger1.Parameter as a nullable EventTriggerAI. A null or non-enum
        /// Parameter becomes default(EventTriggerAI), and that counts as Under only if default
        /// equals Under. With Under, LowLimit1 gets ConvThreshold (-999999.9 to 999999.9); with any
        /// other trigger it gets ConvNotUsed.
        /// </summary>
        void Trigger1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var trigger = (Trigger1.Parameter as EventTriggerAI?).GetValueOrDefault();
            if (trigger == EventTriggerAI.Under)
            {
                LowLimit1.Converter = ConvThreshold;
            }
            else
            {
                LowLimit1.Converter = ConvNotUsed;
            }
            // FitToRange runs after the swap, so it works against the newly chosen converter
            // rather than the previous one.
            LowLimit1.FitToRange(false);
        }

        /// <summary>
        /// Mirrors Trigger1_PropertyChanged for the second block: Trigger2 alone decides between
        /// ConvThreshold and ConvNotUsed for LowLimit2.
        /// </summary>
        void Trigger2_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var trigger = (Trigger2.Parameter as EventTriggerAI?).GetValueOrDefault();
            if (trigger == EventTriggerAI.Under)
            {
                LowLimit2.Converter = ConvThreshold;
            }
            else
            {
                LowLimit2.Converter = ConvNotUsed;
            }
            LowLimit2.FitToRange(false);
        }
    }

    /// <summary>
    /// Analog-output channel settings, in which the range of Low Value and High Value follows the
    /// measured parameter.
    /// </summary>
    public class StuffChannelAOWatch : LanvoNix.View.Watchable<StuffChannelAO>
    {
        [DisplayName("AO Channel")]
        public XObject ChannelID
        {
            get;
            set;
        }
        [DisplayName("Type [mA]")]
        public XObject Type
        {
            get;
            set;
        }
        [DisplayName("Low Value")]
        public XObject LowValue
        {
            get;
            set;
        }
        [DisplayName("High Value")]
        public XObject HighValue
        {
            get;
            set;
        }        
        [DisplayName("Measured Parameter")]
        public XObject MeasuredParam
        {
            get;
            set;
        }
        [DisplayName("Module ID")]
        public XObject ModuleID
        {
            get;
            set;
        }
        [DisplayName("Module Type")]
        public XObject ModuleType
        {
            get;
            set;
        }
        [DisplayName("Data Offset")]
        public XObject DataOffset
        {
            get;
            set;
        }
        [DisplayName("Data Type")]
        public XObject DataType
        {
            get;
            set;
        }

        /// <summary>
        /// The PF provider spans -1.0 to 1.0 with 2 as its third argument, and the frequency
        /// provider spans 0.0 to 99.9. Param_PropertyChanged switches between these and ConvValue.
        /// </summary>
        public static ProviderSinglePfForAO ConvValuePF = new ProviderSinglePfForAO(-1.0f, 1.0f, 2);
        public static ProviderSingle ConvValue = new ProviderSingle(-999999.9f, 999999.9f, 1);
        public static ProviderSingle ConvValueFreq = new ProviderSingle(0.0f, 99.9f, 1);
        public static ProviderEnum<AnalogOutputParam> ConvParam = new ProviderEnum<AnalogOutputParam>(f => f.ToDisplayString());
        public static ProviderEnum<AnalogType> ConvAnalogRange = new ProviderEnum<AnalogType>(f => f.ToDisplayString());
        public static ProviderEnum<AnalogOutputModuleID> ConvModuleID = new ProviderEnum<AnalogOutputModuleID>(f => f.ToDisplayString());
        public static ProviderEnum<AnalogOutputModuleType> ConvModuleType = new ProviderEnum<AnalogOutputModuleType>();
        /// <summary>
        /// 0 to 65535 is the whole ushort range, so any ushort passes this provider's bounds.
        /// </summary>
        public static ProviderUshort ConvOffset = new ProviderUshort(0, 65535);
        public static ProviderEnum<AnalogOutputDataType> ConvDataType = new ProviderEnum<AnalogOutputDataType>();


        /// <summary>
        /// The list includes ConvNotUsed, although neither the constructor nor
        /// Param_PropertyChanged assigns it to any field of this class.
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

        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true; else return false;
        }


        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => "");

        /// <summary>
        /// High and Low Value start on the wide ConvValue range. They narrow only after
        /// MeasuredParam raises PropertyChanged, since the handler is subscribed last and not
        /// called here.
        /// </summary>
        public StuffChannelAOWatch()
        {
            ChannelID.DisplayOnly = true;
            MeasuredParam.Converter = ConvParam;
            Type.Converter = ConvAnalogRange;
            HighValue.Converter = ConvValue;
            LowValue.Converter = ConvValue;
            ModuleID.Converter = ConvModuleID;
            ModuleType.Converter = ConvModuleType;
            DataOffset.Converter = ConvOffset;
            DataType.Converter = ConvDataType;

            MeasuredParam.PropertyChanged += Param_PropertyChanged;
        }

        /// <summary>
        /// The parameter chooses one provider for both bounds. PF gives -1.0 to 1.0, Frequency
        /// gives 0.0 to 99.9, and anything else, including a null Parameter mapped to
        /// default(AnalogOutputParam), gives -999999.9 to 999999.9. Both fields are then refitted.
        /// For example, switching MeasuredParam to Frequency while it is Changed sets both
        /// converters to 0.0 to 99.9, refits them, and marks both Changed.
        /// </summary>
        void Param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {            
            var param = (MeasuredParam.Parameter as AnalogOutputParam?).GetValueOrDefault();
            if (param == AnalogOutputParam.PF)
            {
                HighValue.Converter = ConvValuePF;
                LowValue.Converter = ConvValuePF;
            }
            else if (param == AnalogOutputParam.Frequency)
            {
                HighValue.Converter = ConvValueFreq;
                LowValue.Converter = ConvValueFreq;
            }
            else
            {
                HighValue.Converter = ConvValue;
                LowValue.Converter = ConvValue;
            }
            HighValue.FitToRange(false);
            LowValue.FitToRange(false);
            // The as-cast gives null when the sender is not an XObject, and then the state
            // propagation below is skipped.
            var xo = sender as XObject;
            if (xo != null)
            {
                // The value fields are marked Changed only when the parameter itself is Changed
                // and is PF or Frequency. With any other parameter their State is left as it was.
                if (xo.State == XObjectState.Changed)
                {
                    if (param == AnalogOutputParam.PF || param == AnalogOutputParam.Frequency)
                    {
                        HighValue.State = XObjectState.Changed;
                        LowValue.State = XObjectState.Changed;
                    }
                }
            }   
        }
    }

    /// <summary>
    /// Pulse-counter channel view in which every field but Command is display-only. No handlers are
    /// attached, so converters never change after construction.
    /// </summary>
    public class StuffChannelPulseCounterWatch : LanvoNix.View.Watchable<LanvoNix.Modbus.A3700N.Module.StuffChannelPulseCounter>
    {
        [DisplayName("IP Address")]
        public XObject IPAddress
        {
            get;
            set;
        }
        [DisplayName("Module ID")]
        public XObject ModuleID
        {
            get;
            set;
        }
        [DisplayName("Module Type")]
        public XObject ModuleType
        {
            get;
            set;
        }
        [DisplayName("Channel Type")]
        public XObject ChannelType
        {
            get;
            set;
        }
        [DisplayName("Channel Number")]
        public XObject ChannelNumber
        {
            get;
            set;
        }
        [DisplayName("Command")]
        public XObject Command
        {
            get;
            set;
        }

        /// <summary>
        /// Command is the only field here with a converter. It maps values of the ResetCommand
        /// enum.
        /// </summary>
        public static ProviderEnum<ResetCommand> ConvCommand=new ProviderEnum<ResetCommand>();
        public StuffChannelPulseCounterWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            ChannelType.DisplayOnly = true;
            ChannelNumber.DisplayOnly = true;
            Command.Converter = ConvCommand;
        }

        /// <summary>
        /// ConvNotUsed is listed, but no field of this class is assigned it.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvCommand;
            yield return ConvNotUsed;
        }

        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true; else return false;
        }


        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => "");
    }

    /// <summary>
    /// DC channel settings, in which the "DC Channel" field (ChannelType) chooses the ranges of the
    /// threshold, hysteresis and low-limit fields.
    /// </summary>
    public class StuffChannelDCWatch : LanvoNix.View.Watchable<StuffChannelDC>
    {
        [DisplayName("DC Channel")]
        public XObject ChannelType
        {
            get;
            set;
        }
        [DisplayName("Shunt Resistor Voltage [mV]")]
        public XObject ShuntOutputVoltage
        {
            get;
            set;
        }
        [DisplayName("Shunt Resistor Rated Current [A]")]
        public XObject ShuntRatedCurrent
        {
            get;
            set;
        }
        /// <summary>
        /// Sign.
        /// </summary>
        [DisplayName("Sign")]
        public XObject Sign
        {
            get;
            set;
        }
        /// <summary>
        /// Min measured.
        /// </summary>
        [DisplayName("Min. Measured Value [%FS]")]
        public XObject MinMeasuredValue
        {
            get;
            set;
        }
        /// <summary>
        /// Event 1.
        /// </summary>
        [DisplayName("Trigger 1")]
        public XObject Trigger1
        {
            get;
            set;
        }
        /// <summary>
        /// T delay1.
        /// </summary>
        [DisplayName("Time Delay 1 [sec]")]
        public XObject TimeDelay1
        {
            get;
            set;
        }
        /// <summary>
        /// Threshold1.
        /// </summary>
        [DisplayName("Threshold 1")]
        public XObject Threshold1
        {
            get;
            set;
        }
        /// <summary>
        /// Hysteresis1.
        /// </summary>
        [DisplayName("Hysteresis 1")]
        public XObject Hysteresis1
        {
            get;
            set;
        }
        /// <summary>
        /// Low limit1.
        /// </summary>
        [DisplayName("Low Limit 1")]
        public XObject LowLimit1
        {
            get;
            set;
        }
        /// <summary>
        /// Event 2.
        /// </summary>
        [DisplayName("Trigger 2")]
        public XObject Trigger2
        {
            get;
            set;
        }
        /// <summary>
        /// T delay2.
        /// </summary>
        [DisplayName("Time Delay 2 [sec]")]
        public XObject TimeDelay2
        {
            get;
            set;
        }
        /// <summary>
        /// Threshold2.
        /// </summary>
        [DisplayName("Threshold 2")]
        public XObject Threshold2
        {
            get;
            set;
        }
        /// <summary>
        /// Hysteresis2.
        /// </summary>
        [DisplayName("Hysteresis 2")]
        public XObject Hysteresis2
        {
            get;
            set;
        }
        /// <summary>
        /// Low limit2.
        /// </summary>
        [DisplayName("Low Limit 2")]
        public XObject LowLimit2
        {
            get;
            set;
        }

        /// <summary>
        /// The ranges are grouped by DC type, and all have 0 as the third argument. Battery:
        /// hysteresis 1 to 999, threshold -9999 to 9999. Voltage: hysteresis 1 to 20, threshold 1
        /// to 200. Current: hysteresis 1 to 999, threshold 1 to 9999.
        /// </summary>
        public static ProviderSingle ConvHysteresisBatt = new ProviderSingle(1, 999, 0);
        public static ProviderSingle ConvThresholdBatt = new ProviderSingle(-9999, 9999, 0);
        public static ProviderSingle ConvHysteresisVolt = new ProviderSingle(1, 20, 0);
        public static ProviderSingle ConvThresholdVolt = new ProviderSingle(1, 200, 0);
        public static ProviderSingle ConvHysteresisCurr = new ProviderSingle(1, 999, 0);
        public static ProviderSingle ConvThresholCurr = new ProviderSingle(1, 9999, 0);
        public static ProviderUshortExponentV2 ConvTimeDelay = new ProviderUshortExponentV2(0,1000,2,2,5);
        public static ProviderEnum<EventTriggerAI> ConvEventTrigger = new ProviderEnum<EventTriggerAI>();
        /// <summary>
        /// Min. Measured Value is bounded 0 to 20 with 2 as the third argument. The shunt providers
        /// below span 1 to 999 and 1 to 9999 with 0.
        /// </summary>
        public static ProviderSingle ConvMinMeas = new ProviderSingle(0, 20, 2);
        public static ProviderSingle ConvShuntVoltage = new ProviderSingle(1, 999, 0);
        public static ProviderSingle ConvShuntCurrent = new ProviderSingle(1, 9999, 0);        
        public static ProviderEnum<SignType2> ConvSign = new ProviderEnum<SignType2>();
        public static ProviderEnum<DCType> ConvDCType = new ProviderEnum<DCType>();
        /// <summary>
        /// Unlike the other classes, this list includes ConvDCType, even though the constructor
        /// assigns it to no field.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvDCType;
            yield return ConvSign;
            yield return ConvShuntCurrent;
            yield return ConvShuntVoltage;
            yield return ConvMinMeas;
            yield return ConvEventTrigger;
            yield return ConvTimeDelay;            
            yield return ConvThresholCurr;
            yield return ConvHysteresisCurr;
            yield return ConvThresholdVolt;
            yield return ConvHysteresisVolt;
            yield return ConvThresholdBatt;
            yield return ConvHysteresisBatt;
            yield return ConvNotUsed;
        }

        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true; else return false;
        }


        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => "");

        /// <summary>
        /// Threshold, Hysteresis and LowLimit for both triggers start on ConvNotUsed. They receive
        /// real ranges only once ChannelType or a trigger raises PropertyChanged, because nothing
        /// here calls the handlers.
        /// </summary>
        public StuffChannelDCWatch()
        {
            Sign.Converter = ConvSign;
            ShuntRatedCurrent.Converter = ConvShuntCurrent;
            ShuntOutputVoltage.Converter = ConvShuntVoltage;
            MinMeasuredValue.Converter = ConvMinMeas;
            Trigger1.Converter = ConvEventTrigger;
            TimeDelay1.Converter = ConvTimeDelay;
            Threshold1.Converter = ConvNotUsed;
            Hysteresis1.Converter = ConvNotUsed;
            LowLimit1.Converter = ConvNotUsed;
            Trigger2.Converter = ConvEventTrigger;
            TimeDelay2.Converter = ConvTimeDelay;
            Threshold2.Converter = ConvNotUsed;
            Hysteresis2.Converter = ConvNotUsed;
            LowLimit2.Converter = ConvNotUsed;

            // Three handlers are wired. ChannelType_PropertyChanged sets ranges for all six
            // dependent fields, while each trigger handler revisits only its own LowLimit.
            ChannelType.PropertyChanged += ChannelType_PropertyChanged;
            Trigger1.PropertyChanged += Trigger1_PropertyChanged;
            Trigger2.PropertyChanged += Trigger2_PropertyChanged;
        }

        /// <summary>
        /// The new converter depends on both Trigger1 and ChannelType; a null Parameter on either
        /// becomes its enum default. For example, Under with VOUT gives LowLimit1 the range 1 to
        /// 200, and a non-Under trigger gives ConvNotUsed. If the trigger is Under and the type
        /// matches none of the three cases, the switch leaves LowLimit1's converter as it was
        /// before FitToRange runs.
        /// </summary>
        void Trigger1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var trigger = (Trigger1.Parameter as EventTriggerAI?).GetValueOrDefault();
            var type = (ChannelType.Parameter as DCType?).GetValueOrDefault();
            if (trigger == EventTriggerAI.Under)
            {
                switch (type)
                {
                    case DCType.IOUT:
                        LowLimit1.Converter = ConvThresholCurr;
                        break;
                    case DCType.VOUT:
                        LowLimit1.Converter = ConvThresholdVolt;
                        break;
                    case DCType.IBAT:
                        LowLimit1.Converter = ConvThresholdBatt;
                        break;
                }
            }
            else
            {
                LowLimit1.Converter = ConvNotUsed;
            }
            LowLimit1.FitToRange(false);
        }

        /// <summary>
        /// Same selection as Trigger1_PropertyChanged, but Trigger2 and ChannelType decide
        /// LowLimit2.
        /// </summary>
        void Trigger2_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var trigger = (Trigger2.Parameter as EventTriggerAI?).GetValueOrDefault();
            var type = (ChannelType.Parameter as DCType?).GetValueOrDefault();
            if (trigger == EventTriggerAI.Under)
            {
                switch (type)
                {
                    case DCType.IOUT:
                        LowLimit2.Converter = ConvThresholCurr;
                        break;
                    case DCType.VOUT:
                        LowLimit2.Converter = ConvThresholdVolt;
                        break;
                    case DCType.IBAT:
                        LowLimit2.Converter = ConvThresholdBatt;
                        break;
                }
            }
            else
            {
                LowLimit2.Converter = ConvNotUsed;
            }
            LowLimit2.FitToRange(false);
        }


        /// <summary>
        /// For IOUT, VOUT or IBAT, the handler gives both thresholds and both low limits the
        /// matching threshold range, and both hysteresis fields the matching hysteresis range. For
        /// example, IBAT yields -9999 to 9999 and 1 to 999. Any other DCType value matches no case
        /// and leaves every converter unchanged.
        /// </summary>
        void ChannelType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var type = (ChannelType.Parameter as DCType?).GetValueOrDefault();
            switch (type)
            {
                case DCType.IOUT:
                    Threshold1.Converter = ConvThresholCurr;
                    Threshold2.Converter = ConvThresholCurr;
                    LowLimit1.Converter = ConvThresholCurr;
                    LowLimit2.Converter = ConvThresholCurr;
                    Hysteresis1.Converter = ConvHysteresisCurr;
                    Hysteresis2.Converter = ConvHysteresisCurr;
                    break;
                case DCType.VOUT:
                    Threshold1.Converter = ConvThresholdVolt;
                    Threshold2.Converter = ConvThresholdVolt;
                    LowLimit1.Converter = ConvThresholdVolt;
                    LowLimit2.Converter = ConvThresholdVolt;
                    Hysteresis1.Converter = ConvHysteresisVolt;
                    Hysteresis2.Converter = ConvHysteresisVolt;
                    // Within this switch, only the VOUT case reassigns the shunt fields, setting
                    // both to ConvNotUsed.
                    ShuntRatedCurrent.Converter = ConvNotUsed;
                    ShuntOutputVoltage.Converter = ConvNotUsed;
                    break;
                case DCType.IBAT:
                    Threshold1.Converter = ConvThresholdBatt;
                    Threshold2.Converter = ConvThresholdBatt;
                    LowLimit1.Converter = ConvThresholdBatt;
                    LowLimit2.Converter = ConvThresholdBatt;
                    Hysteresis1.Converter = ConvHysteresisBatt;
                    Hysteresis2.Converter = ConvHysteresisBatt;
                    break;
            }
        }
    }
}
