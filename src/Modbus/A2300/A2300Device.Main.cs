using LanvoNix.Modbus.A2300.Extensions;
using LanvoNix.Modbus.A2300.Measured;
using System;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The A2300 main unit: locks, identity and the main unit's setups and commands.
    /// </summary>
    public partial class A2300Device
    {
        // Lock words: 0 reads as unlocked; the key sequence unlocks, 65535 locks again.
        private const ushort AddrLockSetup = 2000;
        private const ushort AddrLockControl = 2400;
        private const ushort AddrLockCalibration = 2600;
        private const ushort AddrLockSystem = 2700;

        // Identity block from register 1 (register 1 is the product code the connection probe
        // checks, 2300).
        private const ushort AddrSystemInfo = 1;
        private const ushort SizeSystemInfo = 27;

        private const ushort AddrGeneral = 1131;
        private const ushort SizeGeneral = 10;
        private const ushort AddrUserArea = 1301;
        private const ushort SizeUserArea = 32;
        private const ushort AddrMeasurementControl = 1251;
        private const ushort AddrDisplayModeControl = 1271;
        private const ushort AddrDIDOControl = 1281;
        private const ushort AddrResetKey = 1291;
        private const ushort AddrEventDisplayClear = 1295;
        private const ushort AddrEventMeasurementClear = 1296;
        private const ushort AddrEventSystemClear = 1297;
        private const ushort AddrAggregationSelection = 11001;

        public A2300Device(IModbus iModbus)
        {
            _client = iModbus;
        }

        /// <summary>
        /// A null client converts to null.
        /// </summary>
        public static implicit operator A2300Device(ModbusTcpClient device)
        {
            if (device == null) return null;
            return new A2300Device(device);
        }

        #region Lock

        /// <summary>
        /// Nothing is written when the lock word already reads 0 (unlocked).
        /// </summary>
        private void Unlock(ushort address, ushort key)
        {
            var buffer = new ushort[1];
            _client.ReadHoldingRegisters(address, 1, buffer);
            if (buffer[0] == 0) return;

            _client.WriteSingleRegister(address, 2300);
            _client.WriteSingleRegister(address, 0);
            _client.WriteSingleRegister(address, key);
            _client.WriteSingleRegister(address, 1);
        }

        public void UnlockSetup() => Unlock(AddrLockSetup, 700);
        public void UnlockControl() => Unlock(AddrLockControl, 1600);
        public void UnlockCalibration() => Unlock(AddrLockCalibration, 2600);
        public void LockCalibration() => _client.WriteSingleRegister(AddrLockCalibration, 65535);
        public void UnlockSetupForSystem() => Unlock(AddrLockSystem, 2700);

        #endregion

        #region Identity

        public StuffA2300SystemInfo GetSystemInfo()
        {
            var b = new ushort[SizeSystemInfo];
            _client.ReadHoldingRegisters(AddrSystemInfo, SizeSystemInfo, b);
            return new StuffA2300SystemInfo
            {
                ProductID = b[0],
                SerialNumber = IDeviceEx.ToUInt32(b, 1),
                VendorName = IDeviceEx.ToStringWithAsciiEncoding(b, 3, 8, '\0'),
                PcbVersion = b[11],
                ApplicationVersion = b[12],
                FirmwareVersion = b[13],
                MapVersion = b[14],
                EthernetMacAddress = IDeviceEx.ToByteArray(b, 15, 3),
                BootloaderVersion = b[18],
                KernelVersion = b[19],
                ApplicationRevisionNumber = b[20],
                PTBootloaderVersion = b[21],
                EthernetSwitchType = (EthernetSwitchType)b[22],
                FlashMemoryType = (FlashMemoryType)b[23],
                HardwareRevision = ((char)('A' + b[24])).ToString(),
                WatchdogCapable = (EnableState)b[25],
                Model = (ModelTypeA2300)b[26],
            };
        }

        /// <summary>
        /// Model code of the main unit (last word of the identity block).
        /// </summary>
        public ModelTypeA2300 GetModelTypeV2()
        {
            var b = new ushort[1];
            _client.ReadHoldingRegisters(AddrSystemInfo + SizeSystemInfo - 1, 1, b);
            return (ModelTypeA2300)b[0];
        }

        #endregion

        #region Main setups

        public StuffA2300MeasurementConfig GetMeasurementConfig() => _client.GetStuff(new BizA2300MeasurementConfig());
        public void SetMeasurementConfig(StuffA2300MeasurementConfig r) => _client.SetStuff(new BizA2300MeasurementConfig(), r);

        public StuffA2300AggregationConfig GetAggregationConfig() => _client.GetStuff(new BizA2300AggregationConfig());
        public void SetAggregationConfig(StuffA2300AggregationConfig r) => _client.SetStuff(new BizA2300AggregationConfig(), r);

        public StuffA2300DIDOConfig GetDIDOConfig() => _client.GetStuff(new BizA2300DIDOConfig());
        public void SetDIDOConfig(StuffA2300DIDOConfig r) => _client.SetStuff(new BizA2300DIDOConfig(), r);

        public StuffA2300DipSwellConfig GetDipSwellConfig() => _client.GetStuff(new BizA2300DipSwellConfig());
        public void SetDipSwellConfig(StuffA2300DipSwellConfig r) => _client.SetStuff(new BizA2300DipSwellConfig(), r);

        public StuffA2300EventConfig GetEventConfig() => _client.GetStuff(new BizA2300EventConfig());
        public void SetEventConfig(StuffA2300EventConfig r) => _client.SetStuff(new BizA2300EventConfig(), r);

        public StuffA2300UIConfig GetUIConfig() => _client.GetStuff(new BizA2300UIConfig());
        public void SetUIConfig(StuffA2300UIConfig r) => _client.SetStuff(new BizA2300UIConfig(), r);

        public StuffA2300NetworkConfig GetNetworkConfig() => _client.GetStuff(new BizA2300NetworkConfig());
        public void SetNetworkConfig(StuffA2300NetworkConfig r) => _client.SetStuff(new BizA2300NetworkConfig(), r);

        public StuffA2300SerialConfig GetSerialConfig() => _client.GetStuff(new BizA2300SerialConfig());
        public void SetSerialConfig(StuffA2300SerialConfig r) => _client.SetStuff(new BizA2300SerialConfig(), r);

        public StuffA2300NtpConfig GetNtpConfig() => _client.GetStuff(new BizA2300NtpConfig());
        public void SetNtpConfig(StuffA2300NtpConfig r) => _client.SetStuff(new BizA2300NtpConfig(), r);

        public StuffA2300SummerTimeConfig GetSummerTimeConfig() => _client.GetStuff(new BizA2300SummerTimeConfig());
        public void SetSummerTimeConfig(StuffA2300SummerTimeConfig r) => _client.SetStuff(new BizA2300SummerTimeConfig(), r);

        public StuffA2300LedControlConfig GetLedControlConfig() => _client.GetStuff(new BizA2300LedControlConfig());
        public void SetLedControlConfig(StuffA2300LedControlConfig r) => _client.SetStuff(new BizA2300LedControlConfig(), r);

        public StuffA2300SystemConfig GetSystemConfig() => _client.GetStuff(new BizA2300SystemConfig());
        public void SetSystemConfig(StuffA2300SystemConfig r) => _client.SetStuff(new BizA2300SystemConfig(), r);

        /// <summary>
        /// Clock (Unix seconds and milliseconds), timezone offset in minutes, touch sound and the
        /// user area (UTF-16 text bytes).
        /// </summary>
        public StuffA2300GeneralConfig GetGeneralConfig()
        {
            var b = new ushort[SizeGeneral];
            _client.ReadHoldingRegisters(AddrGeneral, SizeGeneral, b);
            var area = new ushort[SizeUserArea];
            _client.ReadHoldingRegisters(AddrUserArea, SizeUserArea, area);

            var utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)
                .AddSeconds(IDeviceEx.ToUInt32(b, 0)).AddMilliseconds(b[2]);
            return new StuffA2300GeneralConfig
            {
                SystemUtc = utc,
                SystemTimeLocal = new DateTime(utc.Ticks, DateTimeKind.Unspecified).AddMinutes((short)b[3]),
                TimezoneOffset = (short)b[3],
                Reserved1 = b[4],
                TouchBeepSoundEnable = (EnableState)b[5],
                Reserved2 = b[6],
                Reserved3 = b[7],
                Reserved4 = b[8],
                Reserved5 = b[9],
                UserArea2 = IDeviceEx.ToByteArray(area, 0, SizeUserArea),
            };
        }

        public void SetGeneralConfig(StuffA2300GeneralConfig r)
        {
            if (r == null) return;
            SetGeneralConfigSeparately(r.UserArea2, r.UseCurrentUtc ? DateTime.UtcNow : null, r.TimezoneOffset, r.TouchBeepSoundEnable);
        }

        /// <summary>
        /// Writes only the parts given: a null part is left as the device holds it.
        /// </summary>
        public void SetGeneralConfigSeparately(byte[] userArea, DateTime? utc, short? timezoneOffset, EnableState? touchSound)
        {
            if (userArea != null)
            {
                var area = new ushort[SizeUserArea];
                IDeviceEx.SetByteArray(area, 0, SizeUserArea, userArea);
                _client.WriteMultipleRegisters(AddrUserArea, SizeUserArea, area);
            }
            if (utc.HasValue)
            {
                var since = utc.Value.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                var seconds = (uint)since.TotalSeconds;
                _client.WriteMultipleRegisters(AddrGeneral, 3, new ushort[] { (ushort)(seconds >> 16), (ushort)(seconds & 0xFFFF), (ushort)since.Milliseconds });
            }
            if (timezoneOffset.HasValue)
                _client.WriteSingleRegister(AddrGeneral + 3u, unchecked((ushort)timezoneOffset.Value));
            if (touchSound.HasValue)
                _client.WriteSingleRegister(AddrGeneral + 5u, (ushort)touchSound.Value);
        }

        #endregion

        #region Commands

        public StuffA2300MeasurementControl GetMeasurementControl()
        {
            var b = new ushort[5];
            _client.ReadHoldingRegisters(AddrMeasurementControl, 5, b);
            return new StuffA2300MeasurementControl
            {
                SubDemandSyncCommand = (CommandSync)b[0],
                DemandReset = (CommandReset)b[1],
                MinMaxReset = (CommandReset)b[2],
                EnergyReset = (CommandReset)b[3],
                DemoMode = (DemoModeA2300Type)b[4],
            };
        }

        public void SetMeasurementControl(StuffA2300MeasurementControl r)
        {
            if (r == null) return;
            _client.WriteMultipleRegisters(AddrMeasurementControl, 5, new ushort[]
            {
                (ushort)r.SubDemandSyncCommand, (ushort)r.DemandReset, (ushort)r.MinMaxReset, (ushort)r.EnergyReset, (ushort)r.DemoMode,
            });
        }

        public StuffA2300DisplayModeControl GetDisplayModeControl()
        {
            var b = new ushort[1];
            _client.ReadHoldingRegisters(AddrDisplayModeControl, 1, b);
            return new StuffA2300DisplayModeControl { Mode = (DisplayMode)b[0] };
        }

        public void SetDisplayModeControl(StuffA2300DisplayModeControl r)
        {
            if (r == null) return;
            _client.WriteSingleRegister(AddrDisplayModeControl, (ushort)r.Mode);
        }

        /// <summary>
        /// DO command state, DO pin state, then the two DI states.
        /// </summary>
        public StuffA2300DIDOControl GetDIDOControlState()
        {
            var b = new ushort[4];
            _client.ReadHoldingRegisters(AddrDIDOControl, 4, b);
            return new StuffA2300DIDOControl { DOState = b[0], DOPinState = b[1], DI1State = b[2], DI2State = b[3] };
        }

        /// <summary>
        /// 0 turns the DO off, 1 on.
        /// </summary>
        public void SetDOOutput(ushort value)
        {
            _client.WriteSingleRegister(AddrDIDOControl, value);
        }

        /// <summary>
        /// The reset key the device shows; writing it back reboots the device.
        /// </summary>
        public ushort GetResetKey()
        {
            var b = new ushort[1];
            _client.ReadHoldingRegisters(AddrResetKey, 1, b);
            return b[0];
        }

        public void SetResetKey(ushort key)
        {
            _client.WriteSingleRegister(AddrResetKey, key);
        }

        public void SetEventDisplayClear() => _client.WriteSingleRegister(AddrEventDisplayClear, 1);
        public void SetEventMeasurementClear() => _client.WriteSingleRegister(AddrEventMeasurementClear, 1);
        public void SetEventSystemClear() => _client.WriteSingleRegister(AddrEventSystemClear, 1);

        /// <summary>
        /// Picks which aggregation the measured data block at 11001 shows.
        /// </summary>
        public void SetAggregationSelection(AggregationSelection selection)
        {
            _client.WriteSingleRegister(AddrAggregationSelection, (ushort)selection);
        }

        #endregion
    }
}
