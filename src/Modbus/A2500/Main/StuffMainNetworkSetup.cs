using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// Plain settings holder filled from the device registers and written back to them. The Section
    /// attribute on each property names the register block that a selective write must include when
    /// that property changes.
    /// </summary>
    public sealed class StuffMainNetworkSetup
    {
        /// <summary> Mac Address </summary>
        public byte[] MacAddress { get; set; }

        // Ethernet
        /// <summary> IP Address </summary>
        [Section(SectionType.Main_Ethernet)]
        public byte[] IPAddress { get; set; }
        /// <summary> Subnet Mask </summary>
        [Section(SectionType.Main_Ethernet)]
        public CidrType SubnetMask { get; set; }
        /// <summary> Gateway </summary>
        [Section(SectionType.Main_Ethernet)]
        public byte[] Gateway { get; set; }

        // Modbus
        /// <summary> Modbus TCP Link Timeout </summary>
        [Section(SectionType.Main_Modbus)]
        public ushort ModbusTimeout { get; set; }

        // Rstp
        /// <summary> Rapid Spanning Tree Protocol </summary>
        [Section(SectionType.Main_Rstp)]
        public EnableState RstpMode { get; set; }

        // Fec
        /// <summary> Forward Error Correction Mode </summary>
        [Section(SectionType.Main_Fec)]
        public EnableState StormBlockMode { get; set; }

        // Rs485
        /// <summary> Device Address</summary>
        [Section(SectionType.Main_Serial)]
        public ushort DeviceAddr { get; set; }
        /// <summary> Baudrate</summary>
        [Section(SectionType.Main_Serial)]
        public BaudRate BaudRate { get; set; }
        /// <summary> Parity</summary>
        [Section(SectionType.Main_Serial)]
        public Parity Parity { get; set; }
        /// <summary> Stop Bits</summary>
        [Section(SectionType.Main_Serial)]
        public StopBits StopBits { get; set; }

        // Map
        /// <summary> Eth Main Map </summary>
        [Section(SectionType.Main_MapEthMain)]
        public MapModbusType MapEthMain { get; set; }
        /// <summary> Eth Sub Map </summary>
        [Section(SectionType.Main_MapEthSub)]
        public MapModbusType MapEthSub { get; set; }
        /// <summary> Serial Map </summary>
        [Section(SectionType.Main_MapSerial)]
        public MapModbusType MapSerial { get; set; }

        /// <summary> Lock Mode </summary>
        [Section(SectionType.Main_CtrlLockMode)]
        public MainLockMode CtrlLockMode { get; set; }
    }
}
