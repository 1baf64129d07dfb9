/*
 * Origin of a Hull setup change, int-backed, 0 to 4, with zero Invalid.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventSetupSource
    {
        Invalid = 0,
        A2750LMH = 1,
        A2750LDH = 2,
        HOST = 3,
		RS485 = 4
    }
}
