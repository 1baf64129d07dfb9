using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.View.Common;
using LanvoNix.View.Parsers;
using System;
using System.Drawing;
using System.Linq;

namespace LanvoNix.View.A2300
{
    /// <summary>
    /// Colours, scales and formatters shared by the A2300 measurement screens.
    /// </summary>
    public static class _ConstantsView
    {
        private static readonly ColorPalette _palette = ColorPalette.Default;

        public static readonly Color Boarder = Color.FromArgb(213, 222, 235);

        /// <summary>
        /// Phase colours: voltages A, B, C, then currents A, B, C.
        /// </summary>
        public static readonly Color[] COLOR_LIST = new[] { _palette.VA, _palette.VB, _palette.VC, _palette.IA, _palette.IB, _palette.IC };

        /// <summary>
        /// 1-2-5 steps: voltage 0.01 to 5e8, current 1e-5 to 5e2, event charts 0.001 to 5e8.
        /// </summary>
        public static readonly double[] ScalesForVoltage = Enumerable.Range(-2, 11).SelectMany(a => new[] { 1, 2, 5 }, (b, a) => a * Math.Pow(10, b)).ToArray();
        public static readonly double[] ScalesForCurrent = Enumerable.Range(-5, 8).SelectMany(a => new[] { 1, 2, 5 }, (b, a) => a * Math.Pow(10, b)).ToArray();
        public static readonly double[] ScalesForEvent = Enumerable.Range(-3, 12).SelectMany(a => new[] { 1, 2, 5 }, (b, a) => a * Math.Pow(10, b)).ToArray();

        public static readonly ProviderSinglePf ConvPowerFactor = new ProviderSinglePf();
        public static readonly ProviderSingleAssociated ConvVoltForPhasor = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets, Unit = "V" };
        public static readonly ProviderSingleAssociated ConvCurrForPhasor = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets, Unit = "A" };
        public static readonly Provider<float, string> ConvAngleForPhasor = new Provider<float, string>(f => $"{f:f1}\u2009[deg]");
        public static readonly ProviderSingleStdPrefix ConvStdUnitCommon = new ProviderSingleStdPrefix();
        public static readonly Provider<float, string> ConvPercent = new Provider<float, string>(f => $"{f:f1}");

        public static void SetHeaderColor3Phase(params UserLabelQuintuple[] list)
        {
            foreach (var it in list)
            {
                if (it == null || it.IsDisposed) continue;
                it.BackColor1 = _palette.VA;
                it.BackColor2 = _palette.VB;
                it.BackColor3 = _palette.VC;
                it.ForeColor1 = Color.White;
                it.ForeColor2 = Color.White;
                it.ForeColor3 = Color.White;
            }
        }

        /// <summary>
        /// Header of temperature sensor n (1 to 6): THSEN when it also measures humidity, TSEN when
        /// it measures temperature only, a dash when none is there.
        /// </summary>
        public static string ToHeaderString(this TempValidity it, int n)
        {
            if (n < 1 || n > 6) return "―";
            var tsen = (TempValidity)(1 << (n - 1));
            var thsen = (TempValidity)(1 << (n + 5));
            if (it.HasFlag(thsen)) return $"THSEN {n}";
            if (it.HasFlag(tsen)) return $"TSEN {n}";
            return "―";
        }
    }
}
