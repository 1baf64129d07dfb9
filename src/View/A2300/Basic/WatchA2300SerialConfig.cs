/*
 * Exposes the serial link settings (device address, baud rate, parity and stop bits) as four plain
 * fields with no handlers or cross-field rules.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300SerialConfig : Watchable<StuffA2300SerialConfig>
    {
        #region Xobject definitions

        public XObject DeviceAddr { get; set; }

        public XObject BaudRate { get; set; }

        public XObject Parity { get; set; }

        public XObject StopBits { get; set; }

        #endregion

        public WatchA2300SerialConfig()
            :base()
        {

        }
    }
}
