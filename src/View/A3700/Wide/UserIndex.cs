using System;
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Wide
{
    /// <summary>
    /// What a row of the measurement events keeps to load its charts: the event it stands for
    /// (Parent, whose Tag caches the charts once read), the frames of the event aggregation before,
    /// at and after it, whether the RMS trend and 3-frame waveform (valid indices) and the saved
    /// 6-frame waveform are there, and the offset [min] its times are shown with.
    /// </summary>
    public class UserIndex : IEquatable<UserIndex>
    {
        public EventData Parent { get; private set; }
        public AggregationSelection Selection { get; set; } = AggregationSelection.Event;
        public uint IndexPre { get; set; }
        public uint IndexData { get; set; }
        public uint IndexPost { get; set; }
        public bool HasChartFrame3 { get; set; }
        public bool HasChartFrame6 { get; set; }
        public uint EventIndex { get; set; }
        public EventType EventType { get; set; }
        public DateTime EventUtc { get; set; }
        public ushort SavedCount { get; set; }
        public ushort OccuredIndexFrame6 { get; set; }
        public double UtcOffset { get; set; }

        public UserIndex(EventData item, double utcOffset)
        {
            Parent = item;
            IndexPre = item.PreEventMeasuredDataStartIndex;
            IndexData = item.MeasuredDataIndexOnEvent;
            IndexPost = item.PostEventMeasuredDataEndIndex;
            HasChartFrame3 = item.IndexValidity;
            HasChartFrame6 = item.SavedCount > 0;
            EventIndex = item.EventIndex;
            EventType = item.EventType;
            EventUtc = item.EventTimeUtc;
            SavedCount = item.SavedCount;
            OccuredIndexFrame6 = item.OccuredIndexFrame6;
            UtcOffset = utcOffset;
        }

        public bool Equals(UserIndex other)
        {
            if (other == null) return false;
            return EventIndex == other.EventIndex && EventType == other.EventType && EventUtc == other.EventUtc;
        }
    }
}
