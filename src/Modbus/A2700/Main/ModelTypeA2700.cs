/*
 * Model type as a 16-bit code: CT5A 0, CT1A 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum ModelTypeA2700 : ushort
    {
        CT5A = 0,
        CT1A = 1,
    }
}
