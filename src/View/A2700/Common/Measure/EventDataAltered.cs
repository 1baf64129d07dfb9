/*
 * Turns raw byte buffers from a device's event records into typed event objects, plus optional RMS
 * trend and waveform captures. Each factory first decodes the fixed event header with
 * MakeEventData and copies its index and cycle offset into a new EventMeasureCollection. It then
 * cuts each trend buffer into up to three blocks (pre, on, post). Three leading 16-bit flag words
 * say which blocks are present. The Incoming path uses the six-channel RMS layout and also decodes
 * waveforms; the Motor path uses the eight-channel RMS layout and takes no waveforms. Both wrap
 * the result in an EventDataAltered with the module ID and record number.
 */
using System;
using System.Linq;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Event;

namespace LanvoNix.View.A2700.Common.Measure
{
    /// <summary>
    /// Holds one decoded event record: where it came from, the typed header and payload, and any
    /// trend captures that go with it.
    /// </summary>
    public class EventDataAltered
    {
        /// <summary>
        /// Neither factory below sets FileName, so it stays null unless a caller assigns it.
        /// </summary>
        public string FileName { get; set; }
        public int FileModuleID { get; set; }
        public int FileRecordIndex { get; set; }

        /// <summary>
        /// Its runtime type is the EventData subclass MakeEventData picked from the header's event
        /// type.
        /// </summary>
        public EventData Data { get; set; }
        public EventMeasureCollection Additional { get; set; }
    }

    /// <summary>
    /// Static decoders; the factories call MakeEventData first and then the trend decoders, all
    /// reading little or native-endian values through BitConverter at fixed byte offsets.
    /// </summary>
    public static class EventDataAlteredEx
    {
        /// <summary>
        /// Builds a record for the incoming-feeder layout: the header from dataEvent, six-channel
        /// RMS blocks from dataRms and waveform blocks from dataWave; either trend buffer may be
        /// null.
        /// </summary>
        public static EventDataAltered CreateData_Incoming(int id, int record, byte[] dataEvent, byte[] dataRms, byte[] dataWave)
        {
            EventData eventData = MakeEventData(dataEvent);

            EventMeasureCollection collection = new EventMeasureCollection();
            collection.UnitID = (ushort)id;
            collection.EventIndex = eventData.FetchedIndex;
            collection.CycleOffset = eventData.CycleOffset;

            // A null buffer skips all three RMS blocks. A flag word of zero skips just its block,
            // and the matching property then stays at its default.
            if (dataRms != null)
            {
                bool bRms1 = BitConverter.ToUInt16(dataRms, 0) != 0;
                bool bRms2 = BitConverter.ToUInt16(dataRms, 2) != 0;
                bool bRms3 = BitConverter.ToUInt16(dataRms, 4) != 0;
                // One block is 6 channels × 12 floats × 4 bytes + 12 periods × 2 bytes + a 2-byte
                // cycle frame = 314 bytes. The three blocks therefore start at bytes 6, 320 and
                // 634.
                if (bRms1)
                    collection.Rms1Pre = GetEventTrendRmsDsp(dataRms.Skip(6).Take(6 * 12 * 4 + 12 * 2 + 2).ToArray());
                if (bRms2)
                    collection.Rms2On = GetEventTrendRmsDsp(dataRms.Skip(6 + 6 * 12 * 4 + 12 * 2 + 2).Take(6 * 12 * 4 + 12 * 2 + 2).ToArray());
                if (bRms3)
                    collection.Rms3Post = GetEventTrendRmsDsp(dataRms.Skip(6 + (6 * 12 * 4 + 12 * 2 + 2) * 2).Take(6 * 12 * 4 + 12 * 2 + 2).ToArray());
            }

            if (dataWave != null)
            {
                // The waveform buffer uses the same three leading flag words as the RMS buffer.
                bool bWave1 = BitConverter.ToUInt16(dataWave, 0) != 0;
                bool bWave2 = BitConverter.ToUInt16(dataWave, 2) != 0;
                bool bWave3 = BitConverter.ToUInt16(dataWave, 4) != 0;
                // One waveform block is 66 × 144 = 9504 bytes, which is 12 chunks of 792 bytes as
                // GetEventTrendWaveform expects. The blocks start at bytes 6, 9510 and 19014.
                if (bWave1)
                    collection.Waveform1Pre = GetEventTrendWaveform(dataWave.Skip(6).Take(66 * 144).ToArray());
                if (bWave2)
                    collection.Waveform2On = GetEventTrendWaveform(dataWave.Skip(6 + 66 * 144).Take(66 * 144).ToArray());
                if (bWave3)
                    collection.Waveform3Post = GetEventTrendWaveform(dataWave.Skip(6 + (66 * 144) * 2).Take(66 * 144).ToArray());
            }

            return new EventDataAltered()
            {
                FileModuleID = id,
                FileRecordIndex = record,
                Data = eventData,
                Additional = collection,
            };
        }

