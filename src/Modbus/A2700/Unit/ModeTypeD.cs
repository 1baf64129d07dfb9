/*
 * Mode: Display 0, Setup 1, Event 2.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum ModeTypeD
    {
        Display = 0,
        Setup = 1,
        Event = 2,
    }
}
