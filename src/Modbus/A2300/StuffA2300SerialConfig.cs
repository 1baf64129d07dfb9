namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// RS-485 (Modbus RTU) port settings.
    /// </summary>
    public class StuffA2300SerialConfig
    {
        public ushort DeviceAddr { get; set; }
        public BaudRate BaudRate { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
    }
}