        /// <summary>
        /// Builds a record for the motor layout: the header plus eight-channel RMS blocks, with no
        /// waveform data.
        /// </summary>
        public static EventDataAltered CreateData_Motor(int id, int record, byte[] dataEvent, byte[] dataRms)
        {
            EventData eventData = MakeEventData(dataEvent);

            EventMeasureCollection collection = new EventMeasureCollection();
            collection.UnitID = (ushort)id;
            collection.EventIndex = eventData.FetchedIndex;
            collection.CycleOffset = eventData.CycleOffset;

            if (dataRms != null)
            {
                bool bRms1 = BitConverter.ToUInt16(dataRms, 0) != 0;
                bool bRms2 = BitConverter.ToUInt16(dataRms, 2) != 0;
                bool bRms3 = BitConverter.ToUInt16(dataRms, 4) != 0;

                // One block here is 8 × 12 × 4 + 12 × 2 + 2 = 410 bytes. The blocks start at bytes
                // 6, 416 and 826.
                if (bRms1)
                    collection.Rms1Pre = GetEventTrendRmsModule(dataRms.Skip(6).Take(8 * 12 * 4 + 12 * 2 + 2).ToArray());
                if (bRms2)
                    collection.Rms2On = GetEventTrendRmsModule(dataRms.Skip(6 + 8 * 12 * 4 + 12 * 2 + 2).Take(8 * 12 * 4 + 12 * 2 + 2).ToArray());
                if (bRms3)
                    collection.Rms3Post = GetEventTrendRmsModule(dataRms.Skip(6 + (8 * 12 * 4 + 12 * 2 + 2) * 2).Take(8 * 12 * 4 + 12 * 2 + 2).ToArray());
            }

            return new EventDataAltered()
            {
                FileModuleID = id,
                FileRecordIndex = record,
                Data = eventData,
                Additional = collection,
            };
        }

