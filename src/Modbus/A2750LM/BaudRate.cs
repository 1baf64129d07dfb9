/*
 * Same index scheme as the A2700 BaudRate: _1200 is 0, up to _115200 at 7.
 */
namespace LanvoNix.Modbus.A2750LM
{
    public enum BaudRate : ushort
    {
        _1200 = 0,
        _2400 = 1,
        _4800 = 2,
        _9600 = 3,
        _19200 = 4,
        _38400 = 5,
        _57600 = 6,
        _115200 = 7
    }
}
