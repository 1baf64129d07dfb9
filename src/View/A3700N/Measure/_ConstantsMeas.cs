using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.Presentation;
using LanvoNix.View.Common;
using LanvoNix.View.Parsers;
using System;
using System.Drawing;

namespace LanvoNix.View.A3700N.Measure
{
    /// <summary>
    /// Colours, titles and converters shared by the A3700N (and A3500E) measurement screens; these
    /// meters give power in W (VAR, VA).
    /// </summary>
    public static class _ConstantsMeas
    {
        private static readonly ColorPalette _palette = ColorPalette.Default;

        public static readonly Color Boarder = Color.FromArgb(213, 222, 235);

        /// <summary>
        /// Voltage A, B, C, current A, B, C, then Z1, Z2, Z3 and ZRes.
        /// </summary>
        public static readonly Color[] ColorListAll = new Color[]
        {
            _palette.VA, _palette.VB, _palette.VC,
            _palette.IA, _palette.IB, _palette.IC,
            _palette.Z1, _palette.Z2, _palette.Z3, _palette.ZRes
        };

        public static readonly ProviderSingle ConvDigit1 = new ProviderSingle(1);
        public static readonly ProviderSingle ConvDigit2 = new ProviderSingle(2);
        public static readonly ProviderSingle ConvDigit3 = new ProviderSingle(3);
        public static readonly ProviderSingle ConvDigit1Exp = new ProviderSingle(1);
        public static readonly ProviderSingle ConvTemperature = new ProviderSingle(1);
        public static readonly ProviderSingle ConvHumidity = new ProviderSingle(1);

        public static readonly ProviderSinglePf ConvPf = new ProviderSinglePf();
        public static readonly ProviderIntComma ConvEnergy3 = new ProviderIntComma();

        public static readonly ProviderSingleAssociated ConvStdUnitCommon = new ProviderSingleAssociated();
        public static readonly ProviderSingleAssociated ConvStdUnitPower = new ProviderSingleAssociated();

