/*
 * Holds one captured cycle of the A, B, C and N current waveforms, each channel with a float scale
 * factor and 64 raw short samples.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class ItemUnitWaveformCycle
    {
        public static readonly int COUNT_SAMPLE = 64;

        public float CurrentA_ScaleFactor { get; set; }
        public float CurrentB_ScaleFactor { get; set; }
        public float CurrentC_ScaleFactor { get; set; }
        public float CurrentN_ScaleFactor { get; set; }

        public short[] CurrentA_Waveform { get; set; }
        public short[] CurrentB_Waveform { get; set; }
        public short[] CurrentC_Waveform { get; set; }
        public short[] CurrentN_Waveform { get; set; }

        /// <summary>
        /// Allocates all four sample arrays at COUNT_SAMPLE length, so a new instance starts with
        /// no null waveform.
        /// </summary>
        public ItemUnitWaveformCycle()
        {
            CurrentA_Waveform = new short[COUNT_SAMPLE];
            CurrentB_Waveform = new short[COUNT_SAMPLE];
            CurrentC_Waveform = new short[COUNT_SAMPLE];
            CurrentN_Waveform = new short[COUNT_SAMPLE];
        }
    }
}
