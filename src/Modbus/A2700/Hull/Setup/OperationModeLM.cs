/*
 * Operation mode as a 16-bit code: Single is 0, TwoActive 1.
 */
namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    public enum OperationModeLM : ushort
    {
        Single = 0,
        TwoActive = 1,
    }
}
