/*
 * Holds the row-header values of one recorder grid row: the aggregation selection, the fetched
 * index, and start and end times as UTC strings and as plain time strings. Each property carries a
 * MeasDefinition attribute naming its Domain, which ties it to a measurement definition.
 */
using System;
using System.Windows.Forms;


using LanvoNix.Modbus.A2300;
using LanvoNix.Main.Meas;
using LanvoNix.Properties;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Measured.Recorder {
  /// <summary>
  /// This stuff cannot go into _ConstantsMeas due to designer since it has 'partial' keyword.
  /// </summary>
  public class StuffInner {

    #region Properties

    #region Grid Row Header

    [MeasDefinition(Domain.Aggr)]
    public AggregationSelection Aggregation { get; set; }

    [MeasDefinition(Domain.Index)]
    public ushort FetchedIndex { get; set; }

    [MeasDefinition(Domain.UtcStart)]
    public string StartUtc { get; set; }

    [MeasDefinition(Domain.UtcEnd)]
    public string EndUtc { get; set; }

    [MeasDefinition(Domain.TimeStart)]
    public string StartTime { get; set; }

    [MeasDefinition(Domain.TimeEnd)]
    public string EndTime { get; set; }

    #endregion

    #endregion
  }
}
