namespace LanvoNix.View.AccuraTools
{
    /// <summary>
    /// Factors of ProviderSingleStdPrefix, the power of ten a reading is scaled by before its
    /// prefix is chosen.
    /// </summary>
    public static class StdPrefix
    {
        /// <summary>The reading is in thousands (kV, kW): 1.5 shows as 1.500k.</summary>
        public const int p1000 = 3;
    }
}
