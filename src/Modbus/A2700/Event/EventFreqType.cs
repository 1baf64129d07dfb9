/*
 * Frequency choice backed by int; the default value zero is _60Hz, not 50 Hz.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventFreqType
    {
        _60Hz = 0,
        _50Hz = 1
    }
}
