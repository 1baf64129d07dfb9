/*
 * Product type codes: A2700D_OLD is 0 and A2700D is 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum ProductTypeD
    {
        A2700D_OLD = 0,
        A2700D = 1,
    }
}
