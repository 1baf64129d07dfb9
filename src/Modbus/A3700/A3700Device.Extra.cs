using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Rms;
using LanvoNix.Modbus.A3700.Waveform;

namespace LanvoNix.Modbus.A3700
{
    /// <summary>
    /// The setups, information and lists that the screens read and write beside the blocks of the
    /// other parts of this class. A setup block has a flag register at its start: the values go to
    /// the registers after it and 1 is written to the flag after them (as SetPhaseSetup and
    /// SetEnergyLevelSetup do). The values follow one another in the order the setup class
    /// declares them: a 32-bit value (float, int, uint, a time as Unix seconds) takes two
    /// registers, high word first, an enum, a 16-bit value or a flag one, an address or a text
    /// the registers given for it.
    /// </summary>
    public partial class A3700Device
    {
        private const ushort AddrSystemInfo = 3;
        private const ushort AddrModuleCount = 1651;
        private const int SizeModuleInfo = 10;
        private const ushort AddrMeasurementSetup = 2101;
        private const ushort AddrPhaseSetup = 2201;
        private const ushort AddrNetworkSetup = 2301;
        private const ushort AddrSerialSetup = 2321;
        private const ushort AddrNtpSetup = 2331;
        private const ushort AddrSummerTimeSetup = 2361;
        private const ushort AddrUserInterfaceSetup = 2381;
        private const ushort AddrMeasurementControl = 2401;
        private const ushort AddrGeneralSetup = 2451;
        private const ushort AddrUserAreaSetup = 2461;
        private const int SizeUserArea = 32;
        private const ushort AddrDipSwellSetup = 2501;
        private const ushort AddrRstpSetup = 2601;
        private const ushort AddrAggregationSetup = 2701;
        private const ushort AddrStormControlSetup = 2801;
        private const ushort AddrPcbUnlock = 1990;
        private const ushort AddrModuleIDSetup = 50001;

        // Frame of the selected aggregation (SetAggregationSelection): RMS points, phasor,
        // harmonics and the 12 cycles of its waveform.
        private const ushort AddrRms = 11501;
        private const int CountRmsPoints = 32;
        private const ushort AddrPhasor = 12001;
        private const ushort AddrHarmonics = 17001;
        private const uint AddrWaveform = 20001;
        private const int SizeWaveformCycle = 400;

        // Measurement events: newest index (2 words) and stored count, then 100 records of 48
        // words; system events the same with records of 24 words.
        private const ushort AddrEvents = 30001;
        private const int CountEvents = 100;
        private const int SizeEvent = 48;
        private const ushort AddrSystemEvents = 31001;
        private const int CountSystemEvents = 100;
        private const int SizeSystemEvent = 24;

        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private ushort[] Read(uint address, int length)
        {
            var b = new ushort[length];
            _client.ReadHoldingRegisters(address, (uint)length, b);
            return b;
        }

        private static DateTime ToUtc(ushort[] data, int index) =>
            Epoch.AddTicks(IDeviceEx.ToUInt32(data, index) * TimeSpan.TicksPerSecond + data[index + 2] * TimeSpan.TicksPerMillisecond);

        #region Block codec

        /// <summary>
        /// Registers a property takes in a block; words names the size of an address (byte[]) or a
        /// text. A property that only reads (a derived one) takes none.
        /// </summary>
        private static int SizeOf(PropertyInfo p, IDictionary<string, int> words)
        {
            if (!p.CanWrite) return 0;
            if (words != null && words.TryGetValue(p.Name, out var n)) return n;
            var t = p.PropertyType;
            if (t == typeof(float) || t == typeof(uint) || t == typeof(int) || t == typeof(DateTime)) return 2;
            if (t == typeof(ushort) || t == typeof(short) || t == typeof(bool) || t.IsEnum) return 1;
            return 0;
        }

        private static bool IsSigned(Type t)
        {
            var code = Type.GetTypeCode(t);
            return code == TypeCode.SByte || code == TypeCode.Int16 || code == TypeCode.Int32 || code == TypeCode.Int64;
        }

        internal static int SizeOfBlock<T>(IDictionary<string, int> words = null) =>
            typeof(T).GetProperties().Sum(p => SizeOf(p, words));

