/*
 * Connection state, 16-bit; codes 0 to 2 match ModuleConnectionConnState, which adds Restarted at
 * 3.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventConnectionState : ushort
    {
        Invalid = 0,
        Connected = 1,
        Disconnected = 2
    }
}
