using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Event
{
    /// <summary>
    /// One record of the A2500 event logs. The header (index, time, source, type, state, module)
    /// is common; the 60 content words are decoded by the subclass of each source and state.
    /// </summary>
    public abstract class StuffEvent
    {
        public ushort EventIndex { get; set; }
        public DateTime EventUtc { get; set; }
        public EventSource EventSource { get; set; }
        public EventType EventType { get; set; }
        public EventState EventState { get; set; }
        /// <summary>
        /// 100 is the main unit.
        /// </summary>
        public ushort ModuleID { get; set; }

        public bool TrendRmsValidity { get; set; }
        public bool TrendTransientValidity { get; set; }
        public List<ItemTrendRms> VoltageRms { get; set; }
        public List<ItemTrendRms> CurrentRms { get; set; }
        public List<short> VoltageTransient { get; set; }

        public virtual void SetContents(ushort[] contents) { }

        public virtual IEnumerable<string> GetDetails(VoltageType type) { yield break; }

        public virtual IEnumerable<string> GetDesc(VoltageType type) => GetDetails(type);

        public virtual IEnumerable<string> GetSupple(VoltageType type) { yield break; }

        /// <summary>
        /// The record class for a source and state; null for a source this program does not show.
        /// </summary>
        public static StuffEvent Create(EventSource source, EventState state)
        {
            switch (source)
            {
                case EventSource.Voltage:
                case EventSource.Current:
                case EventSource.Power:
                case EventSource.Leakage:
                case EventSource.DcmVoltage:
                case EventSource.DcmCurrent:
                case EventSource.CmCurrent:
                case EventSource.CmLeakage:
                case EventSource.CurrentDemand:
                case EventSource.Cms1P3FCurrent:
                case EventSource.Cms1P3FLeakage:
                    return state == EventState.End ? new StuffEventTypicalEnd()
                        : state == EventState.Off ? new StuffEventTypicalOff()
                        : new StuffEventTypicalStart();
                case EventSource.Temp:
                    return state == EventState.End ? new StuffEventTempEnd()
                        : state == EventState.Off ? new StuffEventTempOff()
                        : new StuffEventTempStart();
                case EventSource.Dip:
                case EventSource.Swell:
                case EventSource.PQCurveF47:
                case EventSource.PQCurveItic:
                case EventSource.PQCurveIec:
                    return state == EventState.End ? new StuffEventPQCurveEnd()
                        : state == EventState.Off ? new StuffEventPQCurveOff()
                        : new StuffEventPQCurveStart();
                case EventSource.Transient:
                    return new StuffEventTransient();
            }
            return null;
        }
    }

    /// <summary>
    /// Shared part of the temperature event records: words 6..17 hold the configuration.
    /// </summary>
    public abstract class StuffEventTemp : StuffEvent
    {
        // 6
        public EventTempSelection ModuleSelection { get; set; }
        // 7
        public ModuleTempSelection DiffSelectionA { get; set; }
        // 8
        public ModuleTempSelection DiffSelectionB { get; set; }
        // 9
        public TempUnit UnitTemp { get; set; }
        // 10~11
        public float Threshold { get; set; }
        // 12~13
        public float Hysteresis { get; set; }
        // 16
        public uint Delay { get; set; }

        protected void SetContentsPartial(ushort[] contents)
        {
            if (contents == null || contents.Length < 60) return;
            ModuleSelection = (EventTempSelection)contents[6];
            DiffSelectionA = (ModuleTempSelection)contents[7];
            DiffSelectionB = (ModuleTempSelection)contents[8];
            UnitTemp = (TempUnit)contents[9];
            Threshold = contents.ToFloat(10);
            Hysteresis = contents.ToFloat(12);
            Delay = contents[16];
        }

        protected IEnumerable<string> GetDetailsPartial(VoltageType type)
        {
            yield return "Time Delay = " + StuffEventEx.GetDelayString(Delay);
            yield return string.Format("Threshold = {0:F1} [{1}]", Threshold, UnitTemp.GetUnit());
            yield return string.Format("Hysteresis = {0:F1} [{1}]", Hysteresis, UnitTemp.GetUnit());
        }
    }

    /// <summary>
    /// One segment of the RMS trend around an event: up to 12 one-cycle values per phase.
    /// </summary>
    public sealed class ItemTrendRms
    {
        public const int MaxLength = 12;

        public bool Validity { get; set; }
        public bool ValidityOfZct { get; set; }
        public EventWiring Wiring { get; set; }
        public int Length { get; set; }
        public float[] PhaseA { get; set; } = new float[0];
        public float[] PhaseB { get; set; } = new float[0];
        public float[] PhaseC { get; set; } = new float[0];
        public float[] PhaseZ { get; set; } = new float[0];

        /// <summary>
        /// Voltage segment: validity, wiring, length, then 12 floats for each of A, B and C.
        /// </summary>
        public static ItemTrendRms GetVoltageFrom(ushort[] buffer, int offset) => new ItemTrendRms
        {
            Validity = buffer[offset] == 1,
            Wiring = (EventWiring)buffer[offset + 1],
            Length = Math.Min((int)buffer[offset + 2], MaxLength),
            PhaseA = buffer.ToFloatArray(offset + 3, MaxLength),
            PhaseB = buffer.ToFloatArray(offset + 3 + 2 * MaxLength, MaxLength),
            PhaseC = buffer.ToFloatArray(offset + 3 + 4 * MaxLength, MaxLength),
        };

        /// <summary>
        /// Current segment: validity, ZCT validity, length, then 12 floats for A, B, C and ZCT.
        /// </summary>
        public static ItemTrendRms GetCurrentFrom(ushort[] buffer, int offset) => new ItemTrendRms
        {
            Validity = buffer[offset] == 1,
            ValidityOfZct = buffer[offset + 1] == 1,
            Length = Math.Min((int)buffer[offset + 2], MaxLength),
            PhaseA = buffer.ToFloatArray(offset + 3, MaxLength),
            PhaseB = buffer.ToFloatArray(offset + 3 + 2 * MaxLength, MaxLength),
            PhaseC = buffer.ToFloatArray(offset + 3 + 4 * MaxLength, MaxLength),
            PhaseZ = buffer.ToFloatArray(offset + 3 + 6 * MaxLength, MaxLength),
        };

        /// <summary>
        /// Voltage and current of one segment are drawn on one axis, so both take the longer
        /// length (missing points read as 0 and the invalid side is drawn empty).
        /// </summary>
        public static void AdjustToPossiblePair(ItemTrendRms v, ItemTrendRms i)
        {
            var length = Math.Max(v.Length, i.Length);
            v.Length = length;
            i.Length = length;
            i.Wiring = v.Wiring;
        }
    }

    public sealed class StuffTrendRms
    {
        public ushort FetchedIndex { get; set; }
        public List<ItemTrendRms> VoltageRms { get; set; }
        public List<ItemTrendRms> CurrentRms { get; set; }
    }

    /// <summary>
    /// One point of a PQ curve: the threshold in tenths of a percent and the delay in ms.
    /// </summary>
    public sealed class ItemPQCurve
    {
        public ushort Threshold { get; set; }
        public ushort DelayTime { get; set; }
    }

    /// <summary>
    /// Under- and over-voltage steps of one PQ curve (SEMI F47, ITIC or IEC 61000-4-11/34).
    /// </summary>
    public sealed class StuffPQCurveSetup
    {
        public PQCurveType CurveType { get; set; }
        public ItemPQCurve[] ListUnder { get; set; } = new ItemPQCurve[0];
        public ItemPQCurve[] ListOver { get; set; } = new ItemPQCurve[0];
    }

    public static class StuffEventEx
    {
        static readonly ProviderSingleStdPrefix _provider = new ProviderSingleStdPrefix();
        static readonly object _sync = new object();

        public static string GetStdPrefixString(float value, int factor = 0)
        {
            lock (_sync)
            {
                _provider.Factor = factor;
                return _provider.FormatHandler(value) as string;
            }
        }

        /// <summary>
        /// Below one second the count is shown in ms; above it in clock form, e.g. 61500 gives
        /// "1:01.500".
        /// </summary>
        public static string GetDurationString(uint milliseconds)
        {
            if (milliseconds < 1000u) return string.Format("{0} [msec]", milliseconds);
            var ts = TimeSpan.FromMilliseconds(milliseconds);
            if (ts.TotalDays >= 1) return ts.ToString(@"d\.hh\:mm\:ss\.fff");
            if (ts.TotalHours >= 1) return ts.ToString(@"h\:mm\:ss\.fff");
            return ts.ToString(@"m\:ss\.fff");
        }

        /// <summary>
        /// The delay setting counts seconds.
        /// </summary>
        public static string GetDelayString(uint seconds) => string.Format("{0} [sec]", seconds);

        /// <summary>
        /// Word for the extreme value of an event: the maximum of an over event, the minimum of an
        /// under event (a dip is an under event of the voltage).
        /// </summary>
        public static string GetValueHeader(EventSource source, EventType type)
        {
            if (source == EventSource.Dip) return "Residual";
            if (source == EventSource.Swell) return "Maximum";
            switch (type)
            {
                case EventType.Over: return "Maximum";
                case EventType.Under: return "Minimum";
            }
            return "Peak";
        }

        public static string GetValueHeaderPeak(EventSource source, EventType type)
            => source == EventSource.Dip || type == EventType.Under ? "Minimum" : "Maximum";

        /// <summary>
        /// Dip, swell, the PQ curves and transient: the sources of the power quality event list.
        /// </summary>
        public static bool IsPowerQualityEvent(this EventSource it)
        {
            switch (it)
            {
                case EventSource.Dip:
                case EventSource.Swell:
                case EventSource.PQCurveF47:
                case EventSource.PQCurveItic:
                case EventSource.PQCurveIec:
                case EventSource.Transient:
                    return true;
            }
            return false;
        }

        public static string ToDisplayString(this EventSource it)
        {
            switch (it)
            {
                case EventSource.Voltage: return "Voltage";
                case EventSource.Current: return "Current";
                case EventSource.Power: return "Power";
                case EventSource.Leakage: return "Leakage";
                case EventSource.Custom: return "Custom";
                case EventSource.Temp: return "Temperature";
                case EventSource.DcmVoltage: return "DCM Voltage";
                case EventSource.DcmCurrent: return "DCM Current";
                case EventSource.CmCurrent: return "CM Current";
                case EventSource.CmLeakage: return "CM Leakage";
                case EventSource.FuseFail: return "Fuse Fail";
                case EventSource.PhaseOpen: return "Phase Open";
                case EventSource.CurrentDemand: return "Current Demand";
                case EventSource.Cms1P3FCurrent: return "CMS Current";
                case EventSource.Cms1P3FLeakage: return "CMS Leakage";
                case EventSource.Dip: return "Dip";
                case EventSource.Swell: return "Swell";
                case EventSource.PQCurveF47: return "SEMI F47";
                case EventSource.PQCurveItic: return "ITIC";
                case EventSource.PQCurveIec: return "IEC 61000";
                case EventSource.Transient: return "Transient";
                case EventSource.Unknown: return "Unknown";
                case EventSource.All: return "All";
                default: return string.Format("({0})", (ushort)it);
            }
        }

        /// <summary>
        /// AC shows the phase letter, DC the line number.
        /// </summary>
        public static string ToDisplayString(this EventPhase it, VoltageType voltage)
        {
            switch (it)
            {
                case EventPhase.A: return voltage == VoltageType.DC ? "L1" : "A";
                case EventPhase.B: return voltage == VoltageType.DC ? "L2" : "B";
                case EventPhase.C: return voltage == VoltageType.DC ? "L3" : "C";
            }
            return string.Format("({0})", (int)it);
        }

        /// <summary>
        /// AC and DC wirings share the numbers 0..2, so the voltage type picks the name.
        /// </summary>
        public static string ToDisplayString(this EventWiring it, VoltageType voltage)
        {
            if (voltage == VoltageType.DC)
            {
                switch ((ushort)it)
                {
                    case 0: return "1DC2W";
                    case 1: return "2DC3W";
                    case 2: return "3DC4W";
                }
            }
            else
            {
                switch ((ushort)it)
                {
                    case 0: return "3P4W";
                    case 1: return "3P3W";
                    case 2: return "1P2W";
                    case 3: return "1P3W";
                }
            }
            switch (it)
            {
                case EventWiring.Bipolar: return "Bipolar";
                case EventWiring.Unipolar: return "Unipolar";
            }
            return string.Format("({0})", (ushort)it);
        }

        public static string ToDisplayString(this EventStateOffCause it)
        {
            switch (it)
            {
                case EventStateOffCause.Invalid: return "Invalid";
                case EventStateOffCause.SetupChanged: return "Setup Changed";
                case EventStateOffCause.SetupOutOfRange: return "Setup Out Of Range";
                case EventStateOffCause.ModuleDisconn: return "Module Disconnected";
                case EventStateOffCause.ModuleTypeNotMatch: return "Module Type Not Matched";
            }
            return string.Format("({0})", (int)it);
        }

        public static string ToDisplayString(this EventTempCause it)
        {
            switch (it)
            {
                case EventTempCause.Invalid: return "Invalid";
                case EventTempCause.SetupChanged: return "Setup Changed";
            }
            return string.Format("({0})", (int)it);
        }

        public static string ToDisplayString(this EventTempSelection it)
            => ((ModuleTempSelection)(int)it).ToDisplayStringForEvent();
    }
}
