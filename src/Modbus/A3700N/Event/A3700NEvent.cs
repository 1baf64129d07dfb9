using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Event {
    /// <summary>
    /// The event logs of the A3700N main unit. A log is chosen by its category at 8301 (mode 8302
    /// = 0); 8303 holds the newest index and 8305 the number of records held. Writing an index to
    /// 8304 brings that record to 8311: found flag, source, type, state, module, UTC seconds (2),
    /// ms, temperature unit, three reserved words, trend flags at 8323 (1 = RMS trend, 2 =
    /// waveform) and the 60 content words from 8324. Writing a page number to 8401 brings that page
    /// of the trend there: RMS pages 0..2 (175 words, voltage from word 1, current from word 76),
    /// waveform pages 3..8 (790 words, validity and frame flag at 1 and 2, voltage scales and
    /// samples from word 3, current from 396). The system log works the same way from 8501 (newest
    /// 8503, count 8505, index 8504, record 8511: found, type, code, UTC (2), ms, value).
    /// </summary>
    public sealed class A3700NEvent {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private const int WavePages = 6;

        private readonly IModbus _client;
        private A3700NEvent(IModbus client) => _client = client;

        public static implicit operator A3700NEvent(TamperedModbus device) => device == null ? null : new A3700NEvent(device);

        /// <summary>
        /// Power quality events newer than index, newest first, at most max.
        /// </summary>
        public List<StuffEvent> GetListEventSummaryPQ(ushort? index, CancellationToken token, int max)
            => GetListEvent(EventCategory.PowerQuality, index, token, max);

        /// <summary>
        /// Measurement events newer than index, newest first, at most max.
        /// </summary>
        public List<StuffEvent> GetListEventSummary(ushort? index, CancellationToken token, int max)
            => GetListEvent(EventCategory.Measurement, index, token, max);

        private List<StuffEvent> GetListEvent(EventCategory category, ushort? index, CancellationToken token, int max) {
            var wType = new ModbusBlockWrite(0, 8301, new ushort[] { (ushort)category });
            var wMode = new ModbusBlockWrite(0, 8302, new ushort[] { 0 });
            var rState = new ModbusBlockRead(0, 8303, 3);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { wType, wMode, rState });

            var list = new List<StuffEvent>();
            foreach (var idx in GetNewIndices(rState.Buffer[0], rState.Buffer[2], index, max)) {
                if (token.IsCancellationRequested) break;

                var rEvent = new ModbusBlockRead(0, 8311, 73);
                _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { wType, wMode, new ModbusBlockWrite(0, 8304, new ushort[] { idx }), rEvent });
                var b = rEvent.Buffer;
                if (b[0] != 1) continue;

                var source = (EventSource)b[1];
                var state = (EventState)(short)b[3];
                var item = StuffEvent.Create(source, state);
                item.EventIndex = idx;
                item.EventSource = source;
                item.EventType = (EventType)b[2];
                item.EventState = state;
                item.ModuleID = b[4];
                item.EventUtc = Epoch.AddSeconds(b.ToUInt32(5)).AddMilliseconds(b[7]);
                item.TemperatureUnit = (TempUnit)b[8];
                item.RmsValidity = (b[12] & 1) != 0;
                item.WaveValidity = (b[12] & 2) != 0;
                item.SetContents(b.Skip(13).Take(60).ToArray());
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// The RMS trend (pages 0..2) and the waveform (pages 3..) of the record at index.
        /// </summary>
        public StuffEventTrendWhole GetEventRmsWave(EventCategory category, ushort index, CancellationToken token) {
            var select = new IModbusBlock[] {
                new ModbusBlockWrite(0, 8301, new ushort[] { (ushort)category }),
                new ModbusBlockWrite(0, 8302, new ushort[] { 0 }),
                new ModbusBlockWrite(0, 8304, new ushort[] { index }),
            };
            var rms = new StuffEventTrendRms();
            for (ushort page = 0; page < 3; page++) {
                var b = ReadPage(select, page, 175);
                var v = ItemTrendRms.GetVoltageFrom(b, 1);
                var i = ItemTrendRms.GetCurrentFrom(b, 76);
                ItemTrendRms.AdjustToPossiblePair(v, i);
                rms.VoltageRms.Add(v);
                rms.CurrentRms.Add(i);
            }
            var wave = new StuffEventTrendWave();
            for (ushort page = 3; page < 3 + WavePages; page++) {
                if (token.IsCancellationRequested) break;
                var b = ReadPage(select, page, 790);
                wave.VList.Add(ItemTrendWave.GetFrom(b, 3));
                wave.IList.Add(ItemTrendWave.GetFrom(b, 396));
            }
            return new StuffEventTrendWhole { FetchedIndex = index, Rms = rms, Waveform = wave };
        }

        private ushort[] ReadPage(IModbusBlock[] select, ushort page, uint length) {
            var rPage = new ModbusBlockRead(0, 8401, length);
            _client.ReadWriteExpandedMultiblockRegisters(select.Concat(new IModbusBlock[] { new ModbusBlockWrite(0, 8401, new ushort[] { page }), rPage }).ToArray());
            return rPage.Buffer;
        }

        /// <summary>
        /// The system log entries newer than index, newest first.
        /// </summary>
        public List<StuffSystemLog> GetListSystemLog(ushort? index, CancellationToken token) {
            var rState = _client.ReadExpanded(0, 8503, 3);
            var list = new List<StuffSystemLog>();
            foreach (var idx in GetNewIndices(rState[0], rState[2], index, 256)) {
                if (token.IsCancellationRequested) break;

                var rLog = new ModbusBlockRead(0, 8511, 7);
                _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { new ModbusBlockWrite(0, 8504, new ushort[] { idx }), rLog });
                var b = rLog.Buffer;
                if (b[0] != 1) continue;
                list.Add(new StuffSystemLog {
                    Index = idx,
                    LogType = (SystemLogType)b[1],
                    Code = b[2],
                    LogUtc = Epoch.AddSeconds(b.ToUInt32(3)).AddMilliseconds(b[5]),
                    Value = b[6],
                });
            }
            return list;
        }

        /// <summary>
        /// Indices from the newest down to the one after index (at most max, and no more than the
        /// log holds); null means the whole log.
        /// </summary>
        internal static IEnumerable<ushort> GetNewIndices(ushort newest, ushort count, ushort? index, int max) {
            int n = Math.Min(count, max);
            if (index != null)
                n = Math.Min(n, (ushort)(newest - index.Value));
            for (int i = 0; i < n; i++)
                yield return (ushort)(newest - i);
        }

        /// <summary>
        /// The steps of one PQ curve, kept after the mode word of its setup block (5302, 5332,
        /// 5362): the number of under and over points, then (threshold, delay) pairs, under first.
        /// </summary>
        public StuffPQCurveSetup GetPQCurveData(PQCurveType type) {
            uint address, length;
            switch (type) {
                case PQCurveType.SEMI_F47: address = 5303; length = 15; break;
                case PQCurveType.ITIC: address = 5333; length = 21; break;
                case PQCurveType.IEC_61000_Class3: address = 5363; length = 15; break;
                default: return null;
            }
            var b = _client.ReadExpanded(0, address, length);
            int max = ((int)length - 2) / 2;
            int nUnder = Math.Min(b[0], max);
            int nOver = Math.Min(b[1], max - nUnder);
            ItemPQCurve Point(int i) => new ItemPQCurve { Threshold = b[2 + 2 * i], DelayTime = b[3 + 2 * i] };
            return new StuffPQCurveSetup {
                CurveType = type,
                ListUnder = Enumerable.Range(0, nUnder).Select(Point).ToArray(),
                ListOver = Enumerable.Range(nUnder, nOver).Select(Point).ToArray(),
            };
        }
    }
}
