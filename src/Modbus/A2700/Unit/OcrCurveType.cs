/*
 * Curve type codes 0 to 4, with DefiniteTime as 0.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum OcrCurveType : ushort
    {
        DefiniteTime = 0,
        IEC_NI = 1,
        IEC_VI = 2,
        IEC_EI = 3,
        LTI = 4,
    }
}
