/*
 * Wraps a Modbus client so callers can read and write a meter's main settings, lock and unlock its
 * setup and control registers, and send one-register reset and clear commands. Most getters and
 * setters hand a fresh Biz descriptor to the client's GetData or SetData, which convert registers
 * to and from the matching Stuff object. Overloads that take a section list pass it on so only
 * those sections are written. Raw register access goes through the expanded addressing of a
 * section plus a register id. Instances exist only through the implicit conversion from
 * TamperedModbus.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;
// The clock setup and the time data (summer time, timezone) have the A2500 register layout.
using StuffMainTimeSetup = LanvoNix.Modbus.A2500.Main.StuffMainTimeSetup;
using BizMainTimeSetup = LanvoNix.Modbus.A2500.Main.BizMainTimeSetup;
using StuffMainTimeData = LanvoNix.Modbus.A2500.Main.StuffMainTimeData;
using BizMainTimeData = LanvoNix.Modbus.A2500.Main.BizMainTimeData;

namespace LanvoNix.Modbus.A3700N
{
    public class A3700NMain
    {
        #region [A3700NMain]

        /// <summary>
        /// The one connection every method uses, set once by the private constructor.
        /// </summary>
        readonly IModbus _client;
        private A3700NMain(IModbus iModbus) => _client = iModbus;

        /// <summary>
        /// The only way to get an instance, since the constructor is private; a null device gives
        /// null rather than a wrapper around null, so callers must check the result.
        /// </summary>
        public static implicit operator A3700NMain(TamperedModbus device) => (device == null) ? null : new A3700NMain(device);

        /// <summary>
        /// Reads lock register 2901 in section 0; a zero there is taken as already unlocked and
        /// nothing is written. Otherwise the four values go to that same register as separate
        /// blocks, in the listed order, within one multiblock call.
        /// </summary>
        public void UnlockSetup()
        {
            ushort id = 2901;
            uint section = 0;
            ushort[] datLock = IModbusEx.ReadExpanded(_client, section, id, 1);
            // Assumes ReadExpanded returns at least one element.
            if (datLock[0] == 0)
                return;

            IModbusBlock[] messages = new IModbusBlock[]
            {
                new ModbusBlockWrite(section, id, new ushort[] { 2300 }),
                new ModbusBlockWrite(section, id, new ushort[] { 0 }),
                new ModbusBlockWrite(section, id, new ushort[] { 700 }),
                new ModbusBlockWrite(section, id, new ushort[] { 1 })
            };

            _client.ReadWriteExpandedMultiblockRegisters(messages);
        }

        /// <summary>
        /// Writes 0xffff to 2901 without reading it first, so it runs even if the register is
        /// already locked.
        /// </summary>
        public void LockSetup()
        {
            ushort id = 2901;
            uint section = 0;
            IModbusEx.WriteExpanded(_client, section, id, 0xffff);

        }

        /// <summary>
        /// Same read-then-write pattern as UnlockSetup, but on register 2902 and with a different
        /// third value in the sequence.
        /// </summary>
        public void UnlockControl()
        {
            ushort id = 2902;
            uint section = 0;
            ushort[] datLock = IModbusEx.ReadExpanded(_client, section, id, 1);
            if (datLock[0] == 0)
                return;

            IModbusBlock[] messages = new IModbusBlock[]
            {
                new ModbusBlockWrite(section, id, new ushort[] { 2300 }),
                new ModbusBlockWrite(section, id, new ushort[] { 0 }),
                new ModbusBlockWrite(section, id, new ushort[] { 1600 }),
                new ModbusBlockWrite(section, id, new ushort[] { 1 })
            };

            _client.ReadWriteExpandedMultiblockRegisters(messages);
        }

        /// <summary>
        /// Closes register 2902 the same way LockSetup closes 2901.
        /// </summary>
        public void LockControl()
        {
            ushort id = 2902;
            uint section = 0;
            IModbusEx.WriteExpanded(_client, section, id, 0xffff);
        }

        /// <summary>
        /// Unlike the two public unlocks, this one never reads first: it always sends its four
        /// writes to register 0x0065 in section 0xffff.
        /// </summary>
        internal void UnlockCalibration()
        {
            ushort section = 0xffff;
            ushort id = 0x0065;

            IModbusBlock[] messages = new IModbusBlock[]
            {
                new ModbusBlockWrite(section, id, new ushort[] {0x23FF }),
                new ModbusBlockWrite(section, id, new ushort[] {0x1234, }),
                new ModbusBlockWrite(section, id, new ushort[] {0X232A, }),
                new ModbusBlockWrite(section, id, new ushort[] {0x0001 })
            };

            _client.ReadWriteExpandedMultiblockRegisters(messages);
        }

        public StuffMainInfo GetMainInfo() => _client.GetData(new BizMainInfo());

        public StuffMainNetworkSetup GetMainNetworkSetup() => _client.GetData(new BizMainNetworkSetup());

        /// <summary>
        /// Only the sections in the list are passed to SetData for writing.
        /// </summary>
        public void SetMainNetworkSetup(StuffMainNetworkSetup data, List<SectionType> sections) => _client.SetData(new BizMainNetworkSetup(), data, sections);

        public StuffMainTimeSetup GetMainTimeSetup() => _client.GetData(new BizMainTimeSetup());

        /// <summary>
        /// This overload passes no section list to SetData.
        /// </summary>
        public void SetMainTimeSetup(StuffMainTimeSetup data) => _client.SetData(new BizMainTimeSetup(), data);

        public void SetMainTimeSetup(StuffMainTimeSetup data, List<SectionType> sections) => _client.SetData(new BizMainTimeSetup(), data, sections);

        /// <summary>
        /// Sends only the Main_SystemTime section, with the timezone offset set to 0.
        /// </summary>
        public void SetMainTimeSetupWithUtc()
        {
            // Now has Kind Local, so ToLocalTime leaves it as it is, while ToUniversalTime shifts
            // it by the host's zone; for a host at UTC+9, a local 12:00 becomes SystemUtc 03:00.
            DateTime time = DateTime.Now;

            StuffMainTimeSetup data = new StuffMainTimeSetup
            {
                SystemUtc = time.ToUniversalTime(),
                SystemTimeLocal = time.ToLocalTime(),
                TimezoneOffset = 0
            };

            _client.SetData(new BizMainTimeSetup(), data, new List<SectionType> { SectionType.Main_SystemTime });
        }

        public StuffMainSystemSetup GetMainSystemSetup() => _client.GetData(new BizMainSystemSetup());

        public void SetMainSystemSetup(StuffMainSystemSetup data, List<SectionType> sections) => _client.SetData(new BizMainSystemSetup(), data, sections);

        public StuffMainMeasurementSetup GetMainMeasurementSetup() => _client.GetData(new BizMainMeasurementSetup());

        public void SetMainMeasurementSetup(StuffMainMeasurementSetup data) => _client.SetData(new BizMainMeasurementSetup(), data);

        public StuffMainAggregationSetup GetMainAggregationSetup() => _client.GetData(new BizMainAggregationSetup());

        public void SetMainAggregationSetup(StuffMainAggregationSetup data) => _client.SetData(new BizMainAggregationSetup(), data);

        /// <summary>
        /// Event setup has two descriptors: SetMainEventSetup writes the raw form and
        /// SetMainEventSetup4 writes the structured form.
        /// </summary>
        public StuffMainEventSetupRaw GetMainEventSetupRaw() => _client.GetData(new BizMainEventSetupRaw());

        public void SetMainEventSetup(StuffMainEventSetupRaw data, List<SectionType> sections) => _client.SetData(new BizMainEventSetupRaw(), data, sections);

        public StuffMainEventSetup GetMainEventSetup() => _client.GetData(new BizMainEventSetup());

        public void SetMainEventSetup4(StuffMainEventSetup data, List<SectionType> sections) => _client.SetData(new BizMainEventSetup(), data, sections);

        public StuffMainControlSetup GetMainControlSetup() => _client.GetData(new BizMainControlSetup());

        public void SetMainControlSetup(StuffMainControlSetup data, List<SectionType> sections) => _client.SetData(new BizMainControlSetup(), data, sections);

        public StuffMainEnergySetupMerged GetMainEnergySetup() => _client.GetData(new BizMainEnergySetupMerged());

        public void SetMainEnergySetup(StuffMainEnergySetupMerged data) => _client.SetData(new BizMainEnergySetupMerged(), data);

        public StuffMainRstpSetup GetMainRstpSetup() => _client.GetData(new BizMainRstpSetup());

        public void SetMainRstpSetup(StuffMainRstpSetup data) => _client.SetData(new BizMainRstpSetup(), data);

        /// <summary>
        /// Each reset or sync command writes 1 to its own command register in section 0.
        /// </summary>
        public void ResetDemand() => IModbusEx.WriteExpanded(_client, 0, 8001, 1);

        public void ResetPeakDemand() => IModbusEx.WriteExpanded(_client, 0, 8002, 1);

        public void ResetPeak() => IModbusEx.WriteExpanded(_client, 0, 8003, 1);

        public void ResetEnergy() => IModbusEx.WriteExpanded(_client, 0, 8004, 1);

        public void ResetPQEvent() => IModbusEx.WriteExpanded(_client, 0, 8005, 1);

        public void ResetSystemLog() => IModbusEx.WriteExpanded(_client, 0, 8006, 1);

        public void ResetMeasurementEvent() => IModbusEx.WriteExpanded(_client, 0, 8007, 1);

        public void SetSyncDemand() => IModbusEx.WriteExpanded(_client, 0, 8008, 1);

        public void ResetDIDO() => IModbusEx.WriteExpanded(_client, 0, 8073, 1);

        /// <summary>
        /// Register 39001 is shared by these three methods; the value written, 1, 2 or 3, picks
        /// which clear is done.
        /// </summary>
        public void ClearEventLedIcon() => IModbusEx.WriteExpanded(_client, 0, 39001, 1);

        public void ClearEventDo() => IModbusEx.WriteExpanded(_client, 0, 39001, 2);

        public void ClearEventAlarmAll() => IModbusEx.WriteExpanded(_client, 0, 39001, 3);

        /// <summary>
        /// Writes 0x3700 to the first register of eight blocks in one multiblock call. The
        /// addresses are not in ascending order: 5401 is sent before 5301.
        /// </summary>
        public void InitializeEventSetup()
        {
            IModbusBlock[] messages = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, 5101, new ushort[] { 0x3700 }),
                new ModbusBlockWrite(0, 5121, new ushort[] { 0x3700 }),
                new ModbusBlockWrite(0, 5141, new ushort[] { 0x3700 }),
                new ModbusBlockWrite(0, 5161, new ushort[] { 0x3700 }),
                new ModbusBlockWrite(0, 5401, new ushort[] { 0x3700 }),
                new ModbusBlockWrite(0, 5301, new ushort[] { 0x3700 }),
                new ModbusBlockWrite(0, 5361, new ushort[] { 0x3700 }),
                new ModbusBlockWrite(0, 5331, new ushort[] { 0x3700 })
            };

            _client.ReadWriteExpandedMultiblockRegisters(messages);
        }

        /// <summary>
        /// Reads length registers from address 0x01 into a local buffer that is then dropped, so
        /// the read request itself is the only effect.
        /// </summary>
        public void RequestPacket(uint length)
        {
            ushort[] buffer = new ushort[length];
            _client.ReadMultiblockRegisters(0x01, length, buffer);
        }

        public StuffMainTimeData GetMainTimeData() => _client.GetData(new BizMainTimeData());

        /// <summary>
        /// Reads three registers from 3021 and turns the third one, 3023, into a TempUnit. The cast
        /// does not check that the value is a defined member.
        /// </summary>
        public TempUnit GetMainTempType()
        {
            ModbusBlockRead block = new ModbusBlockRead(0, 3021, 3);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { block });

            return (TempUnit)block.Buffer[2];
        }

        /// <summary>
        /// Fetches the whole measurement setup just to return one field.
        /// </summary>
        public WiringMode GetMainWiringMode()
        {
            StuffMainMeasurementSetup data = _client.GetData(new BizMainMeasurementSetup());
            return data.WiringMode;
        }
        #endregion
    }
}