        /// <summary>
        /// Decodes the values of T from data (the registers after the flag).
        /// </summary>
        internal static T DecodeBlock<T>(ushort[] data, IDictionary<string, int> words = null) where T : new()
        {
            var item = new T();
            DecodeInto(item, typeof(T).GetProperties(), data, words);
            return item;
        }

        private static void DecodeInto(object item, IEnumerable<PropertyInfo> properties, ushort[] data, IDictionary<string, int> words)
        {
            int i = 0;
            foreach (var p in properties)
            {
                var size = SizeOf(p, words);
                if (size == 0) continue;
                if (i + size > data.Length) break;
                var t = p.PropertyType;
                object value;
                if (t == typeof(float)) value = data.ToFloat(i);
                else if (t == typeof(uint)) value = data.ToUInt32(i);
                else if (t == typeof(int)) value = data.ToInt32(i);
                else if (t == typeof(DateTime)) value = Epoch.AddSeconds(data.ToUInt32(i));
                else if (t == typeof(short)) value = (short)data[i];
                else if (t == typeof(bool)) value = data[i] != 0;
                else if (t.IsEnum) value = IsSigned(t) ? Enum.ToObject(t, (short)data[i]) : Enum.ToObject(t, (int)data[i]);
                else if (t == typeof(byte[])) value = data.ToByteArray(i, size);
                else if (t == typeof(string)) value = data.ToStringWithAsciiEncoding(i, size, '\0');
                else value = data[i];
                p.SetValue(item, value, null);
                i += size;
            }
        }

        /// <summary>
        /// Encodes the values of r in the order DecodeBlock reads them.
        /// </summary>
        internal static ushort[] EncodeBlock<T>(T r, IDictionary<string, int> words = null)
        {
            var data = new ushort[SizeOfBlock<T>(words)];
            int i = 0;
            foreach (var p in typeof(T).GetProperties())
            {
                var size = SizeOf(p, words);
                if (size == 0) continue;
                var v = p.GetValue(r, null);
                var t = p.PropertyType;
                if (t == typeof(float)) ((float)v).ToUshortArray(data, i);
                else if (t == typeof(uint) || t == typeof(int) || t == typeof(DateTime))
                {
                    var u = t == typeof(DateTime) ? (uint)(((DateTime)v).ToUniversalTime() - Epoch).TotalSeconds : t == typeof(int) ? unchecked((uint)(int)v) : (uint)v;
                    data[i] = (ushort)(u >> 16);
                    data[i + 1] = (ushort)(u & 0xFFFF);
                }
                else if (t == typeof(bool)) data[i] = (ushort)((bool)v ? 1 : 0);
                else if (t == typeof(byte[])) data.SetByteArray(i, size, (byte[])v);
                else if (t == typeof(string)) data.SetByteArray(i, size, Encoding.ASCII.GetBytes((string)v ?? string.Empty));
                else data[i] = unchecked((ushort)Convert.ToInt32(v));
                i += size;
            }
            return data;
        }

        private T GetBlock<T>(ushort flag, IDictionary<string, int> words = null) where T : new() =>
            DecodeBlock<T>(Read(flag + 1u, SizeOfBlock<T>(words)), words);

        private void SetBlock<T>(ushort flag, T r, IDictionary<string, int> words = null)
        {
            var data = EncodeBlock(r, words);
            _client.WriteMultipleRegisters(flag + 1u, (uint)data.Length, data);
            _client.WriteSingleRegister(flag, 1);
        }

        private static readonly Dictionary<string, int> WordsNetwork = new Dictionary<string, int>
        {
            { nameof(StuffNetworkSetup.IPAddress), 2 }, { nameof(StuffNetworkSetup.Gateway), 2 }, { nameof(StuffNetworkSetup.EthernetMacAddress), 3 },
        };
        private static readonly Dictionary<string, int> WordsNtp = new Dictionary<string, int> { { nameof(StuffNtpSetup.NtpServer), 2 } };
        private static readonly Dictionary<string, int> WordsUserArea = new Dictionary<string, int> { { nameof(StuffUserAreaSetup.UserArea), SizeUserArea } };
        private static readonly Dictionary<string, int> WordsSystemInfo = new Dictionary<string, int>
        {
            { nameof(StuffSystemInfo.VendorName), 8 }, { nameof(StuffSystemInfo.EthernetMacAddress), 3 },
        };

