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
    }
}
