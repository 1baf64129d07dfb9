using System.ComponentModel;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// Ethernet setup of the main unit. The MAC address is shown and compared but not edited.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300NetworkConfigV2 : ViewA2300SetupBase<StuffA2300NetworkConfig, WatchA2300NetworkConfig>
    {
        public ViewA2300NetworkConfigV2()
            : base("Ethernet Setup")
        {
            AddRow("DHCP", MakeCombo<EnableState>(_EnumModbus.ToDisplayString), Info.DhcpEnable);
            AddRow("IP Address", MakeText(), Info.IPAddress, new ProviderIPAddress());
            AddRow("Subnet Mask", MakeCombo<CIDRType>(f => f.ToDisplayString()), Info.SubnetMask);
            AddRow("Gateway", MakeText(), Info.Gateway, new ProviderIPAddress());
            AddRow("Modbus Timeout", MakeText("[sec]"), Info.ModbusTimeout, new ProviderUshort(1, 3600));
            AddRow("RSTP Disable", MakeCombo<EnableState>(_EnumModbus.ToDisplayString), Info.RstpDisable);
            var mac = MakeText();
            mac.ReadOnly = true;
            AddRow("MAC Address", mac, Info.EthernetMacAddress, new ProviderMacAddress());
            AddRow("Device Search", MakeCombo<EnableState>(_EnumModbus.ToDisplayString), Info.AccuraSearch);
        }

        protected override StuffA2300NetworkConfig GetStuff(A2300Device device) => device.GetNetworkConfig();

        protected override void SetStuff(A2300Device device, StuffA2300NetworkConfig r) => device.SetNetworkConfig(r);
    }
}
