/*
 * CT position as a 16-bit code: SupplyCable 0, Delta 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum CtPosition : ushort
    {
        SupplyCable = 0,
        Delta = 1,
    }
}
