/*
 * Numbers the backup groups and categories. Categories count up from None = 0, and the explicit 9
 * and 10 fix CmEnergy and DcmMeas, so inserting a member before either makes two values collide.
 */
namespace LanvoNix.Modbus.A2500.DataBackup
{
    #region Enums

    public enum BackupCategoryGroup
    {
        Main,
        Unit,
        Custom,
    }

    public enum BackupCategory
    {
        None = 0,
        MainMeas,
        MainAggr,
        MainEvent,
        MainNetwork,
        MainDevice,
        MainSystem,

        CmMeas,
        CmEvent,
        CmEnergy = 9,

        DcmMeas = 10,
        DcmEvent,
        DcmDOut,
        DcmEnergy,

        GwSerial,
        GwDataBlock,

        // Unused
        TempIF,
        TempEvent,
        TempDIO,

        UnitSystem,

        CustomEvent,
        CustomExpr,
    }

    #endregion
}
