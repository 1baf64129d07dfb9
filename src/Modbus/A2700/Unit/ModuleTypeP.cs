namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// A2750P is zero.
    /// </summary>
    public enum ModuleTypeP : ushort
    {
        A2750P = 0,
        A2750PC = 1,
        A2750PH = 2,
        A2750PC_ACB = 3,
        /// <summary>
        /// Names the supercap views use for the defaults of their titles.
        /// </summary>
        BasicModule = A2750P,
        PC = A2750PC,
    }
}
