/*
 * Codes for backup categories, from 0 for None to 8 for Module, plus a two-value group of Main or
 * Unit.
 */
namespace LanvoNix.Modbus.A3700N.DataBackup {
    public enum BackupCategory {
        None = 0,
        Measurement = 1,
        Energy = 2,
        Event = 3,
        Network = 4,
        RSTP = 5,
        System = 6,
        CustomEvent = 7,
        Module = 8,
    }

    public enum BackupCategoryGroup {
        Main=0, Unit=1
    }
}
