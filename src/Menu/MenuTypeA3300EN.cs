namespace LanvoNix.Menu
{
    /// <summary>
    /// Menu ids of the A3300EN window. The settings keep them by value (ViewList, ViewListCollapsed,
    /// ViewListInvisible), so a value must not change once given. Group titles carry TopMenuMask; the
    /// entries under them are small numbers in menu order.
    /// </summary>
    public enum MenuTypeA3300EN : uint
    {
        None = 0,

        TopMenuMask = 0x00010000,
        TopMeasurementData = TopMenuMask | 1,
        TopSetupGeneral = TopMenuMask | 2,
        TopControl = TopMenuMask | 3,
        TopInformation = TopMenuMask | 4,

        MeasuredDataBase = 1,
        MeasuredDataNonvolatilePeak = 2,
        Phasor = 3,
        Harmonics = 4,
        Waveform = 5,
        DSPTest = 6,
        DSPPrintLog = 7,
        MeasurementSetup = 8,
        EnergyLevelSetup = 9,
        MeasurementEventSetup = 10,
        UserInterfaceSetup = 11,
        AggregationSetup = 12,
        SerialSetup = 13,
        SourceSelectSetup = 14,
        DataBackup = 15,
        RemoteLockSetup = 16,
        MeasurementControl = 17,
        DisplayPage = 18,
        SystemControl = 19,
        SystemInfo = 20,
        // Layers named by the default ViewList of the settings; no menu entry opens them.
        LayerEntryMain = 21,
        LayerOutputData = 22,
    }
}
