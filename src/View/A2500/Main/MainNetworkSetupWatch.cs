/*
 * Exposes one settable XObject per setup value for a watcher typed over StuffMainNetworkSetup, and
 * on construction marks the MacAddress entry as display-only with comparison hidden.
 */
using LanvoNix.View.A2500.Main;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Main
{
    public class MainNetworkSetupWatch : WatchableSmart<StuffMainNetworkSetup>
    {
        public XObject MacAddress { get; set; }
        public XObject IPAddress { get; set; }
        public XObject SubnetMask { get; set; }
        public XObject Gateway { get; set; }
        public XObject DeviceAddr { get; set; }
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }
        public XObject ModbusTimeout { get; set; }
        public XObject RstpMode { get; set; }
        public XObject StormBlockMode { get; set; }
        public XObject MapEthMain { get; set; }
        public XObject MapEthSub { get; set; }
        public XObject MapSerial{ get; set; }
        public XObject CtrlLockMode { get; set; }

        /// <summary>
        /// MacAddress must already hold an object when this body runs, since this class never
        /// assigns it; C# runs the base constructor first.
        /// </summary>
        public MainNetworkSetupWatch()
        {
            MacAddress.DisplayOnly = true;
            MacAddress.ShowComparison = false;
        }
    }
}
