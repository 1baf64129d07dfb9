namespace LanvoNix.View.A2500.DataBackup
{
    /// <summary>
    /// Chooses between backup and restore. Backup is zero, the default.
    /// </summary>
    public enum BackupMode
    {
        Backup = 0,
        Restore = 0x1
    }
}
