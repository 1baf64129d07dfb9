using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.Modbus.A2500.Event
{
    /// <summary>
    /// One entry of the system log.
    /// </summary>
    public sealed class StuffSystemLog
    {
        public ushort Index { get; set; }
        public DateTime LogUtc { get; set; }
        public SystemLogType LogType { get; set; }
        public SystemLogAlarm Alarm { get; set; }
        public ushort Code { get; set; }
        public ushort Value { get; set; }
    }

    /// <summary>
    /// The event logs of the main unit. A log is chosen by its category at 8301 (mode 8302 = 0);
    /// 8303 holds the newest index and 8305 the number of records held. Writing an index to 8304
    /// brings that record to 8311: found flag, source, type, state, module, UTC seconds (2), ms,
    /// four reserved words, trend flags at 8323 (1 = RMS trend, 2 = transient) and the 60 content
    /// words from 8324. The RMS trend pages 0..2 and the transient page 3 are read at 8401.
    /// The system log works the same way from 8501 (newest 8503, count 8505, index 8504, record
    /// 8511: found, type, alarm, code, UTC (2), ms, value).
    /// </summary>
    public sealed class A2500Event
    {
        private const int LIST_MAX = 100;
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly IModbus _client;
        private A2500Event(IModbus client) => _client = client;

        public static implicit operator A2500Event(TamperedModbus device) => device == null ? null : new A2500Event(device);

        /// <summary>
        /// Power quality events (dip, swell, PQ curves, transient) newer than index, newest first.
        /// </summary>
        public List<StuffEvent> GetListEventPQ(ushort? index, CancellationToken token) => GetListEvent(EventCategory.PowerQuality, index, token);

        /// <summary>
        /// Measurement events (the module events), newer than index, newest first.
        /// </summary>
        public List<StuffEvent> GetListEventMeasure(ushort? index, CancellationToken token) => GetListEvent(EventCategory.Measurement, index, token);

        private List<StuffEvent> GetListEvent(EventCategory category, ushort? index, CancellationToken token)
        {
            var wType = new ModbusBlockWrite(0, 8301, new ushort[] { (ushort)category });
            var wMode = new ModbusBlockWrite(0, 8302, new ushort[] { 0 });
            var rState = new ModbusBlockRead(0, 8303, 3);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { wType, wMode, rState });

            var list = new List<StuffEvent>();
            foreach (var idx in GetNewIndices(rState.Buffer[0], rState.Buffer[2], index))
            {
                if (token.IsCancellationRequested) break;

                var rEvent = new ModbusBlockRead(0, 8311, 73);
                _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { wType, wMode, new ModbusBlockWrite(0, 8304, new ushort[] { idx }), rEvent });
                var b = rEvent.Buffer;
                if (b[0] != 1) continue;

                var item = StuffEvent.Create((EventSource)b[1], (EventState)(short)b[3]);
                if (item == null) continue;
                item.EventIndex = idx;
                item.EventSource = (EventSource)b[1];
                item.EventType = (EventType)b[2];
                item.EventState = (EventState)(short)b[3];
                item.ModuleID = b[4];
                item.EventUtc = Epoch.AddSeconds(b.ToUInt32(5)).AddMilliseconds(b[7]);
                item.SetContents(b.Skip(13).Take(60).ToArray());

                if ((b[12] & 1) != 0)
                {
                    var trend = _client.GetData(new BizTrendRms(idx, category));
                    item.TrendRmsValidity = trend != null;
                    item.VoltageRms = trend?.VoltageRms;
                    item.CurrentRms = trend?.CurrentRms;
                }
                if ((b[12] & 2) != 0)
                {
                    var rPage = new ModbusBlockRead(0, 8401, 175);
                    _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { new ModbusBlockWrite(0, 8401, new ushort[] { 3 }), rPage });
                    var count = Math.Min((int)rPage.Buffer[1], 173);
                    item.VoltageTransient = rPage.Buffer.Skip(2).Take(count).Select(f => (short)f).ToList();
                    item.TrendTransientValidity = count > 0;
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// The system log entries newer than index, newest first.
        /// </summary>
        public List<StuffSystemLog> GetListSystemLog(ushort? index, CancellationToken token)
        {
            var rState = _client.ReadExpanded(0, 8503, 3);
            var list = new List<StuffSystemLog>();
            foreach (var idx in GetNewIndices(rState[0], rState[2], index))
            {
                if (token.IsCancellationRequested) break;

                var rLog = new ModbusBlockRead(0, 8511, 8);
                _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { new ModbusBlockWrite(0, 8504, new ushort[] { idx }), rLog });
                var b = rLog.Buffer;
                if (b[0] != 1) continue;
                list.Add(new StuffSystemLog
                {
                    Index = idx,
                    LogType = (SystemLogType)b[1],
                    Alarm = (SystemLogAlarm)b[2],
                    Code = b[3],
                    LogUtc = Epoch.AddSeconds(b.ToUInt32(4)).AddMilliseconds(b[6]),
                    Value = b[7],
                });
            }
            return list;
        }

        /// <summary>
        /// Indices from the newest down to the one after index (at most LIST_MAX, and no more than
        /// the log holds); null means the whole log.
        /// </summary>
        internal static IEnumerable<ushort> GetNewIndices(ushort newest, ushort count, ushort? index)
        {
            int n = Math.Min((int)count, LIST_MAX);
            if (index != null)
                n = Math.Min(n, (ushort)(newest - index.Value));
            for (int i = 0; i < n; i++)
                yield return (ushort)(newest - i);
        }

        /// <summary>
        /// The steps of one PQ curve, kept after the mode word of its setup block: the number of
        /// under and over points, then (threshold, delay) pairs, under first.
        /// </summary>
        public StuffPQCurveSetup GetPQCurveData(PQCurveType type)
        {
            uint address, length;
            switch (type)
            {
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
            return new StuffPQCurveSetup
            {
                CurveType = type,
                ListUnder = Enumerable.Range(0, nUnder).Select(Point).ToArray(),
                ListOver = Enumerable.Range(nUnder, nOver).Select(Point).ToArray(),
            };
        }
    }
}
