using System;
using System.Linq;
using System.Text;

namespace LanvoNix.Modbus.DaldatorRstp
{
    public class AccuraDevice : IDevice
    {
        IModbus _client = null;

        public AccuraDevice(IModbus iModbus)
        {
            _client = iModbus;
        }

        public void LockControl()
        {
        }

        public void UnlockControl()
        {
        }

        public void LockSetup()
        {
        }

        public void UnlockSetup()
        {
        }

        public void UnlockCalibration()
        {
        }

        public void LockCalibration()
        {
        }

        public bool IsValidDevice()
        {
            return true;
        }

        public static implicit operator AccuraDevice(ModbusTcpClient device)
        {
            if (device == null)
                return null;
            else
                return new AccuraDevice(device);
        }

        /// <summary>
        /// Register 0x0001 holds the model code, and that code alone picks the addresses, the read
        /// method and the byte order below. An unknown code returns an empty StateRstp, and no
        /// register beyond the model is read.
        /// </summary>
        public StateRstp GetRstpState()
        {
            ReportBridgeState bridgeStateReport;
            ReportRstpError rstpErrorReport;

            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(0x0001, 1, buffer);

            ushort deviceType = buffer[0];

            ushort brigeStateReportAddress, errorReportAddress;
            string userArea = string.Empty;
            switch (deviceType)
            {
                case (ushort)DeviceType.A3100L:
                    brigeStateReportAddress = 0xFC59;
                    errorReportAddress = 0xFCBD;
                    userArea = GetUserArea(701);
                    break;
                // This model uses the little-endian readers, whose port blocks start at offsets 22
                // and 50 rather than 21 and 47, so its bridge read is 78 registers long, not 73.
                case (ushort)DeviceType.A3700N_V2:
                    ReportBridgeState bridgeStateReportA3500N_temp = GetBridgeStateReport_LittleEndian(0x0FD3);
                    ReportRstpError rstpErrorReportA3500N_temp = GetRstpErrorReport_LittleEndian(0x1037);
                    userArea = GetUserArea_ForA3700N();
                    return new StateRstp(bridgeStateReportA3500N_temp, rstpErrorReportA3500N_temp)
                    {
                        Model = deviceType.ToString(),
                        UserArea = userArea ?? string.Empty,
                    };
                case (ushort)DeviceType.A3700P:
                    brigeStateReportAddress = 4601;
                    errorReportAddress = 4701;
                    userArea = GetUserArea(2001);
                    break;
                case (ushort)DeviceType.A3700N:
                    ReportBridgeState bridgeStateReportA3500N = GetBridgeStateReport_ForA3700N(0xEAC5);
                    ReportRstpError rstpErrorReportA3500N = GetRstpErrorReport_ForA3700N(0xEB29);
                    userArea = GetUserArea_ForA3700N();
                    return new StateRstp(bridgeStateReportA3500N, rstpErrorReportA3500N)
                    {
                        Model = deviceType.ToString(),
                        UserArea = userArea ?? string.Empty,
                    };
                // These models share the A3700N addresses and readers, but no user area is read
                // for them, so UserArea stays empty.
                case (ushort)DeviceType.A3500N:
                case (ushort)DeviceType.A3500N_Ver2:
                case (ushort)DeviceType.A3500N_Ver3:
                case (ushort)DeviceType.A3550N:
                    ReportBridgeState bridgeStateReportA3500N2 = GetBridgeStateReport_ForA3700N(0xEAC5);
                    ReportRstpError rstpErrorReportA3500N2 = GetRstpErrorReport_ForA3700N(0xEB29);
                    return new StateRstp(bridgeStateReportA3500N2, rstpErrorReportA3500N2)
                    {
                        Model = deviceType.ToString(),
                        UserArea = userArea ?? string.Empty,
                    };
                // Same report addresses as A3100L, but no user area is read.
                case (ushort)DeviceType.A3100N_V2:
                    brigeStateReportAddress = 0xFC59;
                    errorReportAddress = 0xFCBD;
                    userArea = string.Empty;
                    break;
                default:
                    return new StateRstp();
            }

            // Only the A3100L, A3700P and A3100N_V2 cases reach this point. They use the plain
            // holding-register readers at the addresses set above.
            bridgeStateReport = GetBridgeStateReport(brigeStateReportAddress);
            rstpErrorReport = GetRstpErrorReport(errorReportAddress);

            return new StateRstp(bridgeStateReport, rstpErrorReport)
            {
                Model = deviceType.ToString(),
                UserArea = userArea ?? string.Empty,
            };
        }

