/*
 * Mode codes 0 to 5, with ext as 0.
 */
namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    public enum InverterMode : ushort
    {
        ext     = 0,
        pu      = 1,
        ext_jog = 2,
        pu_jog  = 3,
        net     = 4,
        pu_ext  = 5
    }
}
