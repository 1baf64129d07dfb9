namespace LanvoNix.Menu
{
    /// <summary>
    /// Menu ids of the A3700 window. The settings keep them by value (ViewList, ViewListCollapsed,
    /// ViewListInvisible), so a value must not change once given. Group titles carry TopMenuMask; the
    /// entries under them are small numbers in menu order.
    /// </summary>
    public enum MenuTypeA3700 : uint
    {
        None = 0,
        _Undefined = None,

        TopMenuMask = 0x00010000,
        // The default collapsed list of SettingDataA3700 names 0x00010001-3, 5 and 6: 4 is not used.
        TopMeasurementData = TopMenuMask | 1,
        TopSetupGeneral = TopMenuMask | 2,
        TopSetupEvent = TopMenuMask | 3,
        TopControl = TopMenuMask | 5,
        TopInformation = TopMenuMask | 6,

        MeasuredData = 1,
        MeasuredDataRecorder = 2,
        MeasuredPeak = 3,
        MeasuredRms = 4,
        Phasor = 5,
        Harmonics = 6,
        Waveform = 7,
        MeasurementEventData = 8,
        SystemEventData = 9,
        AbbreviationData = 10,
        DIFaultData = 11,
        DIFaultExport = 12,
        CalibrationData = 13,
        MeasurementSetup = 14,
        EnergyLevelSetup = 15,
        PhaseSetup = 16,
        AggregationSetup = 17,
        NetworkSetup = 18,
        StormControlSetup = 19,
        SerialSetup = 20,
        NtpSetup = 21,
        RstpSetup = 22,
        SummerTimeSetup = 23,
        UserInterfaceSetup = 24,
        GeneralSetup = 25,
        UserAreaSetup = 26,
        LedSetup = 27,
        ModuleIDSetup = 28,
        ModuleSetup = 29,
        ModbusMapSetup = 30,
        DataBackup = 31,
        SystemSetup = 32,
        DipSwellSetup = 33,
        EventSetup = 34,
        EventSavedSetup = 35,
        MeasurementControl = 36,
        ModuleControl = 37,
        EventControl = 38,
        RingDiagram = 39,
        ModuleInfo = 40,
        SystemInfo = 41,
    }
}
