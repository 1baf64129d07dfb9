/*
 * Holds one shared, static ProviderSinglePf instance created with IsDevelop set to false.
 */
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Summary {

    public static class _ConstantsSummary {
        public static readonly ProviderSinglePf ConvPowerFactor = new ProviderSinglePf() { IsDevelop = false };
    }
}
