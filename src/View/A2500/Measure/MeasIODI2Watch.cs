/*
 * Exposes 132 XObject properties over StuffMeasIODI2, in six groups of 22 with suffixes 01 to 22,
 * and builds three ushort-to-string converters of its own rather than taking them from
 * _ConstantsMeas. The constructor hands each converter with a group to _MethodsMeas.SetConv.
 * ConvLogical goes with Logical_, ConvPhysical goes with Physical_, and ConvBoolean is shared by
 * RisingHold_, FallingHold_ and DualityError_. The PulseCount_ group is the only one passed to no
 * SetConv call, so it gets no converter from this class.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    public class MeasIODI2Watch : Watchable<StuffMeasIODI2>
    {
        /// <summary>
        /// Every converted group is handed over as two calls of eleven, suffixes 01 to 11 and then
        /// 12 to 22. A property added past 22 is given no converter until it is placed in one of
        /// those calls.
        /// </summary>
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
        public XObject Logical_13 { get; set; }
        public XObject Logical_14 { get; set; }
        public XObject Logical_15 { get; set; }
        public XObject Logical_16 { get; set; }
        public XObject Logical_17 { get; set; }
        public XObject Logical_18 { get; set; }
        public XObject Logical_19 { get; set; }
        public XObject Logical_20 { get; set; }
        public XObject Logical_21 { get; set; }
        public XObject Logical_22 { get; set; }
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
        public XObject Physical_13 { get; set; }
        public XObject Physical_14 { get; set; }
        public XObject Physical_15 { get; set; }
        public XObject Physical_16 { get; set; }
        public XObject Physical_17 { get; set; }
        public XObject Physical_18 { get; set; }
        public XObject Physical_19 { get; set; }
        public XObject Physical_20 { get; set; }
        public XObject Physical_21 { get; set; }
        public XObject Physical_22 { get; set; }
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
        public XObject PulseCount_13 { get; set; }
        public XObject PulseCount_14 { get; set; }
        public XObject PulseCount_15 { get; set; }
        public XObject PulseCount_16 { get; set; }
        public XObject PulseCount_17 { get; set; }
        public XObject PulseCount_18 { get; set; }
        public XObject PulseCount_19 { get; set; }
        public XObject PulseCount_20 { get; set; }
        public XObject PulseCount_21 { get; set; }
        public XObject PulseCount_22 { get; set; }
        public XObject RisingHold_01 { get; set; }
        public XObject RisingHold_02 { get; set; }
        public XObject RisingHold_03 { get; set; }
        public XObject RisingHold_04 { get; set; }
        public XObject RisingHold_05 { get; set; }
        public XObject RisingHold_06 { get; set; }
        public XObject RisingHold_07 { get; set; }
        public XObject RisingHold_08 { get; set; }
        public XObject RisingHold_09 { get; set; }
        public XObject RisingHold_10 { get; set; }
        public XObject RisingHold_11 { get; set; }
        public XObject RisingHold_12 { get; set; }
        public XObject RisingHold_13 { get; set; }
        public XObject RisingHold_14 { get; set; }
        public XObject RisingHold_15 { get; set; }
        public XObject RisingHold_16 { get; set; }
        public XObject RisingHold_17 { get; set; }
        public XObject RisingHold_18 { get; set; }
        public XObject RisingHold_19 { get; set; }
        public XObject RisingHold_20 { get; set; }
        public XObject RisingHold_21 { get; set; }
        public XObject RisingHold_22 { get; set; }
        public XObject FallingHold_01 { get; set; }
        public XObject FallingHold_02 { get; set; }
        public XObject FallingHold_03 { get; set; }
        public XObject FallingHold_04 { get; set; }
        public XObject FallingHold_05 { get; set; }
        public XObject FallingHold_06 { get; set; }
        public XObject FallingHold_07 { get; set; }
        public XObject FallingHold_08 { get; set; }
        public XObject FallingHold_09 { get; set; }
        public XObject FallingHold_10 { get; set; }
        public XObject FallingHold_11 { get; set; }
        public XObject FallingHold_12 { get; set; }
        public XObject FallingHold_13 { get; set; }
        public XObject FallingHold_14 { get; set; }
        public XObject FallingHold_15 { get; set; }
        public XObject FallingHold_16 { get; set; }
        public XObject FallingHold_17 { get; set; }
        public XObject FallingHold_18 { get; set; }
        public XObject FallingHold_19 { get; set; }
        public XObject FallingHold_20 { get; set; }
        public XObject FallingHold_21 { get; set; }
        public XObject FallingHold_22 { get; set; }
        public XObject DualityError_01 { get; set; }
        public XObject DualityError_02 { get; set; }
        public XObject DualityError_03 { get; set; }
        public XObject DualityError_04 { get; set; }
        public XObject DualityError_05 { get; set; }
        public XObject DualityError_06 { get; set; }
        public XObject DualityError_07 { get; set; }
        public XObject DualityError_08 { get; set; }
        public XObject DualityError_09 { get; set; }
        public XObject DualityError_10 { get; set; }
        public XObject DualityError_11 { get; set; }
        public XObject DualityError_12 { get; set; }
        public XObject DualityError_13 { get; set; }
        public XObject DualityError_14 { get; set; }
        public XObject DualityError_15 { get; set; }
        public XObject DualityError_16 { get; set; }
        public XObject DualityError_17 { get; set; }
        public XObject DualityError_18 { get; set; }
        public XObject DualityError_19 { get; set; }
        public XObject DualityError_20 { get; set; }
        public XObject DualityError_21 { get; set; }
        public XObject DualityError_22 { get; set; }

        /// <summary>
        /// Turns 1 into "Logical 1" and 0 into "Logical 0". Any other value falls through to
        /// string.Format and comes back as its decimal digits, so 2 gives "2" and 65535 gives
        /// "65535" instead of being folded into one of the two labels. As an instance field
        /// initializer it runs before the base Watchable&lt;StuffMeasIODI2&gt; constructor, so each
        /// object already holds its own Provider when the constructor body calls SetConv.
        /// </summary>
        private readonly Provider<ushort, string> ConvLogical = new Provider<ushort, string>(f => f == 1 ? "Logical 1" : f == 0 ? "Logical 0" : string.Format("{0}", f));
        /// <summary>
        /// Works the same way with other labels: 1 gives "Close", 0 gives "Open", and anything
        /// else, such as 4, gives its number "4". Only the Physical_ group is passed with it.
        /// </summary>
        private readonly Provider<ushort, string> ConvPhysical = new Provider<ushort, string>(f => f == 1 ? "Close" : f == 0 ? "Open" : string.Format("{0}", f));
        /// <summary>
        /// 1 gives "V", 0 gives "-", and other values give their number, so 3 gives "3". This
        /// single instance serves three groups, RisingHold_, FallingHold_ and DualityError_, so a
        /// change to its labels reaches all 66 properties passed with it.
        /// </summary>
        private readonly Provider<ushort, string> ConvBoolean = new Provider<ushort, string>(f => f == 1 ? "V" : f == 0 ? "-" : string.Format("{0}", f));
        /// <summary>
        /// The body runs after the base Watchable&lt;StuffMeasIODI2&gt; constructor, so SetConv
        /// receives the references the properties hold at that moment; an XObject assigned to one
        /// of them later is not part of these calls.
        /// </summary>
        public MeasIODI2Watch()
        {
            // Both calls of a pair pass the same converter instance. Editing only one of them
            // would leave suffixes 01 to 11 and 12 to 22 of the same group with different
            // converters.
            _MethodsMeas.SetConv(ConvLogical, Logical_01, Logical_02, Logical_03, Logical_04, Logical_05, Logical_06, Logical_07, Logical_08, Logical_09, Logical_10, Logical_11);
            _MethodsMeas.SetConv(ConvLogical, Logical_12, Logical_13, Logical_14, Logical_15, Logical_16, Logical_17, Logical_18, Logical_19, Logical_20, Logical_21, Logical_22);
            // Physical_ follows the same split, with ConvPhysical in both halves.
            _MethodsMeas.SetConv(ConvPhysical, Physical_01, Physical_02, Physical_03, Physical_04, Physical_05, Physical_06, Physical_07, Physical_08, Physical_09, Physical_10, Physical_11);
            _MethodsMeas.SetConv(ConvPhysical, Physical_12, Physical_13, Physical_14, Physical_15, Physical_16, Physical_17, Physical_18, Physical_19, Physical_20, Physical_21, Physical_22);
            // The last six calls pass ConvBoolean for RisingHold_, FallingHold_ and DualityError_,
            // with each group again split after suffix 11.
            _MethodsMeas.SetConv(ConvBoolean, RisingHold_01, RisingHold_02, RisingHold_03, RisingHold_04, RisingHold_05, RisingHold_06, RisingHold_07, RisingHold_08, RisingHold_09, RisingHold_10, RisingHold_11);
            _MethodsMeas.SetConv(ConvBoolean, RisingHold_12, RisingHold_13, RisingHold_14, RisingHold_15, RisingHold_16, RisingHold_17, RisingHold_18, RisingHold_19, RisingHold_20, RisingHold_21, RisingHold_22);
            _MethodsMeas.SetConv(ConvBoolean, FallingHold_01, FallingHold_02, FallingHold_03, FallingHold_04, FallingHold_05, FallingHold_06, FallingHold_07, FallingHold_08, FallingHold_09, FallingHold_10, FallingHold_11);
            _MethodsMeas.SetConv(ConvBoolean, FallingHold_12, FallingHold_13, FallingHold_14, FallingHold_15, FallingHold_16, FallingHold_17, FallingHold_18, FallingHold_19, FallingHold_20, FallingHold_21, FallingHold_22);
            _MethodsMeas.SetConv(ConvBoolean, DualityError_01, DualityError_02, DualityError_03, DualityError_04, DualityError_05, DualityError_06, DualityError_07, DualityError_08, DualityError_09, DualityError_10, DualityError_11);
            _MethodsMeas.SetConv(ConvBoolean, DualityError_12, DualityError_13, DualityError_14, DualityError_15, DualityError_16, DualityError_17, DualityError_18, DualityError_19, DualityError_20, DualityError_21, DualityError_22);
        }
    }
}
