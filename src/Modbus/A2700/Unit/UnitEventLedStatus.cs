/*
 * LED status code: None 0, Event 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum UnitEventLedStatus : ushort
    {
        None = 0,
        Event = 1,
    }
}
