/*
 * Baud rates as 16-bit indexes 0 to 7, not the rates themselves: _9600 is stored as 3.
 */
namespace LanvoNix.Modbus.A2700.Main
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
        _115200 = 7,
    }
}
