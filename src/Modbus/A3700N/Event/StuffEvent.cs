using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Event {
    /// <summary>
    /// One record of the A3700N event logs. The header (index, time, source, type, state, module)
    /// is common; the 60 content words are decoded by the subclass of each source and state. The
    /// RMS trend and the waveform of a power quality event are fetched on demand (SetRmsWave).
    /// </summary>
    public abstract class StuffEvent {
        public ushort EventIndex { get; set; }
        public DateTime EventUtc { get; set; }
        public EventSource EventSource { get; set; }
        public EventType EventType { get; set; }
        public EventState EventState { get; set; }
        public ushort ModuleID { get; set; }
        public TempUnit TemperatureUnit { get; set; }

        /// <summary>
        /// The record announces an RMS trend (flag 1) or a waveform (flag 2).
        /// </summary>
        public bool RmsValidity { get; set; }
        public bool WaveValidity { get; set; }
        public StuffEventTrendRms Rms { get; private set; }
        public StuffEventTrendWave Waveform { get; private set; }

        /// <summary>
        /// True once the trend and waveform were fetched, or when the record has none to fetch.
        /// </summary>
        public bool HasCache => (!RmsValidity && !WaveValidity) || Rms != null || Waveform != null;

        public void SetRmsWave(StuffEventTrendWhole whole) {
            if (whole == null) return;
            Rms = whole.Rms;
            Waveform = whole.Waveform;
        }

        public abstract void SetContents(ushort[] contents);
        public abstract IEnumerable<string> GetDesc();
        public abstract IEnumerable<string> GetSupple();

        /// <summary>
        /// The record class for a source and state; sources without their own layout (module,
        /// over temperature, 3-phase dip) and unknown states give StuffEventInvalid.
        /// </summary>
        public static StuffEvent Create(EventSource source, EventState state) {
            switch (source) {
                case EventSource.Dip:
                case EventSource.Swell:
                case EventSource.PQCurveF47:
                case EventSource.PQCurveItic:
                case EventSource.PQCurveIec:
                    if (state == EventState.End) return new StuffEventPQCurveEnd();
                    if (state == EventState.Off) return new StuffEventPQCurveOff();
                    break;
                case EventSource.FuseFail:
                case EventSource.PhaseOpen:
                    if (state == EventState.Start) return new StuffEventFuseFailStart();
                    if (state == EventState.End) return new StuffEventFuseFailEnd();
                    if (state == EventState.Off) return new StuffEventFuseFailOff();
                    break;
                case EventSource.Blackout:
                    if (state == EventState.Start) return new StuffEventBlackoutStart();
                    if (state == EventState.End) return new StuffEventBlackoutEnd();
                    if (state == EventState.Off) return new StuffEventBlackoutOff();
                    break;
                case EventSource.Voltage:
                case EventSource.Current:
                case EventSource.Power:
                case EventSource.Etc:
                    if (state == EventState.Start) return new StuffEventCustomStart();
                    if (state == EventState.End) return new StuffEventCustomEnd();
                    if (state == EventState.Off) return new StuffEventCustomOff();
                    if (state == EventState.Pickup) return new StuffEventCustomPickup();
                    break;
            }
            return new StuffEventInvalid();
        }
    }

    /// <summary>
    /// Shared part of the custom (user-defined) event records: words 10..19 hold the setup that
    /// raised the event.
    /// </summary>
    public abstract class StuffEventCustom : StuffEvent {
        // 10
        public ushort SetupIndex { get; set; }
        // 11, 12
        public ushort SourceModuleID { get; set; }
        public CustomEventModuleType SourceModuleType { get; set; }
        // 13
        public EventDataType DataType { get; set; }
        // 14
        public ushort DataOffset { get; set; }
        // 15~16, 17~18
        public float Threshold { get; set; }
        public float Hysteresis { get; set; }
        // 19
        public ushort Delay { get; set; }

        protected void SetContentsPartial(ushort[] contents) {
            if (contents == null || contents.Length < 60) return;
            SetupIndex = contents[10];
            SourceModuleID = contents[11];
            SourceModuleType = (CustomEventModuleType)contents[12];
            DataType = (EventDataType)contents[13];
            DataOffset = contents[14];
            Threshold = contents.ToFloat(15);
            Hysteresis = contents.ToFloat(17);
            Delay = contents[19];
        }

        protected IEnumerable<string> GetDetailsPartial() {
            yield return string.Format("Setup Index = {0}", SetupIndex);
            yield return "Module = " + new StuffCustomModule(SourceModuleID, SourceModuleType);
            yield return string.Format("Data Type = {0}", DataType);
            yield return string.Format("Data Offset = {0}", DataOffset);
            yield return "Threshold = " + StuffEventEx.GetStdPrefixString(Threshold, 0);
            yield return "Hysteresis = " + StuffEventEx.GetStdPrefixString(Hysteresis, 0);
            yield return "Time Delay = " + StuffEventEx.GetDelayString(Delay);
        }
    }

    /// <summary>
    /// Voltage and current RMS trend of one event: before, during and after (three pages).
    /// </summary>
    public sealed class StuffEventTrendRms {
        public List<ItemTrendRms> VoltageRms { get; set; } = new List<ItemTrendRms>();
        public List<ItemTrendRms> CurrentRms { get; set; } = new List<ItemTrendRms>();
    }

    /// <summary>
    /// One cycle of the event waveform: 128 samples per phase and the scale of each phase.
    /// OnFrame marks the cycles inside the event.
    /// </summary>
    public sealed class ItemTrendWave {
        public const int Size = 128;
        public bool Validity { get; set; }
        public bool OnFrame { get; set; }
        public int Length { get; set; } = Size;
        public float ScaleFactorA { get; set; }
        public float ScaleFactorB { get; set; }
        public float ScaleFactorC { get; set; }
        public short[] PhaseA { get; set; } = new short[Size];
        public short[] PhaseB { get; set; } = new short[Size];
        public short[] PhaseC { get; set; } = new short[Size];

        /// <summary>
        /// Validity and frame flag at words 1 and 2; the scales (three floats) at offset, then the
        /// samples of A, B and C.
        /// </summary>
        public static ItemTrendWave GetFrom(ushort[] buffer, int offset) => new ItemTrendWave {
            Validity = buffer[1] == 1,
            OnFrame = buffer[2] == 1,
            ScaleFactorA = buffer.ToFloat(offset),
            ScaleFactorB = buffer.ToFloat(offset + 2),
            ScaleFactorC = buffer.ToFloat(offset + 4),
            PhaseA = buffer.Skip(offset + 6).Take(Size).Select(f => (short)f).ToArray(),
            PhaseB = buffer.Skip(offset + 6 + Size).Take(Size).Select(f => (short)f).ToArray(),
            PhaseC = buffer.Skip(offset + 6 + 2 * Size).Take(Size).Select(f => (short)f).ToArray(),
        };
    }

    public sealed class StuffEventTrendWave {
        public List<ItemTrendWave> VList { get; set; } = new List<ItemTrendWave>();
        public List<ItemTrendWave> IList { get; set; } = new List<ItemTrendWave>();
    }

    /// <summary>
    /// The RMS trend and the waveform of one event, as GetEventRmsWave reads them.
    /// </summary>
    public sealed class StuffEventTrendWhole {
        public ushort FetchedIndex { get; set; }
        public StuffEventTrendRms Rms { get; set; }
        public StuffEventTrendWave Waveform { get; set; }
    }

    /// <summary>
    /// One point of a PQ curve: the threshold in tenths of a percent and the delay in ms.
    /// </summary>
    public sealed class ItemPQCurve {
        public ushort Threshold { get; set; }
        public ushort DelayTime { get; set; }
    }

    /// <summary>
    /// Under- and over-voltage steps of one PQ curve (SEMI F47, ITIC or IEC 61000-4-11/34).
    /// </summary>
    public sealed class StuffPQCurveSetup {
        public PQCurveType CurveType { get; set; }
        public ItemPQCurve[] ListUnder { get; set; } = new ItemPQCurve[0];
        public ItemPQCurve[] ListOver { get; set; } = new ItemPQCurve[0];
    }

    /// <summary>
    /// One entry of the system log.
    /// </summary>
    public sealed class StuffSystemLog {
        public ushort Index { get; set; }
        public DateTime LogUtc { get; set; }
        public SystemLogType LogType { get; set; }
        public ushort Code { get; set; }
        public ushort Value { get; set; }
    }

    /// <summary>
    /// Display texts of the event log enums; an unnamed value shows in parentheses.
    /// </summary>
    public static class EventLogEnumsEx {
        public static string ToDisplayString(this EventSource it) {
            switch (it) {
                case EventSource.Dip: return "Dip";
                case EventSource.Swell: return "Swell";
                case EventSource.PQCurveF47: return "SEMI F47";
                case EventSource.PQCurveItic: return "ITIC";
                case EventSource.PQCurveIec: return "IEC 61000-4-11/34";
                case EventSource._3PhaseDip: return "3-Phase Dip";
                case EventSource.FuseFail: return "Fuse Failure";
                case EventSource.PhaseOpen: return "Phase Open";
                case EventSource.Blackout: return "Blackout";
                case EventSource.OverTemperature: return "Over Temperature";
                case EventSource.Module: return "Module";
                case EventSource.Voltage: return "Voltage";
                case EventSource.Current: return "Current";
                case EventSource.Power: return "Power";
                case EventSource.Etc: return "Etc.";
            }
            return string.Format("({0})", it);
        }

        public static string ToDisplayString(this EventPhase it) {
            switch (it) {
                case EventPhase.A: return "A";
                case EventPhase.B: return "B";
                case EventPhase.C: return "C";
                case EventPhase.AB: return "AB";
                case EventPhase.BC: return "BC";
                case EventPhase.CA: return "CA";
            }
            return string.Format("({0})", it);
        }

        public static string ToDisplayString(this EventStateOffCause it) {
            switch (it) {
                case EventStateOffCause.Invalid: return "Invalid";
                case EventStateOffCause.SetupChanged: return "Setup Changed";
                case EventStateOffCause.SetupOutOfRange: return "Setup Out of Range";
                case EventStateOffCause.ModuleDisconn: return "Module Disconnected";
                case EventStateOffCause.ModuleTypeNotMatch: return "Module Type Mismatch";
            }
            return string.Format("({0})", it);
        }

        /// <summary>
        /// One mark per phase A, B, C: dontCare when the phase is not watched, else alive or dead;
        /// A alive, B dead and C not watched gives "V X -" with marks "V", "X", "-".
        /// </summary>
        public static string ToDisplayString(this EventPhaseInputState it, string alive, string dead, string dontCare) {
            string Mark(EventPhaseInputState a, EventPhaseInputState d) => it.HasFlag(d) ? dontCare : it.HasFlag(a) ? alive : dead;
            return string.Join(" ", Mark(EventPhaseInputState.A_Alive, EventPhaseInputState.A_DontCare),
                Mark(EventPhaseInputState.B_Alive, EventPhaseInputState.B_DontCare),
                Mark(EventPhaseInputState.C_Alive, EventPhaseInputState.C_DontCare));
        }
    }
}
