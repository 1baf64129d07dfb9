/*
 * Same codes as DiagnosticType: Disable 0, LatchedAlarm 1, Fault 2.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum InverterFaultType : ushort
    {
        Disable = 0,
        LatchedAlarm = 1,
        Fault = 2,
    }
}
