/*
 * Demo modes: Off 0, Balanced 1, then one code each for THR (2) through IOCR (14).
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum UnitDemoMode : ushort
    {
        Off = 0,
        Balanced = 1,
        THR = 2,
        OCR = 3,
        POCR = 4,
        PSR = 5,
        UBCR = 6,
        LSR = 7,
        JAM = 8,
        GRZCT = 9,
        GRCT = 10,
        UCR = 11,
        TIMEOUT = 12,
        MCS = 13,
        IOCR = 14,
    }
}
