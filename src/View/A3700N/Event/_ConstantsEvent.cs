/*
 * Supplies shared plot constants for event views: seven series colours from the default palette,
 * and a 1-2-5 scale sequence over exponents -3 through 8, giving 36 values from 0.001 to 5e8.
 */
using System;
using System.Linq;
using System.Drawing;
using LanvoNix.View.Common;

namespace LanvoNix.View.A3700N.Event
{
    public static class _ConstantsEvent
    {
        private static readonly ColorPalette _palette = ColorPalette.Default;

        public static readonly Color[] ColorListAll = 
        {
            _palette.VA, _palette.VB, _palette.VC, _palette.IA, _palette.IB, _palette.IC, _palette.Z1
        };

        /// <summary>
        /// The scales presented in plots.
        /// </summary>
        public static readonly double[] ScalesForEvent = Enumerable.Range(-3, 12)
            .SelectMany(_ => new[] {1, 2, 5}, (a, b) => b * Math.Pow(10, a)).ToArray();
    }
}
