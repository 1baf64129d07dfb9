namespace LanvoNix.Modbus
{
    /// <summary>
    /// Which inputs feed positions A, B and C, as the register holds it; _231 maps input 2 to A,
    /// 3 to B and 1 to C.
    /// </summary>
    public enum PhaseSelection
    {
        _123 = 0,
        _132,
        _213,
        _231,
        _312,
        _321
    }

    /// <summary>
    /// Polarity of one input, as the register holds it.
    /// </summary>
    public enum PhaseDirection
    {
        Normal = 0,
        Reverse
    }
}