        #endregion

        #region Setups

        public StuffMeasurementSetup GetMeasurementSetup() => GetBlock<StuffMeasurementSetup>(AddrMeasurementSetup);
        public void SetMeasurementSetup(StuffMeasurementSetup r) => SetBlock(AddrMeasurementSetup, r);

        /// <summary>
        /// The wiring mode alone: the first value of the measurement setup.
        /// </summary>
        public WiringMode GetWiringMode() => (WiringMode)Read(AddrMeasurementSetup + 1u, 1)[0];

        public StuffPhaseSetup GetPhaseSetup() => GetBlock<StuffPhaseSetup>(AddrPhaseSetup);

        public StuffNetworkSetup GetNetworkSetup() => GetBlock<StuffNetworkSetup>(AddrNetworkSetup, WordsNetwork);
        public void SetNetworkSetup(StuffNetworkSetup r) => SetBlock(AddrNetworkSetup, r, WordsNetwork);

        public StuffSerialSetup GetSerialSetup() => GetBlock<StuffSerialSetup>(AddrSerialSetup);
        public void SetSerialSetup(StuffSerialSetup r) => SetBlock(AddrSerialSetup, r);

        public StuffNtpSetup GetNtpSetup() => GetBlock<StuffNtpSetup>(AddrNtpSetup, WordsNtp);
        public void SetNtpSetup(StuffNtpSetup r) => SetBlock(AddrNtpSetup, r, WordsNtp);

        public StuffSummerTimeSetup GetSummerTimeSetup() => GetBlock<StuffSummerTimeSetup>(AddrSummerTimeSetup);
        public void SetSummerTimeSetup(StuffSummerTimeSetup r) => SetBlock(AddrSummerTimeSetup, r);

        public StuffUserInterfaceSetup GetUserInterfaceSetup() => GetBlock<StuffUserInterfaceSetup>(AddrUserInterfaceSetup);
        public void SetUserInterfaceSetup(StuffUserInterfaceSetup r) => SetBlock(AddrUserInterfaceSetup, r);

        public StuffUserAreaSetup GetUserAreaSetup() => GetBlock<StuffUserAreaSetup>(AddrUserAreaSetup, WordsUserArea);
        public void SetUserAreaSetup(StuffUserAreaSetup r) => SetBlock(AddrUserAreaSetup, r, WordsUserArea);

        public StuffDipSwellSetup GetDipSwellSetup() => GetBlock<StuffDipSwellSetup>(AddrDipSwellSetup);
        public void SetDipSwellSetup(StuffDipSwellSetup r) => SetBlock(AddrDipSwellSetup, r);

        public StuffRstpSetup GetRstpSetup() => GetBlock<StuffRstpSetup>(AddrRstpSetup);
        public void SetRstpSetup(StuffRstpSetup r) => SetBlock(AddrRstpSetup, r);

        public StuffAggregationSetup GetAggregationSetup() => GetBlock<StuffAggregationSetup>(AddrAggregationSetup);
        public void SetAggregationSetup(StuffAggregationSetup r) => SetBlock(AddrAggregationSetup, r);

        public StuffStormControlSetup GetStormControlSetup() => GetBlock<StuffStormControlSetup>(AddrStormControlSetup);
        public void SetStormControlSetup(StuffStormControlSetup r) => SetBlock(AddrStormControlSetup, r);

        /// <summary>
        /// 2452 timezone offset [min], 2453..2454 the system time (UTC, Unix seconds), 2455 the
        /// touch beep. The local time is the UTC time moved by the offset; with UseCurrentUtc the
        /// PC's clock is written in place of SystemUtc.
        /// </summary>
        public StuffGeneralSetup GetGeneralSetup()
        {
            var data = Read(AddrGeneralSetup + 1u, 4);
            var utc = Epoch.AddSeconds(data.ToUInt32(1));
            return new StuffGeneralSetup
            {
                TimezoneOffset = (short)data[0],
                SystemUtc = utc,
                SystemTimeLocal = utc.AddMinutes((short)data[0]),
                TouchBeepSoundEnable = (EnableState)data[3],
            };
        }

