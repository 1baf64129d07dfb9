using LanvoNix.Modbus.A3000F;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System.Drawing;
using Meas = LanvoNix.View.A3700N.Measure._ConstantsMeas;

namespace LanvoNix.View.A3000F
{
    /// <summary>
    /// Border, header colours and converters of the A3000F measurement screens (MeasBaseView,
    /// MeasNonVolatileView and their watches). Border and header colours are those of the A3700N
    /// screens the views were laid out after.
    /// </summary>
    public static class _ConstantsMeas
    {
        public static readonly Color Boarder = Meas.Boarder;

        public static readonly ProviderSingle ConvDigit3 = new ProviderSingle(3);
        public static readonly ProviderIntComma ConvEnergy3 = new ProviderIntComma();
        public static readonly ProviderSingleAssociated ConvStdUnitCommon = new ProviderSingleAssociated();
        public static readonly ProviderSingleAssociated ConvStdUnitPower = new ProviderSingleAssociated(3);
        public static readonly ProviderEnum<PhaseAngle> ConvPhase = new ProviderEnum<PhaseAngle>(f => f.ToDisplayString());

        public static void SetHeaderColor3Phase(params UserLabelQuintuple[] list) => Meas.SetHeaderColor3Phase(list);
    }

    public static class _ExtensionsView
    {
        /// <summary>
        /// The same as _ConstantsMeas.SetHeaderColor3Phase, called on an array of headers.
        /// </summary>
        public static void SetHeaderColor3Phase(this UserLabelQuintuple[] list) => _ConstantsMeas.SetHeaderColor3Phase(list);
    }
}
