using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A2750LM.Setup
{
    /// <summary>
    /// RS-485 port of the main unit.
    /// </summary>
    public class StuffLMainRS485Setup
    {
        public ushort DeviceAddr { get; set; }
        public BaudRate BaudRate { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
    }

    /// <summary>
    /// Registers 1010-1013: address, baud rate, parity, stop bits.
    /// </summary>
    public sealed class BizLMainRS485Setup : RegisterBlock, IBizGetterRtu<StuffLMainRS485Setup>, IBizSetterRtu<StuffLMainRS485Setup>
    {
        public BizLMainRS485Setup() : base(1010, 4) { }

        public StuffLMainRS485Setup MakeStuff() => new StuffLMainRS485Setup
        {
            DeviceAddr = Buffer[0],
            BaudRate = (BaudRate)Buffer[1],
            Parity = (Parity)Buffer[2],
            StopBits = (StopBits)Buffer[3],
        };

        public void FillData(StuffLMainRS485Setup data)
        {
            Buffer[0] = data.DeviceAddr;
            Buffer[1] = (ushort)data.BaudRate;
            Buffer[2] = (ushort)data.Parity;
            Buffer[3] = (ushort)data.StopBits;
        }
    }

    /// <summary>
    /// LED blink timing of the main unit (LM) and of the display (LD), backlight and buzzer of the
    /// display.
    /// </summary>
    public class StuffLMainUISetup
    {
        [Section(SectionType.Main_Led)] public ushort DeviceLedPeriodLM { get; set; }
        [Section(SectionType.Main_Led)] public ushort DeviceLedOnTimeLM { get; set; }
        [Section(SectionType.Main_Led)] public ushort Rs485LedPeriodLM { get; set; }
        [Section(SectionType.Main_Led)] public ushort Rs485LedOnTimeLM { get; set; }
        [Section(SectionType.Main_LcdLed)] public ushort Rs485LedPeriodLD { get; set; }
        [Section(SectionType.Main_LcdLed)] public ushort Rs485LedOnTimeLD { get; set; }
        [Section(SectionType.Main_LcdLed)] public ushort EventLedPeriodLD { get; set; }
        [Section(SectionType.Main_LcdLed)] public ushort EventLedOnTimeLD { get; set; }
        [Section(SectionType.Main_LcdLed)] public ushort ModuleLedPeriodLD { get; set; }
        [Section(SectionType.Main_LcdLed)] public ushort ModuleLedOnTimeLD { get; set; }
        [Section(SectionType.Main_Lcd)] public ushort BacklightTimeoutLD { get; set; }
        [Section(SectionType.Main_Lcd)] public ushort BacklightLowLevelLD { get; set; }
        [Section(SectionType.Main_Lcd)] public EnableState BuzzerLD { get; set; }
    }

    /// <summary>
    /// Registers 1020-1032 in the order of StuffLMainUISetup; LM LEDs 1020-1023, LD LEDs 1024-1029,
    /// backlight and buzzer 1030-1032.
    /// </summary>
    public sealed class BizMainUISetup : RegisterBlock, IBizGetterRtu<StuffLMainUISetup>, IBizSetterRtu<StuffLMainUISetup>
    {
        public BizMainUISetup() : base(1020, 13) { }

        public StuffLMainUISetup MakeStuff() => new StuffLMainUISetup
        {
            DeviceLedPeriodLM = Buffer[0],
            DeviceLedOnTimeLM = Buffer[1],
            Rs485LedPeriodLM = Buffer[2],
            Rs485LedOnTimeLM = Buffer[3],
            Rs485LedPeriodLD = Buffer[4],
            Rs485LedOnTimeLD = Buffer[5],
            EventLedPeriodLD = Buffer[6],
            EventLedOnTimeLD = Buffer[7],
            ModuleLedPeriodLD = Buffer[8],
            ModuleLedOnTimeLD = Buffer[9],
            BacklightTimeoutLD = Buffer[10],
            BacklightLowLevelLD = Buffer[11],
            BuzzerLD = (EnableState)Buffer[12],
        };

        public void FillData(StuffLMainUISetup d)
        {
            var v = new ushort[] { d.DeviceLedPeriodLM, d.DeviceLedOnTimeLM, d.Rs485LedPeriodLM, d.Rs485LedOnTimeLM,
                d.Rs485LedPeriodLD, d.Rs485LedOnTimeLD, d.EventLedPeriodLD, d.EventLedOnTimeLD, d.ModuleLedPeriodLD, d.ModuleLedOnTimeLD,
                d.BacklightTimeoutLD, d.BacklightLowLevelLD, (ushort)d.BuzzerLD };
            v.CopyTo(Buffer, 0);
        }

        protected override IEnumerable<KeyValuePair<SectionType, int[]>> SectionRanges()
        {
            yield return new KeyValuePair<SectionType, int[]>(SectionType.Main_Led, new[] { 0, 4 });
            yield return new KeyValuePair<SectionType, int[]>(SectionType.Main_LcdLed, new[] { 4, 6 });
            yield return new KeyValuePair<SectionType, int[]>(SectionType.Main_Lcd, new[] { 10, 3 });
        }
    }

    /// <summary>
    /// Which event kinds the main unit logs, and the analog dead-bands.
    /// </summary>
    public class StuffLMainEventSetup
    {
        public EnableState EventEnable_Invalid { get; set; }
        public EnableState EventEnable_System { get; set; }
        public EnableState EventEnable_ControlLogic { get; set; }
        public EnableState EventEnable_Communication { get; set; }
        public EnableState EventEnable_ModuleManagement { get; set; }
        public EnableState EventEnable_SetupChange { get; set; }
        public EnableState EventEnable_LMDI { get; set; }
        public EnableState EventEnable_LMDO { get; set; }
        public EnableState EventEnable_DI { get; set; }
        public EnableState EventEnable_DO { get; set; }
        public EnableState EventEnable_AI { get; set; }
        public EnableState EventEnable_AO { get; set; }
        public ushort EventDeadBandAI { get; set; }
        public ushort EventDeadBandAO { get; set; }
    }

    /// <summary>
    /// Registers 1040-1053 in the order of StuffLMainEventSetup.
    /// </summary>
    public sealed class BizLMainEventSetup : RegisterBlock, IBizGetterRtu<StuffLMainEventSetup>, IBizSetterRtu<StuffLMainEventSetup>
    {
        public BizLMainEventSetup() : base(1040, 14) { }

        public StuffLMainEventSetup MakeStuff() => new StuffLMainEventSetup
        {
            EventEnable_Invalid = (EnableState)Buffer[0],
            EventEnable_System = (EnableState)Buffer[1],
            EventEnable_ControlLogic = (EnableState)Buffer[2],
            EventEnable_Communication = (EnableState)Buffer[3],
            EventEnable_ModuleManagement = (EnableState)Buffer[4],
            EventEnable_SetupChange = (EnableState)Buffer[5],
            EventEnable_LMDI = (EnableState)Buffer[6],
            EventEnable_LMDO = (EnableState)Buffer[7],
            EventEnable_DI = (EnableState)Buffer[8],
            EventEnable_DO = (EnableState)Buffer[9],
            EventEnable_AI = (EnableState)Buffer[10],
            EventEnable_AO = (EnableState)Buffer[11],
            EventDeadBandAI = Buffer[12],
            EventDeadBandAO = Buffer[13],
        };

        public void FillData(StuffLMainEventSetup d)
        {
            var v = new[] { d.EventEnable_Invalid, d.EventEnable_System, d.EventEnable_ControlLogic, d.EventEnable_Communication,
                d.EventEnable_ModuleManagement, d.EventEnable_SetupChange, d.EventEnable_LMDI, d.EventEnable_LMDO,
                d.EventEnable_DI, d.EventEnable_DO, d.EventEnable_AI, d.EventEnable_AO }.Select(f => (ushort)f).ToList();
            v.Add(d.EventDeadBandAI);
            v.Add(d.EventDeadBandAO);
            v.CopyTo(Buffer, 0);
        }
    }

    /// <summary>
    /// Identity, clock and description of the main unit.
    /// </summary>
    public class StuffLMainSystemSetup
    {
        [Section(SectionType.Main_Device)] public ushort A2750LMIdSetup { get; set; }
        [Section(SectionType.Main_Device)] public EnableState LogicFunction { get; set; }
        [Section(SectionType.Main_SystemTime)] public short TimezoneOffset { get; set; }
        [Section(SectionType.Main_SystemTime)] public DateTime SystemUtc { get; set; }
        /// <summary>
        /// UTC shifted by the offset (minutes); not a register of its own.
        /// </summary>
        [Section(SectionType.Main_SystemTime)] public DateTime SystemTimeLocal { get; set; }
        [Section(SectionType.Main_Desc)] public byte[] Name { get; set; }
        [Section(SectionType.Main_Desc)] public byte[] Location { get; set; }
        [Section(SectionType.Main_Desc)] public UserDate Install { get; set; }
        [Section(SectionType.Main_Desc)] public byte[] Description { get; set; }
    }

    /// <summary>
    /// Registers 1060-1123: 1060 id, 1061 logic function, 1062 timezone offset, 1063-1064 UTC
    /// (Unix seconds), 1065-1080 name, 1081-1096 location, 1097-1099 install date (y, m, d),
    /// 1100-1123 description (text 2 characters a register).
    /// </summary>
    public sealed class BizLMainSystemSetup : RegisterBlock, IBizGetterRtu<StuffLMainSystemSetup>, IBizSetterRtu<StuffLMainSystemSetup>
    {
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public BizLMainSystemSetup() : base(1060, 64) { }

        public StuffLMainSystemSetup MakeStuff()
        {
            var offset = (short)Buffer[2];
            var utc = Epoch.AddSeconds(Buffer.ToUInt32(3));
            return new StuffLMainSystemSetup
            {
                A2750LMIdSetup = Buffer[0],
                LogicFunction = (EnableState)Buffer[1],
                TimezoneOffset = offset,
                SystemUtc = utc,
                SystemTimeLocal = new DateTime(utc.Ticks, DateTimeKind.Unspecified).AddMinutes(offset),
                Name = ToBytes(5, 16),
                Location = ToBytes(21, 16),
                Install = new UserDate(Buffer[37], Buffer[38], Buffer[39]),
                Description = ToBytes(40, 24),
            };
        }

        public void FillData(StuffLMainSystemSetup d)
        {
            Buffer[0] = d.A2750LMIdSetup;
            Buffer[1] = (ushort)d.LogicFunction;
            Buffer[2] = (ushort)d.TimezoneOffset;
            var seconds = d.SystemUtc > Epoch ? (uint)(d.SystemUtc - Epoch).TotalSeconds : 0u;
            Buffer[3] = (ushort)(seconds >> 16);
            Buffer[4] = (ushort)(seconds & 0xffff);
            FromBytes(d.Name, 5, 16);
            FromBytes(d.Location, 21, 16);
            Buffer[37] = d.Install.Year;
            Buffer[38] = d.Install.Month;
            Buffer[39] = d.Install.Day;
            FromBytes(d.Description, 40, 24);
        }

        protected override IEnumerable<KeyValuePair<SectionType, int[]>> SectionRanges()
        {
            yield return new KeyValuePair<SectionType, int[]>(SectionType.Main_Device, new[] { 0, 2 });
            yield return new KeyValuePair<SectionType, int[]>(SectionType.Main_SystemTime, new[] { 2, 3 });
            yield return new KeyValuePair<SectionType, int[]>(SectionType.Main_Desc, new[] { 5, 59 });
        }

        byte[] ToBytes(int start, int count) =>
            Buffer.Skip(start).Take(count).SelectMany(f => new[] { (byte)(f >> 8), (byte)(f & 0xff) }).ToArray();

        void FromBytes(byte[] bytes, int start, int count)
        {
            bytes = bytes ?? new byte[0];
            for (int i = 0; i < count; i++)
            {
                var hi = 2 * i < bytes.Length ? bytes[2 * i] : (byte)0;
                var lo = 2 * i + 1 < bytes.Length ? bytes[2 * i + 1] : (byte)0;
                Buffer[start + i] = (ushort)((hi << 8) | lo);
            }
        }
    }

    /// <summary>
    /// Which stored data to clear; only a true item is sent as a command.
    /// </summary>
    public class StuffLMainDataClear
    {
        public bool ClearMaxMin { get; set; }
        public bool ClearEvent { get; set; }
    }

    /// <summary>
    /// Register 2010 clears max/min, 2011 clears the events: writing 1 starts the clear.
    /// </summary>
    public sealed class BizLMainDataClear : RegisterBlock, IBizSetterRtu<StuffLMainDataClear>
    {
        StuffLMainDataClear _data;

        public BizLMainDataClear() : base(2010, 2) { }

        public void FillData(StuffLMainDataClear data) => _data = data;

        public new void GetRegistersWrite(IModbus client)
        {
            if (_data.ClearMaxMin) client.WriteSingleRegister(Register.Address, 1);
            if (_data.ClearEvent) client.WriteSingleRegister(Register.Address + 1, 1);
        }

        void IBizSetterRtu<StuffLMainDataClear>.GetRegistersWrite(IModbus client) => GetRegistersWrite(client);
    }
}
