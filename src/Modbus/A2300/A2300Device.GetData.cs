/*
 * Moves device settings between an A2300 unit and backup objects. Get methods read registers or
 * list helpers and pack the result into a data object, and Set methods write the data back. Most
 * config writes follow the same pattern: a block of values goes to a run of registers, then a
 * single write of 1 to a nearby register applies it. Group setup first writes the target into a
 * select register, so its writes belong to that selection. SetDataModuleID spaces its three device
 * steps with a stopwatch, so each step gets a minimum time before the next one starts.
 */
namespace LanvoNix.Modbus.A2300
{
    using System;
    using LanvoNix.Modbus.A2300.Backup;
    using System.Collections.Generic;
    using System.Linq;

    public partial class A2300Device
    {
        /// <summary>
        /// Wraps the user-defined event list in a backup object for storage.
        /// </summary>
        public DataUserEvent GetDataUserEvent()
        {
            DataUserEvent backup = new DataUserEvent();
            backup.Data = GetUserDefinedEventList();
            return backup;
        }

        /// <summary>
        /// A null backup or a null Data list is ignored without error. Otherwise each event is
        /// written in list order through SetUserDefinedEvent.
        /// </summary>
        public void SetDataUserEvent(DataUserEvent backup)
        {
            if (backup == null)
                return;

            if (backup.Data == null)
                return;

            foreach (ItemA2300UserDefinedEvent item in backup.Data)
                SetUserDefinedEvent(item);
        }

        public DataModuleID GetDataModuleID()
        {
            List<ItemA2300SubunitStateInfo> list = GetSubunitStateInfoList();
            DataModuleID backup = new DataModuleID();
            // Each live subunit becomes an ID and product-type pair, with the raw unit type
            // translated by SubunitTypeTranslater.
            backup.Data = list.Select(f => new ItemModuleID()
            {
                SubunitID = f.UnitID,
                SubunitType = SubunitTypeTranslater.GetProductType(f.UnitType)
            }).ToList();
            return backup;
        }

        /// <summary>
        /// There are no null checks, so a null backup or Data throws. ToDictionary throws on a
        /// duplicate SubunitID, and it runs before ClearSubunitIDs, so that input fails before any
        /// device write.
        /// </summary>
        public void SetDataModuleID(DataModuleID backup)
        {
            UInt16[] subunitID = backup.Data.Select(f => f.SubunitID).ToArray();
            Dictionary<UInt16, ManagedSubunitType> dict = backup.Data.
                ToDictionary(f => f.SubunitID, g => g.SubunitType);
            // Starting the watch before the clear lets Sleep measure each step's own duration and
            // pad it up to the step's minimum.
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();

            this.ClearSubunitIDs();
            // For example, if the clear took 120 ms, Sleep waits another 380 ms and then restarts
            // the watch for the next step.
            Sleep(500, sw);

            // IDs are assigned in the order they appear in the backup.
            this.AssignSubunitIDs(subunitID);
            Sleep(1000, sw);

            this.UpdateManagedSubunits(dict);
            Sleep(3000, sw);
        }

        /// <summary>
        /// GW settings and GW channel settings are read as two separate lists and stored side by
        /// side.
        /// </summary>
        public DataModuleSetupGW GetDataModuleSetupGW()
        {
            DataModuleSetupGW backup = new DataModuleSetupGW();
            var gwList = this.GetConfigGWList();
            var gwChannelList = this.GetConfigGWChannelList();

            backup.GW = gwList;
            backup.GWChannel = gwChannelList;

            return backup;
        }

