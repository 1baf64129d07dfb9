/*
 * Motor status as a 16-bit code, 0 to 6, with zero Invalid; values are not flags.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum MotorStatusType : ushort
    {
        Invalid = 0,
        NotReady = 1,
        Stop = 2,
        Start1 = 3,
        Start2 = 4,
        Run1 = 5,
        Run2 = 6
    }
}
