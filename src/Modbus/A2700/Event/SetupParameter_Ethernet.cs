/*
 * Which Ethernet setting changed, as a 16-bit code 1 to 4, with zero Invalid.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupParameter_Ethernet : ushort
    {
        Invalid = 0,
        IpAddress = 1,
        SubnetMask = 2,
        Gateway = 3,
        ModbusTcpTimeout = 4
    }
}
