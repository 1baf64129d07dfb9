using System.Drawing;
using LanvoNix.View.Common;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300E.Graph
{
    /// <summary>
    /// Colours and formatters shared by the A3300E graph screens.
    /// </summary>
    public static class _ConstantsGraph
    {
        private static readonly ColorPalette _palette = ColorPalette.Default;

        /// <summary>
        /// Phase colours: voltages A, B, C, then currents A, B, C.
        /// </summary>
        public static readonly Color[] ColorListAll = new[] { _palette.VA, _palette.VB, _palette.VC, _palette.IA, _palette.IB, _palette.IC };

        public static readonly ProviderSingleAssociated ConvVoltForPhasor = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets, Unit = "V" };
        public static readonly ProviderSingleAssociated ConvCurrForPhasor = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets, Unit = "A" };
        public static readonly Provider<float, string> ConvAngleForPhasor = new Provider<float, string>(f => $"{f:f1}\u2009[deg]");
        public static readonly ProviderSingleStdPrefix ConvStdUnitCommon = new ProviderSingleStdPrefix();
        public static readonly Provider<float, string> ConvPercent = new Provider<float, string>(f => $"{f:f1}");
    }
}
