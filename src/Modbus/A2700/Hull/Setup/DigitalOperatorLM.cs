/*
 * Logical operator as a 16-bit code: And is 0, Or is 1.
 */
namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    public enum DigitalOperatorLM : ushort
    {
        And = 0,
        Or = 1,
    }
}
