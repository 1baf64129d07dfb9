namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// A2750D is zero.
    /// </summary>
    public enum ModuleTypeD : ushort
    {
        A2750D = 0,
        A2750DC = 1,
        A2750DCI = 2,
        A2750DCH = 3,
        A2750DC_AO = 4,
        A2750DC_485 = 5,
        /// <summary>
        /// The name the DC-RS485 setup reader uses.
        /// </summary>
        DigitalConv485 = A2750DC_485,
    }
}
