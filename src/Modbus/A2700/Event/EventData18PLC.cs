/*
 * Defines device event data models. A PLC event turns its event type and raw detail value into
 * readable detail lines. Two trend classes hold RMS and waveform buffers, each preallocated to
 * fixed sizes. An extension method turns motor protection flags into a comma-separated label list,
 * and a plain record holds a system event with its index bookkeeping.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// PLC event whose single Detail value is read differently depending on PlcEventType;
    /// GetDetails always yields the event code line first, then at most one line about Detail.
    /// </summary>
    public class EventData18PLC : EventData
    {
        public PlcEventType PlcEventType { get; set; }
        public uint Detail { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return $"Event Code = {EventData18PLCEx.ToDisplayString(PlcEventType)}";
            // Event types with no case here yield only the event code line.
            switch (PlcEventType)
            {
                case PlcEventType.InitService:
                    // Detail is cut to its low 16 bits before the enum cast, so for example a
                    // Detail of 0x00010002 is shown as result value 2; this also holds for the
                    // other result casts below.
                    yield return $"Result = {(PlcResultInitService)(ushort)Detail}";
                    break;
                case PlcEventType.StartService:
                    yield return $"Result = {(PlcResultStartService)(ushort)Detail}";
                    break;
                case PlcEventType.StopService:
                    yield return $"Result = {(PlcResultStopService)(ushort)Detail}";
                    break;
                case PlcEventType.ToolConnected:
                case PlcEventType.ToolDisconnected:
                    // BitConverter.GetBytes uses the machine byte order, so on a little-endian
                    // machine the reverse puts the most significant byte first: 0xC0A80001 gives
                    // bytes 01 00 A8 C0, which reverse to 192.168.0.1.
                    string ipAddr = string.Join(".", System.BitConverter.GetBytes(Detail).Reverse());
                    yield return $"IP Address = {ipAddr}";
                    break;
                case PlcEventType.LogicUpdate:
                case PlcEventType.TagUpdate:
                    yield return $"Result = {(PlcResultUpdateService)(ushort)Detail}";
                    break;
            }
        }
    }

    /// <summary>
    /// RMS trend block in which each series array, and SamplePeriods, is preallocated with exactly
    /// CYCLE (12) entries, so callers can fill by index without resizing.
    /// </summary>
    public class EventTrendRms
    {
        public const int CYCLE = 12;
        public float[] VoltageA { get; set; }
        public float[] VoltageB { get; set; }
        public float[] VoltageC { get; set; }
        public float[] CurrentA { get; set; }
        public float[] CurrentB { get; set; }
        public float[] CurrentC { get; set; }
        public float[] CurrentN { get; set; }
        public float[] CurrentZ { get; set; }
        public ushort[] SamplePeriods { get; set; }
        public ushort CycleFrame { get; set; }
        public EventTrendRms()
        {
            VoltageA = new float[CYCLE];
            VoltageB = new float[CYCLE];
            VoltageC = new float[CYCLE];
            CurrentA = new float[CYCLE];
            CurrentB = new float[CYCLE];
            CurrentC = new float[CYCLE];
            CurrentN = new float[CYCLE];
            CurrentZ = new float[CYCLE];
            SamplePeriods = new ushort[CYCLE];
            CycleFrame = 0;
        }
    }

    /// <summary>
    /// Waveform trend block in which each of the six series arrays holds SAMPLE times CYCLE values,
    /// that is 64 times 12 = 768 floats.
    /// </summary>
    public class EventTrendWaveform
    {
        public const int SAMPLE = 64;
        public const int CYCLE = 12;
        public float[] VoltageA { get; set; }
        public float[] VoltageB { get; set; }
        public float[] VoltageC { get; set; }
        public float[] CurrentA { get; set; }
        public float[] CurrentB { get; set; }
        public float[] CurrentC { get; set; }
        public EventTrendWaveform()
        {
            VoltageA = new float[SAMPLE * CYCLE];
            VoltageB = new float[SAMPLE * CYCLE];
            VoltageC = new float[SAMPLE * CYCLE];
            CurrentA = new float[SAMPLE * CYCLE];
            CurrentB = new float[SAMPLE * CYCLE];
            CurrentC = new float[SAMPLE * CYCLE];
        }
    }

    public static class MotorProtectionTypeEx
    {
        /// <summary>
        /// Tests each known flag in a fixed order and keeps the matching labels in that order, so
        /// OCR together with JAM gives "OCR, JAM". HasFlag is true only when all bits of the tested
        /// flag are set. When no listed flag matches, the result is "None" rather than an empty
        /// string.
        /// </summary>
        public static string ToDisplayString(this MotorProtectionType it)
        {
            List<string> result = new List<string>();
            if (it.HasFlag(MotorProtectionType.OCR)) result.Add("OCR");
            if (it.HasFlag(MotorProtectionType.THR)) result.Add("THR");
            if (it.HasFlag(MotorProtectionType.POCR)) result.Add("POCR");
            if (it.HasFlag(MotorProtectionType.PSR)) result.Add("PSR");
            if (it.HasFlag(MotorProtectionType.UBCR)) result.Add("UBCR");
            if (it.HasFlag(MotorProtectionType.JAM)) result.Add("JAM");
            if (it.HasFlag(MotorProtectionType.LSR)) result.Add("LSR");
            if (it.HasFlag(MotorProtectionType.GR_ZCT)) result.Add("GR(ZCT)");
            if (it.HasFlag(MotorProtectionType.GR_CT)) result.Add("GR(CT)");
            if (it.HasFlag(MotorProtectionType.UCR)) result.Add("UCR");
            if (it.HasFlag(MotorProtectionType.MCCB_TRIP)) result.Add("MCCB TRIP/");
            if (it.HasFlag(MotorProtectionType.DIP)) result.Add("DIP");
            if (it.HasFlag(MotorProtectionType.SWELL)) result.Add("SWELL");
            if (it.HasFlag(MotorProtectionType.StartCommandCheckError)) result.Add("Start Command Check Error");
            if (it.HasFlag(MotorProtectionType.RunCheckBackError)) result.Add("Run Check Back Error");
            if (it.HasFlag(MotorProtectionType.StopCommandCheckError)) result.Add("Stop Command Check Error");
            if (it.HasFlag(MotorProtectionType.StopCheckBackError)) result.Add("Stop Check Back Error");
            if (it.HasFlag(MotorProtectionType.MC_SUPV)) result.Add("MCS");
            if (it.HasFlag(MotorProtectionType.IOCR)) result.Add("I.OCR");
            if (it.HasFlag(MotorProtectionType.INV_FAULT1)) result.Add("INV FAULT1");
            if (it.HasFlag(MotorProtectionType.INV_FAULT2)) result.Add("INV FAULT2");
            if (it.HasFlag(MotorProtectionType.MCCB_TRIP_INV)) result.Add("INV MCCB TRIP/");
            if (it.HasFlag(MotorProtectionType.LTOCR)) result.Add("LT.OCR");
            return result.Count > 0 ? string.Join(", ", result) : "None";
        }
    }

    /// <summary>
    /// Record for one system event together with log position values (oldest, newest and fetched
    /// index) and a remaining count.
    /// </summary>
    public class SystemEventData
    {
        public bool Validity { get; set; }
        public ushort RemainingCount { get; set; }
        public uint OldestIndex { get; set; }
        public uint NewestIndex { get; set; }
        public uint FetchedIndex { get; set; }
        public System.DateTime EventUtc { get; set; }
        public string Contents { get; set; }
        /// <summary>
        /// Contents starts as an empty string so it is not null after construction unless a caller
        /// assigns null.
        /// </summary>
        public SystemEventData()
        {
            Contents = string.Empty;
        }
    }
}
