/*
 * Exposes the network settings block as plain fields; the only setup is on the MAC address.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300NetworkConfig : Watchable<StuffA2300NetworkConfig>
    {
        #region Xobject definitions

        public XObject DhcpEnable { get; set; }
        public XObject IPAddress { get; set; }
        public XObject SubnetMask { get; set; }
        public XObject Gateway { get; set; }
        public XObject ModbusTimeout { get; set; }
        public XObject RstpDisable { get; set; }
        public XObject EthernetMacAddress { get; set; }
        public XObject AccuraSearch { get; set; }

        #endregion

        public WatchA2300NetworkConfig()
            :base()
        {

            // The MAC address is display-only, yet its comparison stays shown.
            EthernetMacAddress.ShowComparison = true;
            EthernetMacAddress.DisplayOnly = true;

        }
    }
}
