using System;
using System.Linq;
using System.Text;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// The incoming (main) unit of an A2700: its information, setups and commands. Each setup is
    /// one block of holding registers in the order of its Stuff class's properties; a 32-bit
    /// value takes two registers and a 64-bit counter four, high word first (as IDeviceEx reads
    /// them), an IP address two and a MAC address three, a text 15 registers of ASCII.
    /// Register 1 holds the product ID (2700) and register 31 the partner's, as the chain view and
    /// the window's compatibility check read them.
    /// </summary>
    public sealed class A2700Main : A2700Core
    {
        #region Register map
        // Information (read only).
        const ushort REG_INFO_M = 1, REG_INFO_M_PARTNER = 31, REG_INFO_D = 61, REG_INFO_LCG1 = 91, REG_INFO_LCG2 = 121;
        const ushort LEN_INFO_M = 22, LEN_INFO_D = 11, LEN_INFO_LCG = 11;
        // Setups. They keep clear of the unit windows the unit setups share (51051, 51221, 51241,
        // 51251, 51271, 51391: the first word selects the unit).
        // The MCC name opens the description (A2700Summary.GetMainLayoutTwo reads it at 51001).
        const ushort REG_DESC = 51001, LEN_DESC = 48;
        const ushort REG_TIMEZONE = 51121, LEN_TIMEZONE = 11;
        const ushort REG_NTP = 51141, LEN_NTP = 5;
        const ushort REG_NETWORK = 51151, LEN_NETWORK = 10;
        const ushort REG_MODBUS_SERIAL = 51171, LEN_MODBUS_SERIAL = 4;
        const ushort REG_UI = 51181, LEN_UI = 26;
        const ushort REG_ENERGY = 51281, LEN_ENERGY = 20;
        const ushort REG_RSTP = 51301, LEN_RSTP = 21;
        const ushort REG_REDUNDANCY = 51331, LEN_REDUNDANCY = 5;
        const ushort REG_TELNET = 51341, LEN_TELNET = 1;
        // The wiring mode is the second word of this block (A2700View.GetMainWiringMode), the
        // reference current the 13th (GetMainLayoutTwo reads it at 51373).
        const ushort REG_MEASUREMENT = 51361, LEN_MEASUREMENT = 27;
        // Dip function at the second word, swell function at the fifth (A2700Summary reads 51421).
        const ushort REG_PROTECTION = 51421, LEN_PROTECTION = 7;
        const ushort REG_CLIENT_MODBUS = 51431, LEN_CLIENT_MODBUS = 12;
        const ushort REG_CLIENT_S7 = 51451, LEN_CLIENT_S7 = 18;
        // Time zone offset [min], then the device clock as UTC seconds since 1970.
        const ushort REG_SYSTEM_TIME = 51471, LEN_SYSTEM_TIME = 3;
        // Commands (write only) and test mode.
        const ushort REG_COMMAND_CLEAR = 55001, REG_COMMAND_DEMAND = 55002;
        const ushort REG_DEMO_MODE = 55891, LEN_DEMO_MODE = 2;
        #endregion

        public A2700Main(IModbus iModbus)
        {
            _client = iModbus;
        }

        /// <summary>
        /// A null client converts to null instead of wrapping it.
        /// </summary>
        public static implicit operator A2700Main(ModbusTcpClient device)
        {
            if (device is null) return null;
            return new A2700Main(device);
        }

        #region Information

        public StuffMainInfoTotal GetMainInfoWhole()
        {
            return new StuffMainInfoTotal
            {
                M = MakeInfoM(Read(REG_INFO_M, LEN_INFO_M)),
                MPartner = MakeInfoM(Read(REG_INFO_M_PARTNER, LEN_INFO_M)),
                D = MakeInfoD(Read(REG_INFO_D, LEN_INFO_D)),
                LCG1st = MakeInfoLCG(Read(REG_INFO_LCG1, LEN_INFO_LCG)),
                LCG2nd = MakeInfoLCG(Read(REG_INFO_LCG2, LEN_INFO_LCG)),
            };
        }

        static StuffMainInfoM MakeInfoM(ushort[] b)
        {
            return new StuffMainInfoM
            {
                ProductID = b[0],
                SerialNumber = b.ToSerialNumber(1),
                EthernetMacAddress = b.ToByteArray(4, 3),
                ApplicationVersion = b[7],
                KernelVersion = b[8],
                BootloaderVersion = b[9],
                MainBoardHwRevisionNumber = b[10],
                MainBoardPcbVersion = b[11],
                OperationRole = (OperationRoleM)b[12],
                A2750PConnectionState = (RingStateM)b[13],
                DspBoardOperationState = (OperationDspStateM)b[14],
                DspFirmwareVersion = b[15],
                DspBootloaderVersion = b[16],
                DspBoardHwRevisionNumber = b[17],
                DspBoardPcbVersion = b[18],
                McuType = (FirmwareTypeM)b[19],
                LopManagement = (LopManagementType)b[20],
                ModelType = (ModelTypeA2700)b[21],
            };
        }

        static StuffMainInfoD MakeInfoD(ushort[] b)
        {
            return new StuffMainInfoD
            {
                OperationState = (OperationStateD)b[0],
                SerialNumber = b.ToSerialNumber(1),
                ProductType = (ProductTypeD)b[4],
                ApplicationVersion = b[5],
                KernelVersion = b[6],
                BootloaderVersion = b[7],
                PcbVersion = b[8],
                HwRevisionNumber = b[9],
            };
        }

        static StuffMainInfoLCG MakeInfoLCG(ushort[] b)
        {
            return new StuffMainInfoLCG
            {
                OperationState = (OperationStateLCG)b[0],
                OperationRole = (OperationRoleLCG)b[1],
                A2750LCConnectionStatePort12 = (RingStateLCG)b[2],
                A2750LCConnectionStatePort34 = (RingStateLCG)b[3],
                SerialNumber = b.ToSerialNumber(4),
                FirmwareVersion = b[7],
                BootloaderVersion = b[8],
                HwRevisionNumber = b[9],
                PcbVersion = b[10],
            };
        }

        #endregion

        #region Setup

        public StuffMainTimezoneSetup GetMainTimezoneSetup()
        {
            var b = Read(REG_TIMEZONE, LEN_TIMEZONE);
            return new StuffMainTimezoneSetup
            {
                TimezoneOffset = (short)b[0],
                SummerTimeEnable = (EnableState)b[1],
                StartMonth = (SummerTimeMonth)b[2],
                StartWeek = (SummerTimeWeek)b[3],
                StartDayOfWeek = (SummerTimeDayOfWeek)b[4],
                StartMinuteOfDay = b[5],
                EndMonth = (SummerTimeMonth)b[6],
                EndWeek = (SummerTimeWeek)b[7],
                EndDayOfWeek = (SummerTimeDayOfWeek)b[8],
                EndMinuteOfDay = b[9],
                TimeOffset = b[10],
            };
        }

        public void SetMainTimezoneSetup(StuffMainTimezoneSetup r)
        {
            Write(REG_TIMEZONE, new ushort[]
            {
                (ushort)r.TimezoneOffset, (ushort)r.SummerTimeEnable,
                (ushort)r.StartMonth, (ushort)r.StartWeek, (ushort)r.StartDayOfWeek, r.StartMinuteOfDay,
                (ushort)r.EndMonth, (ushort)r.EndWeek, (ushort)r.EndDayOfWeek, r.EndMinuteOfDay,
                r.TimeOffset,
            });
        }

        public StuffMainNtpSetup GetMainNtpSetup()
        {
            var b = Read(REG_NTP, LEN_NTP);
            return new StuffMainNtpSetup
            {
                NtpServer = b.ToByteArray(0, 2),
                NtpSyncMode = (NtpSyncMode)b[2],
                NtpSyncPeriod = b[3],
                NtpSyncMaxDrift = b[4],
            };
        }

        public void SetMainNtpSetup(StuffMainNtpSetup r)
        {
            var b = new ushort[LEN_NTP];
            b.SetByteArray(0, 2, r.NtpServer);
            b[2] = (ushort)r.NtpSyncMode;
            b[3] = r.NtpSyncPeriod;
            b[4] = r.NtpSyncMaxDrift;
            Write(REG_NTP, b);
        }

        public StuffMainNetworkSetup GetMainNetworkSetup()
        {
            var b = Read(REG_NETWORK, LEN_NETWORK);
            return new StuffMainNetworkSetup
            {
                IPAddress = b.ToByteArray(0, 2),
                SubnetMask = (CIDRType)b[2],
                Gateway = b.ToByteArray(3, 2),
                ModbusTimeout = b[5],
                MacAddress = b.ToByteArray(6, 3),
                NetworkManagement = (NetworkManagementMode)b[9],
            };
        }

        /// <summary>
        /// The MAC address is the device's own and is not written back.
        /// </summary>
        public void SetMainNetworkSetup(StuffMainNetworkSetup r)
        {
            var b = new ushort[6];
            b.SetByteArray(0, 2, r.IPAddress);
            b[2] = (ushort)r.SubnetMask;
            b.SetByteArray(3, 2, r.Gateway);
            b[5] = r.ModbusTimeout;
            Write(REG_NETWORK, b);
            _client.WriteSingleRegister(REG_NETWORK + 9u, (ushort)r.NetworkManagement);
        }

        public StuffMainModbusSerialSetup GetMainModbusSerialSetup()
        {
            var b = Read(REG_MODBUS_SERIAL, LEN_MODBUS_SERIAL);
            return new StuffMainModbusSerialSetup
            {
                DeviceAddr = b[0],
                BaudRate = (BaudRate)b[1],
                Parity = (Parity)b[2],
                StopBits = (StopBits)b[3],
            };
        }

        public void SetMainModbusSerialSetup(StuffMainModbusSerialSetup r)
        {
            Write(REG_MODBUS_SERIAL, new ushort[] { r.DeviceAddr, (ushort)r.BaudRate, (ushort)r.Parity, (ushort)r.StopBits });
        }

        public StuffMainMeasurementSetup GetMainMeasurementSetup()
        {
            var b = Read(REG_MEASUREMENT, LEN_MEASUREMENT);
            return new StuffMainMeasurementSetup
            {
                WiringMode = (WiringMode)b[1],
                PrimaryVoltage = b.ToUInt32(2),
                SecondaryVoltage = b[4],
                ReferenceVoltage = b.ToUInt32(5),
                MinimumMeasuredVoltage = b[7],
                CtPrimary = b.ToUInt32(8),
                CtSecondary = b[10],
                CurrentDirection = (CurrentDirection)b[11],
                ReferenceCurrent = b.ToUInt32(12),
                MinimumMeasuredCurrent = b[14],
                TddReferenceSelection = (TddSource)b[15],
                PhasePowerCalculationMethod = (QMethod)b[16],
                TotalPowerCalculationMethod = (SMethod)b[17],
                PowerFactorSign = (PowerFactorSign)b[18],
                PowerFactorValueAtNoLoad = (PowerFactorInvalid)b[19],
                Reserved_EnergyUnitM = b[20],
                Reserved_EnergyUnitP = b[21],
                Reserved_TemperatureUnit = b[22],
                DemandPowerSelection = (DemandPowerSource)b[23],
                DemandSubinterval = b[24],
                NumberOfSubinterval = b[25],
            };
        }

        /// <summary>
        /// Writes from the wiring mode on; the block's first word is left as it is.
        /// </summary>
        public void SetMainMeasurementSetup(StuffMainMeasurementSetup r)
        {
            var b = new ushort[LEN_MEASUREMENT];
            b[1] = (ushort)r.WiringMode;
            Put32(b, 2, r.PrimaryVoltage);
            b[4] = r.SecondaryVoltage;
            Put32(b, 5, r.ReferenceVoltage);
            b[7] = r.MinimumMeasuredVoltage;
            Put32(b, 8, r.CtPrimary);
            b[10] = r.CtSecondary;
            b[11] = (ushort)r.CurrentDirection;
            Put32(b, 12, r.ReferenceCurrent);
            b[14] = r.MinimumMeasuredCurrent;
            b[15] = (ushort)r.TddReferenceSelection;
            b[16] = (ushort)r.PhasePowerCalculationMethod;
            b[17] = (ushort)r.TotalPowerCalculationMethod;
            b[18] = (ushort)r.PowerFactorSign;
            b[19] = (ushort)r.PowerFactorValueAtNoLoad;
            b[20] = r.Reserved_EnergyUnitM;
            b[21] = r.Reserved_EnergyUnitP;
            b[22] = r.Reserved_TemperatureUnit;
            b[23] = (ushort)r.DemandPowerSelection;
            b[24] = r.DemandSubinterval;
            b[25] = r.NumberOfSubinterval;
            Write(REG_MEASUREMENT + 1u, b.Skip(1).ToArray());
        }

        public StuffMainProtectionSetup GetMainProtectionSetup()
        {
            var b = Read(REG_PROTECTION, LEN_PROTECTION);
            return new StuffMainProtectionSetup
            {
                DipAlarmFunction = (AlarmEnableType)b[1],
                DipStartThreshold = b[2],
                DipEndThreshold = b[3],
                SwellAlarmFunction = (AlarmEnableType)b[4],
                SwellStartThreshold = b[5],
                SwellEndThreshold = b[6],
            };
        }

        public void SetMainProtectionSetup(StuffMainProtectionSetup r)
        {
            // The block's first word is left as it is.
            Write(REG_PROTECTION + 1u, new ushort[]
            {
                (ushort)r.DipAlarmFunction, r.DipStartThreshold, r.DipEndThreshold,
                (ushort)r.SwellAlarmFunction, r.SwellStartThreshold, r.SwellEndThreshold,
            });
        }

        public StuffMainEnergySetup GetMainEnergySetup()
        {
            var b = Read(REG_ENERGY, LEN_ENERGY);
            return new StuffMainEnergySetup
            {
                KWhReceived = b.ToInt64(0),
                KWhDelivered = b.ToInt64(4),
                KVARhReceived = b.ToInt64(8),
                KVARhDelivered = b.ToInt64(12),
                KVAh = b.ToInt64(16),
            };
        }

        public void SetMainEnergySetup(StuffMainEnergySetup r)
        {
            var b = new ushort[LEN_ENERGY];
            Put64(b, 0, r.KWhReceived);
            Put64(b, 4, r.KWhDelivered);
            Put64(b, 8, r.KVARhReceived);
            Put64(b, 12, r.KVARhDelivered);
            Put64(b, 16, r.KVAh);
            Write(REG_ENERGY, b);
        }

        public StuffMainUISetupCommon GetMainUISetupCommon()
        {
            return GetMainUISetupWhole().GetCommon();
        }

        public StuffMainUISetupWhole GetMainUISetupWhole()
        {
            var b = Read(REG_UI, LEN_UI);
            return new StuffMainUISetupWhole
            {
                PhaseNaming = (PhaseNaming)b[0],
                TemperatureUnitSelection = (TemperatureUnit)b[1],
                DeviceLedPeriodM = b[2],
                DeviceLedOnTimeM = b[3],
                AlarmLedPeriodM = b[4],
                AlarmLedOnTimeM = b[5],
                FaultLedPeriodM = b[6],
                FaultLedOnTimeM = b[7],
                BuzzerForButtonD = (EnableState)b[8],
                BuzzerForFaultAlarmD = (EnableState)b[9],
                BuzzerPeriodD = b[10],
                BuzzerOnTimeD = b[11],
                LcdBacklightTimeoutD = b[12],
                LcdBacklightLowLevelD = b[13],
                EventLedPeriodD = b[14],
                EventLedOnTimeD = b[15],
                AlarmLedPeriodD = b[16],
                AlarmLedOnTimeD = b[17],
                FaultLedPeriodD = b[18],
                FaultLedOnTimeD = b[19],
                EthernetLedPeriodD = b[20],
                EthernetLedOnTimeD = b[21],
                Rs485LedPeriodD = b[22],
                Rs285LedOnTimeD = b[23],
                CommLedPeriodD = b[24],
                CommLedOnTimeD = b[25],
            };
        }

        public void SetMainUISetupWhole(StuffMainUISetupWhole r)
        {
            Write(REG_UI, new ushort[]
            {
                (ushort)r.PhaseNaming, (ushort)r.TemperatureUnitSelection,
                r.DeviceLedPeriodM, r.DeviceLedOnTimeM, r.AlarmLedPeriodM, r.AlarmLedOnTimeM, r.FaultLedPeriodM, r.FaultLedOnTimeM,
                (ushort)r.BuzzerForButtonD, (ushort)r.BuzzerForFaultAlarmD, r.BuzzerPeriodD, r.BuzzerOnTimeD,
                r.LcdBacklightTimeoutD, r.LcdBacklightLowLevelD,
                r.EventLedPeriodD, r.EventLedOnTimeD, r.AlarmLedPeriodD, r.AlarmLedOnTimeD, r.FaultLedPeriodD, r.FaultLedOnTimeD,
                r.EthernetLedPeriodD, r.EthernetLedOnTimeD, r.Rs485LedPeriodD, r.Rs285LedOnTimeD, r.CommLedPeriodD, r.CommLedOnTimeD,
            });
        }

        public StuffMainDescSetup GetMainDescSetup()
        {
            var b = Read(REG_DESC, LEN_DESC);
            return new StuffMainDescSetup
            {
                MccName = b.ToStringWithAsciiEncoding(0, 15, '\0'),
                Location = b.ToStringWithAsciiEncoding(15, 15, '\0'),
                Year = b[30],
                Month = b[31],
                Day = b[32],
                UserArea = b.ToStringWithAsciiEncoding(33, 15, '\0'),
            };
        }

        public void SetMainDescSetup(StuffMainDescSetup r)
        {
            var b = new ushort[LEN_DESC];
            b.SetByteArray(0, 15, Ascii(r.MccName));
            b.SetByteArray(15, 15, Ascii(r.Location));
            b[30] = r.Year;
            b[31] = r.Month;
            b[32] = r.Day;
            b.SetByteArray(33, 15, Ascii(r.UserArea));
            Write(REG_DESC, b);
        }

        public StuffMainRstpSetup GetMainRstpSetup()
        {
            var b = Read(REG_RSTP, LEN_RSTP);
            return new StuffMainRstpSetup
            {
                RstpEnable = (NetworkManagementMode)b[0],
                BridgePriority = b[1],
                BridgeMaxAge = b[2],
                BridgeHelloTime = b[3],
                BridgeForwardDelay = b[4],
                BridgeAgingValue = b[5],
                BridgeDetectionTime = b[6],
                TransitionToForwardTime = b[7],
                TcTransmissionTime = b[8],
                RecentBackupDelayTime = b[9],
                TxHoldCount = b[10],
                BroadcastIntensiveInterval = b[11],
                BroadcastMaxPeriod = b[12],
                ConnectionPollPeriod = b[13],
                SendBroadcastEnable = (EnableState)b[14],
                RootPortMonitoringEnable = (EnableState)b[15],
                SendTcEnable = (EnableState)b[16],
                FlushMacEnable = (EnableState)b[17],
                EraseAgedReceivedInformation = (RootOrNot)b[18],
                AllowEdgePort = (EdgePortOrNot)b[19],
                LogEnable = (EnableState)b[20],
            };
        }

        public void SetMainRstpSetup(StuffMainRstpSetup r)
        {
            Write(REG_RSTP, new ushort[]
            {
                (ushort)r.RstpEnable, r.BridgePriority, r.BridgeMaxAge, r.BridgeHelloTime, r.BridgeForwardDelay,
                r.BridgeAgingValue, r.BridgeDetectionTime, r.TransitionToForwardTime, r.TcTransmissionTime,
                r.RecentBackupDelayTime, r.TxHoldCount, r.BroadcastIntensiveInterval, r.BroadcastMaxPeriod,
                r.ConnectionPollPeriod, (ushort)r.SendBroadcastEnable, (ushort)r.RootPortMonitoringEnable,
                (ushort)r.SendTcEnable, (ushort)r.FlushMacEnable, (ushort)r.EraseAgedReceivedInformation,
                (ushort)r.AllowEdgePort, (ushort)r.LogEnable,
            });
        }

        public StuffMainRedundancySetup GetMainRedundancySetup()
        {
            var b = Read(REG_REDUNDANCY, LEN_REDUNDANCY);
            return new StuffMainRedundancySetup
            {
                CooperationMode = (CooperationMode)b[0],
                SwitchOverDelay = b[1],
                PartnerMacAddr = b.ToByteArray(2, 3),
            };
        }

        public void SetMainRedundancySetup(StuffMainRedundancySetup r)
        {
            var b = new ushort[LEN_REDUNDANCY];
            b[0] = (ushort)r.CooperationMode;
            b[1] = r.SwitchOverDelay;
            b.SetByteArray(2, 3, r.PartnerMacAddr);
            Write(REG_REDUNDANCY, b);
        }

        public StuffMainTelnetSetup GetMainTelnetSetup()
        {
            return new StuffMainTelnetSetup { TelnetEnable = (EnableState)Read(REG_TELNET, LEN_TELNET)[0] };
        }

        public void SetMainTelnetSetup(StuffMainTelnetSetup r)
        {
            _client.WriteSingleRegister(REG_TELNET, (ushort)r.TelnetEnable);
        }

        public StuffMainClientModbusSetup GetMainModbusClientSetup()
        {
            var b = Read(REG_CLIENT_MODBUS, LEN_CLIENT_MODBUS);
            return new StuffMainClientModbusSetup
            {
                IPAddress_1ry = b.ToByteArray(0, 2),
                Enable_1ry = (EnableState)b[2],
                ServerPort_1ry = b[3],
                DataAddr_1ry = b[4],
                ControlAddr_1ry = b[5],
                IPAddress_2ry = b.ToByteArray(6, 2),
                Enable_2ry = (EnableState)b[8],
                ServerPort_2ry = b[9],
                DataAddr_2ry = b[10],
                ControlAddr_2ry = b[11],
            };
        }

        public void SetMainModbusClientSetup(StuffMainClientModbusSetup r)
        {
            var b = new ushort[LEN_CLIENT_MODBUS];
            b.SetByteArray(0, 2, r.IPAddress_1ry);
            b[2] = (ushort)r.Enable_1ry;
            b[3] = r.ServerPort_1ry;
            b[4] = r.DataAddr_1ry;
            b[5] = r.ControlAddr_1ry;
            b.SetByteArray(6, 2, r.IPAddress_2ry);
            b[8] = (ushort)r.Enable_2ry;
            b[9] = r.ServerPort_2ry;
            b[10] = r.DataAddr_2ry;
            b[11] = r.ControlAddr_2ry;
            Write(REG_CLIENT_MODBUS, b);
        }

        public StuffMainClientS7Setup GetMainS7ClientSetup()
        {
            var b = Read(REG_CLIENT_S7, LEN_CLIENT_S7);
            return new StuffMainClientS7Setup
            {
                IPAddress_1ry = b.ToByteArray(0, 2),
                Enable_1ry = (EnableState)b[2],
                Rack_1ry = b[3],
                Slot_1ry = b[4],
                DataDB_1ry = b[5],
                DataAddr_1ry = b[6],
                ControlDB_1ry = b[7],
                ControlAddr_1ry = b[8],
                IPAddress_2ry = b.ToByteArray(9, 2),
                Enable_2ry = (EnableState)b[11],
                Rack_2ry = b[12],
                Slot_2ry = b[13],
                DataDB_2ry = b[14],
                DataAddr_2ry = b[15],
                ControlDB_2ry = b[16],
                ControlAddr_2ry = b[17],
            };
        }

        public void SetMainS7ClientSetup(StuffMainClientS7Setup r)
        {
            var b = new ushort[LEN_CLIENT_S7];
            b.SetByteArray(0, 2, r.IPAddress_1ry);
            b[2] = (ushort)r.Enable_1ry;
            b[3] = r.Rack_1ry;
            b[4] = r.Slot_1ry;
            b[5] = r.DataDB_1ry;
            b[6] = r.DataAddr_1ry;
            b[7] = r.ControlDB_1ry;
            b[8] = r.ControlAddr_1ry;
            b.SetByteArray(9, 2, r.IPAddress_2ry);
            b[11] = (ushort)r.Enable_2ry;
            b[12] = r.Rack_2ry;
            b[13] = r.Slot_2ry;
            b[14] = r.DataDB_2ry;
            b[15] = r.DataAddr_2ry;
            b[16] = r.ControlDB_2ry;
            b[17] = r.ControlAddr_2ry;
            Write(REG_CLIENT_S7, b);
        }

        public StuffMainControlLogic GetMainControlLogic()
        {
            return _client.GetData(new BizMainControlLogic());
        }

        public void SetMainControlLogic(StuffMainControlLogic r)
        {
            var biz = new BizMainControlLogic();
            biz.FillData(r);
            _client.ReadWriteExpandedMultiblockRegisters(biz.GetBlocksWrite().ToArray());
        }

        public StuffMainSystemTimeSetup GetMainSystemTimeSetup()
        {
            var b = Read(REG_SYSTEM_TIME, LEN_SYSTEM_TIME);
            var offset = (short)b[0];
            var utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(b.ToUInt32(1));
            return new StuffMainSystemTimeSetup
            {
                TimezoneOffset = offset,
                SystemUtc = utc,
                SystemTimeLocal = utc.AddMinutes(offset),
            };
        }

        /// <summary>
        /// Writes the offset and the clock given as UTC.
        /// </summary>
        public void SetMainSystemTimeSetup(StuffMainSystemTimeSetup r)
        {
            var b = new ushort[LEN_SYSTEM_TIME];
            b[0] = (ushort)r.TimezoneOffset;
            Put32(b, 1, ToUnixSeconds(r.SystemUtc));
            Write(REG_SYSTEM_TIME, b);
        }

        /// <summary>
        /// Sets the device clock to this computer's clock (UTC); the offset stays as it is.
        /// </summary>
        public void SetMainSystemTimeSetupWithUtc()
        {
            var b = new ushort[2];
            Put32(b, 0, ToUnixSeconds(DateTime.UtcNow));
            Write(REG_SYSTEM_TIME + 1u, b);
        }

        #endregion

        #region Control

        public StuffMainDemoMode GetMainDemoMode()
        {
            var b = Read(REG_DEMO_MODE, LEN_DEMO_MODE);
            return new StuffMainDemoMode { ExitTimeout = b[0], DemoMode = (MainDemoMode)b[1] };
        }

        public void SetMainDemoMode(StuffMainDemoMode r)
        {
            Write(REG_DEMO_MODE, new ushort[] { r.ExitTimeout, (ushort)r.DemoMode });
        }

        public void SetMainCommandClear(CommandMotorClearType command)
        {
            _client.WriteSingleRegister(REG_COMMAND_CLEAR, (ushort)command);
        }

        public void SetMainDemandControl(CommandDemandControlType command)
        {
            _client.WriteSingleRegister(REG_COMMAND_DEMAND, (ushort)command);
        }

        #endregion

        #region Helper

        ushort[] Read(uint addr, uint len)
        {
            var buffer = new ushort[len];
            _client.ReadHoldingRegisters(addr, len, buffer);
            return buffer;
        }

        void Write(uint addr, ushort[] buffer)
        {
            _client.WriteMultipleRegisters(addr, (uint)buffer.Length, buffer);
        }

        static void Put32(ushort[] b, int i, uint v)
        {
            b[i] = (ushort)(v >> 16);
            b[i + 1] = (ushort)(v & 0xFFFF);
        }

        static void Put64(ushort[] b, int i, long v)
        {
            b[i] = (ushort)(v >> 48);
            b[i + 1] = (ushort)((v >> 32) & 0xFFFF);
            b[i + 2] = (ushort)((v >> 16) & 0xFFFF);
            b[i + 3] = (ushort)(v & 0xFFFF);
        }

        static byte[] Ascii(string s)
        {
            return Encoding.ASCII.GetBytes(s ?? string.Empty);
        }

        static uint ToUnixSeconds(DateTime utc)
        {
            return (uint)(utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        #endregion
    }
}
