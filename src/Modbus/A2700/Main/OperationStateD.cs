namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// Disconnected is zero, so an unset value reads as disconnected.
    /// </summary>
    public enum OperationStateD
    {
        Disconnected = 0,
        Unidentified = 1,
        Operating = 2,
        /// <summary>
        /// The info reader's name for a module that gives no state yet.
        /// </summary>
        NotReady = Disconnected,
    }
}