        public void SetGeneralSetup(StuffGeneralSetup r)
        {
            var utc = r.UseCurrentUtc ? DateTime.UtcNow : r.SystemUtc;
            var seconds = (uint)(utc - Epoch).TotalSeconds;
            var data = new ushort[] { (ushort)r.TimezoneOffset, (ushort)(seconds >> 16), (ushort)(seconds & 0xFFFF), (ushort)r.TouchBeepSoundEnable };
            _client.WriteMultipleRegisters(AddrGeneralSetup + 1u, (uint)data.Length, data);
            _client.WriteSingleRegister(AddrGeneralSetup, 1);
        }

        /// <summary>
        /// 2401 sub-demand sync, 2402 demand reset, 2403 min/max reset, 2404 energy reset (each a
        /// command run when 1 is written; it reads back 0 once done), 2405 demo mode, 2406 its
        /// timeout.
        /// </summary>
        public StuffMeasurementControl GetMeasurementControl() => DecodeBlock<StuffMeasurementControl>(Read(AddrMeasurementControl, 6));

        public void SetMeasurementControl(StuffMeasurementControl r)
        {
            var commands = new[] { r.SubDemandSyncCommand, r.DemandReset, r.MinMaxReset, r.EnergyReset };
            for (int i = 0; i < commands.Length; i++)
                if (commands[i]) _client.WriteSingleRegister(AddrMeasurementControl + (uint)i, 1);
            _client.WriteMultipleRegisters(AddrMeasurementControl + 4u, 2, new ushort[] { (ushort)r.DemoMode, r.DemoModeTimeout });
        }

        /// <summary>
        /// The PCB version (SetSystemSetup) is written only after this unlock, the same sequence
        /// as UnlockSetup on its own register.
        /// </summary>
        public void UnlockPcbSetup()
        {
            var buffer = Read(AddrPcbUnlock, 1);
            if (buffer[0] == 0) return;
            _client.WriteSingleRegister(AddrPcbUnlock, 2300);
            _client.WriteSingleRegister(AddrPcbUnlock, 0);
            _client.WriteSingleRegister(AddrPcbUnlock, 1995);
            _client.WriteSingleRegister(AddrPcbUnlock, 1);
        }

        public void SetModuleIDSetup(StuffModuleIDSetup r)
        {
            var data = new ushort[] { r.Count, r.First, r.Second, r.Third, r.Fourth, r.Fifth };
            _client.WriteMultipleRegisters(AddrModuleIDSetup + 1u, (uint)data.Length, data);
            _client.WriteSingleRegister(AddrModuleIDSetup, 1);
        }

        #endregion

        #region Information

        public StuffSystemInfo GetSystemInfo() =>
            DecodeBlock<StuffSystemInfo>(Read(AddrSystemInfo, SizeOfBlock<StuffSystemInfo>(WordsSystemInfo)), WordsSystemInfo);

        /// <summary>
        /// The module at position index (0-based) of the list after the count at 1651: 10
        /// registers each, from 1652. Null when the position holds no readable module.
        /// </summary>
        public StuffModuleInfo GetModuleInfo(ushort index)
        {
            var data = Read((uint)(AddrModuleCount + 1 + index * SizeModuleInfo), SizeModuleInfo);
            var info = DecodeBlock<StuffModuleInfo>(data);
            if (info.ModuleType == ModuleTypeInfo.None && info.ModuleID == 0) return null;
            return info;
        }

        public List<StuffModuleInfo> GetModuleInfoList()
        {
            var count = Read(AddrModuleCount, 1)[0];
            var list = new List<StuffModuleInfo>();
            for (ushort i = 0; i < count; i++)
            {
                var info = GetModuleInfo(i);
                if (info != null) list.Add(info);
            }
            return list;
        }

        #endregion

        #region Frame of the selected aggregation

        private MeasuredDataInfo ReadSelectedInfo(out bool validity)
        {
            var data = Read(11001, 39);
            validity = data[14] != 0;
            return new MeasuredDataInfo
            {
                AggregationSelection = (AggregationSelection)data[0],
                MeasuredDataIndex = data.ToUInt32(12),
                StartFrameUtc = Epoch.AddTicks(data.ToInt32(33) * 10000000L + data[35] * 10000L),
                EndFrameUtc = Epoch.AddTicks(data.ToInt32(36) * 10000000L + data[38] * 10000L),
            };
        }

