/*
 * Port selection, 16-bit, with no Invalid member, so zero is PortA.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventPortType : ushort
    {
        PortA = 0,
        PortB = 1
    }
}
