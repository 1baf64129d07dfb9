/*
 * Signal kind of a protection event as a 16-bit code, 0 to 7, with zero Invalid.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum MotorProtectionSignalType : ushort
    {
        Invalid = 0,
        Fault = 1,
        Alarm = 2,
        AlarmClear = 3,
        Pickup = 4,
        Dropout = 5,
        Start = 6,
        End = 7
    }
}
