/*
 * Holds a recorder's aggregation type, fetched index and start and end times as strings, with each
 * property tagged by a MeasDefinition attribute that pairs it with a Domain value.
 */
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A3700N;

#pragma warning disable 1591

namespace LanvoNix.View.A3700N.Measure.Recorder
{
    public class StuffInner
    {
        [MeasDefinition(Domain.Aggr)]
        public AggregationType Aggregation { get; set; }

        /// <summary>
        /// Being ushort, the index spans 0 to 65535.
        /// </summary>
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
    }
}
