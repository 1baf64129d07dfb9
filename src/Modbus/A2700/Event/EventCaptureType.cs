/*
 * Selects which events are captured; the default zero is NoCapture.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventCaptureType : ushort
    {
        NoCapture = 0,
        FaultAlarm = 1,
        StartStop = 2
    }
}
