/*
 * Holds raw short waveform samples and a float scale factor for each of three phases. The
 * constructor allocates SIZE samples for each phase, and the scale factors stay 0 until set.
 */
namespace LanvoNix.Modbus.A2300.Waveform {
    public class WaveformData {
        public float PhaseA_ScaleFactor {
            get;
            set;
        }

        public float PhaseB_ScaleFactor {
            get;
            set;
        }

        public float PhaseC_ScaleFactor {
            get;
            set;
        }

        /// <summary>
        /// The setters can replace an array with one of any length, so SIZE is only the length at
        /// construction.
        /// </summary>
        public short[] PhaseA_Waveform {
            get;
            set;
        }

        public short[] PhaseB_Waveform {
            get;
            set;
        }

        public short[] PhaseC_Waveform {
            get;
            set;
        }

        public WaveformData() {
            PhaseA_Waveform = new short[SIZE];
            PhaseB_Waveform = new short[SIZE];
            PhaseC_Waveform = new short[SIZE];
        }

        /// <summary>
        /// Static initializers run before the first instance is constructed, so the constructor
        /// always sees 64.
        /// </summary>
        public static readonly int SIZE = 64;
    }
}
