/*
 * Ring states 0 to 5, with Unknown 0, Ring 5, and the NoDevice and port states between them.
 */
namespace LanvoNix.Modbus.A2700.Hull.Unit.Chain
{
    public enum RingStateLIO
    {
        Unknown = 0,
        NoDevice = 1,
        Port1 = 2,
        Port2 = 3,
        PortBoth = 4,
        Ring = 5,
    }
}
