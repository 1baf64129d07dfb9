namespace LanvoNix.Menu
{
    /// <summary>
    /// Menu ids of the A3500E window. The settings keep them by value (ViewList, ViewListCollapsed,
    /// ViewListInvisible), so a value must not change once given. Group titles carry TopMask; the
    /// entries under them are small numbers in menu order.
    /// </summary>
    public enum MenuTypeA3500E : uint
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
        WaveformData = 4,
        HarmonicsData = 5,
        PhasorData = 6,
        MainEvent = 7,
        MainSystemLog = 8,
        MainInfo = 9,
        ModuleInfo = 10,
        RingDiagram = 11,
        MainMeasurementSetup = 12,
        MainPfSignSetup = 13,
        MainEventSetup = 14,
        MainNetworkSetup = 15,
        MainRstpSetup = 16,
        MainControlSetup = 17,
        MainSystemSetup = 18,
        MainTimeSetup = 19,
        MainUserInterfaceSetup = 20,
        MainTelnetSetup = 21,
        MainEnergySetup = 22,
        ModuleSetup = 23,
        ModuleIdSetup = 24,
        SetupBackup = 25,
        ModuleControl = 26,
        ModulePulseCounter = 27,
    }
}
