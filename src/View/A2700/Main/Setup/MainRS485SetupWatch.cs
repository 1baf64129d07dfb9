/*
 * Exposes four settable XObject properties, one per RS485 setting, on a Watchable of
 * StuffMainModbusSerialSetup.
 */
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Setup {
    public class MainRS485SetupWatch : Watchable<StuffMainModbusSerialSetup> {
        public XObject DeviceAddr { get; set; }
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }

        /// <summary>
        /// The constructor assigns nothing, so each property keeps its default value until set.
        /// </summary>
        public MainRS485SetupWatch() {

        }
    }
}
