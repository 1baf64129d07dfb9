namespace LanvoNix.View.A2300.DataBackup
{
    /// <summary>
    /// Display model for the versions of the device a backup is taken from or restored to.
    /// </summary>
    public class WatchA2300DataBackupInfo : Watchable<StuffA2300DataBackupInfo>
    {
        public XObject IPAddressBytes { get; set; }
        public XObject HardwareVersion { get; set; }
        public XObject ApplicationVersion { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject KernelVersion { get; set; }
    }
}
