/*
 * Power factor sign setting as a 16-bit code: NoSign 0, Sign 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum PowerFactorSign : ushort
    {
        NoSign = 0,
        Sign = 1,
    }
}
