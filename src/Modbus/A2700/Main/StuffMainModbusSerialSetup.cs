/*
 * Holds the serial settings of device address, baud rate, parity and stop bits; this file gives a
 * display label for baud rates only.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public static class StuffMainModbusSerialSetupEx
    {
        public static string ToDisplayString(this BaudRate it)
        {
            switch(it)
            {
                case BaudRate._1200: return "1200 bps";
                case BaudRate._2400: return "2400 bps";
                case BaudRate._4800: return "4800 bps";
                case BaudRate._9600: return "9600 bps";
                case BaudRate._19200: return "19200 bps";
                case BaudRate._38400: return "38400 bps";
                case BaudRate._57600: return "57600 bps";
                case BaudRate._115200: return "115200 bps";
                // Unmatched values are concatenated through the enum's ToString and wrapped in
                // single quotes, so an undefined value shows its number.
                default: return "'" + it + "'";
            }
        }
    }

    public class StuffMainModbusSerialSetup
    {
        public ushort DeviceAddr { get; set; }
        public BaudRate BaudRate { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
    }
}
