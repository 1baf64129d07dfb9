namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Ethernet settings. Addresses are four bytes, high byte first; the MAC address is read only.
    /// </summary>
    public class StuffA2300NetworkConfig
    {
        public EnableState DhcpEnable { get; set; }
        public byte[] IPAddress { get; set; }
        public CIDRType SubnetMask { get; set; }
        public byte[] Gateway { get; set; }
        public ushort ModbusTimeout { get; set; }
        public EnableState RstpDisable { get; set; }
        public byte[] EthernetMacAddress { get; set; }
        public EnableState AccuraSearch { get; set; }
    }
}