        /// <summary>
        /// Decodes the event header and then the type-specific payload. The header ends at byte 24;
        /// the payload words start at byte 36.
        /// </summary>
        public static EventData MakeEventData(byte[] data)
        {
            // Offsets are written as word index × 2. The 32-bit index fills words 0 and 1, so the
            // source ID begins at word 2 (byte 4).
            uint nEventIndex = BitConverter.ToUInt32(data, 0 * 4 + 0);
            ushort nEventSourceID = BitConverter.ToUInt16(data, 2 * 2 + 0);
            EventSource eEventSource = (EventSource)BitConverter.ToUInt16(data, 3 * 2 + 0);
            ushort nInnerEventNumber = BitConverter.ToUInt16(data, 4 * 2 + 0);
            EventType eEventType = (EventType)BitConverter.ToUInt16(data, 5 * 2 + 0);
            // Seconds since the Unix epoch (bytes 12–15) × 10^7 ticks, plus milliseconds (bytes
            // 16–17) × 10^4 ticks. The long literals make the products 64-bit. For example, 1000 s
            // and 250 ms give 10,002,500,000 ticks, which is 1000.25 s after 1970-01-01 UTC.
            long nTimeInTicks = BitConverter.ToUInt32(data, 6 * 2 + 0) * 10000000L + BitConverter.ToUInt16(data, 8 * 2 + 0) * 10000L;
            DateTime epochTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime eventTime = epochTime.AddTicks(nTimeInTicks);
            ushort cycleOffset = BitConverter.ToUInt16(data, 9 * 2 + 0);
            EventLevelType eEventLevelType = (EventLevelType)BitConverter.ToUInt16(data, 10 * 2 + 0);
            EventCaptureType eCaptureType = (EventCaptureType)BitConverter.ToUInt16(data, 11 * 2 + 0);
            // Bytes 24 to 35 are skipped and not decoded. The rest becomes 16-bit words, and
            // integer division drops any odd trailing byte.
            byte[] interim = data.Skip(16 + 20).ToArray();
            ushort[] contents = Enumerable.Range(0, interim.Length / 2).Select(f => BitConverter.ToUInt16(interim, f * 2)).ToArray();

            EventData eventData = null;
            // Each case reads fixed word positions in contents. A payload too short for its case
            // throws IndexOutOfRangeException. The enum casts keep whatever number is stored, even
            // if it matches no named member.
            switch (eEventType)
            {
                case EventType.MotorProtection:
                    // Two-word values sit at every second index (3, 5, 7, …). This shows that each
                    // float is built from a pair of consecutive words.
                    eventData = new EventData01MotorProtection()
                    {
                        ProtectionType = (MotorProtectionProtectionType)contents[0],
                        PhaseType = (MotorProtectionPhaseType)contents[1],
                        SignalType = (MotorProtectionSignalType)contents[2],
                        Detail1 = IDeviceEx.ToFloat(contents, 3),
                        Detail2 = IDeviceEx.ToFloat(contents, 5),
                        Detail3 = IDeviceEx.ToFloat(contents, 7),
                        Detail4 = IDeviceEx.ToFloat(contents, 9),
                        Detail5 = IDeviceEx.ToFloat(contents, 11),
                    };
                    break;
                case EventType.MotorStatus:
                    eventData = new EventData02MotorStatus()
                    {
                        MotorStatus = (MotorStatusType)contents[0],
                        Detail1 = IDeviceEx.ToUInt32(contents, 1),
                        Detail2 = IDeviceEx.ToUInt32(contents, 3),
                    };
                    break;
                case EventType.StartInhibit:
                    eventData = new EventData03StartInhibit()
                    {
                        InhibitState = (MotorInhibitState)contents[0],
                        InhibitType = (MotorInhibitType)contents[1],
                    };
                    break;
                case EventType.ControlCommand:
                    eventData = new EventData04ControlCommand()
                    {
                        CommandType = (MotorControlCommandType)contents[0],
                        CommandSource = (MotorControlCommandSource)contents[1],
                    };
                    break;
                case EventType.ControlModeChange:
                    eventData = new EventData05ControlMode()
                    {
                        FromMode = (ControlModeChangeSource)contents[0],
                        ToMode = (ControlModeChangeSource)contents[1],
                    };
                    break;
                case EventType.DI:
                    eventData = new EventData06DI()
                    {
                        DIState = (DIStateType)contents[0],
                        DIChannel = contents[1],
                    };
                    break;
                case EventType.DO:
                    eventData = new EventData07DO()
                    {
                        DOState = (DOStateType)contents[0],
                        DOChannel = contents[1],
                    };
                    break;
                case EventType.Setup:
                    // The words from index 3 on are decoded twice: as two 32-bit values (words 3–4
                    // and 5–6) and as two 64-bit values (words 3–6 and 7–10). Both views are
                    // filled whatever the category, so a Setup payload needs at least 11 words.
                    eventData = new EventData08SetupChange()
                    {
                        SetupCategory = (SetupChangeCategory)contents[0],
                        SetupParameter = contents[1],
                        SetupSource = (SetupChangeSource)contents[2],
                        Detail1 = IDeviceEx.ToUInt32(contents, 3),
                        Detail2 = IDeviceEx.ToUInt32(contents, 5),
                        Detail1ForEnergy = IDeviceEx.ToUInt64(contents, 3),
                        Detail2ForEnergy = IDeviceEx.ToUInt64(contents, 7),
                    };
                    break;
                case EventType.ModuleConnection:
                    // ConnectionModuleID is the raw third word; it is not tied to the header's
                    // source ID here.
                    eventData = new EventData09ModuleConnection()
                    {
                        ModuleType = (ModuleConnectionModuleType)contents[0],
                        ConnectionState = (ModuleConnectionConnState)contents[1],
                        ConnectionModuleID = contents[2],
                    };
                    break;
                case EventType.RedundancyError:
                    eventData = new EventData10Redundancy()
                    {
                        ErrorType = (RedundancyErrorType)contents[0],
                        ErrorInfo = contents[1],
                        Detail1 = IDeviceEx.ToFloat(contents, 2),
                        Detail2 = IDeviceEx.ToFloat(contents, 4),
                    };
                    break;
                case EventType.ControlCommandError:
                    eventData = new EventData11ControlCommandError()
                    {
                        ErrorType = (ControlCommandErrorType)contents[0],
                        NoticeLevel = (ControlCommandNoticeLevel)contents[1],
                        Detail1 = IDeviceEx.ToFloat(contents, 2),
                        Detail2 = IDeviceEx.ToFloat(contents, 4),
                        Detail3 = IDeviceEx.ToFloat(contents, 6),
                        Detail4 = IDeviceEx.ToFloat(contents, 8),
                        Detail5 = IDeviceEx.ToFloat(contents, 10),
                    };
                    break;
                case EventType.OperationLimit:
                    eventData = new EventData12OperationLimit()
                    {
                        OperationLimitType = (OperationLimitType)contents[0],
                        NoticeLevel = (OperationLimitNoticeLevel)contents[1],
                        Detail1 = IDeviceEx.ToUInt32(contents, 2),
                    };
                    break;
                case EventType.SelfDiagnosis:
                    eventData = new EventData13SelfDiagnosis()
                    {
                        SelfDiagnosisType = (SelfDiagnosisType)contents[0],
                        Detail1 = IDeviceEx.ToUInt32(contents, 1),
                        Detail2 = IDeviceEx.ToUInt32(contents, 3),
                    };
                    break;
                case EventType.AutoRestart:
                    eventData = new EventData14AutoRestart()
                    {
                        AutoRestartType = (AutoRestartType)contents[0],
                    };
                    break;
                case EventType.DataClear:
                    eventData = new EventData15DataClear()
                    {
                        ClearType = (DataClearType)contents[0],
                        ClearSource = (DataClearSource)contents[1],
                    };
                    break;
                case EventType.EventReset:
                    eventData = new EventData16FaultAlarmClear()
                    {
                        ClearSource = (FaultClearSource)contents[0],
                        Detail1 = IDeviceEx.ToUInt32(contents, 1),
                    };
                    break;
                case EventType.ModuleManagement:
                    eventData = new EventData17ModuleManagement()
                    {
                        ManagementType = (ModuleManagementType)contents[0],
                        Detail1 = IDeviceEx.ToUInt32(contents, 1),
                        Detail2 = IDeviceEx.ToUInt32(contents, 3),
                        Detail3 = IDeviceEx.ToUInt32(contents, 5),
                        Detail4 = IDeviceEx.ToUInt32(contents, 7),
                        Detail5 = IDeviceEx.ToUInt32(contents, 9),
                    };
                    break;
                case EventType.ControlLogic:
                    eventData = new EventData18PLC()
                    {
                        PlcEventType = (PlcEventType)contents[0],
                        Detail = IDeviceEx.ToUInt32(contents, 1),
                    };
                    break;
                // Unrecognised type codes still yield an object, and the raw words stay available
                // through Contents below.
                default:
                    eventData = new EventData00Unknown();
                    break;
            }

            // The common header fields are set after the switch, so every subtype gets them, the
            // unknown one included.
            eventData.FetchedIndex = nEventIndex;
            eventData.EventSourceID = nEventSourceID;
            eventData.EventSource = eEventSource;
            eventData.InnerEventNumber = nInnerEventNumber;
            eventData.EventType = eEventType;
            eventData.EventUtc = eventTime;
            eventData.CycleOffset = cycleOffset;
            eventData.EventLevel = eEventLevelType;
            eventData.CaptureType = eCaptureType;
            // The full raw word array is kept, so payload words no case decodes can still be read.
            eventData.Contents = contents;
            return eventData;
        }

