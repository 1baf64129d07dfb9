/*
 * Connection state change of a module as a 16-bit code; zero is Invalid.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum ModuleConnectionConnState : ushort
    {
        Invalid = 0,
        Connected = 1,
        Disconnected = 2,
        Restarted = 3
    }
}
