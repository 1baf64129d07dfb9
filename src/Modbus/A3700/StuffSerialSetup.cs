/*
 * Holds the serial port settings: device address, baud rate, parity and stop bits. Only BaudRate
 * has a label helper in this file, covering eight rates from 1200 to 115200 bps.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffSerialSetupEx
    {
        /// <summary>
        /// Any value outside the eight named rates comes back quoted.
        /// </summary>
        public static String ToDisplayString(this BaudRate it)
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
            }
            return String.Format("'{0}'", it);
        }
    }
    public class StuffSerialSetup
    {
        public UInt16 DeviceAddr
        {
            get; set;
        }

        public BaudRate BaudRate
        {
            get; set;
        }

        public Parity Parity
        {
            get; set;
        }

        public StopBits StopBits
        {
            get; set;
        }
    }
}
