/*
 * Carries one decoded event record and turns it into readable text lines. The abstract base holds
 * the header fields that every event kind shares, plus the raw Contents words. Each subclass
 * implements GetDetails to yield "name = value" lines. The XmlInclude list lets XmlSerializer
 * write and read the listed subclasses through a base-typed reference. Two static helpers format
 * durations for subclasses, and the fallback subclass dumps Contents as text and as hex.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Event
{
	[XmlInclude(typeof(EventData00Unknown))]
	[XmlInclude(typeof(EventData01MotorProtection))]
	[XmlInclude(typeof(EventData02MotorStatus))]
	[XmlInclude(typeof(EventData03StartInhibit))]
	[XmlInclude(typeof(EventData04ControlCommand))]
	[XmlInclude(typeof(EventData05ControlMode))]
	[XmlInclude(typeof(EventData06DI))]
	[XmlInclude(typeof(EventData07DO))]
	[XmlInclude(typeof(EventData08SetupChange))]
	[XmlInclude(typeof(EventData09ModuleConnection))]
	[XmlInclude(typeof(EventData10Redundancy))]
	[XmlInclude(typeof(EventData11ControlCommandError))]
	[XmlInclude(typeof(EventData12OperationLimit))]
	[XmlInclude(typeof(EventData13SelfDiagnosis))]
	[XmlInclude(typeof(EventData14AutoRestart))]
	[XmlInclude(typeof(EventData15DataClear))]
	[XmlInclude(typeof(EventData16FaultAlarmClear))]
	[XmlInclude(typeof(EventData17ModuleManagement))]
	public abstract class EventData
	{
		public uint FetchedIndex { get; set; }
		public ushort EventSourceID { get; set; }
		public EventSource EventSource { get; set; }
		public ushort InnerEventNumber { get; set; }
		public EventType EventType { get; set; }
		public DateTime EventUtc { get; set; }
		public ushort CycleOffset { get; set; }
		public EventLevelType EventLevel { get; set; }
		public EventCaptureType CaptureType { get; set; }
		public ushort[] Contents { get; set; }

		public abstract IEnumerable<string> GetDetails();

		/// <summary>
		/// Picks one unit band by magnitude and drops the finer parts above one second: 0.25 s
		/// gives "250 [msec]", 90 s gives "1 [min] 30 [sec]", and 3725 s gives "1 [hr] 2 [min] 5
		/// [sec]". Hours come from TotalHours, so 26 h reads "26 [hr] ..." rather than wrapping at
		/// a day.
		/// </summary>
		public static string MakeDurationText(TimeSpan ts)
		{
			if (ts == TimeSpan.Zero) return "0";
			else if (ts.TotalSeconds < 1) return string.Format("{0} [msec]", (int)ts.TotalMilliseconds);
			else if (ts.TotalMinutes < 1) return string.Format("{0} [sec]", ts.Seconds);
			else if (ts.TotalHours < 1) return string.Format("{0} [min] {1} [sec]", ts.Minutes, ts.Seconds);
			else return string.Format("{0} [hr] {1} [min] {2} [sec]", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
		}

		/// <summary>
		/// Uses the same bands but keeps the millisecond part in each one, so 90.5 s gives "1 [min]
		/// 30 [sec] 500 [msec]".
		/// </summary>
		public static string MakeDurationTextV2(TimeSpan ts)
		{
			if (ts == TimeSpan.Zero) return "0";
			else if (ts.TotalSeconds < 1) return string.Format("{0} [msec]", ts.Milliseconds);
			else if (ts.TotalMinutes < 1) return string.Format("{0} [sec] {1} [msec]", ts.Seconds, ts.Milliseconds);
			else if (ts.TotalHours < 1) return string.Format("{0} [min] {1} [sec] {2} [msec]", ts.Minutes, ts.Seconds, ts.Milliseconds);
			else return string.Format("{0} [hr] {1} [min] {2} [sec] {3} [msec]", (int)ts.TotalHours, ts.Minutes, ts.Seconds, ts.Milliseconds);
		}
	}

	public sealed class EventData00Unknown : EventData
	{
		public override IEnumerable<string> GetDetails()
		{
			// The guard matters because Aggregate without a seed throws on an empty sequence; with
			// no Contents, nothing is yielded.
			if (Contents != null && Contents.Length > 0)
			{
				yield return "Text = " + IDeviceEx.ToStringWithAsciiEncoding(Contents, 0, Contents.Length, '\0');
				// Each word becomes four hex digits joined by spaces, so the words 0x41 and 0x1234
				// read "0041 1234".
				yield return "Bytes = " + Contents.Select(f => f.ToString("X4")).Aggregate((f, g) => f + " " + g);
			}
		}
	}
}
