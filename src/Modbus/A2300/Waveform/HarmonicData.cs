/*
 * Holds harmonic magnitude arrays for three phases and computes each phase's total harmonic
 * distortion. The constructor allocates all three arrays with the given size, and the caller then
 * fills them. The THD properties stay 0 until Calculate runs. Concat joins two instances into a
 * new one.
 */
using System;
using System.Linq;

namespace LanvoNix.Modbus.A2300.Waveform {
    public class HarmonicData {
        public int Size {
            get;
            protected set;
        }

        public float[] PhaseA_Harmonics {
            get;
            protected set;
        }

        public float[] PhaseB_Harmonics {
            get;
            protected set;
        }

        public float[] PhaseC_Harmonics {
            get;
            protected set;
        }

        public float PhaseA_Thd { get; protected set; }
        public float PhaseB_Thd { get; protected set; }
        public float PhaseC_Thd { get; protected set; }

        public HarmonicData(int size) {
            Size = size;
            PhaseA_Harmonics = new float[size];
            PhaseB_Harmonics = new float[size];
            PhaseC_Harmonics = new float[size];
        }

        public void Calculate() {
            PhaseA_Thd = GetThd(PhaseA_Harmonics);
            PhaseB_Thd = GetThd(PhaseB_Harmonics);
            PhaseC_Thd = GetThd(PhaseC_Harmonics);
        }

        float GetThd(float[] values) {
            if (values == null) return 0;
            // Index 1 serves as the fundamental and index 0 is skipped. If the array is shorter
            // than two elements, ElementAtOrDefault gives 0, and a fundamental near 0 returns 0
            // instead of dividing by it.
            if (Math.Abs(values.ElementAtOrDefault(1)) < 0.000000001) return 0;

            // For example, [0, 10, 3, 4] gives sqrt(9 + 16) = 5, then 5 / 10 * 100 = 50 percent.
            return (float)Math.Sqrt(values.Skip(2).Sum(f => f * f)) /
                values.ElementAtOrDefault(1) * 100.0f;
        }

        public static HarmonicData Concat(HarmonicData first, HarmonicData second) {
            // If first is null the result is null even when second is not. If second is null,
            // first itself is returned, not a new instance.
            if (first == null) return null;
            if (second == null) return first;

            // The THD values of the new instance are 0 until Calculate is called on it. They are
            // not copied from the inputs.
            var hd = new HarmonicData(first.Size + second.Size);
            for(int i=0; i<hd.Size; i++) {
                if(i < first.Size) {
                    hd.PhaseA_Harmonics[i] = first.PhaseA_Harmonics[i];
                    hd.PhaseB_Harmonics[i] = first.PhaseB_Harmonics[i];
                    hd.PhaseC_Harmonics[i] = first.PhaseC_Harmonics[i];
                } else if(first.Size <= i && i < hd.Size) {
                    hd.PhaseA_Harmonics[i] = second.PhaseA_Harmonics[i - first.Size];
                    hd.PhaseB_Harmonics[i] = second.PhaseB_Harmonics[i - first.Size];
                    hd.PhaseC_Harmonics[i] = second.PhaseC_Harmonics[i - first.Size];
                }
            }
            return hd;
        }
    }
}
