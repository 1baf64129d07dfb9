/*
 * Edge port setting as a 16-bit code: NotEdgePort 0, EdgePort 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum EdgePortOrNot : ushort
    {
        NotEdgePort = 0,
        EdgePort = 1,
    }
}
