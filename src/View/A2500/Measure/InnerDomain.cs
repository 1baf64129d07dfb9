namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Lists the internal measurement domains Voltage, Current and Leakage as 0 to 2.
    /// </summary>
    internal enum InnerDomain
    {
        Voltage = 0,
        Current = 1,
        Leakage = 2,
    }
}
