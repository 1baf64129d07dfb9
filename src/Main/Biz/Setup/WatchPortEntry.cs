/*
 * Links each port setting of a PortEntry to an XObject and gives each one a parse/format converter
 * that normalizes user text. Port names are clamped to a numbered COM or ETH form, IP addresses
 * are validated, and port numbers are range-limited. The port-name converter is swapped whenever
 * the PortType object raises PropertyChanged, so the name format follows the selected transport.
 * The converters are static and shared by every instance.
 */
namespace LanvoNix.Main.Biz.Setup
{
    using System;
    using System.ComponentModel;
    using System.IO.Ports;
    using System.Linq;
    using System.Net;
    using Modbus;
    using Util;
    using View;
    using View.Parsers;

    /// <summary>
    /// <see cref="PortEntry"/>를 감시하여, 속성값이 변경되면 관련된 이벤트를 발생시킨다.
    /// </summary>
    internal class WatchPortEntry : Watchable<PortEntry>
    {
        #region Constructors

        /// <summary>
        /// 인스턴스를 생성한다.
        /// </summary>
        public WatchPortEntry()
        {
            // The port name starts with the default converter and switches to the COM or ETH form
            // only after the port type reports a change.
            this.PortName.Converter = ConvPortDefault;
            this.BaudRate.Converter = ConvBitRate;
            this.DataBits.Converter = ConvDataBit;
            this.Parity.Converter = ConvParity;
            this.StopBits.Converter = ConvStopBit;
            this.IPAddress.Converter = ConvAddr;
            this.PortNumber.Converter = ConvPortNum;

            // This is the only subscription the class makes, and its handler replaces PortName's
            // converter.
            this.PortType.PropertyChanged += this.PortType_PropertyChanged;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// 포트 형식과 관련한 오브젝트를 얻거나 설정한다.
        /// </summary>
        public XObject PortType { get; set; }

        /// <summary>
        /// 포트 이름과 관련한 오브젝트를 얻거나 설정한다.
        /// </summary>
        public XObject PortName { get; set; }

        /// <summary>
        /// 보율과 관련한 오브젝트를 얻거나 설정한다.
        /// </summary>
        public XObject BaudRate { get; set; }

        /// <summary>
        /// 데이터 크기와 관련한 오브젝트를 얻거나 설정한다.
        /// </summary>
        public XObject DataBits { get; set; }

        /// <summary>
        /// 패리티 설정값과 관련한 오브젝트를 얻거나 설정한다.
        /// </summary>
        public XObject Parity { get; set; }

        /// <summary>
        /// 정지 비트와 관련한 오브젝트를 얻거나 설정한다.
        /// </summary>
        public XObject StopBits { get; set; }

        /// <summary>
        /// IP 주소와 관련한 오브젝트를 얻거나 설정한다.
        /// </summary>
        public XObject IPAddress { get; set; }

        /// <summary>
        /// IP 포트 번호와 관련한 오브젝트를 얻거나 설정한다.
        /// </summary>
        public XObject PortNumber { get; set; }

        #endregion

        #region Public Static Properties

        /// <summary>
        /// '할당되지 않음(NOT USED)'에 대한 변환기를 얻는다.
        /// </summary>
        internal static readonly IParseProvider ConvNotUsed
            = new Provider<object, string>(notUsed => string.Empty);

        #endregion

        #region Private Static Properties

        private static readonly IParseProvider ConvPortDefault = new Provider<string, string>();

        /// <summary>
        /// Formatting passes the text through unchanged, while parsing rewrites it as "COM" plus a
        /// number from 1 to 256.
        /// </summary>
        private static readonly IParseProvider ConvPortCom = new Provider<string, string>
        {
            Format = port => port,
            Parse = port => ParsePortName(port, Modbus.PortType.Serial)
        };

        /// <summary>
        /// Same as the COM converter, except that parsed names get the "ETH" prefix.
        /// </summary>
        private static readonly IParseProvider ConvPortEth = new Provider<string, string>
        {
            Format = port => port,
            Parse = port => ParsePortName(port, Modbus.PortType.RtuOverTcp)
        };

        /// <summary>
        /// N0 adds the current culture's group separator, so 9600 formats as "9,600 bps" under an
        /// English culture.
        /// </summary>
        private static readonly IParseProvider ConvBitRate = new Provider<int, string>
        {
            Format = bitRate => string.Format("{0:N0} bps", bitRate),
            Parse = _ExtensionsSetup.ParseBitRate
        };

        private static readonly IParseProvider ConvDataBit = new Provider<int, string>
        {
            Format = dataBit => string.Format("{0} Bits", dataBit),
            Parse = _ExtensionsSetup.ParseDataBit
        };

        private static readonly IParseProvider ConvParity = new ProviderEnum<Parity>(
            _ExtensionsSetup.ToDisplay);

        private static readonly IParseProvider ConvStopBit = new ProviderEnum<StopBits>(
            _ExtensionsSetup.ToDisplay);

        /// <summary>
        /// Invalid input is not rejected; ParseIPAddress turns it into 0.0.0.0.
        /// </summary>
        private static readonly IParseProvider ConvAddr = new Provider<string, string>
        {
            Format = addr => addr,
            Parse = ParseIPAddress
        };

        /// <summary>
        /// Limits the TCP port number to the range from 1 to UInt16.MaxValue, which is 65535.
        /// </summary>
        private static readonly IParseProvider ConvPortNum = new ProviderUshort(1, UInt16.MaxValue);

        #endregion

        #region Private Methods

        private void PortType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The converter changes only when the sender is an XObject whose Parameter holds a
            // PortType; otherwise it is left unchanged.
            var prop = sender as XObject;
            if (prop == null)
            {
                return;
            }

            PortType portType;
            if (!(prop?.Parameter is PortType))
            {
                return;
            }

            portType = (PortType)prop?.Parameter;
            switch (portType)
            {
                case Modbus.PortType.RtuOverTcp:
                    this.PortName.Converter = ConvPortEth;
                    break;

                case Modbus.PortType.Serial:
                    this.PortName.Converter = ConvPortCom;
                    break;

                default:
                    this.PortName.Converter = ConvPortDefault;
                    break;
            }
        }

        private static string ParsePortName(string src, PortType type)
        {
            // All digits in the text are joined, so "COM 1a2" gives 12, and the result is then
            // clamped to 1..256. "COM300" becomes 256, "COM0" becomes 1, and text with no digits
            // or with too many digits for an int becomes 1.
            var digit = new string(src.ToCharArray().Where(Char.IsDigit).ToArray());
            var port = int.TryParse(digit, out int old) ? old < 1 ? 1 : old > 256 ? 256 : old : 1;

            // The port type decides the prefix, and any type other than Serial or RtuOverTcp
            // yields an empty string.
            switch (type)
            {
                case Modbus.PortType.Serial:
                    return string.Format("{0}{1}", "COM", port);

                case Modbus.PortType.RtuOverTcp:
                    return string.Format("{0}{1}", "ETH", port);

                default:
                    return string.Empty;
            }
        }

        private static string ParseIPAddress(string src)
        {
            return System.Net.IPAddress.TryParse(src, out IPAddress ipAddr) ? ipAddr.ToString() : "0.0.0.0";
        }

        #endregion
    }
}
