using MainBaudRate = LanvoNix.Modbus.A2700.Main.BaudRate;
using MainParity = LanvoNix.Modbus.A2700.Main.Parity;
using MainStopBits = LanvoNix.Modbus.A2700.Main.StopBits;

namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    /// <summary>
    /// LMH데이터 관련.
    /// R_A2700_UM_V0.18.pdf 페이지35-36
    /// </summary>
    public class StuffLMainModbusSerialSetup
    {
        /// <summary>
        /// 0x0000.
        /// </summary>
        public ushort DeviceAddr { get; set; }

        /// <summary>
        /// 0x0001.
        /// </summary>
        public MainBaudRate BaudRate { get; set; }

        /// <summary>
        /// 0x0002.
        /// </summary>
        public MainParity Parity { get; set; }

        /// <summary>
        /// 0x0003.
        /// </summary>
        public MainStopBits StopBits { get; set; }
    }
}
