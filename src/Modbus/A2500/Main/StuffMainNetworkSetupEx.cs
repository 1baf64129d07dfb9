/*
 * Gives display labels for the network and serial setup enums: subnet masks, baud rates, stop
 * bits, register map types and the lock mode.
 */
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    public static class StuffMainNetworkSetupEx
    {
        public static string ToDisplayString(this CidrType it)
        {
            switch (it)
            {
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
                default: return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// Shows rates with thousands separators. An unlisted value is quoted as its enum text.
        /// </summary>
        public static string ToDisplayString(this BaudRate it)
        {
            switch (it)
            {
                case BaudRate._1200: return "1,200 bps";
                case BaudRate._2400: return "2,400 bps";
                case BaudRate._4800: return "4,800 bps";
                case BaudRate._9600: return "9,600 bps";
                case BaudRate._19200: return "19,200 bps";
                case BaudRate._38400: return "38,400 bps";
                case BaudRate._57600: return "57,600 bps";
                case BaudRate._115200: return "115,200 bps";
                default: return string.Format("'{0}'", it);
            }
        }

        public static string ToDisplayString(this StopBits it)
        {
            switch (it)
            {
                case StopBits.One: return "1 Bit";
                case StopBits.Two: return "2 Bits";
                default: return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// Each of the two map types gets its device label, and any other value is quoted.
        /// </summary>
        public static string ToDisplayString(this MapModbusType it)
        {
            switch (it)
            {
                case MapModbusType.A2500: return "Accura 2500";
                case MapModbusType.A2300: return "Accura 2300";
                default: return string.Format("'{0}'", it);
            }
        }

        public static string ToDisplayString(this MainLockMode it)
        {
            switch (it)
            {
                // The label puts thin spaces (U+2009) between its words, so it takes less width
                // than it would with normal spaces.
                case MainLockMode.EachConnectionLock: return "Each\u2009Conn.\u2009Lock";
                case MainLockMode.AlwaysUnlock: return "Always Unlock";
                default: return string.Format("'{0}'", it);
            }
        }
    }
}
