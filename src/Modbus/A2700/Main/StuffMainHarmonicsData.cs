/*
 * Stores per-order harmonic magnitudes for three voltage and three current channels and derives
 * each channel's total harmonic distortion from them. The constructor sizes all six arrays and
 * callers fill them. CalculateThd then overwrites the six THD fields, which can also be set
 * directly.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainHarmonicsData
    {
        /// <summary>
        /// Hidden from property grids; it records only the constructor's size and does not change
        /// if a caller assigns an array of another length.
        /// </summary>
        [Browsable(false)]
        public int MaxOrder { get; private set; }

        public bool Validity { get; set; }

        public float VoltageThdA { get; set; }
        public float VoltageThdB { get; set; }
        public float VoltageThdC { get; set; }
        public float CurrentThdA { get; set; }
        public float CurrentThdB { get; set; }
        public float CurrentThdC { get; set; }

        public float[] VoltageA_Harmonics { get; set; }
        public float[] VoltageB_Harmonics { get; set; }
        public float[] VoltageC_Harmonics { get; set; }
        public float[] CurrentA_Harmonics { get; set; }
        public float[] CurrentB_Harmonics { get; set; }
        public float[] CurrentC_Harmonics { get; set; }

        public StuffMainHarmonicsData() : this(32) { }
        public StuffMainHarmonicsData(int maxOrder)
        {
            MaxOrder = maxOrder;
            VoltageA_Harmonics = new float[maxOrder];
            VoltageB_Harmonics = new float[maxOrder];
            VoltageC_Harmonics = new float[maxOrder];
            CurrentA_Harmonics = new float[maxOrder];
            CurrentB_Harmonics = new float[maxOrder];
            CurrentC_Harmonics = new float[maxOrder];
        }

        public void CalculateThd()
        {
            VoltageThdA = GetThd(VoltageA_Harmonics);
            VoltageThdB = GetThd(VoltageB_Harmonics);
            VoltageThdC = GetThd(VoltageC_Harmonics);

            CurrentThdA = GetThd(CurrentA_Harmonics);
            CurrentThdB = GetThd(CurrentB_Harmonics);
            CurrentThdC = GetThd(CurrentC_Harmonics);
        }

        private float GetThd(float[] values)
        {
            if (values == null) return 0f;
            // Index 1 is the divisor, so a zero or near-zero value, or an array shorter than two,
            // yields 0 instead of dividing by zero; index 0 is never read.
            if (Math.Abs(values.ElementAtOrDefault(1)) < 1E-9) return 0f;
            // Example: {0, 10, 3, 4} gives sqrt(9 + 16) = 5, then 5 / 10 * 100 = 50.
            return (float)Math.Sqrt(values.Skip(2).Sum(f => f * f)) / values.ElementAtOrDefault(1) * 100f;
        }
    }

}
