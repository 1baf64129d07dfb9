/*
 * Maps the main unit's system settings (summer time, locale, NTP, descriptive text, LED timings,
 * A2500 display and A2550 common settings) between a StuffMainSystemSetup object and seven
 * register bricks, each holding its own read and write block. Reading takes two steps: the caller
 * transfers the blocks from GetBlocksRead, then MakeStuff decodes their read buffers. Writing runs
 * the other way. FillData copies a settings object into the write buffers and records which
 * sections were chosen, and GetBlocksWriteSmart then yields only those sections' write blocks, or
 * every brick's when no sections were given. The backup and restore getters hand out the same
 * seven read and write blocks in one fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
    public sealed class BizMainSystemSetup : IBizGetter<StuffMainSystemSetup>, IBizSetterSmart<StuffMainSystemSetup>, IBizBackup
    {
        readonly ModbusBrickMainReadWrite _rwSummerTime;
        readonly ModbusBrickMainReadWrite _rwLocale;
        readonly ModbusBrickMainReadWrite _rwNtp;
        readonly ModbusBrickMainReadWrite _rwDescription;
        readonly ModbusBrickMainReadWrite _rwLed;
        readonly ModbusBrickMainReadWrite _rw2500Display;
        readonly ModbusBrickMainReadWrite _rw2550Common;
        /// <summary>
        /// Sections chosen by the last FillData call; null after the plain overload, which makes
        /// GetBlocksWriteSmart fall back to writing every brick.
        /// </summary>
        List<SectionType> _sections;
        public BizMainSystemSetup()
        {
            // Each brick covers its own register range, and the offsets decoded in MakeStuff and
            // encoded in FillDataInner must stay inside these sizes; for example, the 49-register
            // description brick uses offsets 0 to 47.
            _rwSummerTime = new ModbusBrickMainReadWrite(0u, 3001u, 11u); //summer time
            _rwLocale = new ModbusBrickMainReadWrite(0u, 3021u, 6u); //locale
            _rwNtp = new ModbusBrickMainReadWrite(0u, 3041u, 6u); //ntp
            _rwDescription = new ModbusBrickMainReadWrite(0u, 3301u, 49u); //name,location,install,description
            _rwLed = new ModbusBrickMainReadWrite(0u, 3921u, 8u); //led
            _rw2500Display = new ModbusBrickMainReadWrite(0u, 3941u, 4u); //a2500 - display
            _rw2550Common = new ModbusBrickMainReadWrite(0u, 3981u, 4u); //a2550 - common
        }
        /// <summary>
        /// Yields the read blocks brick by brick in declaration order; as an iterator it runs only
        /// when the result is enumerated.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var list = new[]
                           {
                               _rwSummerTime, _rwLocale, _rwNtp, _rwDescription,
                               _rwLed, _rw2500Display, _rw2550Common, 
                           };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetReadBlocks()) yield return r;
            }
        }
        /// <summary>
        /// Uses the same seven bricks in the same order as GetBlocksRead, yielding write blocks;
        /// GetBlocksWriteSmart returns this when no sections are selected.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var list = new[]
                           {
                               _rwSummerTime, _rwLocale, _rwNtp, _rwDescription,
                               _rwLed, _rw2500Display,  _rw2550Common, 
                           };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetWriteBlocks()) yield return r;
            }
        }
        /// <summary>
        /// Reads _sections, so FillData must be called first. Sections are sorted by enum value, so
        /// the write order follows SectionType rather than the caller's list. Main_Lcd and any
        /// unlisted value map to null and are dropped, so a list holding only those yields no
        /// blocks at all.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || _sections.Any() == false) return GetBlocksWrite();

            var list = _sections.OrderBy(f => f).Select(f =>
                {
                    switch (f)
                    {
                        case SectionType.Main_SummerTime:
                            return _rwSummerTime;
                        case SectionType.Main_Locale:
                            return _rwLocale;
                        case SectionType.Main_Ntp:
                            return _rwNtp;
                        case SectionType.Main_Desc:
                            return _rwDescription;
                        case SectionType.Main_Led:
                            return _rwLed;
                        case SectionType.Main_Display:
                            return _rw2500Display;
                        case SectionType.Main_A2550:
                            return _rw2550Common;
                        case SectionType.Main_Lcd:
                            break;
                    }
                    return null;
                }).Where(f => f != null).ToList();

            return list.SelectMany(f => f.GetWriteBlocks());
        }
        /// <summary>
        /// Decodes the read buffers as they currently stand, so the result reflects only the last
        /// transfer of the GetBlocksRead blocks.
        /// </summary>
        public StuffMainSystemSetup MakeStuff()
        {
            var e = new StuffMainSystemSetup();
            // Enum fields are plain casts of the register value, so a value with no matching
            // member is kept as an unnamed enum value rather than rejected.
            e.SummerTimeEnable = (EnableState)_rwSummerTime.BlockRead.Buffer[0];
            e.StartMonth = (SummerTimeMonth)_rwSummerTime.BlockRead.Buffer[1];
            e.StartWeek = (SummerTimeWeek)_rwSummerTime.BlockRead.Buffer[2];
            e.StartDayOfWeek = (SummerTimeDayOfWeek)_rwSummerTime.BlockRead.Buffer[3];
            e.StartMinuteOfDay = _rwSummerTime.BlockRead.Buffer[4];
            e.EndMonth = (SummerTimeMonth)_rwSummerTime.BlockRead.Buffer[5];
            e.EndWeek = (SummerTimeWeek)_rwSummerTime.BlockRead.Buffer[6];
            e.EndDayOfWeek = (SummerTimeDayOfWeek)_rwSummerTime.BlockRead.Buffer[7];
            e.EndMinuteOfDay = _rwSummerTime.BlockRead.Buffer[8];
            e.SummerTimeOffset = _rwSummerTime.BlockRead.Buffer[9];

            // Reading the 16-bit register as signed lets negative offsets through: a register
            // value of 65476 becomes -60, and the ushort cast in FillDataInner turns -60 back into
            // 65476.
            e.TimezoneOffset = (short)_rwLocale.BlockRead.Buffer[0]; //signed int (for Germany Timezone problem)
            e.TempUnit = (TempUnit)_rwLocale.BlockRead.Buffer[1];
            e.EnergyUnit = (EnergyUnit)_rwLocale.BlockRead.Buffer[2];

            // The NTP server takes registers 0 and 1, turned into bytes by the shared buffer
            // extension; sync mode, period and max drift follow at 2 to 4.
            e.NtpServer = _rwNtp.BlockRead.Buffer.ToByteArray(0, 2);
            e.NtpSyncMode = (NtpSyncMode)_rwNtp.BlockRead.Buffer[2];
            e.NtpSyncPeriod = _rwNtp.BlockRead.Buffer[3];
            e.NtpSyncMaxDrift = _rwNtp.BlockRead.Buffer[4];

            // Description brick layout: name at registers 0 to 14, location at 15 to 29, install
            // year, month and day at 30 to 32, description at 33 to 47.
            e.Name = _rwDescription.BlockRead.Buffer.ToByteArray(0, 15);
            e.Location = _rwDescription.BlockRead.Buffer.ToByteArray(15, 15);
            var iy = _rwDescription.BlockRead.Buffer[30];
            var im = _rwDescription.BlockRead.Buffer[31];
            var id = _rwDescription.BlockRead.Buffer[32];
            e.Install = new UserDate(iy, im, id);
            e.Description = _rwDescription.BlockRead.Buffer.ToByteArray(33, 15);

            e.EthernetLedPeriod = _rwLed.BlockRead.Buffer[0];
            e.EthernetLedOnTime = _rwLed.BlockRead.Buffer[1];
            e.EventLedPeriod = _rwLed.BlockRead.Buffer[2];
            e.EventLedOnTime = _rwLed.BlockRead.Buffer[3];
            e.ModuleLedPeriod = _rwLed.BlockRead.Buffer[4];
            e.ModuleLedOnTime = _rwLed.BlockRead.Buffer[5];
            e.EventLedHoldTime = _rwLed.BlockRead.Buffer[6];

            e.BacklightTimeout = _rw2500Display.BlockRead.Buffer[0];
            e.BacklightLowLevel = _rw2500Display.BlockRead.Buffer[1];
            e.BuzzerButton = (EnableState)_rw2500Display.BlockRead.Buffer[2];

            e.A2550BacklightTimeout = _rw2550Common.BlockRead.Buffer[0];
            e.A2550SetupExitTimeout = _rw2550Common.BlockRead.Buffer[1];
            e.A2550ScreenSelection = (ModuleScreenType)_rw2550Common.BlockRead.Buffer[2];

            return e;
        }
        /// <summary>
        /// Stores the caller's list reference, not a copy, so later changes to that list alter what
        /// GetBlocksWriteSmart sends.
        /// </summary>
        public void FillData(StuffMainSystemSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }
        /// <summary>
        /// Clears any earlier section selection so the next smart write covers every brick.
        /// </summary>
        public void FillData(StuffMainSystemSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }
        /// <summary>
        /// Fills every write buffer whatever sections were chosen; the section list only limits
        /// which blocks GetBlocksWriteSmart hands out afterwards.
        /// </summary>
        void FillDataInner(StuffMainSystemSetup r)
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
            _rwLocale.BlockWrite.Buffer[1] = (ushort)r.TempUnit;
            _rwLocale.BlockWrite.Buffer[2] = (ushort)r.EnergyUnit;

            _rwNtp.BlockWrite.Buffer.SetByteArray(0, 2, r.NtpServer);
            _rwNtp.BlockWrite.Buffer[2] = (ushort)r.NtpSyncMode;
            _rwNtp.BlockWrite.Buffer[3] = r.NtpSyncPeriod;
            _rwNtp.BlockWrite.Buffer[4] = r.NtpSyncMaxDrift;

            // These offsets mirror MakeStuff exactly; changing one side alone would make a
            // read-back differ from what was written.
            _rwDescription.BlockWrite.Buffer.SetByteArray(0, 15, r.Name);
            _rwDescription.BlockWrite.Buffer.SetByteArray(15, 15, r.Location);
            _rwDescription.BlockWrite.Buffer[30] = r.Install.Year;
            _rwDescription.BlockWrite.Buffer[31] = r.Install.Month;
            _rwDescription.BlockWrite.Buffer[32] = r.Install.Day;
            _rwDescription.BlockWrite.Buffer.SetByteArray(33, 15, r.Description);

            _rwLed.BlockWrite.Buffer[0] = r.EthernetLedPeriod;
            _rwLed.BlockWrite.Buffer[1] = r.EthernetLedOnTime;
            _rwLed.BlockWrite.Buffer[2] = r.EventLedPeriod;
            _rwLed.BlockWrite.Buffer[3] = r.EventLedOnTime;
            _rwLed.BlockWrite.Buffer[4] = r.ModuleLedPeriod;
            _rwLed.BlockWrite.Buffer[5] = r.ModuleLedOnTime;
            _rwLed.BlockWrite.Buffer[6] = r.EventLedHoldTime;

            _rw2500Display.BlockWrite.Buffer[0] = r.BacklightTimeout;
            _rw2500Display.BlockWrite.Buffer[1] = r.BacklightLowLevel;
            _rw2500Display.BlockWrite.Buffer[2] = (ushort)r.BuzzerButton;

            _rw2550Common.BlockWrite.Buffer[0] = r.A2550BacklightTimeout;
            _rw2550Common.BlockWrite.Buffer[1] = r.A2550SetupExitTimeout;
            _rw2550Common.BlockWrite.Buffer[2] = (ushort)r.A2550ScreenSelection;
        }
        /// <summary>
        /// Yields the seven read blocks in the same order GetBlockRestore yields the write blocks,
        /// so the two sequences pair up by position and a reorder in one must be matched in the
        /// other.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwSummerTime.BlockRead;
            yield return _rwLocale.BlockRead;
            yield return _rwNtp.BlockRead;
            yield return _rwDescription.BlockRead;
            yield return _rwLed.BlockRead;
            yield return _rw2500Display.BlockRead;
            yield return _rw2550Common.BlockRead;
        }
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwSummerTime.BlockWrite;
            yield return _rwLocale.BlockWrite;
            yield return _rwNtp.BlockWrite;
            yield return _rwDescription.BlockWrite;
            yield return _rwLed.BlockWrite;
            yield return _rw2500Display.BlockWrite;
            yield return _rw2550Common.BlockWrite;
        }
    }
}
