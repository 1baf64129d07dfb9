using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>
    /// System settings of the A3700N main unit, one brick per section: summer time (3001), locale
    /// (3021: timezone, temperature unit at 3023 as GetMainTempType reads it, measurement unit,
    /// energy unit), NTP (3041), description (3301: name, location, install date, description),
    /// LED (3921), display (3941) and the circuit-breaker lamp and DI (3961). Reads fill BlockRead,
    /// writes go out from BlockWrite; a smart write sends only the listed sections.
    /// </summary>
    public sealed class BizMainSystemSetup : IBizGetter<StuffMainSystemSetup>, IBizSetterSmart<StuffMainSystemSetup>, IBizBackup
    {
        readonly ModbusBrickMainReadWrite _rwSummerTime = new ModbusBrickMainReadWrite(0u, 3001u, 11u);
        readonly ModbusBrickMainReadWrite _rwLocale = new ModbusBrickMainReadWrite(0u, 3021u, 5u);
        readonly ModbusBrickMainReadWrite _rwNtp = new ModbusBrickMainReadWrite(0u, 3041u, 6u);
        readonly ModbusBrickMainReadWrite _rwDescription = new ModbusBrickMainReadWrite(0u, 3301u, 49u);
        readonly ModbusBrickMainReadWrite _rwLed = new ModbusBrickMainReadWrite(0u, 3921u, 8u);
        readonly ModbusBrickMainReadWrite _rwDisplay = new ModbusBrickMainReadWrite(0u, 3941u, 4u);
        readonly ModbusBrickMainReadWrite _rwCb = new ModbusBrickMainReadWrite(0u, 3961u, 7u);
        List<SectionType> _sections;

        ModbusBrickMainReadWrite[] All => new[] { _rwSummerTime, _rwLocale, _rwNtp, _rwDescription, _rwLed, _rwDisplay, _rwCb };

        public IEnumerable<IModbusBlock> GetBlocksRead() => All.SelectMany(f => f.GetReadBlocks());

        public IEnumerable<IModbusBlock> GetBlocksWrite() => All.SelectMany(f => f.GetWriteBlocks());

        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();
            return _sections.OrderBy(f => f).Select(f =>
            {
                switch (f)
                {
                    case SectionType.Main_SummerTime: return _rwSummerTime;
                    case SectionType.Main_Locale: return _rwLocale;
                    case SectionType.Main_Ntp: return _rwNtp;
                    case SectionType.Main_Desc: return _rwDescription;
                    case SectionType.Main_Led: return _rwLed;
                    case SectionType.Main_Display: return _rwDisplay;
                    case SectionType.Main_Cb: return _rwCb;
                    default: return null;
                }
            }).Where(f => f != null).ToList().SelectMany(f => f.GetWriteBlocks());
        }

        public StuffMainSystemSetup MakeStuff()
        {
            ushort[] st = _rwSummerTime.BlockRead.Buffer, lo = _rwLocale.BlockRead.Buffer, ntp = _rwNtp.BlockRead.Buffer,
                desc = _rwDescription.BlockRead.Buffer, led = _rwLed.BlockRead.Buffer, disp = _rwDisplay.BlockRead.Buffer, cb = _rwCb.BlockRead.Buffer;
            return new StuffMainSystemSetup
            {
                SummerTimeEnable = (EnableState)st[0],
                StartMonth = (SummerTimeMonth)st[1],
                StartWeek = (SummerTimeWeek)st[2],
                StartDayOfWeek = (SummerTimeDayOfWeek)st[3],
                StartMinuteOfDay = st[4],
                EndMonth = (SummerTimeMonth)st[5],
                EndWeek = (SummerTimeWeek)st[6],
                EndDayOfWeek = (SummerTimeDayOfWeek)st[7],
                EndMinuteOfDay = st[8],
                SummerTimeOffset = st[9],

                // Two's complement: 65476 is -60 minutes.
                TimezoneOffset = (short)lo[0],
                TemperatureUnit = (TempUnit)lo[1],
                MeasurementUnit = (MeasurementUnit)lo[2],
                EnergyUnit = (EnergyUnit)lo[3],

                NtpServer = ntp.ToByteArray(0, 2),
                NtpSyncMode = (NtpSyncMode)ntp[2],
                NtpSyncPeriod = ntp[3],
                NtpSyncMaxDrift = ntp[4],

                Name = desc.ToByteArray(0, 15),
                Location = desc.ToByteArray(15, 15),
                Install = new UserDate(desc[30], desc[31], desc[32]),
                Description = desc.ToByteArray(33, 15),

                EthernetLedPeriod = led[0],
                EthernetLedOnTime = led[1],
                EventLedPeriod = led[2],
                EventLedOnTime = led[3],
                RS485LedPeriod = led[4],
                RS485LedOnTime = led[5],
                EventLedHoldTime = led[6],

                BacklightTimeout = disp[0],
                BacklightLowLevel = disp[1],
                BuzzerButton = (EnableState)disp[2],

                CbOnLamp = (CbLampColor)cb[0],
                CbOffLamp = (CbLampColor)cb[1],
                CbOnDi = (NotificationDI)cb[2],
                CbOnDiType = (NotificationModuleType)cb[3],
                CbOffDi = (NotificationDI)cb[4],
                CbOffDiType = (NotificationModuleType)cb[5],
            };
        }

        public void FillData(StuffMainSystemSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        public void FillData(StuffMainSystemSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        /// <summary>
        /// Mirrors MakeStuff register for register. The DI module types (Cb 3 and 5) are the
        /// device's own report and are written back as read.
        /// </summary>
        void FillDataInner(StuffMainSystemSetup r)
        {
            ushort[] st = _rwSummerTime.BlockWrite.Buffer, lo = _rwLocale.BlockWrite.Buffer, ntp = _rwNtp.BlockWrite.Buffer,
                desc = _rwDescription.BlockWrite.Buffer, led = _rwLed.BlockWrite.Buffer, disp = _rwDisplay.BlockWrite.Buffer, cb = _rwCb.BlockWrite.Buffer;
            st[0] = (ushort)r.SummerTimeEnable;
            st[1] = (ushort)r.StartMonth;
            st[2] = (ushort)r.StartWeek;
            st[3] = (ushort)r.StartDayOfWeek;
            st[4] = r.StartMinuteOfDay;
            st[5] = (ushort)r.EndMonth;
            st[6] = (ushort)r.EndWeek;
            st[7] = (ushort)r.EndDayOfWeek;
            st[8] = r.EndMinuteOfDay;
            st[9] = r.SummerTimeOffset;

            lo[0] = (ushort)r.TimezoneOffset;
            lo[1] = (ushort)r.TemperatureUnit;
            lo[2] = (ushort)r.MeasurementUnit;
            lo[3] = (ushort)r.EnergyUnit;

            ntp.SetByteArray(0, 2, r.NtpServer);
            ntp[2] = (ushort)r.NtpSyncMode;
            ntp[3] = r.NtpSyncPeriod;
            ntp[4] = r.NtpSyncMaxDrift;

            desc.SetByteArray(0, 15, r.Name);
            desc.SetByteArray(15, 15, r.Location);
            desc[30] = r.Install.Year;
            desc[31] = r.Install.Month;
            desc[32] = r.Install.Day;
            desc.SetByteArray(33, 15, r.Description);

            led[0] = r.EthernetLedPeriod;
            led[1] = r.EthernetLedOnTime;
            led[2] = r.EventLedPeriod;
            led[3] = r.EventLedOnTime;
            led[4] = r.RS485LedPeriod;
            led[5] = r.RS485LedOnTime;
            led[6] = r.EventLedHoldTime;

            disp[0] = r.BacklightTimeout;
            disp[1] = r.BacklightLowLevel;
            disp[2] = (ushort)r.BuzzerButton;

            cb[0] = (ushort)r.CbOnLamp;
            cb[1] = (ushort)r.CbOffLamp;
            cb[2] = (ushort)r.CbOnDi;
            cb[3] = (ushort)r.CbOnDiType;
            cb[4] = (ushort)r.CbOffDi;
            cb[5] = (ushort)r.CbOffDiType;
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup() => All.Select(f => f.BlockRead);

        public IEnumerable<ModbusBlockWrite> GetBlockRestore() => All.Select(f => f.BlockWrite);
    }
}
