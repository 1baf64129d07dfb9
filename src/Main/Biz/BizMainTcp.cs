using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.View;

namespace LanvoNix.Main.Biz
{
    /// <summary>
    /// The IP address list of the TCP windows. Models whose port is chosen per device take
    /// "a.b.c.d:port", the others a plain address; an address is kept as AddressPair writes it.
    /// The user state is the product code the device reads at register 1.
    /// </summary>
    public sealed class BizMainTcp : ABizMain<string, string>
    {
        private readonly DaldadexType _type;

        public BizMainTcp(DaldadexType type)
        {
            _type = type;
        }

        public override IComparer<string> InnerComparer => _type.IsFixedPort() ? (IComparer<string>)_cmprAddr : _cmprAddrPair;

        public override bool IsValid(string v, out string vv)
        {
            var regex = _type.IsFixedPort() ? RegexIPAddress : RegexIPEndPoint;
            vv = regex.IsMatch(v ?? string.Empty) ? (string)(AddressPair)v : null;
            return vv != null;
        }

        public override string GetUserState(ModbusTcpClient d)
        {
            var buffer = new ushort[1];
            d.ReadHoldingRegisters(1, 1, buffer);
            return buffer[0].ToString();
        }

        /// <summary>
        /// The product codes each model answers with (see _ExtensionsSetup.IsCompatible).
        /// </summary>
        public bool IsCompatible(string userState)
        {
            switch (_type)
            {
                case DaldadexType.A2300: return userState == "2300";
                case DaldadexType.A2500: return userState == "2500";
                case DaldadexType.A2700: return userState == "2700";
                case DaldadexType.A3700: return userState == "3700";
                case DaldadexType.A3700N: return userState == "3701";
                case DaldadexType.A3500E: return userState == "3500" || userState == "3501" || userState == "3502" || userState == "3550";
                default: return false;
            }
        }

        public override void UserPaint(Graphics g, Rectangle area, string userState)
        {
            TextRenderer.DrawText(g, userState, SystemFonts.SmallCaptionFont, area, Color.Gainsboro, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
    }
}
