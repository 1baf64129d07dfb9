using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Leakage (ZCT) current, measured in A: shown in mA, or in A when the ZCT reads the residual
    /// current of the feeder.
    /// </summary>
    public class ProviderSingleForZCurr : IParseProvider
    {
        public bool IsResidual { get; set; }

        public object ParseHandler(object value) => value;

        public object FormatHandler(object value)
        {
            if (!(value is float f))
                return string.Empty;
            if (float.IsNaN(f) || float.IsInfinity(f))
                return "-";
            return IsResidual ? $"{f:f3}" : $"{f * 1000:f1}";
        }
    }
}
