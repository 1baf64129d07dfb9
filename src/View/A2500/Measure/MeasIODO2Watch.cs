/*
 * Exposes forty-eight XObject properties over StuffMeasIODO2, in four groups of twelve with
 * suffixes 01 to 12. At construction it attaches converters from _ConstantsMeas to the Logical_,
 * Physical_ and RemainingTime_ groups through _MethodsMeas.SetConv. These are the same three
 * converters MeasIODO1Watch uses, applied here in two blocks of six suffixes each. The PulseCount_
 * group is given no converter in this class.
 */
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    public class MeasIODO2Watch : Watchable<StuffMeasIODO2>
    {
        public XObject Logical_01 { get; set; }
        public XObject Logical_02 { get; set; }
        public XObject Logical_03 { get; set; }
        public XObject Logical_04 { get; set; }
        public XObject Logical_05 { get; set; }
        public XObject Logical_06 { get; set; }
        public XObject Logical_07 { get; set; }
        public XObject Logical_08 { get; set; }
        public XObject Logical_09 { get; set; }
        public XObject Logical_10 { get; set; }
        public XObject Logical_11 { get; set; }
        public XObject Logical_12 { get; set; }
        public XObject Physical_01 { get; set; }
        public XObject Physical_02 { get; set; }
        public XObject Physical_03 { get; set; }
        public XObject Physical_04 { get; set; }
        public XObject Physical_05 { get; set; }
        public XObject Physical_06 { get; set; }
        public XObject Physical_07 { get; set; }
        public XObject Physical_08 { get; set; }
        public XObject Physical_09 { get; set; }
        public XObject Physical_10 { get; set; }
        public XObject Physical_11 { get; set; }
        public XObject Physical_12 { get; set; }
        public XObject PulseCount_01 { get; set; }
        public XObject PulseCount_02 { get; set; }
        public XObject PulseCount_03 { get; set; }
        public XObject PulseCount_04 { get; set; }
        public XObject PulseCount_05 { get; set; }
        public XObject PulseCount_06 { get; set; }
        public XObject PulseCount_07 { get; set; }
        public XObject PulseCount_08 { get; set; }
        public XObject PulseCount_09 { get; set; }
        public XObject PulseCount_10 { get; set; }
        public XObject PulseCount_11 { get; set; }
        public XObject PulseCount_12 { get; set; }
        public XObject RemainingTime_01 { get; set; }
        public XObject RemainingTime_02 { get; set; }
        public XObject RemainingTime_03 { get; set; }
        public XObject RemainingTime_04 { get; set; }
        public XObject RemainingTime_05 { get; set; }
        public XObject RemainingTime_06 { get; set; }
        public XObject RemainingTime_07 { get; set; }
        public XObject RemainingTime_08 { get; set; }
        public XObject RemainingTime_09 { get; set; }
        public XObject RemainingTime_10 { get; set; }
        public XObject RemainingTime_11 { get; set; }
        public XObject RemainingTime_12 { get; set; }
        /// <summary>
        /// The body runs after the base Watchable&lt;StuffMeasIODO2&gt; constructor, so SetConv
        /// receives the references the properties hold at that moment; an XObject assigned to a
        /// property later is not part of these calls.
        /// </summary>
        public MeasIODO2Watch()
        {
            // The first block covers suffixes 01 to 06, with one call per group in the same order
            // and with the same converters as MeasIODO1Watch.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalLogical, Logical_01, Logical_02, Logical_03, Logical_04, Logical_05, Logical_06);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalPhysical, Physical_01, Physical_02, Physical_03, Physical_04, Physical_05, Physical_06);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalRemaining, RemainingTime_01, RemainingTime_02, RemainingTime_03, RemainingTime_04, RemainingTime_05, RemainingTime_06);

            // The second block repeats the three calls for suffixes 07 to 12. A member added to
            // one of these groups gets a converter from this constructor only once it is placed in
            // one of these calls, and each half must name the same converter to keep a group
            // uniform.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalLogical, Logical_07, Logical_08, Logical_09, Logical_10, Logical_11, Logical_12);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalPhysical, Physical_07, Physical_08, Physical_09, Physical_10, Physical_11, Physical_12);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalRemaining, RemainingTime_07, RemainingTime_08, RemainingTime_09, RemainingTime_10, RemainingTime_11, RemainingTime_12);
        }
    }
}
