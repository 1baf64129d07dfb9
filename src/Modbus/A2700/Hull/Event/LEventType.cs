/*
 * Event kinds as 16-bit codes 1 to 12, with 0 Invalid and no member for 11.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventType : ushort
    {
        Invalid = 0,
        DI = 1,
        DO = 2,
        AI = 3,
        AO = 4,
        SetupChange = 5,
        ModuleConnection = 6,
        Redundancy = 7,
        SelfDiagnosis = 8,
        DataClear = 9,
        ModuleManagement = 10,
        System = 12,
    }
}
