/*
 * Exposes eighteen XObject properties over StuffMeasIOAI1, in three groups of six with suffixes 01
 * to 06. At construction, each group is handed to _MethodsMeas.SetConv together with one converter
 * taken from _ConstantsMeas. The scaled, raw and range converters each cover exactly one group, so
 * every property of this class goes into exactly one SetConv call.
 */
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    public class MeasIOAI1Watch : Watchable<StuffMeasIOAI1>
    {
        public XObject ScaledValue_01 { get; set; }
        public XObject ScaledValue_02 { get; set; }
        public XObject ScaledValue_03 { get; set; }
        public XObject ScaledValue_04 { get; set; }
        public XObject ScaledValue_05 { get; set; }
        public XObject ScaledValue_06 { get; set; }
        public XObject Current_01 { get; set; }
        public XObject Current_02 { get; set; }
        public XObject Current_03 { get; set; }
        public XObject Current_04 { get; set; }
        public XObject Current_05 { get; set; }
        public XObject Current_06 { get; set; }
        public XObject RangeError_01 { get; set; }
        public XObject RangeError_02 { get; set; }
        public XObject RangeError_03 { get; set; }
        public XObject RangeError_04 { get; set; }
        public XObject RangeError_05 { get; set; }
        public XObject RangeError_06 { get; set; }

        /// <summary>
        /// The body runs after the base Watchable&lt;StuffMeasIOAI1&gt; constructor, so SetConv
        /// receives the references the properties hold at that moment; an XObject assigned to one
        /// of them later is not part of these calls.
        /// </summary>
        public MeasIOAI1Watch()
        {
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, ScaledValue_01, ScaledValue_02, ScaledValue_03, ScaledValue_04, ScaledValue_05, ScaledValue_06);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, Current_01, Current_02, Current_03, Current_04, Current_05, Current_06);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRange, RangeError_01, RangeError_02, RangeError_03, RangeError_04, RangeError_05, RangeError_06);
        }
    }
}