        /// <summary>
        /// Voltage RMS of each cycle of the selected frame: the count of valid points at 11501,
        /// then 32 floats of each phase.
        /// </summary>
        public MeasuredRms GetMeasuredRms()
        {
            var info = ReadSelectedInfo(out var validity);
            var data = Read(AddrRms, 1 + 3 * 2 * CountRmsPoints);
            var count = Math.Min(data[0], (ushort)CountRmsPoints);
            return new MeasuredRms
            {
                Info = info,
                Validity = validity,
                NumuberOfValidPoints = count,
                PhaseA = data.ToFloatArray(1, CountRmsPoints),
                PhaseB = data.ToFloatArray(1 + 2 * CountRmsPoints, CountRmsPoints),
                PhaseC = data.ToFloatArray(1 + 4 * CountRmsPoints, CountRmsPoints),
            };
        }

        /// <summary>
        /// The 12 cycles of the selected frame, each in the layout of a saved cycle (validity, six
        /// scale factors, six channels of 64 samples) at 20001 + 400 * cycle.
        /// </summary>
        public WaveformDataCollect GetWaveformData()
        {
            var info = ReadSelectedInfo(out var _);
            var collect = new WaveformDataCollect { StartUtc = info.StartFrameUtc, EndUtc = info.EndFrameUtc };
            for (int k = 0; k < 12; k++)
            {
                var d = Read(AddrWaveform + (uint)(SizeWaveformCycle * k), SizeWaveformCycle);
                var w = new WaveformData
                {
                    Validity = d[0] == 1,
                    Voltage_PhaseA_ScaleFactor = d.ToFloat(1),
                    Voltage_PhaseB_ScaleFactor = d.ToFloat(3),
                    Voltage_PhaseC_ScaleFactor = d.ToFloat(5),
                    Current_PhaseA_ScaleFactor = d.ToFloat(7),
                    Current_PhaseB_ScaleFactor = d.ToFloat(9),
                    Current_PhaseC_ScaleFactor = d.ToFloat(11),
                };
                for (int c = 0; c < 6; c++)
                {
                    var samples = d.Skip(13 + 64 * c).Take(64).Select(f => (short)f).ToArray();
                    switch (c)
                    {
                        case 0: w.Voltage_PhaseA_Waveform_Origin = samples; break;
                        case 1: w.Voltage_PhaseB_Waveform_Origin = samples; break;
                        case 2: w.Voltage_PhaseC_Waveform_Origin = samples; break;
                        case 3: w.Current_PhaseA_Waveform_Origin = samples; break;
                        case 4: w.Current_PhaseB_Waveform_Origin = samples; break;
                        default: w.Current_PhaseC_Waveform_Origin = samples; break;
                    }
                }
                w.Calculate();
                collect.Waveforms.Add(w);
            }
            return collect;
        }

        /// <summary>
        /// Fundamental phasors of the present frame: X and Y of each voltage, then of each current.
        /// </summary>
        public PhasorData GetPhasorData() => DecodeBlock<PhasorData>(Read(AddrPhasor, 24));

        /// <summary>
        /// Harmonics of the present frame: the validity word, then 64 orders of each phase of
        /// voltage and current (floats, order 1 is the fundamental).
        /// </summary>
        public Harmonic GetHarmonicData()
        {
            var data = Read(AddrHarmonics, 1 + 6 * 2 * Harmonic.SIZE);
            var h = new Harmonic
            {
                Validity = data[0] != 0,
                Voltage_PhaseA_Harmonics = data.ToFloatArray(1, Harmonic.SIZE),
                Voltage_PhaseB_Harmonics = data.ToFloatArray(1 + 2 * Harmonic.SIZE, Harmonic.SIZE),
                Voltage_PhaseC_Harmonics = data.ToFloatArray(1 + 4 * Harmonic.SIZE, Harmonic.SIZE),
                Current_PhaseA_Harmonics = data.ToFloatArray(1 + 6 * Harmonic.SIZE, Harmonic.SIZE),
                Current_PhaseB_Harmonics = data.ToFloatArray(1 + 8 * Harmonic.SIZE, Harmonic.SIZE),
                Current_PhaseC_Harmonics = data.ToFloatArray(1 + 10 * Harmonic.SIZE, Harmonic.SIZE),
            };
            h.CalculateThd();
            return h;
        }

