
/*
 * Holds one subunit's serial settings: a device address, baud rate, parity and stop bits, typed
 * with types from the Main namespace.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitDC485Setup : IStuff
    {
        public ushort SubunitID { get; set; }
        public ushort DeviceAddr { get; set; }
        public LanvoNix.Modbus.A2700.Main.BaudRate BaudRate { get; set; }
        public LanvoNix.Modbus.A2700.Main.Parity Parity { get; set; }
        public LanvoNix.Modbus.A2700.Main.StopBits StopBits { get; set; }
    }
}
