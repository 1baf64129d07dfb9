/*
 * Inhibit event kind as a 16-bit code: zero is Invalid, then Set, Clear and StartRefusal.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum MotorInhibitType : ushort
    {
        Invalid = 0,
        Set = 1,
        Clear = 2,
        StartRefusal = 3
    }
}