        /// <summary>
        /// Six-channel layout: voltages A, B, C then currents A, B, C, each 12 floats set 48 bytes
        /// apart. The 12 sample periods follow at byte 288 and the cycle frame at byte 312, so the
        /// input must be at least 314 bytes.
        /// </summary>
        public static EventTrendRms GetEventTrendRmsDsp(byte[] data)
        {
            EventTrendRms d = new EventTrendRms();
            for (int i = 0; i < 12; i++)
            {
                d.VoltageA[i] = BitConverter.ToSingle(data, i * 4 + 0);
                d.VoltageB[i] = BitConverter.ToSingle(data, i * 4 + 48);
                d.VoltageC[i] = BitConverter.ToSingle(data, i * 4 + 96);
                d.CurrentA[i] = BitConverter.ToSingle(data, i * 4 + 144);
                d.CurrentB[i] = BitConverter.ToSingle(data, i * 4 + 192);
                d.CurrentC[i] = BitConverter.ToSingle(data, i * 4 + 240);
                d.SamplePeriods[i] = BitConverter.ToUInt16(data, i * 2 + 288);
            }
            // This layout has no neutral or zero-sequence current, so those arrays are cleared to
            // null. Consumers must handle null for records decoded here.
            d.CurrentN = null;
            d.CurrentZ = null;
            d.CycleFrame = BitConverter.ToUInt16(data, 312);

            return d;
        }
        /// <summary>
        /// Eight-channel layout: currents A, B, C, N, Z first, then voltages A, B, C, each 12
        /// floats 48 bytes apart. The periods are at byte 384 and the cycle frame at byte 408, for
        /// 410 bytes in all. CurrentN and CurrentZ are written by index, so this method depends on
        /// the arrays EventTrendRms supplies.
        /// </summary>
        public static EventTrendRms GetEventTrendRmsModule(byte[] data)
        {
            EventTrendRms d = new EventTrendRms();
            for (int i = 0; i < 12; i++)
            {
                d.CurrentA[i] = BitConverter.ToSingle(data, i * 4 + 0);
                d.CurrentB[i] = BitConverter.ToSingle(data, i * 4 + 48);
                d.CurrentC[i] = BitConverter.ToSingle(data, i * 4 + 96);
                d.CurrentN[i] = BitConverter.ToSingle(data, i * 4 + 144);
                d.CurrentZ[i] = BitConverter.ToSingle(data, i * 4 + 192);
                d.VoltageA[i] = BitConverter.ToSingle(data, i * 4 + 240);
                d.VoltageB[i] = BitConverter.ToSingle(data, i * 4 + 288);
                d.VoltageC[i] = BitConverter.ToSingle(data, i * 4 + 336);
                d.SamplePeriods[i] = BitConverter.ToUInt16(data, i * 2 + 384);
            }
            d.CycleFrame = BitConverter.ToUInt16(data, 408);

            return d;
        }

