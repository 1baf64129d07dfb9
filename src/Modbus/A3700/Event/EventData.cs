using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Event
{
    public static class EventTypeEx
    {
        public static string ToDisplayString(this EventType it)
        {
            switch (it)
            {
                case EventType.DipStart: return "Dip Start";
                case EventType.DipEnd: return "Dip End";
                case EventType.SwellStart: return "Swell Start";
                case EventType.SwellEnd: return "Swell End";
                case EventType.PhaseMissingStart: return "Phase Open Start";
                case EventType.PhaseMissingEnd: return "Phase Open End";
                case EventType.FuseFailStart: return "Fuse Fail Start";
                case EventType.FuseFailEnd: return "Fuse Fail End";
                case EventType.BlackoutStart: return "Blackout Start";
                case EventType.BlackoutEnd: return "Blackout End";
                case EventType.DIOpen: return "Digital Input Open";
                case EventType.DIClosed: return "Digital Input Closed";
                case EventType.DIDualError: return "Digital Input Duality Error";
                case EventType.AIOver: return "Analog Input Over";
                case EventType.AIUnder: return "Analog Input Under";
                case EventType.AIOpen: return "Analog Input Open";
                case EventType.TemperatureStart: return "Over Temperature Start";
                case EventType.TemperatureEnd: return "Over Temperature End";
                case EventType.CurrentStart: return "Over Current Start";
                case EventType.CurrentEnd: return "Over Current End";
                case EventType.DemandCurrentStart: return "Over Demand Current Start";
                case EventType.DemandCurrentEnd: return "Over Demand Current End";
                case EventType.PowerStart: return "Over Power Start";
                case EventType.PowerEnd: return "Over Power End";
                case EventType.CurrentPickup: return "Current Pickup";
                case EventType.PowerPickup: return "Power Pickup";
                case EventType.ExternalTrigger: return "External Trigger";
                case EventType._3PhaseDip: return "3-Phase Dip";
            }
            return string.Format("'{0}'", it);
        }
    }

    /// <summary>
    /// One measurement event: its header (index, type, time, the indices of the measured data
    /// frames around it, the count of saved 6-frame waveforms) and, in subclasses, the details of
    /// its type. Two records of one event (the same index, type and time) are equal, so a record
    /// read again replaces the one shown. Tag keeps what a screen loaded for the event.
    /// </summary>
    public abstract class EventData : IEquatable<EventData>
    {
        public uint EventIndex { get; set; }
        public EventType EventType { get; set; }
        public DateTime EventTimeUtc { get; set; }
        public uint MeasuredDataIndexOnEvent { get; set; }
        public uint PreEventMeasuredDataStartIndex { get; set; }
        public uint PostEventMeasuredDataEndIndex { get; set; }
        public uint BaseAggregationMeasuredDataIndex { get; set; }
        public ushort SavedCount { get; set; }
        public bool IndexValidity { get; set; }
        public ushort OccuredIndexFrame6 { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public object Tag { get; set; }

        public abstract IEnumerable<string> GetDetails();

        public static EventData Create(EventType type)
        {
            switch (type)
            {
                case EventType.DipStart:
                case EventType.SwellStart:
                    return new EventDataDipSwellStart();
                case EventType.DipEnd:
                case EventType.SwellEnd:
                    return new EventDataDipSwellEnd();
                case EventType.TemperatureStart:
                    return new EventDataTemperatureStart();
            }
            return new EventDataBase();
        }

        public bool Equals(EventData other)
        {
            if (other == null) return false;
            return EventIndex == other.EventIndex && EventType == other.EventType && EventTimeUtc == other.EventTimeUtc;
        }

        public override bool Equals(object obj) => Equals(obj as EventData);

        public override int GetHashCode() => EventIndex.GetHashCode() ^ EventTimeUtc.GetHashCode();

        protected static string GetDurationString(uint milliseconds)
        {
            if (milliseconds < 1000u) return string.Format("{0} [msec]", milliseconds);
            return TimeSpan.FromMilliseconds(milliseconds).ToString(@"h\:mm\:ss\.fff");
        }
    }

    /// <summary>
    /// An event without details.
    /// </summary>
    public sealed class EventDataBase : EventData
    {
        public override IEnumerable<string> GetDetails()
        {
            yield break;
        }
    }

    public sealed class EventDataDipSwellStart : EventData
    {
        public float StartVoltage { get; set; }
        public EventPhaseType Phase { get; set; }
        /// <summary>
        /// Start level in 0.1 % of the reference voltage.
        /// </summary>
        public ushort StartRatio { get; set; }
        public float ReferenceVoltage { get; set; }
        public float StartVoltage_A_AB { get; set; }
        public float StartVoltage_B_BC { get; set; }
        public float StartVoltage_C_CA { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Start Voltage = {0} [V]", StartVoltage);
            yield return string.Format("Phase = {0}", Phase);
        }
    }

    public sealed class EventDataDipSwellEnd : EventData
    {
        public float EndVoltage { get; set; }
        public float PeakVoltage { get; set; }
        /// <summary>
        /// Duration [msec].
        /// </summary>
        public uint Duration { get; set; }
        public EventPhaseType Phase { get; set; }
        /// <summary>
        /// End level in 0.1 % of the reference voltage.
        /// </summary>
        public ushort EndRatio { get; set; }
        public float ReferenceVoltage { get; set; }
        public float EndVoltage_A_AB { get; set; }
        public float EndVoltage_B_BC { get; set; }
        public float EndVoltage_C_CA { get; set; }
        public float PeakVoltage_A_AB { get; set; }
        public float PeakVoltage_B_BC { get; set; }
        public float PeakVoltage_C_CA { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("End Voltage = {0} [V]", EndVoltage);
            yield return string.Format("Peak Voltage = {0} [V]", PeakVoltage);
            yield return string.Format("Duration = {0}", GetDurationString(Duration));
            yield return string.Format("Phase = {0}", Phase);
        }
    }
}
