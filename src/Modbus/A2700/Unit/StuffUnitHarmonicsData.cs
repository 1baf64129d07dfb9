using System;
using System.Linq;
using System.Reflection;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Harmonic analysis result data.
    /// </summary>
    public class StuffUnitHarmonicsData : IStuff
    {
        /// <summary>
        /// Total number of elements in harmonic analysis result data < DO NOT CHANGE THIS >.
        /// </summary>
        public static readonly int SIZE = 32;

        /// <summary>
        /// Specified Module ID in the device.
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// Capturing finishing flag through one cycle.
        /// </summary>
        public bool Validity { get; set; }

        /// <summary>
        /// A-phase THD value in percentage %.
        /// </summary>
        public float CurrentThdA { get; set; }

        /// <summary>
        /// B-phase THD value in percentage %.
        /// </summary>
        public float CurrentThdB { get; set; }

        /// <summary>
        /// C-phase THD value in percentage %.
        /// </summary>
        public float CurrentThdC { get; set; }

        /// <summary>
        /// A-phase harmonic data. (32 elements).
        /// </summary>
        public float[] CurrentA_Harmonics { get; set; }

        /// <summary>
        /// B-phase harmonic data. (32 elements).
        /// </summary>
        public float[] CurrentB_Harmonics { get; set; }

        /// <summary>
        /// C-phase harmonic data. (32 elements).
        /// </summary>
        public float[] CurrentC_Harmonics { get; set; }

        /// <summary>
        /// Constructs default instance.
        /// </summary>
        public StuffUnitHarmonicsData()
        {
            // Each array is allocated at SIZE so that GetThd can read index 1 and the indexes
            // after it without a null check on a new instance.
            this.CurrentA_Harmonics = new float[SIZE];
            this.CurrentB_Harmonics = new float[SIZE];
            this.CurrentC_Harmonics = new float[SIZE];
        }

        /// <summary>
        /// Calculate THD.
        /// </summary>
        public void CalculateThd()
        {
            // Each call overwrites the three THD properties from the current arrays, so it must
            // run again after the harmonic data changes.
            this.CurrentThdA = this.GetThd(this.CurrentA_Harmonics);
            this.CurrentThdB = this.GetThd(this.CurrentB_Harmonics);
            this.CurrentThdC = this.GetThd(this.CurrentC_Harmonics);
        }

        /// <summary>
        /// Index 1 is treated as the fundamental and indexes 2 and up as the harmonics; index 0 is
        /// never used in the sum.
        /// </summary>
        private float GetThd(float[] values)
        {
            // A null array gives 0 instead of throwing.
            if (values == null) return 0.0f;
            // A fundamental at or near zero gives 0, which avoids a division by zero;
            // ElementAtOrDefault also gives 0 for an array shorter than two elements.
            if (Math.Abs(values.ElementAtOrDefault(1)) < 0.000000001) return 0.0f;
            // For example, with values[1]=10, values[2]=3 and values[3]=4, the result is
            // sqrt(9+16)/10*100 = 50%.
            return
                (float)
                Math.Sqrt(values.Skip(2).Sum(f => f * f))
                /
                values.ElementAtOrDefault(1)
                * 100.0f;
        }
    }
}
