/*
 * Carries an entering type and a weighted index for an inner-area event; Handled starts false and
 * any handler may set it.
 */
using System;

namespace LanvoNix.Presentation.A2700
{
    public class InnerAreaEventArgs : EventArgs
    {
        public InnerAreaEnteringType Entering { get; protected set; }

        public int WeightedIndex { get; protected set; }

        public bool Handled { get; set; }

        public InnerAreaEventArgs(InnerAreaEnteringType entering, int weightedIndex)
        {
            this.Entering = entering;
            this.WeightedIndex = weightedIndex;

            this.Handled = false;
        }
    }
}
