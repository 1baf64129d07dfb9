/*
 * Holds one harmonics reading as plain settable properties: unit ID, subunit details, wiring mode,
 * and the main and unit harmonics records.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.A2700.Common.Measure;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2700.Common.Graph
{
  public sealed class DataA2700Harmonics
  {
    public ushort UnitID { get; set; }
    public DataA2700Subunit UnitInfo { get; set; }
    public WiringMode Wiring { get; set; }
    public StuffMainHarmonicsData DataMain { get; set; }
    public StuffUnitHarmonicsData DataUnit { get; set; }
  }
}