        /// <summary>
        /// Value and unit of voltage, current and power are formatted in pairs: the Digits instance
        /// and the Prefix_Unit instance of each quantity share one setup.
        /// </summary>
        public static readonly ProviderSingleAssociated ConvVValue = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Digits };
        public static readonly ProviderSingleAssociated ConvIValue = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Digits };
        public static readonly ProviderSingleAssociated ConvPValue = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Digits };
        public static readonly ProviderSingleAssociated ConvVUnit = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Prefix_Unit, Unit = "V" };
        public static readonly ProviderSingleAssociated ConvIUnit = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Prefix_Unit, Unit = "A" };
        public static readonly ProviderSingleAssociated ConvPUnit = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Prefix_Unit, Unit = "W" };

        public static readonly ProviderEnum<ContactStatus> ConvContactStatus = new ProviderEnum<ContactStatus>(f => f.ToDisplayString());
        public static readonly ProviderEnum<HoldingStatus> ConvHoldingStatus = new ProviderEnum<HoldingStatus>(f => f.ToDisplayString());
        public static readonly ProviderEnum<DualityError> ConvDualityErrorStatus = new ProviderEnum<DualityError>(f => f.ToDisplayString());
        public static readonly ProviderEnum<OverFlagStatus> ConvOverFlagStatus = new ProviderEnum<OverFlagStatus>(f => f.ToDisplayString());
        public static readonly ProviderEnum<PfStatus> ConvPfStatus = new ProviderEnum<PfStatus>(f => f.ToDisplayString());
        public static readonly ProviderEnum<AnalogOutputParam> ConvParamUnit = new ProviderEnum<AnalogOutputParam>(f => f.ToDisplayString());

        /// <summary>
        /// Max/min time stamps: with StartUtc (set by MeasViewPeak) shown as local month-day and
        /// time, else as a time span. The demand stamps (ConvTimespanForPeak2) are int.
        /// </summary>
        public static readonly ProviderUint2TimespanAlter ConvTimespanForPeak = new ProviderUint2TimespanAlter { DisplayPeak = false, FormatPeak = "MM-dd HH:mm:ss" };
        public static readonly ProviderInt2TimespanAlter ConvTimespanForPeak2 = new ProviderInt2TimespanAlter { DisplayPeak = true, FormatPeak = "MM-dd HH:mm:ss" };

        public static readonly A2750LM.Measure.ProviderResistanceForRTD ConvResistanceForRtd1000 = new A2750LM.Measure.ProviderResistanceForRTD(0);
        public static readonly A2750LM.Measure.ProviderResistanceForRTD ConvResistanceForRtd100 = new A2750LM.Measure.ProviderResistanceForRTD(1);
        public static readonly A2750LM.Measure.ProviderTemperatureForRTD ConvTemperatureForRtd = new A2750LM.Measure.ProviderTemperatureForRTD(1);

        /// <summary>
        /// "Accura 3700 Main" (or the A3500F/E main for that alias); a module reads "[03] DIO",
        /// followed by addOn when given.
        /// </summary>
        public static string GetTitle(AccuraType alias, ModuleType type, ushort id, string addOn = null)
        {
            string title;
            if (type == ModuleType.Main)
                title = alias == AccuraType.A3500E ? "Accura 3500F/E Main" : "Accura 3700 Main";
            else
                title = string.Format("[{0:D2}] {1}", id, type);
            return string.IsNullOrWhiteSpace(addOn) ? title : title + " " + addOn;
        }

        public static string GetTitle(StuffMeasAbbr data)
        {
            if (data == null)
                return null;
            if (data.ModuleType == ModuleType.Main)
                return "Accura 3700 Main";
            return string.Format("[{0:D2}] {1}", data.ModuleID, string.IsNullOrWhiteSpace(data.ModelName) ? data.ModuleType.ToString() : data.ModelName);
        }

        public static void SetHeaderColor3Phase(params UserLabelQuintuple[] list)
        {
            foreach (var it in list)
            {
                if (it == null || it.IsDisposed)
                    continue;
                it.BackColor1 = _palette.VA;
                it.BackColor2 = _palette.VB;
                it.BackColor3 = _palette.VC;
                it.ForeColor1 = Color.White;
                it.ForeColor2 = Color.White;
                it.ForeColor3 = Color.White;
            }
        }

        /// <summary>
        /// Formats an analog output value by the unit of its measured parameter, read on each call
        /// so a later parameter change takes effect: volts, amperes, watts (VAR, VA), hertz, or a
        /// plain number for the power factor.
        /// </summary>
        public static IParseProvider CreateConverterByAoParam(XObject param)
        {
            var v = new ProviderSingleAssociated { Unit = "V" };
            var i = new ProviderSingleAssociated { Unit = "A" };
            var p = new ProviderSingleAssociated { Unit = "W" };
            var q = new ProviderSingleAssociated { Unit = "VAR" };
            var s = new ProviderSingleAssociated { Unit = "VA" };
            return new Provider<object, object>(
                src =>
                {
                    var kind = param?.Parameter is AnalogOutputParam ? (AnalogOutputParam)param.Parameter : AnalogOutputParam.None;
                    switch (kind)
                    {
                        case AnalogOutputParam.VoltageA:
                        case AnalogOutputParam.VoltageB:
                        case AnalogOutputParam.VoltageC:
                        case AnalogOutputParam.Voltage_LN_Average:
                        case AnalogOutputParam.VoltageAB:
                        case AnalogOutputParam.VoltageBC:
                        case AnalogOutputParam.VoltageCA:
                        case AnalogOutputParam.Voltage_LL_Average: return v.FormatHandler(src);
                        case AnalogOutputParam.CurrentA:
                        case AnalogOutputParam.CurrentB:
                        case AnalogOutputParam.CurrentC:
                        case AnalogOutputParam.CurrentAverage: return i.FormatHandler(src);
                        case AnalogOutputParam.ActivePower: return p.FormatHandler(src);
                        case AnalogOutputParam.ReactivePower: return q.FormatHandler(src);
                        case AnalogOutputParam.ApparentPower: return s.FormatHandler(src);
                        case AnalogOutputParam.PF: return ConvPf.FormatHandler(src);
                        case AnalogOutputParam.Frequency: return ConvDigit3.FormatHandler(src) + " Hz";
                        default: return ConvStdUnitCommon.FormatHandler(src);
                    }
                },
                null);
        }

        /// <summary>
        /// Resistance shown by the RTD sensor kind of the module (PT100 with one decimal, PT1000
        /// with none), read on each call.
        /// </summary>
        public static IParseProvider CreateConverterByRtdSense(XObject param)
        {
            return new Provider<object, object>(
                src =>
                {
                    if (param?.Parameter is SenseType sense)
                        return sense == SenseType.PT1000 ? ConvResistanceForRtd1000.FormatHandler(src) : ConvResistanceForRtd100.FormatHandler(src);
                    return ConvStdUnitCommon.FormatHandler(src);
                },
                null);
        }
    }
}
