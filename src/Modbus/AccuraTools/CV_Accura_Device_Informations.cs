/*
 * Codes for device models, module kinds and energy units used by the tools.
 */
using System.Windows.Forms;

using SX = System.Windows;
using DM = System.Drawing;


namespace LanvoNix.Modbus.AccuraTools {
    public enum AccuraModel {
        /// <summary>
        /// Only the first two members have explicit values and the rest count on, so A3700N is 5
        /// and A3000F is 12.
        /// </summary>
        A2300=0, A2500 =1, A2700 , A3300E, A3700, A3700N , A3500F, A3550F ,A3500E , 
        A3300_OLD,
        A3500_OLD,
        A3550_OLD,
        A3000F
    }

    public enum AccuraModule {
        None=0,
        _3Phase,
        _1Phase,
        _3Feeder,
        _3FeederType2,
        _2Feeder,
        IO,
        NA = 0xFFFF
    }

    public enum EnergyUnit : ushort {
        kWh = 0,
        Wh = 1,
    }
}
