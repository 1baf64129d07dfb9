/*
 * Analog range where _4_20 is 0 and _0_20 is 1, the reverse of AnalogInputRangeType.
 */
namespace LanvoNix.Modbus.A2750LM
{
    public enum AnalogType
    {
        _4_20 = 0,
        _0_20 = 1,
    }
}
