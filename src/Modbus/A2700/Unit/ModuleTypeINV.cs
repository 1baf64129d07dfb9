namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// A2750INV is zero.
    /// </summary>
    public enum ModuleTypeINV : ushort
    {
        A2750INV = 0,
        A2750VOL = 1,
        /// <summary>
        /// Other names the views and the summary reader use: INV is the inverter module, Unuse a
        /// PC unit with no inverter module read (all bits set).
        /// </summary>
        INV = A2750INV,
        Unuse = 0xFFFF,
    }
}
