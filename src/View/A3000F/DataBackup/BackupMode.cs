/*
 * Selects backup or restore direction; values are fixed at 0 and 1.
 */
namespace LanvoNix.View.A3000F.DataBackup
{
    public enum BackupMode
    {
        Backup = 0,
        Restore = 1,
    }
}
