using System;
using System.Linq;
using System.Drawing;

namespace LanvoNix.View.A2500.Event
{
    /// <summary>
    /// Default values shared by the event viewer: channel colors and the 1-2-5 scale steps.
    /// </summary>
    public static class _ConstantsEvent
    {
        static readonly Common.ColorPalette _palette = Common.ColorPalette.Default;

        /// <summary>
        /// Order matters: VA, VB, VC, IA, IB, IC, then Z1.
        /// </summary>
        public static readonly Color[] ColorListAll = new Color[] { _palette.VA, _palette.VB, _palette.VC, _palette.IA, _palette.IB, _palette.IC, _palette.Z1 };        
        /// <summary>
        /// Exponents -3..8 each yield 1, 2, 5 times 10^exp in ascending order: 0.001, 0.002, 0.005
        /// ... 500,000,000, 36 steps.
        /// </summary>
        public static readonly double[] ScalesForEvent = new int[] { -3, -2, -1, 0, 1, 2, 3, 4, 5, 6, 7, 8 }
            .SelectMany(a => new int[] { 1, 2, 5 }, (b, a) => ((a) * Math.Pow(10, b))).ToArray();
    }

}
