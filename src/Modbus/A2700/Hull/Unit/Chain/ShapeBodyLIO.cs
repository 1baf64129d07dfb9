/*
 * Body shape states 0 to 3, where Empty is 0.
 */
namespace LanvoNix.Modbus.A2700.Hull.Unit.Chain
{
    public enum ShapeBodyLIO
    {
        Empty = 0,
        Normal = 1,
        Added = 2,
        Missing = 3,
    }
}
