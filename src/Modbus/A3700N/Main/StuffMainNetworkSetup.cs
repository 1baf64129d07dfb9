/*
 * Provides display labels for network and serial setting enums, and a settings class for the main
 * unit's network setup. The static extension class maps each known enum value to a fixed label.
 * Any value without a label is shown as its enum text in single quotes. The settings class only
 * holds values: it has public get/set properties, most of them tagged with a Section attribute
 * that puts them in a named group.
 */
using LanvoNix.Modbus.Common;
namespace LanvoNix.Modbus.A3700N.Main
{
    public static class StuffMainNetworkSetupEx
    {
        /// <summary>
        /// Each prefix length n maps to the dotted mask with n leading one bits. For example, Bit20
        /// is 8+8+4 ones, and the third octet 11110000 is 240, giving 255.255.240.0. Only Bit8
        /// through Bit30 have labels.
        /// </summary>
        public static string ToDisplayString(this CidrType it)
        {
            switch (it)
            {
                case CidrType.Bit8: return "255.0.0.0";
                case CidrType.Bit9: return "255.128.0.0";
                case CidrType.Bit10: return "255.192.0.0";
                case CidrType.Bit11: return "255.224.0.0";
                case CidrType.Bit12: return "255.240.0.0";
                case CidrType.Bit13: return "255.248.0.0";
                case CidrType.Bit14: return "255.252.0.0";
                case CidrType.Bit15: return "255.254.0.0";
                case CidrType.Bit16: return "255.255.0.0";
                case CidrType.Bit17: return "255.255.128.0";
                case CidrType.Bit18: return "255.255.192.0";
                case CidrType.Bit19: return "255.255.224.0";
                case CidrType.Bit20: return "255.255.240.0";
                case CidrType.Bit21: return "255.255.248.0";
                case CidrType.Bit22: return "255.255.252.0";
                case CidrType.Bit23: return "255.255.254.0";
                case CidrType.Bit24: return "255.255.255.0";
                case CidrType.Bit25: return "255.255.255.128";
                case CidrType.Bit26: return "255.255.255.192";
                case CidrType.Bit27: return "255.255.255.224";
                case CidrType.Bit28: return "255.255.255.240";
                case CidrType.Bit29: return "255.255.255.248";
                case CidrType.Bit30: return "255.255.255.252";
                // The quotes make an unmapped value, such as a prefix outside 8 to 30, look
                // different from a real dotted mask.
                default: return $"'{it}'";
            }
        }

        public static string ToDisplayString(this BaudRate it)
        {
            switch (it)
            {
                case BaudRate._1200: return "1200 bps";
                case BaudRate._2400: return "2400 bps";
                case BaudRate._4800: return "4800 bps";
                case BaudRate._9600: return "9600 bps";
                case BaudRate._19200: return "19200 bps";
                case BaudRate._38400: return "38400 bps";
                case BaudRate._57600: return "57600 bps";
                case BaudRate._115200: return "115200 bps";
                default: return $"'{it}'";
            }
        }

        /// <summary>
        /// Values matched by no case fall out of the switch to the quoted fallback, so only One and
        /// Two get plain labels.
        /// </summary>
        public static string ToDisplayString(this StopBits it)
        {
            switch (it)
            {
                case StopBits.One: return "1bit";
                case StopBits.Two: return "2bit";
            }

            return $"'{it}'";
        }

        public static string ToDisplayString(this MapModbusType it)
        {
            switch (it)
            {
                case MapModbusType.A3700N: return "A3700 (TFT-LCD)";
                case MapModbusType.A3700: return "A3700";
            }

            return $"'{it}'";
        }

        public static string ToDisplayString(this MainLockMode it)
        {
            switch (it)
            {
                // The words are separated by U+2009 thin spaces rather than ordinary spaces, so
                // this label is narrower than "Always Unlock".
                case MainLockMode.EachConnectionLock: return "Each\u2009Conn.\u2009Lock";
                case MainLockMode.AlwaysUnlock: return "Always Unlock";
            }

            return $"'{it}'";
        }
    }

    /// <summary>
    /// No property is validated or defaulted here. The byte-array properties can be null or any
    /// length, and the enum properties can hold values that have no display label.
    /// </summary>
    public sealed class StuffMainNetworkSetup
    {
        /// <summary>
        /// Unlike every other property, MacAddress has no Section attribute, so it belongs to no
        /// section group.
        /// </summary>
        public byte[] MacAddress { get; set; }
        [Section(SectionType.Main_Ethernet)]
        public byte[] IPAddress { get; set; }
        [Section(SectionType.Main_Ethernet)]
        public CidrType SubnetMask { get; set; }
        [Section(SectionType.Main_Ethernet)]
        public byte[] Gateway { get; set; }
        [Section(SectionType.Main_Modbus)]
        public ushort ModbusTimeout { get; set; }
        [Section(SectionType.Main_Rstp)]
        public EnableState RstpMode { get; set; }
        [Section(SectionType.Main_Fec)]
        public EnableState StormBlockMode { get; set; }
        [Section(SectionType.Main_Dhcp)]
        public EnableState DhcpMode { get; set; }
        /// <summary>
        /// DeviceAddr, BaudRate, Parity and StopBits all share Main_Serial. Parity is the one enum
        /// in this group without a ToDisplayString overload above.
        /// </summary>
        [Section(SectionType.Main_Serial)]
        public ushort DeviceAddr { get; set; }
        [Section(SectionType.Main_Serial)]
        public BaudRate BaudRate { get; set; }
        [Section(SectionType.Main_Serial)]
        public Parity Parity { get; set; }
        [Section(SectionType.Main_Serial)]
        public StopBits StopBits { get; set; }
        /// <summary>
        /// The three Map properties share the MapModbusType enum, but each has its own section.
        /// </summary>
        [Section(SectionType.Main_MapEthMain)]
        public MapModbusType MapEthMain { get; set; }
        [Section(SectionType.Main_MapEthSub)]
        public MapModbusType MapEthSub { get; set; }
        [Section(SectionType.Main_MapSerial)]
        public MapModbusType MapSerial { get; set; }
        [Section(SectionType.Main_CtrlLockMode)]
        public MainLockMode CtrlLockMode { get; set; }
    }
}
