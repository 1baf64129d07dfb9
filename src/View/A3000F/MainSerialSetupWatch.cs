/*
 * Watch bound to StuffMainSerialSetup that exposes the device address and the serial line's baud
 * rate, parity and stop bits as XObject properties.
 */
using LanvoNix.Modbus.A3000F;

namespace LanvoNix.View.A3000F
{
    public class MainSerialSetupWatch : Watchable<LanvoNix.Modbus.A3000F.StuffMainSerialSetup>
    {
        // Network
        public XObject DeviceAddr { get; set; }

        // Serial
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }
    }
}