        /// <summary>
        /// Clears the RSTP error counters for the model read from register 0x0001. For every known
        /// model, the same four writes go to that model's protected-area register first: 2300, 0,
        /// 0x0640, 1. The clear command is written only after that, so keep the sequence and its
        /// order intact. Unknown models get no writes at all.
        /// </summary>
        public void ClearRstpErrorReport()
        {
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(0x0001, 1, buffer);

            ushort deviceType = buffer[0];
            switch (deviceType)
            {
                case (ushort)DeviceType.A3100L:
                    _client.WriteSingleRegister(0x0640, 2300); // 사전작업 : Protected Area Clear
                    _client.WriteSingleRegister(0x0640, 0);
                    _client.WriteSingleRegister(0x0640, 0x0640); // 사전작업 : Protected Area Set
                    _client.WriteSingleRegister(0x0640, 1);
                    // 0xFCBD + 0x32 = 0xFCEF, which is 0x32 (50) registers past the error report
                    // address used for this model.
                    _client.WriteSingleRegister(0xFCBD + 0x32, 1);

                    break;
                case (ushort)DeviceType.A3700N_V2:
                    _client.WriteSingleRegister(0x0B56, 2300); // 사전작업 : Protected Area Clear
                    _client.WriteSingleRegister(0x0B56, 0);
                    _client.WriteSingleRegister(0x0B56, 0x0640); // 사전작업 : Protected Area Set
                    _client.WriteSingleRegister(0x0B56, 1);
                    // This model's clear goes through a block write with first argument 0, while
                    // the A3700N and A3500N family use 0xFFFF.
                    ModbusBlockWrite mbw2 = new ModbusBlockWrite(0, 0x1F61, new ushort[] { 1 });
                    _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { mbw2 });
                    break;

                case (ushort)DeviceType.A3700P:
                    _client.WriteSingleRegister(0x0960, 2300); // 사전작업 : Protected Area Clear
                    _client.WriteSingleRegister(0x0960, 0);
                    _client.WriteSingleRegister(0x0960, 0x0640); // 사전작업 : Protected Area Set
                    _client.WriteSingleRegister(0x0960, 1);
                    _client.WriteSingleRegister(0x128F, 1);
                    break;
                case (ushort)DeviceType.A3700N:
                    _client.WriteSingleRegister(0x0B56, 2300); // 사전작업 : Protected Area Clear
                    _client.WriteSingleRegister(0x0B56, 0);
                    _client.WriteSingleRegister(0x0B56, 0x0640); // 사전작업 : Protected Area Set
                    _client.WriteSingleRegister(0x0B56, 1);
                    ModbusBlockWrite mbw = new ModbusBlockWrite(0xFFFF, 0xEB8D, new ushort[] { 1 });
                    _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { mbw });
                    break;

                case (ushort)DeviceType.A3500N:
                case (ushort)DeviceType.A3500N_Ver2:
                case (ushort)DeviceType.A3500N_Ver3:
                case (ushort)DeviceType.A3550N:
                    _client.WriteSingleRegister(0x3266, 2300); // 사전작업 : Protected Area Clear
                    _client.WriteSingleRegister(0x3266, 0);
                    _client.WriteSingleRegister(0x3266, 0x0640); // 사전작업 : Protected Area Set
                    _client.WriteSingleRegister(0x3266, 1);
                    ModbusBlockWrite mbw3 = new ModbusBlockWrite(0xFFFF, 0xEB8D, new ushort[] { 1 });
                    _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { mbw3 });
                    break;

