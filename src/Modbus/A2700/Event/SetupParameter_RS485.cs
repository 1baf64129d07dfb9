/*
 * Which RS485 setting changed, as a 16-bit code 1 to 4, with zero Invalid.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupParameter_RS485 : ushort
    {
        Invalid = 0,
        DeviceAddress = 1,
        BaudRate = 2,
        Parity = 3,
        StopBit = 4
    }
}
