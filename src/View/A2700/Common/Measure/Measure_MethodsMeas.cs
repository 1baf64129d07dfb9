/*
 * Identifies a user index entry by its index and cycle offset, and binds up to four view objects
 * to the numbered text slots of label holders through BizBinding.AddBindings. Each non-null object
 * gets one binding, in slot order, and null objects are skipped, so callers can bind fewer than
 * four. The upper slots can pass a parse provider, but the lower slots never do.
 */
using System;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Common.Measure
{
    public class UserIndex : System.IEquatable<UserIndex>
    {
        public UInt32 Index { get; set; }
        public UInt16 CycleOffset { get; set; }

        public DateTime EventUtc { get; set; }
        public EventMeasureCollection TrendCollection{ get; set; }
        
        /// <summary>
        /// Equality rests on Index and CycleOffset alone, so two entries with different EventUtc or
        /// TrendCollection values still compare equal, and null compares unequal.
        /// </summary>
        public bool Equals(UserIndex other)
        {
            if (other == null)
                return false;
            if (this.Index != other.Index)
                return false;
            if (this.CycleOffset != other.CycleOffset)
                return false;

            return true;
        }
    }


    static class _MethodsMeas
    {
        /// <summary>
        /// Object i binds to slot i of uq; for example, passing only xo1 and xo3 leaves Text2 and
        /// Text4 unbound.
        /// </summary>
        internal static void Bind(UserLabelQuintuple uq, XObject xo1, XObject xo2 = null, XObject xo3 = null, XObject xo4 = null
            , IParseProvider conv = null)
        {
            if (xo1 != null)
                BizBinding.AddBindings(xo1, f => f.Text1, uq, conv);
            if (xo2 != null)
                BizBinding.AddBindings(xo2, f => f.Text2, uq, conv);
            if (xo3 != null)
                BizBinding.AddBindings(xo3, f => f.Text3, uq, conv);
            if (xo4 == null)
                return;
            BizBinding.AddBindings(xo4, f => f.Text4, uq, conv);
        }

        internal static void BindUpper(this UserLabelQuintupleMulti uq, XObject xo1, XObject xo2 = null, XObject xo3 = null, XObject xo4 = null
            , IParseProvider conv = null)
        {
            if (xo1 != null)
                BizBinding.AddBindings(xo1, f => f.Text1, uq, conv);
            if (xo2 != null)
                BizBinding.AddBindings(xo2, f => f.Text2, uq, conv);
            if (xo3 != null)
                BizBinding.AddBindings(xo3, f => f.Text3, uq, conv);
            if (xo4 == null)
                return;
            BizBinding.AddBindings(xo4, f => f.Text4, uq, conv);
        }
        /// <summary>
        /// Binds the TextUnder slots with a null parse provider, unlike BindUpper, which forwards
        /// conv.
        /// </summary>
        internal static void BindLower(this UserLabelQuintupleMulti uq, XObject xo1, XObject xo2 = null, XObject xo3 = null, XObject xo4 = null)
        {

            if (xo1 != null)
                BizBinding.AddBindings(xo1, f => f.TextUnder1, uq, null);
            if (xo2 != null)
                BizBinding.AddBindings(xo2, f => f.TextUnder2, uq, null);
            if (xo3 != null)
                BizBinding.AddBindings(xo3, f => f.TextUnder3, uq, null);
            if (xo4 == null)
                return;
            BizBinding.AddBindings(xo4, f => f.TextUnder4, uq, null);
        }

    }
}
