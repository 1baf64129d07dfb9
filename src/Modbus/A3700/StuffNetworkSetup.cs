/*
 * Holds the Ethernet settings and converts subnet prefix lengths into dotted masks for display.
 * The settings are the DHCP switch, IP address, subnet mask, gateway, Modbus timeout, RSTP switch
 * and MAC address. Addresses are kept as byte arrays whose length is not checked here, and they
 * stay null until assigned.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffNetworkSetupEx
    {
        /// <summary>
        /// Each Bit_N member stands for a prefix of N one-bits written as four octets. For Bit_20
        /// that is 8+8+4 bits, so the third octet is binary 11110000 = 240, giving 255.255.240.0.
        /// Any value outside Bit_08 to Bit_30 is shown quoted.
        /// </summary>
        public static String ToDisplayString(this CIDRType it)
        {
            switch (it)
            {
                case CIDRType.Bit_08: return "255.0.0.0";
                case CIDRType.Bit_09: return "255.128.0.0";
                case CIDRType.Bit_10: return "255.192.0.0";
                case CIDRType.Bit_11: return "255.224.0.0";
                case CIDRType.Bit_12: return "255.240.0.0";
                case CIDRType.Bit_13: return "255.248.0.0";
                case CIDRType.Bit_14: return "255.252.0.0";
                case CIDRType.Bit_15: return "255.254.0.0";
                case CIDRType.Bit_16: return "255.255.0.0";
                case CIDRType.Bit_17: return "255.255.128.0";
                case CIDRType.Bit_18: return "255.255.192.0";
                case CIDRType.Bit_19: return "255.255.224.0";
                case CIDRType.Bit_20: return "255.255.240.0";
                case CIDRType.Bit_21: return "255.255.248.0";
                case CIDRType.Bit_22: return "255.255.252.0";
                case CIDRType.Bit_23: return "255.255.254.0";
                case CIDRType.Bit_24: return "255.255.255.0";
                case CIDRType.Bit_25: return "255.255.255.128";
                case CIDRType.Bit_26: return "255.255.255.192";
                case CIDRType.Bit_27: return "255.255.255.224";
                case CIDRType.Bit_28: return "255.255.255.240";
                case CIDRType.Bit_29: return "255.255.255.248";
                case CIDRType.Bit_30: return "255.255.255.252";
            }
            return String.Format("'{0}'", it);
        }
    }
    public class StuffNetworkSetup
    {

        public EnableState DhcpEnable
        {
            get; set;
        }

        public Byte[] IPAddress
        {
            get; set;
        }

        public CIDRType SubnetMask
        {
            get; set;
        } = CIDRType.Bit_24;

        public Byte[] Gateway
        {
            get; set;
        }

        public UInt16 ModbusTimeout
        {
            get; set;
        }
        public EnableState RstpDisable
        {
            get; set;
        }
        public Byte[] EthernetMacAddress
        {
            get; set;
        }
    }
}
