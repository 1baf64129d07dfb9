/*
 * Holds harmonic magnitudes for three voltage and three current phases in 64-slot arrays and
 * derives one percentage per phase from them. CalculateThd must run after the arrays are filled,
 * because the six result properties are stored values and do not follow later changes to the
 * arrays.
 */
using System;
using System.Linq;

namespace LanvoNix.Modbus.A3700.Waveform
{
    public class Harmonic
    {
        public static readonly int SIZE = 64;

        public bool Validity { get; set; }
        public float VoltageThdA { get; set; }
        public float VoltageThdB { get; set; }
        public float VoltageThdC { get; set; }

        public float CurrentThdA { get; set; }
        public float CurrentThdB { get; set; }
        public float CurrentThdC { get; set; }

        public float[] Voltage_PhaseA_Harmonics { get; set; }
        public float[] Voltage_PhaseB_Harmonics { get; set; }
        public float[] Voltage_PhaseC_Harmonics { get; set; }

        public float[] Current_PhaseA_Harmonics { get; set; }
        public float[] Current_PhaseB_Harmonics { get; set; }
        public float[] Current_PhaseC_Harmonics { get; set; }

        public Harmonic()
        {
            Voltage_PhaseA_Harmonics = new float[SIZE];
            Voltage_PhaseB_Harmonics = new float[SIZE];
            Voltage_PhaseC_Harmonics = new float[SIZE];

            Current_PhaseA_Harmonics = new float[SIZE];
            Current_PhaseB_Harmonics = new float[SIZE];
            Current_PhaseC_Harmonics = new float[SIZE];
        }

        public void CalculateThd()
        {
            VoltageThdA = GetThd(Voltage_PhaseA_Harmonics);
            VoltageThdB = GetThd(Voltage_PhaseB_Harmonics);
            VoltageThdC = GetThd(Voltage_PhaseC_Harmonics);

            CurrentThdA = GetThd(Current_PhaseA_Harmonics);
            CurrentThdB = GetThd(Current_PhaseB_Harmonics);
            CurrentThdC = GetThd(Current_PhaseC_Harmonics);
        }

        /// <summary>
        /// Index 0 is ignored and index 1 is the divisor: the result is the square root of the sum
        /// of squares from index 2 on, divided by index 1, times 100. With values 100, 3 and 4 at
        /// indexes 1 to 3 and zeros after them, that gives sqrt(9 + 16) / 100 * 100 = 5. A null
        /// array, an array shorter than two elements, or an index 1 value near zero returns 0 and
        /// skips the division.
        /// </summary>
        private float GetThd(float[] values)
        {
            if (values == null)
                return 0.0f;

            if (Math.Abs(values.ElementAtOrDefault(1)) < 1e-9)
                return 0.0f;
            return (float)Math.Sqrt(values.Skip(2)
                .Sum(f => f * f)) / values.ElementAtOrDefault(1) * 100.0f;
        }
    }
}
