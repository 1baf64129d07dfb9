/*
 * Holds the main unit's system settings and converts them to and from four Modbus read/write
 * bricks. These settings are the summer time rule, locale, NTP, and the name, location and install
 * date. StuffMainSystemSetup carries the values, with each property tagged with its section.
 * BizMainSystemSetup decodes the read buffers in MakeStuff and encodes a StuffMainSystemSetup into
 * the write buffers through FillData. The FillData overload with a section list makes
 * GetBlocksWriteSmart send only those bricks, while the plain overload resets it to sending all
 * four; backup and restore expose the same bricks in matching order.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3500E.Main
{
    /// <summary>
    /// Value object whose Section attributes name the section, and so the brick, that carries each
    /// property, matching the cases in GetBlocksWriteSmart.
    /// </summary>
    public sealed class StuffMainSystemSetup
    {
        #region Summer Time
        [Section(SectionType.Main_SummerTime)]
        public EnableState SummerTimeEnable { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeMonth StartMonth { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeWeek StartWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeDayOfWeek StartDayOfWeek { get; set; }
        /// <summary>
        /// Copied to and from its register unchanged, with no range check; the same holds for
        /// EndMinuteOfDay and SummerTimeOffset.
        /// </summary>
        [Section(SectionType.Main_SummerTime)]
        public ushort StartMinuteOfDay { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeMonth EndMonth { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeWeek EndWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public SummerTimeDayOfWeek EndDayOfWeek { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public ushort EndMinuteOfDay { get; set; }
        [Section(SectionType.Main_SummerTime)]
        public ushort SummerTimeOffset { get; set; }
        #endregion // Summer Time

        #region Locale
        /// <summary>
        /// A signed value stored in an unsigned register by two's complement: -540 is written as
        /// 64996, and the short cast in MakeStuff reads it back as -540.
        /// </summary>
        [Section(SectionType.Main_Locale)]
        public short TimezoneOffset { get; set; }
        [Section(SectionType.Main_Locale)]
        public TempUnit TemperatureUnit { get; set; }
        [Section(SectionType.Main_Locale)]
        public EnergyUnit EnergyUnit { get; set; }
        #endregion // Locale

        #region NTP
        /// <summary>
        /// Packed into NTP registers 0 and 1 by SetByteArray and read back with ToByteArray over
        /// the same span.
        /// </summary>
        [Section(SectionType.Main_Ntp)]
        public byte[] NtpServer { get; set; }
        [Section(SectionType.Main_Ntp)]
        public NtpSyncMode NtpSyncMode { get; set; }
        [Section(SectionType.Main_Ntp)]
        public ushort NtpSyncPeriod { get; set; }
        [Section(SectionType.Main_Ntp)]
        public ushort NtpSyncMaxDrift { get; set; }
        #endregion // NTP

        #region Description
        /// <summary>
        /// Name uses description registers 0 to 14 and Location uses 15 to 29, each through the
        /// byte array helpers.
        /// </summary>
        [Section(SectionType.Main_Desc)]
        public byte[] Name { get; set; }

        [Section(SectionType.Main_Desc)]
        public byte[] Location { get; set; }

        /// <summary>
        /// The year, month and day go to description registers 30, 31 and 32.
        /// </summary>
        [Section(SectionType.Main_Desc)]
        public UserDate Install { get; set; }
        #endregion // Description
    }

    /// <summary>
    /// '시스템 설정'에 대한 비즈니스 로직을 가진 클래스
    /// </summary>
    public sealed class BizMainSystemSetup : IBizGetter<StuffMainSystemSetup>, IBizSetterSmart<StuffMainSystemSetup>, IBizBackup
    {
        #region 변수
        /// <summary>
        /// One brick per section; the index layouts in MakeStuff and FillDataInner depend on these
        /// blocks.
        /// </summary>
        readonly ModbusBrickMainReadWrite _rwSummerTime;
        readonly ModbusBrickMainReadWrite _rwLocale;
        readonly ModbusBrickMainReadWrite _rwNtp;
        readonly ModbusBrickMainReadWrite _rwDescription;

        /// <summary>
        /// Set by the last FillData call and read by GetBlocksWriteSmart; null means send every
        /// brick.
        /// </summary>
        List<SectionType> _sections = null;
        #endregion // 변수

        #region 생성자
        /// <summary>
        /// Changing these arguments means rechecking every buffer index used below, most of all
        /// description registers 0 to 32.
        /// </summary>
        public BizMainSystemSetup()
        {
            _rwSummerTime = new ModbusBrickMainReadWrite(0, 3001, 12 - 1, 1);
            _rwLocale = new ModbusBrickMainReadWrite(0, 3021, 5 - 1, 1);
            _rwNtp = new ModbusBrickMainReadWrite(0, 3041, 7 - 1, 1);
            _rwDescription = new ModbusBrickMainReadWrite(0, 3301, 34, 1);
        }
        #endregion // 생성자

        #region IBizGetter / IBizSetter
        /// <summary>
        /// Yields each brick's read blocks in field order; this is lazy, so the bricks are asked
        /// only as the caller enumerates.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var list = new ModbusBrickMainReadWrite[]
            {
                _rwSummerTime, _rwLocale, _rwNtp, _rwDescription
            };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
            }
        }
        /// <summary>
        /// Every brick's write blocks in the same order, ignoring _sections.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var list = new ModbusBrickMainReadWrite[]
            {
                _rwSummerTime, _rwLocale, _rwNtp, _rwDescription
            };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;
            }
        }

        /// <summary>
        /// A null or empty list writes everything. Otherwise bricks follow the sections' enum
        /// order, not the caller's order. Sections outside this switch, such as the network ones,
        /// fall to default and are skipped, and a repeated section sends its brick's blocks twice.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            var list = _sections
                .OrderBy(f => f)
                .Select<SectionType, ModbusBrickMainReadWrite>(f =>
                {
                    switch (f)
                    {
                    case SectionType.Main_SummerTime:   return _rwSummerTime;
                    case SectionType.Main_Locale:       return _rwLocale;
                    case SectionType.Main_Ntp:          return _rwNtp;
                    case SectionType.Main_Desc:         return _rwDescription;
                    default:                            return null;
                    }
                })
                .Where(f => f != null)
                .ToList();
            return list
                .SelectMany(f => f.GetWriteBlocks());
        }

        /// <summary>
        /// Reads year, month and day into locals first and passes them to the UserDate constructor.
        /// Enum casts do not validate register values, and the result mirrors whatever the read
        /// buffers currently hold.
        /// </summary>
        public StuffMainSystemSetup MakeStuff()
        {
            ushort year = _rwDescription.BlockRead.Buffer[30],
                month = _rwDescription.BlockRead.Buffer[31],
                day = _rwDescription.BlockRead.Buffer[32];
            return new StuffMainSystemSetup()
            {
                SummerTimeEnable = (EnableState)_rwSummerTime.BlockRead.Buffer[0],
                StartMonth = (SummerTimeMonth)_rwSummerTime.BlockRead.Buffer[1],
                StartWeek = (SummerTimeWeek)_rwSummerTime.BlockRead.Buffer[2],
                StartDayOfWeek = (SummerTimeDayOfWeek)_rwSummerTime.BlockRead.Buffer[3],
                StartMinuteOfDay = _rwSummerTime.BlockRead.Buffer[4],
                EndMonth = (SummerTimeMonth)_rwSummerTime.BlockRead.Buffer[5],
                EndWeek = (SummerTimeWeek)_rwSummerTime.BlockRead.Buffer[6],
                EndDayOfWeek = (SummerTimeDayOfWeek)_rwSummerTime.BlockRead.Buffer[7],
                EndMinuteOfDay = _rwSummerTime.BlockRead.Buffer[8],
                SummerTimeOffset = _rwSummerTime.BlockRead.Buffer[9],

                TimezoneOffset = (short)_rwLocale.BlockRead.Buffer[0],
                TemperatureUnit = (TempUnit)_rwLocale.BlockRead.Buffer[1],
                EnergyUnit = (EnergyUnit)_rwLocale.BlockRead.Buffer[2],

                NtpServer = _rwNtp.BlockRead.Buffer.ToByteArray(0, 2),
                NtpSyncMode = (NtpSyncMode)_rwNtp.BlockRead.Buffer[2],
                NtpSyncPeriod = _rwNtp.BlockRead.Buffer[3],
                NtpSyncMaxDrift = _rwNtp.BlockRead.Buffer[4],

                Name = _rwDescription.BlockRead.Buffer.ToByteArray(0, 15),
                Location = _rwDescription.BlockRead.Buffer.ToByteArray(15, 15),
                Install = new UserDate(year, month, day)
            };
        }

        /// <summary>
        /// Stores the list by reference for GetBlocksWriteSmart; all four buffers are still filled
        /// regardless of the sections.
        /// </summary>
        public void FillData(StuffMainSystemSetup r, List<SectionType> sections)
        {
            _sections = sections;

            FillDataInner(r);
        }

        /// <summary>
        /// Resets _sections so that the next smart write sends all four bricks.
        /// </summary>
        public void FillData(StuffMainSystemSetup r)
        {
            _sections = null;

            FillDataInner(r);
        }

        /// <summary>
        /// Writes every field regardless of section. How Name, Location and NtpServer behave when
        /// null or the wrong length depends on SetByteArray. Install must be non-null because its
        /// members are read directly.
        /// </summary>
        private void FillDataInner(StuffMainSystemSetup r)
        {
            _rwSummerTime.BlockWrite.Buffer[0] = (ushort)r.SummerTimeEnable;
            _rwSummerTime.BlockWrite.Buffer[1] = (ushort)r.StartMonth;
            _rwSummerTime.BlockWrite.Buffer[2] = (ushort)r.StartWeek;
            _rwSummerTime.BlockWrite.Buffer[3] = (ushort)r.StartDayOfWeek;
            _rwSummerTime.BlockWrite.Buffer[4] = r.StartMinuteOfDay;
            _rwSummerTime.BlockWrite.Buffer[5] = (ushort)r.EndMonth;
            _rwSummerTime.BlockWrite.Buffer[6] = (ushort)r.EndWeek;
            _rwSummerTime.BlockWrite.Buffer[7] = (ushort)r.EndDayOfWeek;
            _rwSummerTime.BlockWrite.Buffer[8] = r.EndMinuteOfDay;
            _rwSummerTime.BlockWrite.Buffer[9] = r.SummerTimeOffset;

            _rwLocale.BlockWrite.Buffer[0] = (ushort)r.TimezoneOffset;
            _rwLocale.BlockWrite.Buffer[1] = (ushort)r.TemperatureUnit;
            _rwLocale.BlockWrite.Buffer[2] = (ushort)r.EnergyUnit;

            _rwNtp.BlockWrite.Buffer.SetByteArray(0, 2, r.NtpServer);
            _rwNtp.BlockWrite.Buffer[2] = (ushort)r.NtpSyncMode;
            _rwNtp.BlockWrite.Buffer[3] = r.NtpSyncPeriod;
            _rwNtp.BlockWrite.Buffer[4] = r.NtpSyncMaxDrift;

            _rwDescription.BlockWrite.Buffer.SetByteArray(0, 15, r.Name);
            _rwDescription.BlockWrite.Buffer.SetByteArray(15, 15, r.Location);
            _rwDescription.BlockWrite.Buffer[30] = r.Install.Year;
            _rwDescription.BlockWrite.Buffer[31] = r.Install.Month;
            _rwDescription.BlockWrite.Buffer[32] = r.Install.Day;
        }
        #endregion // IBizGetter / IBizSetter

        #region IBizBackup
        /// <summary>
        /// Same four bricks as GetBlockRestore in the same order, so entries pair by position.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwSummerTime.BlockRead;
            yield return _rwLocale.BlockRead;
            yield return _rwNtp.BlockRead;
            yield return _rwDescription.BlockRead;
        }
        /// <summary>
        /// Write blocks in GetBlockBackup's order; add any new brick to both lists together.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwSummerTime.BlockWrite;
            yield return _rwLocale.BlockWrite;
            yield return _rwNtp.BlockWrite;
            yield return _rwDescription.BlockWrite;
        }

        #endregion // IBizBackup
    }
}
