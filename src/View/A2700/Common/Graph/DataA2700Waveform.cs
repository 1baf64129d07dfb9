/*
 * Holds one waveform capture as plain settable properties: unit ID, subunit details, wiring mode,
 * and the main and unit waveform records.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.A2700.Common.Measure;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2700.Common.Graph
{
  public sealed class DataA2700Waveform
  {
    public ushort UnitID { get; set; }
    public DataA2700Subunit UnitInfo { get; set; }
    public WiringMode Wiring { get; set; }
    public StuffMainWaveform DataMain { get; set; }
    public StuffUnitWaveform DataUnit { get; set; }
  }
}
