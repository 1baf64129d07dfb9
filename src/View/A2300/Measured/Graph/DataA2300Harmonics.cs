/*
 * Holds the harmonic data read for one module, with separate PT and CT sets, and the unit
 * description used to label it.
 */
namespace LanvoNix.View.A2300.Measured.Graph
{
    using LanvoNix.Modbus.A2300.Waveform;

    public sealed class DataA2300Harmonics
    {
        public ushort ModuleID { get; set; }
        public DataA2300Subunit ModuleInfo { get; set; }
        public HarmonicData HarmonicsPT { get; set; }
        public HarmonicData HarmonicsCT { get; set; }
    }
}
