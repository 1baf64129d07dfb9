using System;
using System.Collections.Generic;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// The A2500 main unit (MCU) as a device: its information, its setup sections and its
    /// commands, over the register map of the Main Biz classes.
    /// </summary>
    public sealed class A2500Main
    {
        private readonly IModbus _client;
        private A2500Main(IModbus iModbus) => _client = iModbus;

        /// <summary>
        /// A null device converts to null, not to a wrapper around a null client.
        /// </summary>
        public static implicit operator A2500Main(TamperedModbus device) => device == null ? null : new A2500Main(device);

        /// <summary>
        /// Register 2901 reads 0 when setup is already unlocked; otherwise the four-word unlock
        /// sequence is written to it in one batch.
        /// </summary>
        public void UnlockSetup() => Unlock(2901, 700);

        /// <summary>
        /// Same sequence on 2902, with 1600 as the third word.
        /// </summary>
        public void UnlockControl() => Unlock(2902, 1600);

        private void Unlock(ushort address, ushort key)
        {
            var data = _client.ReadExpanded(0, address);
            if (data[0] == 0)
                return;
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[]
            {
                new ModbusBlockWrite(0, address, 2300),
                new ModbusBlockWrite(0, address, 0x0000),
                new ModbusBlockWrite(0, address, key),
                new ModbusBlockWrite(0, address, 0x0001),
            });
        }

        public StuffMainInfo GetMainInfo() => _client.GetData(new BizMainInfo());

        /// <summary>
        /// The second word of the 4201 block is the voltage type of the whole system.
        /// </summary>
        public VoltageType GetMainVoltageType() => (VoltageType)_client.ReadExpanded(0, 4201, 2)[1];

        public StuffMainTimeData GetMainTimeData() => _client.GetData(new BizMainTimeData());

        public StuffMainNetworkSetup GetMainNetworkSetup() => _client.GetData(new BizMainNetworkSetup());
        public void SetMainNetworkSetup(StuffMainNetworkSetup data, List<SectionType> sections) => _client.SetData(new BizMainNetworkSetup(), data, sections);

        public StuffMainTimeSetup GetMainTimeSetup() => _client.GetData(new BizMainTimeSetup());
        public void SetMainTimeSetup(StuffMainTimeSetup data, List<SectionType> sections) => _client.SetData(new BizMainTimeSetup(), data, sections);

        /// <summary>
        /// Sets the device clock to this computer's clock; only the system time section is written.
        /// </summary>
        public void SetMainTimeSetupWithUtc()
        {
            var time = DateTime.Now;
            var data = new StuffMainTimeSetup
            {
                SystemUtc = time.ToUniversalTime(),
                SystemTimeLocal = time,
            };
            _client.SetData(new BizMainTimeSetup(), data, new List<SectionType> { SectionType.Main_SystemTime });
        }

        public StuffMainSystemSetup GetMainSystemSetup() => _client.GetData(new BizMainSystemSetup());
        public void SetMainSystemSetup(StuffMainSystemSetup data, List<SectionType> sections) => _client.SetData(new BizMainSystemSetup(), data, sections);

        public StuffMainMeasurementSetup GetMainMeasurementSetup() => _client.GetData(new BizMainMeasurementSetup(null));
        public void SetMainMeasurementSetup(StuffMainMeasurementSetup data, List<SectionType> sections) => _client.SetData(new BizMainMeasurementSetup(null), data, sections);

        public StuffMainAggregationSetup GetMainAggregationSetup() => _client.GetData(new BizMainAggregationSetup());
        public void SetMainAggregationSetup(StuffMainAggregationSetup data) => _client.SetData(new BizMainAggregationSetup(), data);

        public StuffMainEventSetup GetMainEventSetup() => _client.GetData(new BizMainEventSetup());
        public void SetMainEventSetup(StuffMainEventSetup data, List<SectionType> sections) => _client.SetData(new BizMainEventSetup(), data, sections);

        public StuffMainControlSetup GetMainControlSetup() => _client.GetData(new BizMainControlSetup());
        public void SetMainControlSetup(StuffMainControlSetup data, List<SectionType> sections) => _client.SetData(new BizMainControlSetup(), data, sections);

        public StuffMainDeviceSetup GetMainDeviceSetup() => _client.GetData(new BizMainDeviceSetup());
        public void SetMainDeviceSetup(StuffMainDeviceSetup data, List<SectionType> sections) => _client.SetData(new BizMainDeviceSetup(), data, sections);

        /// <summary>
        /// Register 2951 takes a module ID command: 1 assigns the IDs automatically, 2 clears them.
        /// </summary>
        public void SetModuleIDAuto() => _client.WriteExpanded(0, 2951, 1);
        public void ClearModuleID() => _client.WriteExpanded(0, 2951, 2);
    }
}
