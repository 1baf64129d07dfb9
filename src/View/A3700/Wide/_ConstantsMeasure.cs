/*
 * Shared constants for the measurement views: a 1-2-5 scale series, six trace colors taken from
 * the default palette, a percent ceiling and six voltage labels.
 */
using System;
using System.Linq;

namespace LanvoNix.View.A3700.Wide
{
    using System.Drawing;

    public static class _ConstantsMeasure
    {
        private static readonly LanvoNix.View.Common.ColorPalette _palette = LanvoNix.View.Common.ColorPalette.Default;

        /// <summary>
        /// Exponents -3 through 8 each take the factors 1, 2 and 5, giving 36 ascending values:
        /// 0.001, 0.002, 0.005, 0.01 and so on up to 500000000.
        /// </summary>
        public static readonly double[] ScalesForEvent = Enumerable.Range(-3, 12).SelectMany(_ => new[] { 1, 2, 5 }, (b, a) => a * Math.Pow(10, b)).ToArray();

        public static readonly Color[] COLORS_BASIC = new Color[]
        {
            _palette.VA,
            _palette.VB,
            _palette.VC,
            _palette.IA,
            _palette.IB,
            _palette.IC,
        };

        public static readonly double PERCENT_MAX = 100d;

        public static readonly string[] WIRINGMODE = new string[] { "V A", "V B", "V C", "V AB", "V BC", "V CA" };
    }
}
