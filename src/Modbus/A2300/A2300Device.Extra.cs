using LanvoNix.Modbus.A2300.Calib;
using LanvoNix.Modbus.A2300.Event;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Modbus.A2300.Waveform;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Trends, phasors, event lists, user-defined events and expressions, and calibration reads.
    /// </summary>
    public partial class A2300Device
    {
        // Frame of the selected aggregation: 11001 selection, 11003-11004 index, 11005 command.
        private const ushort AddrAggregationIndex = 11003;
        private const ushort AddrAggregationCommand = 11005;

        private const ushort AddrMeasuredUserExpr = 4601;
        private const ushort AddrVoltageRms = 5001;
        private const ushort AddrTrendDcm = 5401;
        private const ushort AddrTrendRms = 5701;
        private const ushort AddrPhasorPT = 5981;
        private const ushort OffsetPhasorCT = 300;
        private const int CountRmsPoints = 60;

        // Measurement events: newest index and count, then 100 records of 20 words from 6011.
        private const ushort AddrEvents = 6001;
        private const int CountEvents = 100;
        private const int SizeEvent = 20;
        // System events: the same with 40 records of 21 words from 8011.
        private const ushort AddrSystemEvents = 8001;
        private const int CountSystemEvents = 40;
        private const int SizeSystemEvent = 21;

        // User-defined events (20 of 16 words) and expressions (20 of 153 words).
        private const ushort AddrUserEvents = 48001;
        private const int CountUserEvents = 20;
        private const int SizeUserEvent = 16;
        private const ushort AddrUserExprs = 49001;
        private const int CountUserExprs = 20;
        private const int SizeUserExpr = 153;

        private const ushort AddrCalSelect = 9601;
        private const ushort AddrCalData = 9602;

        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private static DateTime ToUtc(ushort[] data, int index) =>
            Epoch.AddTicks(IDeviceEx.ToUInt32(data, index) * TimeSpan.TicksPerSecond + data[index + 2] * TimeSpan.TicksPerMillisecond);

        private ushort[] Read(uint address, int length)
        {
            var b = new ushort[length];
            _client.ReadHoldingRegisters(address, (uint)length, b);
            return b;
        }

        /// <summary>
        /// Selects a frame of an aggregation by its index (as GetMeasuredData's Info tells).
        /// </summary>
        public void SetAggregationSelection(AggregationSelection selection, uint index)
        {
            _client.WriteSingleRegister(AddrAggregationSelection, (ushort)selection);
            _client.WriteSingleRegister(AddrAggregationCommand, 0);
            _client.WriteMultipleRegisters(AddrAggregationIndex, 2, new ushort[] { (ushort)(index >> 16), (ushort)(index & 0xFFFF) });
        }

        #region Measured data forms

        /// <summary>
        /// The measured data with each subunit's RJ12 port, as the unit table's states give it.
        /// </summary>
        public MeasuredData GetMeasuredData_ForPanelView(ushort? prevIndex = null)
        {
            var md = GetMeasuredData(prevIndex);
            if (md == null) return null;
            var states = GetSubunitStateInfoList();
            md.Subunits.ForEach(s => s.Port = states.FirstOrDefault(f => f.UnitID == s.SubunitID)?.Port);
            return md;
        }

        /// <summary>
        /// The measured data with only the 3P subunits rated above 5 A (the CT-input ones left
        /// out).
        /// </summary>
        public MeasuredData GetMeasuredData_CT3PAbove5A(ushort? prevIndex = null)
        {
            var md = GetMeasuredData(prevIndex);
            if (md == null) return null;
            md.Subunits.RemoveAll(f => f.SubunitType != SubunitTypeInfo.CT3P || f.SubunitTypeDetail.GetRatedCurrent() <= 5);
            return md;
        }

        /// <summary>
        /// Decodes the properties T declares, in their order, from consecutive registers: 32-bit
        /// values take two words, 16-bit values one. Stops where the data ends.
        /// </summary>
        private static T MakePeakByOrder<T>(ushort[] data) where T : new()
        {
            var item = new T();
            int i = 0;
            foreach (var p in typeof(T).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
            {
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                int size = (t == typeof(float) || t == typeof(uint) || t == typeof(int)) ? 2 : (t == typeof(ushort) || t == typeof(short)) ? 1 : 0;
                if (size == 0 || !p.CanWrite) continue;
                if (i + size > data.Length) break;
                object value;
                if (t == typeof(float)) value = IDeviceEx.ToFloat(data, i);
                else if (t == typeof(uint)) value = IDeviceEx.ToUInt32(data, i);
                else if (t == typeof(int)) value = IDeviceEx.ToInt32(data, i);
                else if (t == typeof(short)) value = (short)data[i];
                else value = data[i];
                p.SetValue(item, value);
                i += size;
            }
            return item;
        }

        private MeasuredPeakCT1P2F MakePeakCT1P2F(ushort[] data) => MakePeakByOrder<MeasuredPeakCT1P2F>(data);
        private MeasuredPeakIO MakePeakIO(ushort[] data) => MakePeakByOrder<MeasuredPeakIO>(data);
        private MeasuredPeakDO MakePeakDO(ushort[] data) => MakePeakByOrder<MeasuredPeakDO>(data);
        private MeasuredPeakDCM MakePeakDCM(ushort[] data) => MakePeakByOrder<MeasuredPeakDCM>(data);
        private MeasuredPeakTEMP MakePeakTEMP(ushort[] data) => MakePeakByOrder<MeasuredPeakTEMP>(data);
        private MeasuredPeakTEMPV2 MakePeakTEMPV2(ushort[] data) => MakePeakByOrder<MeasuredPeakTEMPV2>(data);
        private MeasuredPeakGAS MakePeakGAS(ushort[] data) => MakePeakByOrder<MeasuredPeakGAS>(data);
        private MeasuredPeakSMOKE MakePeakSMOKE(ushort[] data) => MakePeakByOrder<MeasuredPeakSMOKE>(data);

        #endregion

        #region Trends and phasors

        /// <summary>
        /// The 1-cycle voltage RMS points of the selected frame: index, validity, point count,
        /// start and end time, then 60 floats a phase. Null when the frame index is prevIndex.
        /// </summary>
        public MeasuredVoltageRms GetMeasuredVoltageRms(ushort? prevIndex = null)
        {
            var h = Read(AddrVoltageRms, 10);
            if (prevIndex.HasValue && prevIndex.Value == h[0]) return null;

            var count = Math.Min((int)h[2], CountRmsPoints);
            Func<int, float[]> phase = n => IDeviceEx.ToFloatArray(Read(AddrVoltageRms + 10u + (uint)(n * CountRmsPoints * 2), CountRmsPoints * 2), 0, count);
            return new MeasuredVoltageRms
            {
                Info = new MeasuredDataInfo { MeasuredDataIndex = h[0], StartFrameUtc = ToUtc(h, 3), EndFrameUtc = ToUtc(h, 6) },
                Validity = h[1] != 0,
                NumuberOfValidPoints = (ushort)count,
                PhaseA = phase(0),
                PhaseB = phase(1),
                PhaseC = phase(2),
            };
        }

        /// <summary>
        /// The DCM trend of the selected frame for one unit (selected by writing its ID): unit,
        /// validity, detect mode, point count, start and end time, then 60 voltage and 60 current
        /// floats.
        /// </summary>
        public MeasuredTrendDcm GetMeasuredTrendDcm(ushort unitID)
        {
            _client.WriteSingleRegister(AddrTrendDcm, unitID);
            var h = Read(AddrTrendDcm, 10);
            var count = Math.Min((int)h[3], CountRmsPoints);
            return new MeasuredTrendDcm
            {
                Info = new MeasuredDataInfo { StartFrameUtc = ToUtc(h, 4), EndFrameUtc = ToUtc(h, 7) },
                Validity = h[1] != 0,
                DetectMode = (EventDetectModeDCM)h[2],
                NumuberOfValidPoints = (ushort)count,
                DataVolt = IDeviceEx.ToFloatArray(Read(AddrTrendDcm + 10u, CountRmsPoints * 2), 0, count),
                DataCurr = IDeviceEx.ToFloatArray(Read(AddrTrendDcm + 10u + CountRmsPoints * 2, CountRmsPoints * 2), 0, count),
            };
        }

        /// <summary>
        /// The 0.5 s RMS trend frame: index, start and end time, PT validity and phases, then A, B
        /// and C of each subunit (6 words from 5721). Only subunits the measured data lists as CT
        /// are given. Null when the frame index is prevIndex.
        /// </summary>
        public TrendRmsData GetTrendDataRms(ushort? prevIndex = null)
        {
            var h = Read(AddrTrendRms, 14);
            if (prevIndex.HasValue && prevIndex.Value == h[0]) return null;

            var trend = new TrendRmsData
            {
                Index = h[0],
                StartFrameUtc = ToUtc(h, 1),
                EndFrameUtc = ToUtc(h, 4),
            };
            if (h[7] != 0)
                trend.PT = new TrendRmsItem { UnitID = ushort.MaxValue, A = IDeviceEx.ToFloat(h, 8), B = IDeviceEx.ToFloat(h, 10), C = IDeviceEx.ToFloat(h, 12) };

            var frame = Read(11001, 91);
            var values = new ushort[CountUnits * 6];
            for (int i = 0; i < CountUnits; i += 20)
                Array.Copy(Read(AddrTrendRms + 20u + (uint)(i * 6), 120), 0, values, i * 6, 120);
            for (ushort i = 0; i < CountUnits; i++)
            {
                var type = (SubunitTypeInfo)frame[45 + i];
                switch (type)
                {
                    case SubunitTypeInfo.CT3P:
                    case SubunitTypeInfo.CT1P:
                    case SubunitTypeInfo.CT1P3:
                    case SubunitTypeInfo.CT1P3F:
                    case SubunitTypeInfo.CT1P2F:
                        trend.ListCT.Add(new TrendRmsItem
                        {
                            UnitID = i,
                            UnitType = type,
                            A = IDeviceEx.ToFloat(values, i * 6),
                            B = IDeviceEx.ToFloat(values, i * 6 + 2),
                            C = IDeviceEx.ToFloat(values, i * 6 + 4),
                        });
                        break;
                }
            }
            return trend;
        }

        private static PhasorData MakePhasor(ushort[] b) => new PhasorData
        {
            PhaseA_X = IDeviceEx.ToFloat(b, 0),
            PhaseA_Y = IDeviceEx.ToFloat(b, 2),
            PhaseB_X = IDeviceEx.ToFloat(b, 4),
            PhaseB_Y = IDeviceEx.ToFloat(b, 6),
            PhaseC_X = IDeviceEx.ToFloat(b, 8),
            PhaseC_Y = IDeviceEx.ToFloat(b, 10),
        };

        /// <summary>
        /// Voltage phasors (X and Y of phases A, B, C).
        /// </summary>
        public PhasorData GetPhasorDataPT() => MakePhasor(Read(AddrPhasorPT, 12));

        /// <summary>
        /// Current phasors of one CT subunit.
        /// </summary>
        public PhasorData GetPhasorDataCT(ushort unitID) => MakePhasor(Read(UnitArea(unitID, OffsetPhasorCT), 12));

        /// <summary>
        /// Results of the user-defined expressions: validity, data type and 8 value bytes each.
        /// </summary>
        public List<MeasuredUserExpr> GetMeasuredUserExprList()
        {
            var b = Read(AddrMeasuredUserExpr, CountUserExprs * 6);
            return Enumerable.Range(0, CountUserExprs).Select(i => new MeasuredUserExpr
            {
                Index = (ushort)(i + 1),
                Validity = (UserExprValidityType)b[i * 6],
                DataType = (UserExprDataType)b[i * 6 + 1],
                BytesValue = IDeviceEx.ToByteArray(b, i * 6 + 2, 4),
            }).ToList();
        }

        #endregion

        #region Event lists

        /// <summary>
        /// Indices of the ring newer than lastIndex (all of them when lastIndex is MaxValue),
        /// newest first. lastIndex moves to the newest.
        /// </summary>
        private static List<ushort> NewIndices(ushort newest, ushort count, int capacity, ref ushort lastIndex)
        {
            var list = new List<ushort>();
            count = (ushort)Math.Min(count, capacity);
            for (int n = 0; n < count; n++)
            {
                var index = unchecked((ushort)(newest - n));
                if (lastIndex != ushort.MaxValue && index == lastIndex) break;
                list.Add(index);
            }
            if (count > 0) lastIndex = newest;
            return list;
        }

        private static EventData MakeEvent(EventType type)
        {
            switch (type)
            {
                case EventType.DipStart:
                case EventType.SwellStart: return new EventDataDipSwellStart();
                case EventType.DipEnd:
                case EventType.SwellEnd: return new EventDataDipSwellEnd();
                case EventType.PhaseMissingStart:
                case EventType.FuseFailStart: return new EventDataPhaseStart();
                case EventType.PhaseMissingEnd:
                case EventType.FuseFailEnd: return new EventDataPhaseEnd();
                case EventType.LeakageStart: return new EventDataLeakageStart();
                case EventType.LeakageEnd: return new EventDataLeakageEnd();
                case EventType.TemperatureStart:
                case EventType.ModuleTempStart: return new EventDataTemperatureStart();
                case EventType.TemperatureEnd:
                case EventType.ModuleTempEnd: return new EventDataTemperatureEnd();
                case EventType.CurrentStart: return new EventDataCurrentStart();
                case EventType.CurrentEnd: return new EventDataCurrentEnd();
                case EventType.DemandCurrentStart: return new EventDataDemandCurrentStart();
                case EventType.DemandCurrentEnd: return new EventDataDemandCurrentEnd();
                case EventType.GasOverStart: return new EventDataGasOverStart();
                case EventType.GasOverEnd: return new EventDataGasOverEnd();
                case EventType.AIOverStart:
                case EventType.AIUnderStart: return new EventDataAIStart();
                case EventType.AIOverEnd:
                case EventType.AIUnderEnd: return new EventDataAIEnd();
                case EventType.DIOpen:
                case EventType.DIClose:
                case EventType.CT1P3FDIOpen:
                case EventType.CT1P3FDIClose: return new EventDataDI();
                case EventType.PowerOverStart: return new EventDataPowerStart();
                case EventType.PowerOverEnd: return new EventDataPowerEnd();
                case EventType.UserDefinedEventStart: return new EventDataUserDefinedStart();
                case EventType.UserDefinedEventEnd: return new EventDataUserDefinedEnd();
                case EventType.UserDefinedEventOff: return new EventDataUserDefinedOff();
                case EventType.DcmOverStart:
                case EventType.DcmUnderStart: return new EventDataDcmStart();
                case EventType.DcmOverEnd:
                case EventType.DcmUnderEnd: return new EventDataDcmEnd();
                case EventType.NewTempOverStart: return new EventDataNewTempOverStart();
                case EventType.NewTempOverEnd: return new EventDataNewTempOverEnd();
                case EventType.NewTempDI:
                case EventType.NewTempDO: return new EventDataNewTempDIO();
                case EventType.NewTempEventAlarmClear: return new EventDataNewTempAlarmClear();
                case EventType.NewTempOverOff: return new EventDataNewTempOverOff();
                default: return new EventDataUnidentified();
            }
        }

        /// <summary>
        /// One event record: index, type, time (3 words), the four frame indices, then the details
        /// of its type in the order the type declares them.
        /// </summary>
        private static EventData DecodeEvent(ushort[] r)
        {
            var e = MakeEvent((EventType)r[1]);
            e.EventIndex = r[0];
            e.EventType = (EventType)r[1];
            e.EventTimeUtc = ToUtc(r, 2);
            e.MeasuredDataIndexOnEvent = r[5];
            e.PreEventMeasuredDataStartIndex = r[6];
            e.PostEventMeasuredDataEndIndex = r[7];
            e.BaseAggregationMeasuredDataIndex = r[8];

            int i = 9;
            foreach (var p in e.GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
            {
                if (!p.CanWrite) continue;
                var t = p.PropertyType;
                if (t == typeof(float)) { if (i + 2 > r.Length) break; p.SetValue(e, IDeviceEx.ToFloat(r, i)); i += 2; }
                else if (t == typeof(uint)) { if (i + 2 > r.Length) break; p.SetValue(e, IDeviceEx.ToUInt32(r, i)); i += 2; }
                else if (t == typeof(int)) { if (i + 2 > r.Length) break; p.SetValue(e, IDeviceEx.ToInt32(r, i)); i += 2; }
                else if (t == typeof(ushort)) { if (i + 1 > r.Length) break; p.SetValue(e, r[i]); i += 1; }
                else if (t == typeof(short)) { if (i + 1 > r.Length) break; p.SetValue(e, (short)r[i]); i += 1; }
                else if (t.IsEnum) { if (i + 1 > r.Length) break; p.SetValue(e, Enum.ToObject(t, r[i])); i += 1; }
            }
            return e;
        }

        /// <summary>
        /// Measurement events newer than lastIndex, newest first.
        /// </summary>
        public List<EventData> GetEventList(ref ushort lastIndex, CancellationToken token)
        {
            var h = Read(AddrEvents, 2);
            var list = new List<EventData>();
            foreach (var index in NewIndices(h[0], h[1], CountEvents, ref lastIndex))
            {
                token.ThrowIfCancellationRequested();
                var slot = (index + CountEvents - 1) % CountEvents;
                list.Add(DecodeEvent(Read((uint)(AddrEvents + 10 + slot * SizeEvent), SizeEvent)));
            }
            return list;
        }

        /// <summary>
        /// System events newer than lastIndex, newest first: index, time (3 words), then the message
        /// in 32 ASCII characters.
        /// </summary>
        public List<SystemEventData> GetSystemEventList(ref ushort lastIndex, CancellationToken token)
        {
            var h = Read(AddrSystemEvents, 2);
            var list = new List<SystemEventData>();
            foreach (var index in NewIndices(h[0], h[1], CountSystemEvents, ref lastIndex))
            {
                token.ThrowIfCancellationRequested();
                var slot = (index + CountSystemEvents - 1) % CountSystemEvents;
                var r = Read((uint)(AddrSystemEvents + 10 + slot * SizeSystemEvent), SizeSystemEvent);
                list.Add(new SystemEventData
                {
                    EventIndex = r[0],
                    EventTimeUtc = ToUtc(r, 1),
                    EventMessage = IDeviceEx.ToStringWithAsciiEncoding(r, 4, 16, '\0'),
                });
            }
            return list;
        }

        #endregion

        #region User-defined events and expressions

        public List<ItemA2300UserDefinedEvent> GetUserDefinedEventList()
        {
            var list = new List<ItemA2300UserDefinedEvent>();
            for (int i = 0; i < CountUserEvents; i += 7)
            {
                var n = Math.Min(7, CountUserEvents - i);
                var b = Read((uint)(AddrUserEvents + i * SizeUserEvent), n * SizeUserEvent);
                for (int k = 0; k < n; k++)
                {
                    int o = k * SizeUserEvent;
                    list.Add(new ItemA2300UserDefinedEvent
                    {
                        EventNumber = (ushort)(i + k + 1),
                        SetupValidity = (EventSetupValidityType)b[o],
                        SubunitType = (EventSubunitType)b[o + 1],
                        SubunitID = b[o + 2],
                        EventDomain = (EventDomainType)b[o + 3],
                        Parameter1 = b[o + 4],
                        Parameter2 = (EventValueTypeUserDefined)b[o + 5],
                        Direction = (EventDirection)b[o + 6],
                        DelayTime = b[o + 7],
                        StartValue1 = b[o + 8],
                        StartValue2 = b[o + 9],
                        Hysteresis1 = b[o + 10],
                        Hysteresis2 = b[o + 11],
                        BacklightEnable = (EnableState)b[o + 12],
                    });
                }
            }
            return list;
        }

        public void SetUserDefinedEvent(ItemA2300UserDefinedEvent e)
        {
            if (e == null || e.EventNumber < 1 || e.EventNumber > CountUserEvents) return;
            _client.WriteMultipleRegisters((uint)(AddrUserEvents + (e.EventNumber - 1) * SizeUserEvent), 13, new ushort[]
            {
                (ushort)e.SetupValidity, (ushort)e.SubunitType, e.SubunitID, (ushort)e.EventDomain, e.Parameter1,
                (ushort)e.Parameter2, (ushort)e.Direction, e.DelayTime, e.StartValue1, e.StartValue2,
                e.Hysteresis1, e.Hysteresis2, (ushort)e.BacklightEnable,
            });
        }

        /// <summary>
        /// One expression record: validity, data type, GW module, flow type, unique number, the
        /// scales and volumes, expression type, version, final scale (8 bytes), description (32
        /// bytes) and the expression (244 bytes).
        /// </summary>
        private ushort[] ReadUserExpr(int i)
        {
            var b = new ushort[SizeUserExpr];
            for (int o = 0; o < SizeUserExpr; o += 120)
            {
                var n = Math.Min(120, SizeUserExpr - o);
                Array.Copy(Read((uint)(AddrUserExprs + i * SizeUserExpr + o), n), 0, b, o, n);
            }
            return b;
        }

        private void WriteUserExpr(int index, ushort[] b)
        {
            for (int o = 0; o < SizeUserExpr; o += 120)
            {
                var n = Math.Min(120, SizeUserExpr - o);
                _client.WriteMultipleRegisters((uint)(AddrUserExprs + (index - 1) * SizeUserExpr + o), (uint)n, b.Skip(o).Take(n).ToArray());
            }
        }

        public List<ItemA2300UserExpr> GetUserDefinedExpressionList()
        {
            return Enumerable.Range(0, CountUserExprs).Select(i =>
            {
                var b = ReadUserExpr(i);
                return new ItemA2300UserExpr
                {
                    Index = (ushort)(i + 1),
                    Validity = (EnableState)b[0],
                    DataType = (UserExprDataType)b[1],
                    GWModuleID = b[2],
                    FlowType = (UserExprFlowType)b[3],
                    UniqueNumber = b[4],
                    ScaleIntegrate = (UserExprScaleType)b[5],
                    VolumeIntegrate = (UserExprVolumeType)b[6],
                    ScaleGather = (UserExprScaleType)b[7],
                    VolumeGather = (UserExprVolumeType)b[8],
                    ExpressionType = (UserExpressionType)b[9],
                    Version = (byte)b[10],
                    BytesFinalScale = IDeviceEx.ToByteArray(b, 11, 4),
                    BytesDescription = IDeviceEx.ToByteArray(b, 15, 16),
                    BytesExpression = IDeviceEx.ToByteArray(b, 31, 122),
                };
            }).ToList();
        }

        public void SetUserDefinedExpression(ItemA2300UserExpr e)
        {
            if (e == null || e.Index < 1 || e.Index > CountUserExprs) return;
            var b = new ushort[SizeUserExpr];
            b[0] = (ushort)e.Validity;
            b[1] = (ushort)e.DataType;
            b[2] = e.GWModuleID;
            b[3] = (ushort)e.FlowType;
            b[4] = e.UniqueNumber;
            b[5] = (ushort)e.ScaleIntegrate;
            b[6] = (ushort)e.VolumeIntegrate;
            b[7] = (ushort)e.ScaleGather;
            b[8] = (ushort)e.VolumeGather;
            b[9] = (ushort)e.ExpressionType;
            b[10] = e.Version;
            IDeviceEx.SetByteArray(b, 11, 4, e.BytesFinalScale);
            IDeviceEx.SetByteArray(b, 15, 16, e.BytesDescription);
            IDeviceEx.SetByteArray(b, 31, 122, e.BytesExpression);
            WriteUserExpr(e.Index, b);
        }

        /// <summary>
        /// The expressions as the gateway flow setup edits them (the same records).
        /// </summary>
        public List<ItemA2300UserExprAlter> GetUserExprAlterList()
        {
            return GetUserDefinedExpressionList().Select(e => new ItemA2300UserExprAlter
            {
                Index = e.Index,
                Validity = e.Validity,
                DataType = e.DataType,
                GWModuleID = e.GWModuleID,
                FlowType = e.FlowType,
                UniqueNumber = e.UniqueNumber,
                ScaleIntegrate = e.ScaleIntegrate,
                VolumeIntegrate = e.VolumeIntegrate,
                ScaleGather = e.ScaleGather,
                VolumeGather = e.VolumeGather,
                BytesDescription = e.BytesDescription,
                ExpressionType = e.ExpressionType,
                Version = e.Version,
                BytesFinalScale = e.BytesFinalScale,
                BytesExpression = e.BytesExpression,
            }).ToList();
        }

        public void SetUserExprAlter(ItemA2300UserExprAlter e)
        {
            if (e == null) return;
            SetUserDefinedExpression(new ItemA2300UserExpr
            {
                Index = e.Index,
                Validity = e.Validity,
                DataType = e.DataType,
                GWModuleID = e.GWModuleID,
                FlowType = e.FlowType,
                UniqueNumber = e.UniqueNumber,
                ScaleIntegrate = e.ScaleIntegrate,
                VolumeIntegrate = e.VolumeIntegrate,
                ScaleGather = e.ScaleGather,
                VolumeGather = e.VolumeGather,
                BytesDescription = e.BytesDescription,
                ExpressionType = e.ExpressionType,
                Version = e.Version,
                BytesFinalScale = e.BytesFinalScale,
                BytesExpression = e.BytesExpression,
            });
        }

        #endregion

        #region Calibration

        /// <summary>
        /// Current calibration of a 3P (or 1P2F) subunit, in the 170-word layout of
        /// GetCTCalibrationParameter_1P3F.
        /// </summary>
        public CalParameterCurrent GetCTCalibrationParameter(ushort unitID, int ratedCurrent, ushort? frequencyDesignated = null)
        {
            return MakeCTCalibration(unitID, ratedCurrent, frequencyDesignated, 3);
        }

        /// <summary>
        /// As GetCTCalibrationParameter, first phase only.
        /// </summary>
        public CalParameterCurrent GetCTCalibrationParameter_1P(ushort unitID, int ratedCurrent, ushort? frequencyDesignated = null)
        {
            return MakeCTCalibration(unitID, ratedCurrent, frequencyDesignated, 1);
        }

        private CalParameterCurrent MakeCTCalibration(ushort unitID, int ratedCurrent, ushort? frequencyDesignated, int phases)
        {
            _client.WriteSingleRegister(AddrCalSelect, unitID);
            var data = Read(AddrCalData, 170);

            var c = new CalParameterCurrent
            {
                UnitID = unitID,
                CalibrationYear = data[167],
                CalibrationMonth = (ushort)(data[168] & 0xff),
                CalibrationDay = (ushort)(data[169] & 0xff),
                SplitCore = (ushort)(data[168] >> 8),
                Frequency = (ushort)(data[169] >> 8),
            };
            c.FrequencyDesignated = frequencyDesignated ?? c.Frequency;

            bool hasGain = data[165] == 1;
            c.NumberOfHGainCurrent = hasGain ? data[162] : (ushort)0;
            c.NumberOfNGainCurrent = hasGain ? data[163] : (ushort)0;
            bool hasZCT = data[166] == 1;
            c.NumberOfZCT = hasZCT ? data[164] : (ushort)0;

            // Per phase p: magnitude X from 12*p (high) / 72+12*p (normal), Y from 36+6*p /
            // 120+6*p, phase Y from 54+6*p / 144+6*p; as in the 1P3F read.
            Action<ParameterGainType, int, int, int, int> add = (gain, count, xBase, yBase, pyBase) =>
            {
                for (int i = 0; i < count; i++)
                    for (int p = 0; p < phases; p++)
                        c.CurrentItems.Add(new CalParameterItem
                        {
                            RatedCurrent = ratedCurrent,
                            GainType = gain,
                            PhaseType = (ParameterPhaseType)p,
                            Index = i,
                            MagnitudeX = IDeviceEx.ToInt32(data, xBase + 12 * p + i * 2),
                            MagnitudeY = (short)data[yBase + 6 * p + i],
                            PhaseY = pyBase < 0 ? (short)0 : (short)data[pyBase + 6 * p + i],
                        });
            };
            add(ParameterGainType.CurrentHigh, c.NumberOfHGainCurrent, 0, 36, 54);
            add(ParameterGainType.CurrentNormal, c.NumberOfNGainCurrent, 72, 120, 144);
            if (c.NumberOfZCT > 0)
            {
                // The ZCT table is read with development mode on, as in the 1P3F read.
                _client.WriteSingleRegister(61003, 1);
                var zct = Read(AddrCalData, 170);
                _client.WriteSingleRegister(61003, 0);
                for (int i = 0; i < c.NumberOfZCT; i++)
                    for (int p = 0; p < phases; p++)
                        c.CurrentItems.Add(new CalParameterItem
                        {
                            RatedCurrent = ratedCurrent,
                            GainType = ParameterGainType.ZCTNormal,
                            PhaseType = (ParameterPhaseType)p,
                            Index = i,
                            MagnitudeX = IDeviceEx.ToInt32(zct, 12 * p + i * 2),
                            MagnitudeY = (short)zct[36 + 6 * p + i],
                        });
            }
            return c;
        }

        /// <summary>
        /// Voltage calibration of the main board (selected as 0xFFFF): magnitude X of phase p from
        /// 12*p, Y from 36+6*p, count at 60, date at 61 to 63.
        /// </summary>
        public CalParameterVoltage GetPTCalibrationParameter()
        {
            _client.WriteSingleRegister(AddrCalSelect, 0xFFFF);
            var data = Read(AddrCalData, 64);
            var c = new CalParameterVoltage
            {
                CalibrationYear = data[61],
                CalibrationMonth = (ushort)(data[62] & 0xff),
                CalibrationDay = (ushort)(data[63] & 0xff),
            };
            var count = Math.Min((int)data[60], 6);
            for (int i = 0; i < count; i++)
                for (int p = 0; p < 3; p++)
                    c.VoltageItems.Add(new CalParameterItem
                    {
                        GainType = ParameterGainType.Voltage,
                        PhaseType = (ParameterPhaseType)p,
                        Index = i,
                        MagnitudeX = IDeviceEx.ToInt32(data, 12 * p + i * 2),
                        MagnitudeY = (short)data[36 + 6 * p + i],
                    });
            return c;
        }

        /// <summary>
        /// Calibration of the new main board (selected as 0xFFFE): base DC, sampling delay and AAF
        /// cut-off (4 floats each, phases A, B, C, N), the magnitude point count at 24, up to six
        /// points of a value and 4 floats from 25, and the date (Unix seconds) at 85.
        /// </summary>
        public CalParamForA2300N GetMcuCalibParameter()
        {
            _client.WriteSingleRegister(AddrCalSelect, 0xFFFE);
            var data = Read(AddrCalData, 87);
            Func<CalCategoryA2300N, int, CalParamItemA2300N> row = (category, o) =>
                new CalParamItemA2300N { Category = category, Parameters = IDeviceEx.ToFloatArray(data, o, 4) };

            var c = new CalParamForA2300N
            {
                BaseDC = row(CalCategoryA2300N.BaseDC, 0),
                SamplingDelay = row(CalCategoryA2300N.SamplingDelay, 8),
                AafFc = row(CalCategoryA2300N.AafFc, 16),
                Date = Epoch.AddSeconds(IDeviceEx.ToUInt32(data, 85)),
            };
            var count = Math.Min((int)data[24], 6);
            for (int i = 0; i < count; i++)
            {
                var item = row(CalCategoryA2300N.Magnitude, 27 + i * 10);
                item.Value = IDeviceEx.ToFloat(data, 25 + i * 10);
                c.Magnitude.Add(item);
            }
            return c;
        }

        #endregion
    }
}

namespace LanvoNix.Modbus.A2300
{
    using LanvoNix.Modbus.A2300.Measured;
    using LanvoNix.Modbus.A2300.Measured.Recorder;
    using System.Collections.Generic;

    /// <summary>
    /// Frames of an aggregation for the recorder. Frame indices run from 0 to 9999 and wrap.
    /// </summary>
    public partial class A2300Device
    {
        private const int CountFrameIndex = 10000;
        private const int MaxFramesAtOnce = 10;

        /// <summary>
        /// The frame of the aggregation at index (the newest one when null) as the recorder's
        /// modules: the main unit's values, then each subunit's. newestIndex is the aggregation's
        /// newest frame. Null when the aggregation gives no measured frame.
        /// </summary>
        public MeasuredDataForRec GetMeasuredDataForRec(AggregationSelection aggr, ushort? index, out ushort newestIndex)
        {
            SetAggregationSelection(aggr);
            newestIndex = Read(11001 + 43u, 1)[0];

            SetAggregationSelection(aggr, index ?? newestIndex);
            var md = GetMeasuredData();
            if (md?.PT == null) return null;

            var rec = new MeasuredDataForRec { Info = md.Info };
            rec.Modules.Add(md.PT);
            rec.Modules.AddRange(md.Subunits);
            return rec;
        }

        /// <summary>
        /// The frames from startIndex up to the newest one (at most 10 a call); only the newest when
        /// startIndex is null.
        /// </summary>
        public List<MeasuredDataForRec> GetMeasuredData_AutoIncrement(AggregationSelection aggr, ushort? startIndex)
        {
            var list = new List<MeasuredDataForRec>();
            var first = GetMeasuredDataForRec(aggr, startIndex, out var newest);
            if (first != null) list.Add(first);
            if (startIndex == null) return list;

            var index = startIndex.Value;
            while (index != newest && list.Count < MaxFramesAtOnce)
            {
                index = (ushort)((index + 1) % CountFrameIndex);
                var item = GetMeasuredDataForRec(aggr, index, out newest);
                if (item != null) list.Add(item);
            }
            return list;
        }
    }
}
