/*
 * Holds the main network and serial setup of StuffMainNetworkSetup as settable XObject properties.
 * The constructor changes only the MAC address entry, making it display only with its comparison
 * hidden.
 */
using LanvoNix.Modbus.A3700N.Main;
using System.Windows.Forms;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700N.Main
{
    /// <summary>
    /// The generic argument binds this watch to StuffMainNetworkSetup from the Modbus A3700N main
    /// namespace.
    /// </summary>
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
        public XObject StormBlockMode { get; set; }
        public XObject DhcpMode { get; set; }
        public XObject MapEthMain { get; set; }
        public XObject MapEthSub { get; set; }
        public XObject MapSerial { get; set; }
        public XObject CtrlLockMode { get; set; }

        // ========================================================================
        // 생성자
        // ========================================================================
        public MainNetworkSetupWatch()
        {
            // Only MacAddress gets these flags here, so every other property keeps whatever
            // settings its XObject already has.
            MacAddress.DisplayOnly = true;
            MacAddress.ShowComparison = false;
        }
    }
}
