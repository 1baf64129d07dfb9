/*
 * Watchable view over StuffLMainRS485Setup that exposes four settable XObject properties: device
 * address, baud rate, parity and stop bits.
 */
using LanvoNix.Modbus.A2750LM.Setup;

namespace LanvoNix.View.A2750LM.Setup
{
    public class LMainRS485SetupWatch : Watchable<StuffLMainRS485Setup>
    {
        #region
        public XObject DeviceAddr { get; set; }
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }
        #endregion
    }
}
