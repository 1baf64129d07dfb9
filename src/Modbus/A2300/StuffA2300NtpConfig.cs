namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// NTP client settings. The server address is four bytes, high byte first.
    /// </summary>
    public class StuffA2300NtpConfig
    {
        public byte[] NtpServer { get; set; }
        public NtpSyncMode NtpSyncMode { get; set; }
        public ushort NtpSyncPeriod { get; set; }
        public ushort NtpSyncMaxDrift { get; set; }
    }
}
