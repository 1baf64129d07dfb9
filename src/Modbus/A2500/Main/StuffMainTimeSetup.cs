using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// The device clock (UTC seconds) and the timezone offset used to show it as local time.
    /// </summary>
    public sealed class StuffMainTimeSetup
    {
        [Section(SectionType.Main_Locale)]
        public short TimezoneOffset { get; set; }

        [Section(SectionType.Main_SystemTime)]
        public DateTime SystemUtc { get; set; }

        [Section(SectionType.Main_SystemTime)]
        public DateTime SystemTimeLocal { get; set; }
    }

    /// <summary>
    /// Timezone is the first word of the locale range (3021); the clock is a 32-bit count of UTC
    /// seconds after its control word at 3031.
    /// </summary>
    public sealed class BizMainTimeSetup : IBizGetter<StuffMainTimeSetup>, IBizSetterSmart<StuffMainTimeSetup>
    {
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        readonly ModbusBrickMainReadWrite _rwTimezone = new ModbusBrickMainReadWrite(0u, 3021u, 2u, 1);
        readonly ModbusBrickMainReadWrite _rwSystemTime = new ModbusBrickMainReadWrite(0u, 3031u, 3u, 1);
        List<SectionType> _sections;

        public IEnumerable<IModbusBlock> GetBlocksRead()
            => _rwTimezone.GetReadBlocks().Concat(_rwSystemTime.GetReadBlocks());

        public IEnumerable<IModbusBlock> GetBlocksWrite()
            => _rwTimezone.GetWriteBlocks().Concat(_rwSystemTime.GetWriteBlocks());

        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections?.Any() != true)
                return GetBlocksWrite();
            return _sections.OrderBy(f => f).SelectMany(f =>
            {
                switch (f)
                {
                    case SectionType.Main_Locale: return _rwTimezone.GetWriteBlocks();
                    case SectionType.Main_SystemTime: return _rwSystemTime.GetWriteBlocks();
                }
                return Enumerable.Empty<IModbusBlock>();
            }).ToList();
        }

        public StuffMainTimeSetup MakeStuff()
        {
            var offset = (short)_rwTimezone.BlockRead.Buffer[0];
            var utc = Epoch.AddSeconds(_rwSystemTime.BlockRead.Buffer.ToUInt32(0));
            return new StuffMainTimeSetup
            {
                TimezoneOffset = offset,
                SystemUtc = utc,
                SystemTimeLocal = new DateTime(utc.Ticks, DateTimeKind.Unspecified).AddMinutes(offset),
            };
        }

        public void FillData(StuffMainTimeSetup data) => FillData(data, null);

        public void FillData(StuffMainTimeSetup data, List<SectionType> sections)
        {
            _sections = sections;
            _rwTimezone.BlockWrite.Buffer[0] = (ushort)data.TimezoneOffset;
            var seconds = (uint)Math.Max(0, (data.SystemUtc.ToUniversalTime() - Epoch).TotalSeconds);
            _rwSystemTime.BlockWrite.Buffer[0] = (ushort)(seconds >> 16);
            _rwSystemTime.BlockWrite.Buffer[1] = (ushort)(seconds & 0xFFFF);
        }
    }
}
