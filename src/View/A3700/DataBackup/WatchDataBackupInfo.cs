namespace LanvoNix.View.A3700.DataBackup
{
    public class WatchDataBackupInfo : Watchable<StuffDataBackupInfo>
    {
        public XObject HardwareVersion { get; set; }
        public XObject ApplicationVersion { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject KernelVersion { get; set; }
        public XObject IPAddressBytes { get; set; }

        public WatchDataBackupInfo()
        {
            // The base constructor runs before this body, so IPAddressBytes is only read here
            // after it. It becomes display-only with comparison off, while the four version fields
            // keep their defaults.
            IPAddressBytes.DisplayOnly = true;
            IPAddressBytes.ShowComparison = false;
        }
    }
}
