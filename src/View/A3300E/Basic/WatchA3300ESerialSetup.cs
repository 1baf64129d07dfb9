using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The RS-485 address, baud rate, parity and stop bits for the watch.
    /// </summary>
    public class WatchA3300ESerialSetup : Watchable<StuffA3300ESerialSetup>
    {
        public XObject DeviceAddr { get; set; }
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }
    }
}
