/*
 * Chooses the kind of trend data as a 16-bit code; the default zero is DspRms.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventTrendSelection : ushort
    {
        DspRms = 0,
        Waveform = 1,
        ModuleRms = 2
    }
}
