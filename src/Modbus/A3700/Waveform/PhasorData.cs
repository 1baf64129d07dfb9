/*
 * Holds an X and Y pair for each voltage and current of phases A, B and C: twelve floats that
 * start at zero, with no logic of their own.
 */
using System;

namespace LanvoNix.Modbus.A3700.Waveform
{
    public class PhasorData
    {
        public Single Voltage_PhaseA_X { get; set; }
        public Single Voltage_PhaseA_Y { get; set; }
        public Single Voltage_PhaseB_X { get; set; }
        public Single Voltage_PhaseB_Y { get; set; }
        public Single Voltage_PhaseC_X { get; set; }
        public Single Voltage_PhaseC_Y { get; set; }
        public Single Current_PhaseA_X { get; set; }
        public Single Current_PhaseA_Y { get; set; }
        public Single Current_PhaseB_X { get; set; }
        public Single Current_PhaseB_Y { get; set; }
        public Single Current_PhaseC_X { get; set; }
        public Single Current_PhaseC_Y { get; set; }
    }
}
