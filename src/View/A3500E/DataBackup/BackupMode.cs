/*
 * Backup or restore direction; implicit values make Backup 0 and Restore 1.
 */
namespace LanvoNix.View.A3500E.DataBackup
{
    public enum BackupMode
    {
        Backup, Restore
    }
}
