namespace LanvoNix.Menu
{
    /// <summary>
    /// Menu ids of the A2750LM window. The settings keep them by value (ViewList, ViewListCollapsed,
    /// ViewListInvisible), so a value must not change once given. Group titles carry TopMenuMask; the
    /// entries under them are small numbers in menu order.
    /// </summary>
    public enum MenuTypeA2750LM : uint
    {
        None = 0,

        TopMenuMask = 0x00010000,
        TopMeasurementData = TopMenuMask | 1,
        TopSetupGeneral = TopMenuMask | 2,
        TopInformation = TopMenuMask | 3,
        TopControl = TopMenuMask | 4,

        MeasuredDataBase = 1,
        ChainViewLIO = 2,
        EventView = 3,
        SystemSetup = 4,
        EventSetup = 5,
        UserInterfaceSetup = 6,
        RS485Setup = 7,
        A2750IOSetup = 8,
        DataClear = 9,
        A2750LMDInfo = 10,
        A2750IOInfo = 11,
        A2750IOControl = 12,
        // Layers named by the default ViewList of the settings; no menu entry opens them.
        LayerEntryMain = 13,
    }
}
