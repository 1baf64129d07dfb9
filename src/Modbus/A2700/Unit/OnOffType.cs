/*
 * On/off as a 16-bit code: Off 0, On 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum OnOffType : ushort
    {
        Off = 0,
        On = 1,
    }
}
