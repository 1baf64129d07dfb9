/*
 * Top-level event category as a 16-bit code, numbered 1 to 18. No member is zero, so
 * default(EventType) is an unnamed value and Enum.IsDefined returns false for it.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventType : ushort
    {
        MotorProtection = 1,
        MotorStatus = 2,
        StartInhibit = 3,
        ControlCommand = 4,
        ControlModeChange = 5,
        DI = 6,
        DO = 7,
        Setup = 8,
        ModuleConnection = 9,
        RedundancyError = 10,
        ControlCommandError = 11,
        OperationLimit = 12,
        SelfDiagnosis = 13,
        AutoRestart = 14,
        DataClear = 15,
        EventReset = 16,
        ModuleManagement = 17,
        ControlLogic = 18
    }
}
