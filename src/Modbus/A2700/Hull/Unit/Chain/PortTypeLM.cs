namespace LanvoNix.Modbus.A2700.Hull.Unit.Chain
{
    /// <summary>
    /// Invalid is 2, not zero; a zero value reads as port A.
    /// </summary>
    public enum PortTypeLM
    {
        A = 0,
        B = 1,
        Invalid = 2,
        /// <summary>
        /// Port 1 carries positions 1-15 (A), port 2 positions 17-31 (B).
        /// </summary>
        Port1 = A,
        Port2 = B,
    }
}
