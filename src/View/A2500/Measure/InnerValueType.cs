namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Chooses between line-to-line (0) and line-to-neutral (1) voltage values.
    /// </summary>
    internal enum InnerValueType
    {
        VoltageLL = 0,
        VoltageLN = 1,
    }
}
