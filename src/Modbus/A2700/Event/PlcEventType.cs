/*
 * Kind of PLC service event as a 16-bit code 1 to 7, with zero Invalid; each value is a single
 * event.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum PlcEventType : ushort
    {
        Invalid = 0,
        InitService = 1,
        StartService = 2,
        StopService = 3,
        ToolConnected = 4,
        ToolDisconnected = 5,
        LogicUpdate = 6,
        TagUpdate = 7
    }
}