        /// <summary>
        /// Decodes 12 consecutive 792-byte chunks. Each chunk holds six float scale factors (24
        /// bytes), then six channels of 64 signed 16-bit samples, 128 bytes per channel.
        /// </summary>
        private static EventTrendWaveform GetEventTrendWaveform(byte[] data)
        {
            EventTrendWaveform d = new EventTrendWaveform();
            for (int i = 0; i < 12; i++)
            {
                const int basicLength = 792; // 6 scale factors + 6 channels of 64 samples
                const int whole = 128;
                // A buffer shorter than 12 × 792 bytes gives a short chunk here, and the
                // BitConverter reads below then throw.
                byte[] dataWave = data.Skip(i * basicLength).Take(basicLength).ToArray();
                float pf_valA = BitConverter.ToSingle(dataWave, 0);
                float pf_valB = BitConverter.ToSingle(dataWave, 4);
                float pf_valC = BitConverter.ToSingle(dataWave, 8);
                float pf_valD = BitConverter.ToSingle(dataWave, 12);
                float pf_valE = BitConverter.ToSingle(dataWave, 16);
                float pf_valF = BitConverter.ToSingle(dataWave, 20);

                for (int j = 0; j < 64; j++)
                {
                    // Chunks are laid end to end: chunk i fills samples 64i to 64i + 63, so each
                    // channel holds 768 samples.
                    int sample = 64 * i + j;
                    // Each sample is its channel's scale factor times the raw count. For example,
                    // a scale of 0.5 and a raw value of -200 give -100. Channel k starts at byte
                    // 24 + 128k in the chunk; current B sample j, for instance, is read at 536 +
                    // 2j.
                    d.VoltageA[sample] = pf_valA * BitConverter.ToInt16(dataWave, j * 2 + whole * 0 + 24);
                    d.VoltageB[sample] = pf_valB * BitConverter.ToInt16(dataWave, j * 2 + whole * 1 + 24);
                    d.VoltageC[sample] = pf_valC * BitConverter.ToInt16(dataWave, j * 2 + whole * 2 + 24);
                    d.CurrentA[sample] = pf_valD * BitConverter.ToInt16(dataWave, j * 2 + whole * 3 + 24);
                    d.CurrentB[sample] = pf_valE * BitConverter.ToInt16(dataWave, j * 2 + whole * 4 + 24);
                    d.CurrentC[sample] = pf_valF * BitConverter.ToInt16(dataWave, j * 2 + whole * 5 + 24);
                }
            }
            return d;
        }
    }



    /// <summary>
    /// Holds the trend captures for one event. The factories above fill UnitID, EventIndex and
    /// CycleOffset and whichever trend blocks were flagged; they set neither Address nor EventUtc.
    /// </summary>
    public class EventMeasureCollection
    {
        public ushort UnitID { get; set; }
        public uint EventIndex { get; set; }
        public ushort CycleOffset { get; set; }
        public string Address { get; set; }
        public DateTime EventUtc { get; set; }

        /// <summary>
        /// Set only when the RMS buffer was given and that block's flag word was nonzero; otherwise
        /// null.
        /// </summary>
        public EventTrendRms Rms1Pre { get; set; }
        public EventTrendRms Rms2On { get; set; }
        public EventTrendRms Rms3Post { get; set; }

        /// <summary>
        /// Filled only by CreateData_Incoming; the motor factory never sets these.
        /// </summary>
        public EventTrendWaveform Waveform1Pre { get; set; }
        public EventTrendWaveform Waveform2On { get; set; }
        public EventTrendWaveform Waveform3Post { get; set; }
    }
}
