namespace LanvoNix.Menu
{
    /// <summary>
    /// Menu ids of the A3000F window. The settings keep them by value (ViewList, ViewListCollapsed,
    /// ViewListInvisible), so a value must not change once given. Group titles carry TopMenuMask; the
    /// entries under them are small numbers in menu order.
    /// </summary>
    public enum MenuTypeA3000F : uint
    {
        None = 0,

        TopMenuMask = 0x00010000,
        TopMeasurementData = TopMenuMask | 1,
        TopSetupGeneral = TopMenuMask | 2,
        TopInformation = TopMenuMask | 3,

        MeasuredDataBase = 1,
        MeasuredDataRecorder = 2,
        MeasuredDataNonvolatilePeak = 3,
        MeasurementSetup = 4,
        EnergyLevelSetup = 5,
        UserInterfaceSetup = 6,
        SerialSetup = 7,
        MeasurementControl = 8,
        DataBackup = 9,
        DSPTest = 10,
        DSPPrintLog = 11,
        RemoteLockSetup = 12,
        SystemControl = 13,
        SystemInfo = 14,
        // Layers named by the default ViewList of the settings; no menu entry opens them.
        LayerEntryMain = 15,
        LayerOutputData = 16,
    }
}
