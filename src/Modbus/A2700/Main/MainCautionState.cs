/*
 * Caution state as a 16-bit code, not flags: None 0, Event 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum MainCautionState : ushort
    {
        None = 0,
        Event = 1,
    }
}
