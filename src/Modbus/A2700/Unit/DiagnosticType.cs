namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Disable is zero.
    /// </summary>
    public enum DiagnosticType : ushort
    {
        Disable = 0,
        LatchedAlarm = 1,
        Fault = 2,
    }
}
