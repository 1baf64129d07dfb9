/*
 * Operation-mode codes visible only inside the assembly; values jump from 2 to 4, so 3 is unnamed
 * and prints as "3".
 */
namespace LanvoNix.Modbus.A2700.Event
{
    enum EventLCGOperationMode : ushort
    {
        Disconnected = 0,
        Active = 1,
        Standby = 2,
        Detect = 4
    }
}
