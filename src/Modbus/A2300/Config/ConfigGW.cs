/*
 * Provides gateway serial-link settings, per-channel request entries and label helpers for the
 * gateway enums. Each ToDisplayString maps the known enum members to fixed text. Any other value
 * becomes its enum text in single quotes, so unmapped numbers still display. ConfigGW carries the
 * link settings, but DataBits and RespTimeout are XmlIgnore and are not saved with it.
 * ConfigGWChannel describes one forwarded request, and Nullify marks an entry unused.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    public static class ConfigGWEx
    {
        public static string ToDisplayString(this GatewayBaudRate it) {
            switch (it)
            {
                case GatewayBaudRate._2400:   return "2,400 bps";
                case GatewayBaudRate._4800:   return "4,800 bps";
                case GatewayBaudRate._9600:   return "9,600 bps";
                case GatewayBaudRate._19200:  return "19,200 bps";
                case GatewayBaudRate._38400:  return "38,400 bps";
                case GatewayBaudRate._57600:  return "57,600 bps";
                case GatewayBaudRate._115200: return "115,200 bps";
                // An unmapped value, e.g. (GatewayBaudRate)7, prints as '7' rather than throwing.
                default:                      return $"'{it}'";
            }
        }

        public static string ToDisplayString(this GatewayParity it)
        {
            switch (it)
            {
                case GatewayParity.None:       return "None";
                case GatewayParity.Even:       return "Even Parity";
                case GatewayParity.Odd:        return "Odd Parity";
                default:                       return $"'{it}'";
            }
        }

        public static string ToDisplayString(this GatewayDataBits it)
        {
            switch (it)
            {
                case GatewayDataBits._7Bits:   return "7 Bits";
                case GatewayDataBits._8Bits:   return "8 Bits";
                default:                       return $"'{it}'";
            }
        }

        public static string ToDisplayString(this GatewayStopBits it)
        {
            switch (it)
            {
                case GatewayStopBits._1Bits:   return "1 Bit";
                case GatewayStopBits._2Bits:   return "2 Bits";
                default:                       return $"'{it}'";
            }
        }

        public static string ToDisplayString(this GatewayProtocol it)
        {
            switch (it)
            {
                // RTU is the one protocol with a label; every other value takes the quoted
                // fallback.
                case GatewayProtocol.RTU:      return "Modbus RTU";
                default:                       return $"'{it}'";
            }
        }
    }

    public class ConfigGW
    {
        [XmlIgnore]
        public string IPAddress { get; set; }

        [XmlAttribute, DisplayName("ID")]
        public ushort SubunitID { get; set; }

        [XmlAttribute, DisplayName("Bit Rate")]
        public GatewayBaudRate BaudRate { get; set; }

        [XmlAttribute, DisplayName("Parity")]
        public GatewayParity Parity { get; set; }

        /// <summary>
        /// Data bits are neither shown in the grid nor serialized, so a value set here does not
        /// survive an XML round trip.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public GatewayDataBits DataBits { get; set; }

        [XmlAttribute, DisplayName("Stop Bits")]
        public GatewayStopBits StopBits { get; set; }

        [XmlAttribute, DisplayName("Delay [msec]")]
        public ushort Delay { get; set; }

        [XmlIgnore, DisplayName("Response Timeout [msec]")]
        public ushort RespTimeout { get; set; }
    }

    /// <summary>
    /// Each entry ties a gateway channel to a target device ID, function code, request address and
    /// value. Apart from IPAddress, every property is an unlabelled XML attribute.
    /// </summary>
    public class ConfigGWChannel
    {
        [XmlIgnore]
        public string IPAddress { get; set; }

        [XmlAttribute]
        public ushort SubunitID { get; set; }

        [XmlAttribute]
        public ushort ChannelID { get; set; }

        [XmlAttribute]
        public EnableState Validity { get; set; }
        
        [XmlAttribute]
        public byte DeviceID { get; set; }

        [XmlAttribute]
        public GatewayFuncCode FuncCode { get; set; }

        [XmlAttribute]
        public uint RequestAddress { get; set; }

        [XmlAttribute]
        public byte Value { get; set; }

        /// <summary>
        /// Only Validity, DeviceID and FuncCode are reset. SubunitID, ChannelID, RequestAddress and
        /// Value keep their current contents.
        /// </summary>
        internal void Nullify() {
            Validity  = EnableState.Disable;
            DeviceID  = 0;
            FuncCode  = GatewayFuncCode.Invalid;
        }
    }
}
