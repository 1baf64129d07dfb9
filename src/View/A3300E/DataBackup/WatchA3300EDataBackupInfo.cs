/*
 * Groups five version and identity fields of a data backup for a watchable view; the constructor
 * sets the device identifier to display-only, without comparison.
 */
using System.Windows.Forms;

namespace LanvoNix.View.A3300E.DataBackup
{
    public class WatchA3300EDataBackupInfo : Watchable<StuffA3300EDataBackupInfo>
    {
        public XObject HardwareVersion { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject BootloaderVersion { get; set; }
        public XObject KernelVersion { get; set; }
        
        public XObject DeviceID { get; set; }

        public WatchA3300EDataBackupInfo()
        {
            // The base Watchable constructor runs before this body, so DeviceID must already be
            // non-null here.
            DeviceID.DisplayOnly = true;
            DeviceID.ShowComparison = false;
        }

    }
}
