namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// IDConflict takes 1, so Operating is 4.
    /// </summary>
    public enum OperationStateLC
    {
        Disconnected = 0,
        IDConflict = 1,
        Bootloader = 2,
        Booting = 3,
        Operating = 4,
        /// <summary>
        /// The name the LC unit scan uses.
        /// </summary>
        Disconnect = Disconnected,
    }
}
