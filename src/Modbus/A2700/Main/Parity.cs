/*
 * Parity setting as a 16-bit code: None 0, Odd 1, Even 2.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum Parity : ushort
    {
        None = 0,
        Odd = 1,
        Even = 2,
    }
}
