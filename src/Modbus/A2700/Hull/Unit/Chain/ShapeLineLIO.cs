/*
 * Line shape states: Empty 0, Connect 1, Disconnect 2.
 */
namespace LanvoNix.Modbus.A2700.Hull.Unit.Chain
{
    public enum ShapeLineLIO
    {
        Empty = 0,
        Connect = 1,
        Disconnect = 2,
    }
}