                case (ushort)DeviceType.A3100N_V2:
                    _client.WriteSingleRegister(0xD6D8, 2300); // 사전작업 : Protected Area Clear
                    _client.WriteSingleRegister(0xD6D8, 0);
                    _client.WriteSingleRegister(0xD6D8, 0x0640); // 사전작업 : Protected Area Set
                    _client.WriteSingleRegister(0xD6D8, 1);
                    _client.WriteSingleRegister(0xFCBD + 0x32, 1);

                    break;
            }
        }

        /// <summary>
        /// Reads 73 registers and decodes them as follows. Registers 0-3 are the bridge ID, 4-14
        /// the root priority vector, 15-18 the timers, 19 the root port and 20 the loop state. Two
        /// 26-register port blocks start at 21 and 47, and 47 + 26 = 73, which exactly fills the
        /// read.
        /// </summary>
        private ReportBridgeState GetBridgeStateReport(ushort addr)
        {
            ushort readLength = 73;

            ReportBridgeState reportBridgeState = new ReportBridgeState();

            ushort[] buffer = new ushort[readLength];
            _client.ReadHoldingRegisters(addr, readLength, buffer);

            reportBridgeState.BridgeID = IDeviceEx.ToByteArray(buffer, 0, 4);

            reportBridgeState.RootPriority = new PriorityVector();
            reportBridgeState.RootPriority.RootBridgeID = IDeviceEx.ToByteArray(buffer, 4, 4);
            // A 32-bit value spans two registers, so this takes registers 8 and 9, and the next
            // field starts at 10.
            reportBridgeState.RootPriority.RootPathCost = IDeviceEx.ToUInt32(buffer, 8);
            reportBridgeState.RootPriority.DesignatedBridgeID = IDeviceEx.ToByteArray(buffer, 10, 4);
            reportBridgeState.RootPriority.DesignatedPortID = buffer[14];

            reportBridgeState.RootTimeInfo = new TimeInfoRstp();
            reportBridgeState.RootTimeInfo.ForwardDelay = buffer[15];
            reportBridgeState.RootTimeInfo.HelloTime = buffer[16];
            reportBridgeState.RootTimeInfo.MaxAge = buffer[17];
            reportBridgeState.RootTimeInfo.MessageAge = buffer[18];

            reportBridgeState.RootPort = buffer[19];

            reportBridgeState.LoopState = buffer[20];

            reportBridgeState.PortState1 = SetBufferToPortStateReport(buffer, 21);
            reportBridgeState.PortState2 = SetBufferToPortStateReport(buffer, 47);

            return reportBridgeState;
        }

        /// <summary>
        /// Fifteen registers hold two 32-bit counters, three 16-bit flag words, and four 32-bit
        /// Rx/Tx counters at offsets 7, 9, 11 and 13.
        /// </summary>
        private ReportRstpError GetRstpErrorReport(ushort addr)
        {
            ushort readLength = 15;

            ReportRstpError rstpErrorReport = new ReportRstpError();

            ushort[] buffer = new ushort[readLength];
            _client.ReadHoldingRegisters(addr, readLength, buffer);

            rstpErrorReport.MacChangeReportCount = IDeviceEx.ToUInt32(buffer, 0);
            rstpErrorReport.RegisterInconsistencyCount = IDeviceEx.ToUInt32(buffer, 2);
            rstpErrorReport.BridgeInconsistencyFlags = buffer[4];
            rstpErrorReport.PortInconsistencyFlags1 = buffer[5];
            rstpErrorReport.PortInconsistencyFlags2 = buffer[6];
            rstpErrorReport.RxErrorCount1 = IDeviceEx.ToUInt32(buffer, 7);
            rstpErrorReport.RxErrorCount2 = IDeviceEx.ToUInt32(buffer, 9);
            rstpErrorReport.TxErrorCount1 = IDeviceEx.ToUInt32(buffer, 11);
            rstpErrorReport.TxErrorCount2 = IDeviceEx.ToUInt32(buffer, 13);

            return rstpErrorReport;
        }

        /// <summary>
        /// Reads 20 registers, which is 40 bytes or 20 UTF-16 characters, and strips trailing NUL
        /// characters. If any control character is left, the result is treated as unreadable and an
        /// empty string is returned.
        /// </summary>
        private string GetUserArea(ushort addr)
        {
            ushort readLength = 20;

            ushort[] buffer = new ushort[readLength];
            _client.ReadHoldingRegisters(addr, readLength, buffer);

            byte[] streamBuffer = new byte[sizeof(ushort) * readLength];
            // This copies the array's in-memory bytes, so the character byte order follows the
            // host, not the wire.
            Buffer.BlockCopy(buffer, 0, streamBuffer, 0, sizeof(ushort) * readLength); // ushort array -> byte array 로 치환

            string result = Encoding.Unicode.GetString(streamBuffer).TrimEnd((char)0x0);


            // 깨진 문자열이라도 읽혀지는 경우가 있으므로, 제어문자가 포함되면 빈 문자열로 초기화 하는 루틴 추가
            if (result.ToCharArray().Any(f => char.IsControl(f)))
                return string.Empty;

            return result;
        }

        /// <summary>
        /// Reads registers 3301-3331 but decodes only 15 registers, starting at index 16, as ASCII.
        /// The trailing NUL characters are trimmed.
        /// </summary>
        private string GetUserArea_ForA3700N()
        {
            // Address : 3301 ~ 3331 (31)
            ushort[] buffer = _client.ReadHoldingRegisters(3301, 31);
            return IDeviceEx.ToStringWithAsciiEncoding(buffer, 16, 15, new char[] { (char)0x0 });
        }

        /// <summary>
        /// Decodes one port block of 26 registers starting at startIndex. Offset 4 is kept raw as
        /// PartnerState and is also masked into the validity and type values. The MAC takes 3
        /// registers and the IP address 2.
        /// </summary>
        private ReportPortState SetBufferToPortStateReport(ushort[] buffer, int startIndex)
        {
            ReportPortState reportPortState = new ReportPortState();

            reportPortState.Connected = buffer[startIndex + 0] != 0;
            reportPortState.Role = ((PortRole)buffer[startIndex + 1]);
            reportPortState.PortState = ((PortState)buffer[startIndex + 2]);
            reportPortState.BridgeDetectionState = ((BridgeDetectionState)buffer[startIndex + 3]);

            reportPortState.PartnerState = buffer[startIndex + 4];
            // Masks are applied to a 16-bit register value, so only the low 16 bits of each mask
            // can take effect: 0x0003 here and 0x0130 below.
            reportPortState.PartnerValididy = (PartnerValidityState)(buffer[startIndex + 4] & 0x70000003);
            reportPortState.PartnerType = (PartnerType)(buffer[startIndex + 4] & 0x70000130);
            reportPortState.PartnerMac = IDeviceEx.ToByteArray(buffer, startIndex + 5, 3);
            reportPortState.PartnerIpAddr = IDeviceEx.ToByteArray(buffer, startIndex + 8, 2);
            reportPortState.PartnerPort = buffer[startIndex + 10];

            // PortPriority and PortTimes are not created here, so the ReportPortState constructor
            // must provide them.
            reportPortState.PortPriority.RootBridgeID = IDeviceEx.ToByteArray(buffer, startIndex + 11, 4);
            reportPortState.PortPriority.RootPathCost = IDeviceEx.ToUInt32(buffer, startIndex + 15);
            reportPortState.PortPriority.DesignatedBridgeID = IDeviceEx.ToByteArray(buffer, startIndex + 17, 4);
            reportPortState.PortPriority.DesignatedPortID = buffer[startIndex + 21];

            reportPortState.PortTimes.ForwardDelay = buffer[startIndex + 22];
            reportPortState.PortTimes.HelloTime = buffer[startIndex + 23];
            reportPortState.PortTimes.MaxAge = buffer[startIndex + 24];
            reportPortState.PortTimes.MessageAge = buffer[startIndex + 25];

            return reportPortState;
        }

        /// <summary>
        /// Same layout as GetBridgeStateReport, but read through one expanded multiblock request
        /// with first argument 0xFFFF instead of a plain holding-register read.
        /// </summary>
        private ReportBridgeState GetBridgeStateReport_ForA3700N(ushort addr)
        {
            ushort readLength = 73;
            ReportBridgeState reportBridgeState = new ReportBridgeState();

            ModbusBlockRead blockRead = new ModbusBlockRead(0xFFFF, addr, readLength);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { blockRead });

            ushort[] buffer = blockRead.Buffer;

            reportBridgeState.BridgeID = IDeviceEx.ToByteArray(buffer, 0, 4);

            reportBridgeState.RootPriority = new PriorityVector();
            reportBridgeState.RootPriority.RootBridgeID = IDeviceEx.ToByteArray(buffer, 4, 4);
            reportBridgeState.RootPriority.RootPathCost = IDeviceEx.ToUInt32(buffer, 8);
            reportBridgeState.RootPriority.DesignatedBridgeID = IDeviceEx.ToByteArray(buffer, 10, 4);
            reportBridgeState.RootPriority.DesignatedPortID = buffer[14];

            reportBridgeState.RootTimeInfo = new TimeInfoRstp();
            reportBridgeState.RootTimeInfo.ForwardDelay = buffer[15];
            reportBridgeState.RootTimeInfo.HelloTime = buffer[16];
            reportBridgeState.RootTimeInfo.MaxAge = buffer[17];
            reportBridgeState.RootTimeInfo.MessageAge = buffer[18];

            reportBridgeState.RootPort = buffer[19];

            reportBridgeState.LoopState = buffer[20];

            reportBridgeState.PortState1 = SetBufferToPortStateReport(buffer, 21);
            reportBridgeState.PortState2 = SetBufferToPortStateReport(buffer, 47);

            return reportBridgeState;
        }

        private ReportRstpError GetRstpErrorReport_ForA3700N(ushort addr)
        {
            ushort readLength = 15;

            ReportRstpError rstpErrorReport = new ReportRstpError();

            ModbusBlockRead blockRead = new ModbusBlockRead(0xFFFF, addr, readLength);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { blockRead });

            ushort[] buffer = blockRead.Buffer;

            rstpErrorReport.MacChangeReportCount = IDeviceEx.ToUInt32(buffer, 0);
            rstpErrorReport.RegisterInconsistencyCount = IDeviceEx.ToUInt32(buffer, 2);
            rstpErrorReport.BridgeInconsistencyFlags = buffer[4];
            rstpErrorReport.PortInconsistencyFlags1 = buffer[5];
            rstpErrorReport.PortInconsistencyFlags2 = buffer[6];
            rstpErrorReport.RxErrorCount1 = IDeviceEx.ToUInt32(buffer, 7);
            rstpErrorReport.RxErrorCount2 = IDeviceEx.ToUInt32(buffer, 9);
            rstpErrorReport.TxErrorCount1 = IDeviceEx.ToUInt32(buffer, 11);
            rstpErrorReport.TxErrorCount2 = IDeviceEx.ToUInt32(buffer, 13);

            return rstpErrorReport;
        }

        /// <summary>
        /// Little-endian variant. Its port blocks are 28 registers long, at 22 and 50, and 50 + 28
        /// = 78. Register 21 and each block's offset 11 are not decoded.
        /// </summary>
        private ReportBridgeState GetBridgeStateReport_LittleEndian(ushort addr)
        {
            ushort readLength = 78;

            ModbusBlockRead blockRead = new ModbusBlockRead(0xFFFF, addr, readLength);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { blockRead });

            ushort[] buffer = blockRead.Buffer;

            return new ReportBridgeState()
            {
                BridgeID = IDeviceEx.ToByteArray_LittleEndian(buffer, 0, 4),
                RootPriority = new PriorityVector()
                {
                    RootBridgeID = IDeviceEx.ToByteArray_LittleEndian(buffer, 4, 4),
                    RootPathCost = IDeviceEx.ToUInt32_LittleEndian(buffer, 8),
                    DesignatedBridgeID = IDeviceEx.ToByteArray_LittleEndian(buffer, 10, 4),
                    DesignatedPortID = buffer[14],
                },
                RootTimeInfo = new TimeInfoRstp()
                {
                    ForwardDelay = buffer[15],
                    HelloTime = buffer[16],
                    MaxAge = buffer[17],
                    MessageAge = buffer[18],
                },
                RootPort = buffer[19],
                LoopState = buffer[20],
                PortState1 = SetBufferToPortStateReport_LittleEndian(buffer, 22),
                PortState2 = SetBufferToPortStateReport_LittleEndian(buffer, 50),
            };
        }

        private ReportRstpError GetRstpErrorReport_LittleEndian(ushort addr)
        {
            ushort readLength = 15;

            ModbusBlockRead blockRead = new ModbusBlockRead(0xFFFF, addr, readLength);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { blockRead });

            ushort[] buffer = blockRead.Buffer;

            return new ReportRstpError()
            {
                MacChangeReportCount = IDeviceEx.ToUInt32_LittleEndian(buffer, 0),
                RegisterInconsistencyCount = IDeviceEx.ToUInt32_LittleEndian(buffer, 2),
                BridgeInconsistencyFlags = buffer[4],
                PortInconsistencyFlags1 = buffer[5],
                PortInconsistencyFlags2 = buffer[6],
                RxErrorCount1 = IDeviceEx.ToUInt32_LittleEndian(buffer, 7),
                RxErrorCount2 = IDeviceEx.ToUInt32_LittleEndian(buffer, 9),
                TxErrorCount1 = IDeviceEx.ToUInt32_LittleEndian(buffer, 11),
                TxErrorCount2 = IDeviceEx.ToUInt32_LittleEndian(buffer, 13),
            };
        }

        /// <summary>
        /// Same fields as SetBufferToPortStateReport, except that the priority vector and timers
        /// are shifted up by one register, starting at offset 12 instead of 11.
        /// </summary>
        private ReportPortState SetBufferToPortStateReport_LittleEndian(ushort[] buffer, int startIndex)
        {
            return new ReportPortState()
            {
                Connected = buffer[startIndex + 0] != 0,
                Role = (PortRole)buffer[startIndex + 1],
                PortState = (PortState)buffer[startIndex + 2],
                BridgeDetectionState = (BridgeDetectionState)buffer[startIndex + 3],

                PartnerState = buffer[startIndex + 4],
                PartnerValididy = (PartnerValidityState)(buffer[startIndex + 4] & 0x70000003),
                PartnerType = (PartnerType)(buffer[startIndex + 4] & 0x70000130),
                PartnerMac = IDeviceEx.ToByteArray_LittleEndian(buffer, startIndex + 5, 3),
                PartnerIpAddr = IDeviceEx.ToByteArray_LittleEndian(buffer, startIndex + 8, 2),
                PartnerPort = buffer[startIndex + 10],

                PortPriority = new PriorityVector()
                {
                    RootBridgeID = IDeviceEx.ToByteArray_LittleEndian(buffer, startIndex + 12, 4),
                    RootPathCost = IDeviceEx.ToUInt32_LittleEndian(buffer, startIndex + 16),
                    DesignatedBridgeID = IDeviceEx.ToByteArray_LittleEndian(buffer, startIndex + 18, 4),
                    DesignatedPortID = buffer[startIndex + 22],
                },

                PortTimes = new TimeInfoRstp()
                {
                    ForwardDelay = buffer[startIndex + 23],
                    HelloTime = buffer[startIndex + 24],
                    MaxAge = buffer[startIndex + 25],
                    MessageAge = buffer[startIndex + 26],
                },
            };
        }
    }
}
