using System.IO.Ports;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// PortEntry holds both serial and Ethernet settings, and PortType chooses which set applies.
    /// </summary>
    public class PortEntry : IPortEntry
    {
        public PortType PortType { get; set; }

        /// <summary>
        /// 例:  COM1
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// ボーレート
        /// </summary>
        public int BaudRate { get; set; }

        /// <summary>
        /// データビット
        /// </summary>
        public int DataBits { get; set; }

        /// <summary>
        /// パリティ
        /// </summary>
        public Parity Parity { get; set; }

        /// <summary>
        /// ストップビット
        /// </summary>
        public StopBits StopBits { get; set; }


        public PortEntry()
        {
            PortType = PortType.Serial;
            PortName = string.Empty;
            BaudRate = 9600;
            DataBits = 8;
            // Even parity is the default here, while SerialPortEntry defaults to no parity. Code
            // that copies settings between the two types must carry the parity across explicitly.
            Parity = Parity.Even;
            StopBits = StopBits.One;
            // Default Ethernet
            PortNumber = 10003;
            IPAddress = "10.10.20.161";
        }

        /// <summary>
        /// IPアドレス + ポート番号 "IPアドレス:ポート番号"
        /// </summary>
        public string EthernetPort { get { return string.Format("{0}:{1}", this.IPAddress, this.PortNumber); } }

        /// <summary>
        /// ポート番号
        /// </summary>
        public ushort PortNumber { get; set; }

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IPAddress { get; set; }
    }

    /// <summary>
    /// SerialPortEntry has no PortType or Ethernet fields, so it can describe a serial link only.
    /// </summary>
    public class SerialPortEntry : IPortEntry
    {
        /// <summary>
        /// 例:  COM1
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// ボーレート
        /// </summary>
        public int BaudRate { get; set; }

        /// <summary>
        /// データビット
        /// </summary>
        public int DataBits { get; set; }

        /// <summary>
        /// パリティ
        /// </summary>
        public Parity Parity { get; set; }

        /// <summary>
        /// ストップビット
        /// </summary>
        public StopBits StopBits { get; set; }


        public SerialPortEntry()
        {
            PortName = string.Empty;
            BaudRate = 9600;
            DataBits = 8;
            // The default parity is None, unlike the Even default in PortEntry.
            Parity = Parity.None;
            StopBits = StopBits.One;
        }
    }
}
