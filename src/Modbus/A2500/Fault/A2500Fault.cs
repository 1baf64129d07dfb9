using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.Modbus.A2500.Fault
{
    /// <summary>
    /// Position of a fault log: the index of the oldest record still held and how many records are
    /// waiting to be read.
    /// </summary>
    public sealed class StuffFaultState
    {
        public ushort IndexFirst { get; set; }
        public ushort RemainingCount { get; set; }
    }

    /// <summary>
    /// Common part of one fault record: its index and when it happened (UTC seconds + ms).
    /// </summary>
    public abstract class StuffFaultRecord
    {
        public ushort Index { get; set; }
        public uint TimeUtc { get; set; }
        public ushort Millisecond { get; set; }

        public DateTime GetDate() => new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(TimeUtc).AddMilliseconds(Millisecond).ToLocalTime();
    }

    /// <summary>
    /// A digital input change seen on a module behind a gateway (last two address bytes).
    /// </summary>
    public sealed class StuffFaultDInput : StuffFaultRecord
    {
        public ushort Addr3 { get; set; }
        public ushort Addr4 { get; set; }
        public ushort ModuleID { get; set; }
        public ushort ChannelID { get; set; }
        public FaultOnOffType Status { get; set; }
    }

    /// <summary>
    /// Start or end of a leakage event on a module, with its peak value and duration.
    /// </summary>
    public sealed class StuffFaultLeakage : StuffFaultRecord
    {
        public ushort ModuleID { get; set; }
        public FaultStartEndType EventType { get; set; }
        public float PeakValue { get; set; }
        public uint Duration { get; set; }
    }

    /// <summary>
    /// The DI fault log and the leakage event log. Each log has a state block (first index,
    /// remaining count), an index register the user may set to re-read from an older record, and
    /// a window of up to 20 records of 10 words: DI at 63001/63003/63011, leakage at
    /// 63201/63203/63211.
    /// </summary>
    public sealed class A2500Fault
    {
        private const ushort BASE_DINPUT = 63001;
        private const ushort BASE_LEAKAGE = 63201;
        private const int RECORD_SIZE = 10;
        private const int RECORD_MAX = 20;

        private readonly IModbus _client;
        private A2500Fault(IModbus client) => _client = client;

        public static implicit operator A2500Fault(TamperedModbus device) => device == null ? null : new A2500Fault(device);

        public StuffFaultState GetStateFaultDInput() => GetState(BASE_DINPUT);
        public StuffFaultState GetStateFaultLeakage() => GetState(BASE_LEAKAGE);

        public void SetIndexFaultDInput(ushort index) => _client.WriteExpanded(0, BASE_DINPUT + 2u, index);
        public void SetIndexFaultLeakage(ushort index) => _client.WriteExpanded(0, BASE_LEAKAGE + 2u, index);

        /// <summary>
        /// Reads the records after selecting index; 0xFFFF keeps the index the device holds.
        /// </summary>
        public List<StuffFaultDInput> GetListFaultDInput(ushort index) => GetList(BASE_DINPUT, index, (b, o) => new StuffFaultDInput
        {
            Addr3 = b[o + 4],
            Addr4 = b[o + 5],
            ModuleID = b[o + 6],
            ChannelID = b[o + 7],
            Status = (FaultOnOffType)b[o + 8],
        });

        public List<StuffFaultLeakage> GetListFaultLeakage(ushort index) => GetList(BASE_LEAKAGE, index, (b, o) => new StuffFaultLeakage
        {
            ModuleID = b[o + 4],
            EventType = (FaultStartEndType)b[o + 5],
            PeakValue = b.ToFloat(o + 6),
            Duration = b.ToUInt32(o + 8),
        });

        private StuffFaultState GetState(ushort baseAddress)
        {
            var b = _client.ReadExpanded(0, baseAddress, 2);
            return new StuffFaultState { IndexFirst = b[0], RemainingCount = b[1] };
        }

        private List<T> GetList<T>(ushort baseAddress, ushort index, Func<ushort[], int, T> make) where T : StuffFaultRecord
        {
            if (index != 0xFFFF)
                _client.WriteExpanded(0, baseAddress + 2u, index);

            var state = GetState(baseAddress);
            int count = Math.Min((int)state.RemainingCount, RECORD_MAX);
            if (count <= 0)
                return new List<T>();

            var block = new ModbusBlockRead(0, baseAddress + 10u, (uint)(count * RECORD_SIZE));
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { block });
            return Enumerable.Range(0, count).Select(i =>
            {
                int o = i * RECORD_SIZE;
                var item = make(block.Buffer, o);
                item.Index = block.Buffer[o];
                item.TimeUtc = block.Buffer.ToUInt32(o + 1);
                item.Millisecond = block.Buffer[o + 3];
                return item;
            }).ToList();
        }
    }
}
