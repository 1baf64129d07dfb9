/*
 * Holds the X and Y float components of one phasor for each of three phases.
 */
namespace LanvoNix.Modbus.A2300.Waveform {
    public class PhasorData {
        public float PhaseA_X { get; set; }
        public float PhaseA_Y { get; set; }
        public float PhaseB_X { get; set; }
        public float PhaseB_Y { get; set; }
        public float PhaseC_X { get; set; }
        public float PhaseC_Y { get; set; }
    }
}
