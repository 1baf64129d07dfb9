/*
 * Holds one cycle of sampled waveforms for three voltage channels and three current channels, each
 * as 64 raw Int16 samples with its own float scale factor. The constructor allocates all six
 * arrays at COUNT_SAMPLE length, so a new instance has no null arrays. The setters still let
 * callers replace the arrays with ones of any length.
 */
using System;
namespace LanvoNix.Modbus.A2700.Main
{
    public class ItemMainWaveformCycle
    {
        public static readonly int COUNT_SAMPLE = 64;
        public float VoltageA_ScaleFactor { get; set; }
        public float VoltageB_ScaleFactor { get; set; }
        public float VoltageC_ScaleFactor { get; set; }
        public float CurrentA_ScaleFactor { get; set; }
        public float CurrentB_ScaleFactor { get; set; }
        public float CurrentC_ScaleFactor { get; set; }
        public Int16[] VoltageA_Waveform { get; set; }
        public Int16[] VoltageB_Waveform { get; set; }
        public Int16[] VoltageC_Waveform { get; set; }
        public Int16[] CurrentA_Waveform { get; set; }
        public Int16[] CurrentB_Waveform { get; set; }
        public Int16[] CurrentC_Waveform { get; set; }
        public ItemMainWaveformCycle()
        {
            VoltageA_Waveform = new Int16[COUNT_SAMPLE];
            VoltageB_Waveform = new Int16[COUNT_SAMPLE];
            VoltageC_Waveform = new Int16[COUNT_SAMPLE];
            CurrentA_Waveform = new Int16[COUNT_SAMPLE];
            CurrentB_Waveform = new Int16[COUNT_SAMPLE];
            CurrentC_Waveform = new Int16[COUNT_SAMPLE];
        }
    }
}
