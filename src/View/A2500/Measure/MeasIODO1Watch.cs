/*
 * Exposes twenty-four XObject properties over StuffMeasIODO1, in four groups of six with suffixes
 * 01 to 06. At construction it pairs three of the groups with converters from _ConstantsMeas
 * through _MethodsMeas.SetConv. Logical_, Physical_ and RemainingTime_ each get one converter for
 * all six members, while the PulseCount_ group goes into no SetConv call here.
 */
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    public class MeasIODO1Watch : Watchable<StuffMeasIODO1>
    {
        public XObject Logical_01 { get; set; }
        public XObject Logical_02 { get; set; }
        public XObject Logical_03 { get; set; }
        public XObject Logical_04 { get; set; }
        public XObject Logical_05 { get; set; }
        public XObject Logical_06 { get; set; }
        public XObject Physical_01 { get; set; }
        public XObject Physical_02 { get; set; }
        public XObject Physical_03 { get; set; }
        public XObject Physical_04 { get; set; }
        public XObject Physical_05 { get; set; }
        public XObject Physical_06 { get; set; }
        public XObject PulseCount_01 { get; set; }
        public XObject PulseCount_02 { get; set; }
        public XObject PulseCount_03 { get; set; }
        public XObject PulseCount_04 { get; set; }
        public XObject PulseCount_05 { get; set; }
        public XObject PulseCount_06 { get; set; }
        public XObject RemainingTime_01 { get; set; }
        public XObject RemainingTime_02 { get; set; }
        public XObject RemainingTime_03 { get; set; }
        public XObject RemainingTime_04 { get; set; }
        public XObject RemainingTime_05 { get; set; }
        public XObject RemainingTime_06 { get; set; }

        /// <summary>
        /// The body runs after the base Watchable&lt;StuffMeasIODO1&gt; constructor, so SetConv is
        /// handed the references the properties hold at that point; a property reassigned
        /// afterwards does not take part in these calls.
        /// </summary>
        public MeasIODO1Watch()
        {
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalLogical, Logical_01, Logical_02, Logical_03, Logical_04, Logical_05, Logical_06);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalPhysical, Physical_01, Physical_02, Physical_03, Physical_04, Physical_05, Physical_06);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalRemaining, RemainingTime_01, RemainingTime_02, RemainingTime_03, RemainingTime_04, RemainingTime_05, RemainingTime_06);
        }
    }
}
