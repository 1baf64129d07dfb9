/*
 * Holds one phasor reading as plain settable properties: unit ID, subunit details, wiring mode,
 * and the main and unit phasor records; nothing ties UnitID to UnitInfo.UnitID.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.A2700.Common.Measure;
using LanvoNix.View.Parsers;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2700.Common.Graph
{
  public sealed class DataA2700Phasor
  {
    public ushort UnitID { get; set; }
    public DataA2700Subunit UnitInfo { get; set; }
    public WiringMode Wiring { get; set; }
    public StuffMainPhasorData DataMain { get; set; }
    public StuffUnitPhasorData DataUnit { get; set; }
  }
}
