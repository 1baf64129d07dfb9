using LanvoNix.Modbus.A3300EN.Main;

namespace LanvoNix.View.A3300EN.Main
{
    /// <summary>
    /// UserControl 內使用 of 連線參數.
    /// </summary>
    public class MainSerialSetupWatch : Watchable<StuffMainSerialSetup>
    {
        /// <summary>receiver 的 Modbus Address。可讀可寫。</summary>
        public XObject DeviceAddr { get; set; }

        /// <summary>baud rate setting。可讀可寫。</summary>
        public XObject BaudRate { get; set; }

        /// <summary>Parity setting。可讀可寫。</summary>
        public XObject Parity { get; set; }

        /// <summary>stop bit setting。可讀可寫。</summary>
        public XObject StopBits { get; set; }
    }
}
