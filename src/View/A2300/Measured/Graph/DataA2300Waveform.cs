/*
 * Holds the waveform data read for one module, with separate PT and CT sets, and the unit
 * description used to label it.
 */
namespace LanvoNix.View.A2300.Measured.Graph
{
    using LanvoNix.Modbus.A2300.Waveform;

    public sealed class DataA2300Waveform
    {
        public ushort ModuleID { get; set; }
        public DataA2300Subunit ModuleInfo { get; set; }
        public WaveformData WaveformPT { get; set; }
        public WaveformData WaveformCT { get; set; }
    }
}
