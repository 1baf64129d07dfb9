namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// Couples a wiring mode with a HarmonicData set; Harmonics stays null until assigned.
    /// </summary>
    public class StuffA3300EHarmonics
    {
        public WiringMode WiringMode { get; set; }
        public HarmonicData Harmonics { get; set; }
    }
}
