namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// A2750INV is zero.
    /// </summary>
    public enum ModuleTypeINV : ushort
    {
        A2750INV = 0,
        A2750VOL = 1,
    }
}
