/*
 * Stores 32-element harmonic arrays for three voltage and three current phases, and turns each
 * array into a THD percentage when CalculateThd runs. The six Thd properties keep their last
 * value, 0 at first, until that call, so the arrays must be filled first.
 */
using System;
using System.Linq;

namespace LanvoNix.Modbus.A3300E
{
    public class HarmonicData
    {
        /// <summary>
        /// Length of each array the constructor allocates. GetThd sums elements 2 to SIZE-1, so 30
        /// terms enter the sum.
        /// </summary>
        public const int SIZE = 32;

        /// <summary>
        /// Registers per channel on the meter: SIZE floats of two registers each.
        /// </summary>
        public const int HARMONIC_COUNT = SIZE * 2;

        public Boolean Validity { get; set; }

        public Single VoltageThdA { get; set; }
        public Single VoltageThdB { get; set; }
        public Single VoltageThdC { get; set; }

        public Single CurrentThdA { get; set; }
        public Single CurrentThdB { get; set; }
        public Single CurrentThdC { get; set; }

        public Single[] Voltage_PhaseA_Harmonics { get; set; }
        public Single[] Voltage_PhaseB_Harmonics { get; set; }
        public Single[] Voltage_PhaseC_Harmonics { get; set; }

        public Single[] Current_PhaseA_Harmonics { get; set; }
        public Single[] Current_PhaseB_Harmonics { get; set; }
        public Single[] Current_PhaseC_Harmonics { get; set; }

        public HarmonicData()
        {
            Voltage_PhaseA_Harmonics = new Single[SIZE];
            Voltage_PhaseB_Harmonics = new Single[SIZE];
            Voltage_PhaseC_Harmonics = new Single[SIZE];

            Current_PhaseA_Harmonics = new Single[SIZE];
            Current_PhaseB_Harmonics = new Single[SIZE];
            Current_PhaseC_Harmonics = new Single[SIZE];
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
        /// Element 1 is the divisor and elements 2 onward are the summed terms; element 0 is never
        /// read. For example, with [1]=100, [2]=3, [3]=4 and the rest 0, sqrt(9+16)=5, and
        /// 5/100*100 gives 5.
        /// </summary>
        private Single GetThd(Single[] values)
        {
            if (values == null)
                return 0;

            // A base whose magnitude is below 1e-9 returns 0 instead of dividing. Arrays with
            // fewer than two elements land here too, because ElementAtOrDefault yields 0.
            if (Math.Abs(values.ElementAtOrDefault(1)) < 1e-9)
                return 0;

            // IEEE 1159 Std
            return (float) Math.Sqrt(values.Skip(2).Sum(f => f*f))/values.ElementAtOrDefault(1)*100.0f;
        }
    }
}
