/*
 * Contact state: Open 0, Closed 1.
 */
namespace LanvoNix.Modbus.A2750LM
{
    public enum ContactStatus
    {
        Open = 0,
        Closed = 1
    }
}
