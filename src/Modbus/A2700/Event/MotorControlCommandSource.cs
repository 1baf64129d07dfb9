/*
 * Origin of a motor control command as a 16-bit code. There is no Invalid member, so zero is
 * A2700M.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum MotorControlCommandSource : ushort
    {
        A2700M = 0,
        A2700D = 1,
        A2750PC = 2,
        A2750DC = 3,
        A2750LC = 4,
        RemoteNetwork = 5
    }
}
