namespace LanvoNix.Menu
{
    /// <summary>
    /// Menu ids of the A3700N window. The settings keep them by value (ViewList, ViewListCollapsed,
    /// ViewListInvisible), so a value must not change once given. Group titles carry TopMask; the
    /// entries under them are small numbers in menu order.
    /// </summary>
    public enum MenuTypeA3700N : uint
    {
        None = 0,

        TopMask = 0x00010000,
        TopMeasure = TopMask | 1,
        TopInfo = TopMask | 2,
        TopSetup = TopMask | 3,
        TopControl = TopMask | 4,

        MeasuredData = 1,
        MeasuredDataRecorder = 2,
        MeasuredDataPeak = 3,
        PhasorData = 4,
        HarmonicsData = 5,
        WaveformData = 6,
        RmsDataCycle = 7,
        MainEvent = 8,
        MainPQEvent = 9,
        MainSystemLog = 10,
        MeasuredDataAbbr = 11,
        DIFaultData = 12,
        DIFaultExport = 13,
        MainInfo = 14,
        ModuleInfo = 15,
        RingDiagram = 16,
        MainMeasurementSetup = 17,
        MainEventSetup = 18,
        MainCustomEventSetup = 19,
        MainNetworkSetup = 20,
        MainRstpSetup = 21,
        MainControlSetup = 22,
        MainSystemSetup = 23,
        MainTimeSetup = 24,
        MainEnergySetup = 25,
        ModuleSetup = 26,
        ModuleIdSetup = 27,
        SetupBackup = 28,
        ModuleControl = 29,
        ModulePulseCounter = 30,
    }
}
