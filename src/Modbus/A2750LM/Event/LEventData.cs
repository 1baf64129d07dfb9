/*
 * Abstract base for decoded A2750LM event records. Each subclass fixes its EventType and turns its
 * own typed fields into display lines through GetDetails. The base holds the fields every record
 * shares and a duration formatter.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2750LM.Event
{
    /// <summary>
    /// XmlInclude registers each listed subclass so XmlSerializer can write and read them through
    /// LEventData-typed references.
    /// </summary>
    [XmlInclude(typeof(LEventData00Unknown))]
    [XmlInclude(typeof(LEventData01DI))]
    [XmlInclude(typeof(LEventData02DO))]
    [XmlInclude(typeof(LEventData03AI))]
    [XmlInclude(typeof(LEventData04AO))]
    [XmlInclude(typeof(LEventData05SetupChange))]
    [XmlInclude(typeof(LEventData06ModuleConnection))]
    [XmlInclude(typeof(LEventData07Redundancy))]
    [XmlInclude(typeof(LEventData08SelfDiagnosis))]
    [XmlInclude(typeof(LEventData09DataClear))]
    [XmlInclude(typeof(LEventData10ModuleManagement))]
    [XmlInclude(typeof(LEventData12System))]
    public abstract class LEventData
    {
        public ushort FetchedIndex { get; set; }
        public LEventSource EventSource { get; set; }
        public DateTime EventTime { get; set; }
        public ushort[] Contents { get; set; }

        public abstract LEventType EventType { get; }
        public abstract IEnumerable<String> GetDetails();
        /// <summary>
        /// Picks the coarsest unit that fits. 500 ms gives "500 [msec]" and 90 s gives "1 [min] 30
        /// [sec]". 26 h gives "26 [hr] 0 [min] 0 [sec]" because TotalHours includes whole days.
        /// Sub-millisecond values truncate to "0 [msec]".
        /// </summary>
        public static string MakeDurationText(TimeSpan ts)
        {
            if (ts == TimeSpan.Zero) return "0";
            if (ts.TotalSeconds < 1.0) return $"{(int) ts.TotalMilliseconds} [msec]";
            if (ts.TotalMinutes < 1.0) return $"{ts.Seconds} [sec]";
            if (ts.TotalHours < 1.0) return $"{ts.Minutes} [min] {ts.Seconds} [sec]";
            return $"{(int)ts.TotalHours} [hr] {ts.Minutes} [min] {ts.Seconds} [sec]";
        }
    }
}
