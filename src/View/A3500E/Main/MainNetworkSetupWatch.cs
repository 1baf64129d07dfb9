/*
 * Exposes the network and serial settings of a StuffMainNetworkSetup as XObject properties on a
 * WatchableSmart watch, and makes the MAC address entry display-only with its comparison turned
 * off.
 */
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.View.A3700N;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3500E.Main
{
    public class MainNetworkSetupWatch : WatchableSmart<StuffMainNetworkSetup>
    {
        /// <summary>
        /// Sixteen settings are public XObject properties with setters, so each one can be replaced
        /// after construction.
        /// </summary>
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
        public XObject DhcpMode { get; set; }
        public XObject MapEthMain { get; set; }
        public XObject MapEthSub { get; set; }
        public XObject MapSerial { get; set; }
        public XObject CtrlLockMode { get; set; }


        public MainNetworkSetupWatch()
        {
            // MacAddress must already hold an object when this body runs, because its members are
            // set directly.
            MacAddress.DisplayOnly = true;
            MacAddress.ShowComparison = false;
        }
    }
}