        /// <summary>
        /// Nothing is written unless both lists are present.
        /// </summary>
        public void SetDataModuleSetupGW(DataModuleSetupGW backup)
        {
            if (backup == null)
                return;

            if (backup.GW == null || backup.GWChannel == null)
                return;

            // Reads the live subunit state, so only units currently on the device receive
            // settings. Backup entries whose SubunitID matches no live unit are ignored.
            List<ItemA2300SubunitStateInfo> list = this.GetListComplexSubunitStateInfo();

            foreach (ItemA2300SubunitStateInfo info in list)
            {
                //유닛이 연결되지 않았으면 작업을 하지 않음.
                if (!(info.IsManaged == true && info.IsConnected == true))
                    continue;

                // Only GW products get settings here. Every other product type falls to the
                // default branch and is skipped.
                ManagedSubunitType productType = SubunitTypeTranslater.GetProductType(info.UnitType);

                //설정이 가능한 유닛만 처리
                switch (productType)
                {
                    case ManagedSubunitType.GW:
                        {
                            //1. 대상 유닛을 찾아서 설정 한다.
                            var gw = backup.GW.FirstOrDefault(f => f.SubunitID == info.UnitID);
                            //이미 할당되어 있는 ID이지만 GW는 여러개를 갖을 수 있기 때문에
                            //대상 ID가 있을 때만 분기하도록 한다.
                            if (gw != null)
                                this.SetConfigGW(info.UnitID, gw);

                            //2. GW와 관련된 채널 정보는 배열형태인데
                            //같은 UnitID를 가진 GW의 채널 설정만 사용해야 함.
                            List<Config.ConfigGWChannel> gwChannels = backup.GWChannel.Where(f => f.SubunitID == info.UnitID).ToList();
                            //이미 할당되어 있는 ID이지만 GW는 여러개를 갖을 수 있기 때문에
                            //이를 보정하기 위해서 했지만 몇개라도 있을 때만 설정 하도록 한다.
                            if (gwChannels.Count > 0)
                                this.SetConfigGWChannel(info.UnitID, gwChannels);
                        }
                        break;

                    // Non-GW units are skipped without writing anything.
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// Wraps the user-defined expression list in a backup object.
        /// </summary>
        public DataUserExpr GetDataUserExpression()
        {
            DataUserExpr backup = new DataUserExpr();
            backup.Data = GetUserDefinedExpressionList();
            return backup;
        }

        /// <summary>
        /// Same contract as SetDataUserEvent: a null backup or null Data is ignored, and items are
        /// written in list order.
        /// </summary>
        public void SetDataUserExpression(DataUserExpr backup)
        {
            if (backup == null)
                return;

            if (backup.Data == null)
                return;

            foreach (UserExpr.ItemA2300UserExpr item in backup.Data)
                SetUserDefinedExpression(item);
        }

        /// <summary>
        /// The read starts at 62480 (0xF410), which is the register SetRstpConfig writes 1 to.
        /// Index 0 is therefore that apply register, and the fields start at index 1, which is
        /// 0xF411.
        /// </summary>
        public StuffA2300RstpConfig GetRstpConfig()
        {
            StuffA2300RstpConfig rtn = new StuffA2300RstpConfig();
            UInt16[] bufferConfig = new UInt16[22];
            _client.ReadHoldingRegisters(62480u, 22u, bufferConfig);

            rtn.BridgePriority = bufferConfig[1];
            rtn.BridgeMaxAge = bufferConfig[2];
            rtn.BridgeHelloTime = bufferConfig[3];
            rtn.BridgeForwardDelay = bufferConfig[4];
            rtn.BridgeAgingValue = bufferConfig[5];
            rtn.BridgeDetectionTime = bufferConfig[6];
            rtn.TransitionToForwardTime = bufferConfig[7];
            rtn.TcTransmissionTime = bufferConfig[8];
            rtn.RecentBackupDelayTime = bufferConfig[9];
            rtn.TxHoldCount = bufferConfig[10];
            rtn.BroadcastIntensiveInterval = bufferConfig[11];
            rtn.BroadcastMaxPeriod = bufferConfig[12];
            rtn.ConnectionPollPeriod = bufferConfig[13];
            rtn.SendBroadcastEnable = (EnableState)bufferConfig[14];
            rtn.RootPortMonitoringEnable = (EnableState)bufferConfig[15];
            rtn.SendTCEnable = (EnableState)bufferConfig[16];
            rtn.FlushMacEnable = (EnableState)bufferConfig[17];
            rtn.EraseAgedReceivedInformation = (RootOrNot)bufferConfig[18];
            rtn.AllowEdgePort = (EdgePortOrNot)bufferConfig[19];
            rtn.BeepEnable = (EnableState)bufferConfig[20];
            rtn.LogEnable = (EnableState)bufferConfig[21];

            return rtn;
        }

        public void SetRstpConfig(StuffA2300RstpConfig r)
        {
            // 0x15 is 21 registers starting at 0xF411, so index n here matches index n+1 in
            // GetRstpConfig. For example, BridgePriority is read index 1 and write index 0.
            UInt16[] bufferConfig = new UInt16[0x15];
            bufferConfig[0] = r.BridgePriority;
            bufferConfig[1] = r.BridgeMaxAge;
            bufferConfig[2] = r.BridgeHelloTime;
            bufferConfig[3] = r.BridgeForwardDelay;
            bufferConfig[4] = r.BridgeAgingValue;
            bufferConfig[5] = r.BridgeDetectionTime;
            bufferConfig[6] = r.TransitionToForwardTime;
            bufferConfig[7] = r.TcTransmissionTime;
            bufferConfig[8] = r.RecentBackupDelayTime;
            bufferConfig[9] = r.TxHoldCount;
            bufferConfig[10] = r.BroadcastIntensiveInterval;
            bufferConfig[11] = r.BroadcastMaxPeriod;
            bufferConfig[12] = r.ConnectionPollPeriod;
            bufferConfig[13] = (UInt16)r.SendBroadcastEnable;
            bufferConfig[14] = (UInt16)r.RootPortMonitoringEnable;
            bufferConfig[15] = (UInt16)r.SendTCEnable;
            bufferConfig[16] = (UInt16)r.FlushMacEnable;
            bufferConfig[17] = (UInt16)r.EraseAgedReceivedInformation;
            bufferConfig[18] = (UInt16)r.AllowEdgePort;
            bufferConfig[19] = (UInt16)r.BeepEnable;
            bufferConfig[20] = (UInt16)r.LogEnable;
            _client.WriteMultipleRegisters(0xf411, 0x15, bufferConfig);

            // Writing 1 to 0xF410 after the block is what follows the data; the order is block
            // first, then this register.
            _client.WriteSingleRegister(0xf410, 1);
        }

        /// <summary>
        /// Reads 9 registers from 0x1BBD. Index 0 is the register SetFecConfig writes 1 to, so the
        /// fields start at index 1. The two 32-bit values each span two registers, at indices 3-4
        /// and 7-8.
        /// </summary>
        public StuffA2300FecConfig GetFecConfig()
        {
            StuffA2300FecConfig rtn = new StuffA2300FecConfig();
            UInt16[] bufferConfig = new UInt16[9];
            _client.ReadHoldingRegisters(0x1bbd, 9u, bufferConfig);

            rtn.StormControlEnable = (EnableState)bufferConfig[1];
            rtn.RxDetectionTimeInMsec = bufferConfig[2];
            rtn.RxDetectionCount = IDeviceEx.ToInt32(bufferConfig, 3);
            rtn.MaxRxTimeInMsec = bufferConfig[5];
            rtn.AllowedViolationCount = bufferConfig[6];
            rtn.AllowedRxPer100msec = IDeviceEx.ToInt32(bufferConfig, 7);
            return rtn;
        }

        /// <summary>
        /// The buffer starts at 0x1BBE, so index n here matches read index n+1.
        /// </summary>
        public void SetFecConfig(StuffA2300FecConfig r)
        {
            UInt16[] bufferConfig = new UInt16[8];
            bufferConfig[0] = (UInt16)r.StormControlEnable;
            bufferConfig[1] = r.RxDetectionTimeInMsec;
            // Splits the 32-bit count into two registers, high word first. For example, 70000
            // (0x00011170) becomes 0x0001 then 0x1170.
            bufferConfig[2] = (UInt16)(r.RxDetectionCount >> 16);
            bufferConfig[3] = (UInt16)(r.RxDetectionCount & 65535);
            bufferConfig[4] = r.MaxRxTimeInMsec;
            bufferConfig[5] = r.AllowedViolationCount;
            bufferConfig[6] = (UInt16)(r.AllowedRxPer100msec >> 16);
            bufferConfig[7] = (UInt16)(r.AllowedRxPer100msec & 65535);
            _client.WriteMultipleRegisters(0x1bbe, 8u, bufferConfig);

            // The block is written first, then 1 goes to 0x1BBD.
            _client.WriteSingleRegister(0x1bbd, 1);
        }

        /// <summary>
        /// A single register holds the connection-log type. The setter writes the same register
        /// directly, with no separate apply step.
        /// </summary>
        public StuffA2300SystemEventConfig GetSystemEventConfig()
        {
            UInt16[] bufferStatus = new UInt16[1];
            _client.ReadHoldingRegisters(0x2326, 1u, bufferStatus);

            StuffA2300SystemEventConfig rtn = new StuffA2300SystemEventConfig();

            rtn.LogOfConnection = (SystemLogType)bufferStatus[0];
            return rtn;
        }

        public void SetSystemEventConfig(StuffA2300SystemEventConfig r)
        {
            _client.WriteSingleRegister(0x2326, (UInt16)r.LogOfConnection);
        }

        /// <summary>
        /// Only the listed models are read. Any other model gets a default-constructed result
        /// without a MAC read.
        /// </summary>
        public StuffA2300RandomMacInfo GetRamdomMacInfo()
        {
            StuffA2300SystemInfo A2300Info = this.GetSystemInfo();

            switch (A2300Info.Model)
            {
                case ModelTypeA2300.A2331F:
                case ModelTypeA2300.A2332F:
                case ModelTypeA2300.A2334F:
                case ModelTypeA2300.CV3134:
                case ModelTypeA2300.CV3124:
                case ModelTypeA2300.CV3000:
                    {
                        const UInt16 deviceAddress = 0xFFFF;

                        // One block of 4 registers at 34, read through the expanded multiblock
                        // call. Buffer[0] is the address state and the remaining registers hold
                        // the MAC bytes.
                        ModbusBlockRead blocks = new ModbusBlockRead(deviceAddress, 34, 4);

                        _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { blocks });

                        StuffA2300RandomMacInfo rtn = new StuffA2300RandomMacInfo();
                        rtn.AddressState = (AddressGeneratedState)blocks.Buffer[0];
                        rtn.EthernetMacAddress = IDeviceEx.ToByteArray(blocks.Buffer, 1, 3);

                        return rtn;
                    }
                default:
                    return new StuffA2300RandomMacInfo();
            }
        }

        /// <summary>
        /// Queries groups 1 through 10 one at a time. Groups that return null are left out, so the
        /// list can hold fewer than ten entries.
        /// </summary>
        public Backup.DataModuleSetupGroup GetDataModuleGroup()
        {
            List<ItemA2300SubunitGroupInfo> list = new List<ItemA2300SubunitGroupInfo>();

            for (int i = 0; i < 10; i++)
            {
                var info = this.GetSubunitGroupInfo((UInt16)(i + 1));
                if (info == null)
                    continue;

                list.Add(info);
            }

            Backup.DataModuleSetupGroup backup = new Backup.DataModuleSetupGroup();
            backup.Data = list;
            return backup;
        }

        /// <summary>
        /// A null r or null Data throws. Entries are sorted by the Enabled enum value, then by
        /// GroupID, and that order is the write order.
        /// </summary>
        public void SetDataModuleGroup(Backup.DataModuleSetupGroup r)
        {
            List<ItemA2300SubunitGroupInfo> list = r.Data
                .OrderBy(f => f.Enabled)
                .ThenBy(f => f.GroupID)
                .ToList();

            foreach (var info in list)
            {
                //1보다 작거나 10보다 큰 값은 처리하지 않음 : 수량으로 처리
                if (info.GroupID < 1 || info.GroupID > 10)
                    continue;

                //때로는 GetDataModuleGroup로 생성 혹은 불러온 데이터가 아니라
                //외부에서 직접 가져온 데이터 일수 있으니 입력조건을 확인하고
                //설정 시켜주도록 해보자
                _client.WriteSingleRegister(1461u, info.GroupID);

                // The buffer starts as all zeros. If Enabled is neither Enable nor Enable2CT,
                // seven zero registers are written for that group.
                UInt16[] bufferSetup = new UInt16[7];

                if (info.Enabled == GroupEnableType.Enable)
                {
                    bufferSetup[0] = 1; //설정 사용함
                    // Each 32-bit unit ID is written as two registers, high word first.
                    bufferSetup[1] = (UInt16)(info.UnitIDPhaseA >> 16);
                    bufferSetup[2] = (UInt16)(info.UnitIDPhaseA & 0xFFFF);
                    bufferSetup[3] = (UInt16)(info.UnitIDPhaseB >> 16);
                    bufferSetup[4] = (UInt16)(info.UnitIDPhaseB & 0xFFFF);
                    bufferSetup[5] = (UInt16)(info.UnitIDPhaseC >> 16);
                    bufferSetup[6] = (UInt16)(info.UnitIDPhaseC & 0xFFFF);
                }
                else if (info.Enabled == GroupEnableType.Enable2CT)
                {
                    bufferSetup[0] = 1; //설정 사용함
                    bufferSetup[1] = (UInt16)(info.UnitIDPhaseA >> 16);
                    bufferSetup[2] = (UInt16)(info.UnitIDPhaseA & 0xFFFF);
                    // In 2CT mode, phase B is written as the fixed pair 0x0000, 0x00FF instead of
                    // UnitIDPhaseB.
                    bufferSetup[3] = 0x0;
                    bufferSetup[4] = 0xFF;
                    bufferSetup[5] = (UInt16)(info.UnitIDPhaseC >> 16);
                    bufferSetup[6] = (UInt16)(info.UnitIDPhaseC & 0xFFFF);
                }

                // The group number goes to 1461, the seven values go to 1463, and a 1 goes to
                // 1462, in that order for each group.
                _client.WriteMultipleRegisters(1463u, 7, bufferSetup);

                _client.WriteSingleRegister(1462u, 1);
            }
        }

        /// <summary>
        /// Sleeps for whatever part of total milliseconds the watch has not already used, then
        /// restarts the watch. A null or stopped watch does nothing. For example, with total 1000
        /// and 1200 ms elapsed, remain is -200, so there is no sleep, but the watch still restarts.
        /// </summary>
        private static void Sleep(int total, System.Diagnostics.Stopwatch sw)
        {
            if (sw == null)
                return;

            if (!sw.IsRunning)
                return;

            sw.Stop();
            int remain = total - (int)sw.ElapsedMilliseconds;
            if (remain > 0)
                System.Threading.Thread.Sleep(remain);

            sw.Restart();
        }
    }
}
