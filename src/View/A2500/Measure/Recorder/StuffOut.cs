/*
 * Declares two plain data shapes for recorded measurement rows, each property tagged with a
 * MeasDefinition attribute whose Domain value puts it in a category such as aggregation, index,
 * UTC or local start and end, or validity.
 */
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2500;
using System.Collections.Generic;

namespace LanvoNix.View.A2500.Measure.Recorder
{
    public class StuffInner
    {
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Aggr)]
        public AggregationType Aggregation { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Index)]
        public ushort FetchedIndex { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.UtcStart)]
        public string StartUtc { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.UtcEnd)]
        public string EndUtc { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.TimeStart)]
        public string StartTime { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.TimeEnd)]
        public string EndTime { get; set; }
    }

    /// <summary>
    /// Repeats the six members of StuffInner rather than deriving from it, so a change to one set
    /// of tags has to be mirrored here.
    /// </summary>
    public class StuffInnerWithValidity
    {
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Aggr)]
        public AggregationType Aggregation { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Index)]
        public ushort FetchedIndex { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.UtcStart)]
        public string StartUtc { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.UtcEnd)]
        public string EndUtc { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.TimeStart)]
        public string StartTime { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.TimeEnd)]
        public string EndTime { get; set; }

        /// <summary>
        /// Both validity members carry the same Domain value, one as a single string and the next
        /// as a list of strings.
        /// </summary>
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Validity)]
        public string McuValidity { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.Validity)]
        public List<string> ModuleValidity { get; set; }
    }
}