        #endregion

        #region Events

        /// <summary>
        /// Indices to read from the header (newest index, stored count): all stored ones on the
        /// first read, else those after lastIndex and again from refreshIndex (the newest one read
        /// before, whose saved waveform may have come since). Newest first.
        /// </summary>
        private static List<uint> IndicesToRead(bool isFirst, uint newest, ushort stored, int capacity, ref uint refreshIndex, ref uint lastIndex)
        {
            var list = new List<uint>();
            if (stored == 0 || newest == 0)
            {
                lastIndex = uint.MaxValue;
                refreshIndex = uint.MaxValue;
                return list;
            }
            var count = Math.Min((uint)Math.Min(stored, capacity), newest);
            var oldest = newest - count + 1;
            var from = oldest;
            if (!isFirst && lastIndex != uint.MaxValue && lastIndex <= newest)
                from = Math.Max(oldest, Math.Min(refreshIndex, lastIndex + 1));
            for (var i = newest; i >= from && i >= oldest; i--)
            {
                list.Add(i);
                if (i == 0) break;
            }
            lastIndex = newest;
            refreshIndex = newest;
            return list;
        }

        /// <summary>
        /// One event record: index, type, time (3 words), the four frame indices (2 words each),
        /// the saved 6-frame count, the validity of the indices and the frame of the event, then
        /// the details of its type in the order the type declares them.
        /// </summary>
        internal static EventData DecodeEvent(ushort[] r)
        {
            var type = (EventType)r[2];
            var e = EventData.Create(type);
            e.EventIndex = r.ToUInt32(0);
            e.EventType = type;
            e.EventTimeUtc = ToUtc(r, 3);
            e.PreEventMeasuredDataStartIndex = r.ToUInt32(6);
            e.MeasuredDataIndexOnEvent = r.ToUInt32(8);
            e.PostEventMeasuredDataEndIndex = r.ToUInt32(10);
            e.BaseAggregationMeasuredDataIndex = r.ToUInt32(12);
            e.SavedCount = r[14];
            e.IndexValidity = r[15] != 0;
            e.OccuredIndexFrame6 = r[16];
            DecodeInto(e, e.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), r.Skip(17).ToArray(), null);
            return e;
        }

        /// <summary>
        /// Measurement events, newest first (see IndicesToRead); null when the list can't be read.
        /// </summary>
        public List<EventData> GetEventList(bool isFirst, ref uint refreshIndex, ref uint lastIndex, CancellationToken token)
        {
            var h = Read(AddrEvents, 3);
            var list = new List<EventData>();
            foreach (var index in IndicesToRead(isFirst, h.ToUInt32(0), h[2], CountEvents, ref refreshIndex, ref lastIndex))
            {
                token.ThrowIfCancellationRequested();
                var slot = (index - 1) % CountEvents;
                list.Add(DecodeEvent(Read(AddrEvents + 10 + slot * SizeEvent, SizeEvent)));
            }
            return list;
        }

        /// <summary>
        /// System events, newest first: index (2 words), time (3 words), then the message in 32
        /// ASCII characters.
        /// </summary>
        public List<SystemEventData> GetSystemEventList(bool isFirst, ref uint lastIndex, CancellationToken token)
        {
            var h = Read(AddrSystemEvents, 3);
            // A system event comes whole: none is read again.
            var refresh = uint.MaxValue;
            var list = new List<SystemEventData>();
            foreach (var index in IndicesToRead(isFirst, h.ToUInt32(0), h[2], CountSystemEvents, ref refresh, ref lastIndex))
            {
                token.ThrowIfCancellationRequested();
                var slot = (index - 1) % CountSystemEvents;
                var r = Read(AddrSystemEvents + 10 + slot * SizeSystemEvent, SizeSystemEvent);
                list.Add(new SystemEventData
                {
                    EventIndex = r.ToUInt32(0),
                    EventTimeUtc = ToUtc(r, 2),
                    EventMessage = r.ToStringWithAsciiEncoding(5, 16, '\0'),
                });
            }
            return list;
        }

        #endregion
    }
}
