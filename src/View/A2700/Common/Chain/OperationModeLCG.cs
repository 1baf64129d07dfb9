namespace LanvoNix.View.A2700.Common.Chain
{
    /// <summary>
    /// Defines the operation mode of CC-LCG.
    /// </summary>
    public enum OperationModeLCG : ushort
    {
        /// <summary>
        /// Values are not contiguous: 4 means Detect and 100 means Error.
        /// </summary>
        Disconnected = 0,
        Active = 1,
        Standby = 2,
        Detect = 4,
        Error = 100,
        /// <summary>
        /// No role (disconnected).
        /// </summary>
        None = Disconnected
    }
}
