/*
 * Holds the Modbus client that A2300Device register reads and writes use.
 */
namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        private IModbus _client;
    }
}
