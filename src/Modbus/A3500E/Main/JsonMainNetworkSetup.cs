/*
 * Provides display text for two Modbus map-type enums. It also defines a settings object for the
 * main unit's Ethernet, Modbus, serial, mapping and lock configuration, with each property tagged
 * by the section it belongs to.
 */
using System.Net;

using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3500E.Main
{
    public static class StuffMainNetworkSetupEx
    {
        /// <summary>
        /// Known values get fixed labels. Any other value, including an undefined number, falls
        /// back to its enum text in single quotes, so an undefined 7 gives "'7'". The serial
        /// variant below follows the same rule.
        /// </summary>
        public static string ToDisplayString(this MapModbusTypeA3500E it)
        {
            switch (it)
            {
                case MapModbusTypeA3500E.A3500Old: return "A3500 Old";
                case MapModbusTypeA3500E.A3500   : return "A3500 (LCD/FND)";
            }

            return $"'{it}'";
        }

        public static string ToDisplayString(this MapSerialType it)
        {
            switch (it)
            {
                case MapSerialType.A3500: return "Daldadex 3500";
                case MapSerialType.RTM200: return "RTM 200";
            }

            return $"'{it}'";
        }
    }

    /// <summary>
    /// Properties sharing a Section tag form one unit of change, such as the three Ethernet
    /// addressing fields. MacAddress carries no tag and so belongs to no section.
    /// </summary>
    public sealed class StuffMainNetworkSetup
    {
        public byte[] MacAddress { get; set; }

        // Ethernet
        [Section(SectionType.Main_Ethernet)]
        public byte[]           IPAddress          { get; set; }
        [Section(SectionType.Main_Ethernet)]
        public CidrType         SubnetMask         { get; set; }
        [Section(SectionType.Main_Ethernet)]
        public byte[]           Gateway            { get; set; }

        [Section(SectionType.Main_Modbus)]
        public ushort           ModbusTimeout      { get; set; }

        [Section(SectionType.Main_Rstp)]
        public EnableState      RstpMode           { get; set; }
        [Section(SectionType.Main_Fec)]
        public EnableState      StormBlockMode     { get; set; }
        [Section(SectionType.Main_Dhcp)]
        public EnableState      DhcpMode           { get; set; }

        // Serial
        [Section(SectionType.Main_Serial)]
        public ushort           DeviceAddr         { get; set; }
        [Section(SectionType.Main_Serial)]
        public BaudRate         BaudRate           { get; set; }
        [Section(SectionType.Main_Serial)]
        public Parity           Parity             { get; set; }
        [Section(SectionType.Main_Serial)]
        public StopBits         StopBits           { get; set; }

        /// <summary>
        /// The two Ethernet maps and the serial map each have a section of their own, so any one
        /// can be selected without the others.
        /// </summary>
        [Section(SectionType.Main_MapEthMain)]
        public MapModbusTypeA3500E  MapEthMain     { get; set; }
        [Section(SectionType.Main_MapEthSub)]
        public MapModbusTypeA3500E  MapEthSub      { get; set; }
        [Section(SectionType.Main_MapSerial)]
        public MapSerialType        MapSerial      { get; set; }

        [Section(SectionType.Main_CtrlLockMode)]
        public LockFunctionMode CtrlLockMode       { get; set; }
    }
}
