/*
 * Float counterpart of WaveformData with no scale factors. Each phase array starts with 64
 * entries.
 */
namespace LanvoNix.Modbus.A2300.Waveform {
    public class WaveformDataAltered {
        public float[] PhaseA_Waveform {
            get;
            set;
        }

        public float[] PhaseB_Waveform {
            get;
            set;
        }

        public float[] PhaseC_Waveform {
            get;
            set;
        }

        public WaveformDataAltered() {
            PhaseA_Waveform = new float[SIZE];
            PhaseB_Waveform = new float[SIZE];
            PhaseC_Waveform = new float[SIZE];
        }

        /// <summary>
        /// This SIZE is separate from WaveformData.SIZE, so changing one does not change the other.
        /// </summary>
        public static readonly int SIZE = 64;
    }
}
