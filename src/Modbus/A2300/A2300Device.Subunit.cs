using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Measured;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// The subunits (A2350 modules) behind the main unit: their states, IDs, groups, setups,
    /// controls and energy presets.
    /// </summary>
    public partial class A2300Device
    {
        // Unit table at 971 (see GetMeasuredData): [1] connected count, [2] cartridge count, IDs
        // from [3], type codes from [43].
        private const ushort AddrUnitTable = 971;
        private const ushort SizeUnitTable = 83;

        // Per-ID state block, 16 words from 51 (word 7 is the group ID, as GetMeasuredData reads):
        // [0] managed product type (0xFFFF not managed), [1] connection, [2] data gathering,
        // [3] setup changed, [4] RJ12 port (0xFFFF none), [5] type code, [7] group ID,
        // [8-9] serial number, [10] hardware, [11] firmware, [12] bootloader, [13] group phase.
        private const ushort AddrUnitState = 51;
        private const ushort SizeUnitState = 16;
        private const ushort NotManaged = 0xFFFF;
        private const int CountUnits = 40;

        // ID commands: clear all IDs, assign by method, apply the managed list; ID list to assign.
        private const ushort AddrClearIDs = 961;
        private const ushort AddrAssignIDs = 962;
        private const ushort AddrApplyManaged = 963;
        private const ushort AddrAssignIDList = 1061;

        // Group setup: select the group, read or write its 7 words after the apply word.
        private const ushort AddrGroupSelect = 1461;
        private const ushort AddrGroupData = 1463;

        // Per-ID area of 400 words from 32001: setup (apply word, data from +1), energy presets
        // from +200 (apply word, 10 words a feeder from +201), TSEN identities from +250 (8 words
        // a sensor), controls from +380 (apply word, data from +381).
        private const ushort AddrUnitArea = 32001;
        private const ushort SizeUnitArea = 400;
        private const ushort OffsetEnergy = 200;
        private const ushort OffsetTsen = 250;
        private const ushort OffsetControl = 380;
        private const int CountChannels = 8;
        private const int CountTsen = 6;
        private const int CountGWChannels = 60;

        private static uint UnitArea(ushort unitID, int offset) => (uint)(AddrUnitArea + SizeUnitArea * unitID + offset);

        #region State

        private ushort[] ReadUnitState(ushort unitID)
        {
            var b = new ushort[SizeUnitState];
            _client.ReadHoldingRegisters((uint)(AddrUnitState + SizeUnitState * unitID), SizeUnitState, b);
            return b;
        }

        private ItemA2300SubunitStateInfo MakeStateInfo(ushort unitID, ushort unitType, ushort[] s)
        {
            var connection = (SubunitConnectionState)s[1];
            return new ItemA2300SubunitStateInfo
            {
                UnitID = unitID,
                UnitType = unitType,
                Connection = connection,
                DataGathering = (SubunitDataGatheringState)s[2],
                SetupChanged = (SubunitSetupChangedState)s[3],
                Port = s[4] == 0xFFFF ? null : (RJ12PortType)s[4],
                IsManaged = s[0] != NotManaged,
                IsConnected = connection != SubunitConnectionState.Disconnected,
            };
        }

        /// <summary>
        /// The units of the unit table (connected), each with its states.
        /// </summary>
        public List<ItemA2300SubunitStateInfo> GetSubunitStateInfoList()
        {
            var t = new ushort[SizeUnitTable];
            _client.ReadHoldingRegisters(AddrUnitTable, SizeUnitTable, t);
            var count = Math.Min(t[1] + t[2], CountUnits);

            var list = new List<ItemA2300SubunitStateInfo>();
            for (int i = 0; i < count; i++)
            {
                var id = t[3 + i];
                var s = id < CountUnits ? ReadUnitState(id) : new ushort[SizeUnitState];
                list.Add(MakeStateInfo(id, t[43 + i], s));
            }
            return list;
        }

        /// <summary>
        /// The connected units and, after them, the managed units that are not connected.
        /// </summary>
        public List<ItemA2300SubunitStateInfo> GetListComplexSubunitStateInfo()
        {
            var list = GetSubunitStateInfoList();
            for (ushort id = 0; id < CountUnits; id++)
            {
                if (list.Any(f => f.UnitID == id)) continue;
                var s = ReadUnitState(id);
                if (s[0] == NotManaged) continue;
                var info = MakeStateInfo(id, s[5], s);
                info.IsConnected = false;
                list.Add(info);
            }
            return list;
        }

        /// <summary>
        /// As GetListComplexSubunitStateInfo, with each connected CT unit's setup and group
        /// membership attached as Optional.
        /// </summary>
        public List<ItemA2300SubunitStateInfo> GetAdvancedSubunitStateInfoList()
        {
            var list = GetListComplexSubunitStateInfo();
            foreach (var info in list)
            {
                if (info.IsConnected == true)
                {
                    switch (info.UnitType.GetProductType())
                    {
                        case ManagedSubunitType.CT3P:
                        case ManagedSubunitType.CT1P2F:
                            info.Optional.Add(GetConfigCT3P(info.UnitID, info.UnitType));
                            break;
                        case ManagedSubunitType.CT1P:
                        case ManagedSubunitType.CT1P3:
                            info.Optional.Add(GetConfigCT1P(info.UnitID, info.UnitType));
                            break;
                    }
                }

                if (info.UnitID >= CountUnits) continue;
                var s = ReadUnitState(info.UnitID);
                if (s[7] != 0)
                    info.Optional.Add(new ConfigGroup(info.UnitID, s[7], (GroupPhaseType)s[13]));
            }
            return list;
        }

        #endregion

        #region IDs and managed units

        public void ClearSubunitIDs()
        {
            _client.WriteSingleRegister(AddrClearIDs, 1);
        }

        public void AssignSubunitIDs(SubunitIDAssignMethod method)
        {
            _client.WriteSingleRegister(AddrAssignIDs, (ushort)method);
        }

        /// <summary>
        /// Assigns the IDs in the order the units are chained: the list first, then the Custom
        /// method that applies it.
        /// </summary>
        public void AssignSubunitIDs(ushort[] unitIDs)
        {
            var b = Enumerable.Repeat((ushort)0xFFFF, CountUnits).ToArray();
            Array.Copy(unitIDs, b, Math.Min(unitIDs.Length, CountUnits));
            _client.WriteMultipleRegisters(AddrAssignIDList, CountUnits, b);
            _client.WriteSingleRegister(AddrAssignIDs, (ushort)SubunitIDAssignMethod.Custom);
        }

        /// <summary>
        /// Makes the given units the managed ones (with their product type); every other ID is
        /// not managed afterwards.
        /// </summary>
        public void UpdateManagedSubunits(Dictionary<ushort, ManagedSubunitType> units)
        {
            for (ushort id = 0; id < CountUnits; id++)
            {
                ManagedSubunitType type;
                var value = units != null && units.TryGetValue(id, out type) ? (ushort)type : NotManaged;
                _client.WriteSingleRegister((uint)(AddrUnitState + SizeUnitState * id), value);
            }
            _client.WriteSingleRegister(AddrApplyManaged, 1);
        }

        /// <summary>
        /// Makes every connected unit a managed one.
        /// </summary>
        public void UpdateManagedSubunitsAvailable()
        {
            var units = GetSubunitStateInfoList()
                .Where(f => f.UnitID < CountUnits)
                .GroupBy(f => f.UnitID)
                .ToDictionary(f => f.Key, f => f.First().UnitType.GetProductType());
            UpdateManagedSubunits(units);
        }

        #endregion

        #region Groups

        /// <summary>
        /// Null for a group ID outside 1 to 10.
        /// </summary>
        public ItemA2300SubunitGroupInfo GetSubunitGroupInfo(ushort groupID)
        {
            if (groupID < 1 || groupID > 10) return null;

            _client.WriteSingleRegister(AddrGroupSelect, groupID);
            var b = new ushort[7];
            _client.ReadHoldingRegisters(AddrGroupData, 7, b);

            var info = new ItemA2300SubunitGroupInfo { GroupID = groupID };
            info.UnitIDPhaseA = IDeviceEx.ToUInt32(b, 1);
            info.UnitIDPhaseC = IDeviceEx.ToUInt32(b, 5);
            var phaseB = IDeviceEx.ToUInt32(b, 3);
            info.Enabled = b[0] == 0 ? GroupEnableType.Disable : (phaseB == 0xFF ? GroupEnableType.Enable2CT : GroupEnableType.Enable);
            info.UnitIDPhaseB = phaseB;
            return info;
        }

        /// <summary>
        /// Groups 1 to 10.
        /// </summary>
        public List<ItemA2300SubunitGroupInfo> GetSubunitGroupInfoList() => GetDataModuleGroup().Data;

        public void SetSubunitGroupInfoList(List<ItemA2300SubunitGroupInfo> list)
        {
            if (list == null) return;
            SetDataModuleGroup(new Backup.DataModuleSetupGroup { Data = list });
        }

        #endregion

        #region Identity

        private StuffA2300SubunitInfo MakeSubunitInfo(ushort unitID, ushort unitType)
        {
            var s = ReadUnitState(unitID);
            return new StuffA2300SubunitInfo
            {
                SubunitID = unitID,
                SubunitType = unitType,
                SerialNumber = IDeviceEx.ToUInt32(s, 8),
                HardwareRevision = s[10],
                FirmwareVersion = s[11],
                BootloaderVersion = s[12],
            };
        }

        public List<StuffA2300SubunitInfo> GetSubunitInfoList()
        {
            return GetSubunitStateInfoList()
                .Where(f => f.UnitID < CountUnits)
                .OrderBy(f => f.UnitID)
                .Select(f => MakeSubunitInfo(f.UnitID, f.UnitType))
                .ToList();
        }

        /// <summary>
        /// Null when the unit is not connected.
        /// </summary>
        public StuffA2300SubunitInfo GetSubunitInfo(ushort unitID)
        {
            var info = GetSubunitStateInfoList().FirstOrDefault(f => f.UnitID == unitID);
            if (info == null || unitID >= CountUnits) return null;
            return MakeSubunitInfo(unitID, info.UnitType);
        }

        /// <summary>
        /// The temperature sensors of a TEMPV2 unit; a slot whose first word is 0 holds none.
        /// </summary>
        public List<StuffA2300TsenInfo> GetTsenInfoList(ushort unitID)
        {
            var b = new ushort[CountTsen * 8];
            _client.ReadHoldingRegisters(UnitArea(unitID, OffsetTsen), (uint)b.Length, b);
            var list = new List<StuffA2300TsenInfo>();
            for (int i = 0; i < CountTsen; i++)
            {
                int o = i * 8;
                if (b[o] == 0) continue;
                list.Add(new StuffA2300TsenInfo
                {
                    SubunitID = unitID,
                    TsenID = (ushort)(i + 1),
                    SubType = b[o] == 2 ? "THSEN" : "TSEN",
                    SerialNumber = IDeviceEx.ToUInt32(b, o + 1),
                    HardwareVersion = b[o + 3],
                    ApplicationVersion = b[o + 4],
                    BootloaderVersion = b[o + 5],
                    PcbVersion = b[o + 6],
                });
            }
            return list;
        }

        #endregion

        #region Setup area

        private ushort[] ReadSetup(ushort unitID, int length)
        {
            var b = new ushort[length];
            _client.ReadHoldingRegisters(UnitArea(unitID, 1), (uint)length, b);
            return b;
        }

        /// <summary>
        /// Data first, then the apply word.
        /// </summary>
        private void WriteSetup(ushort unitID, ushort[] data, int offset = 0)
        {
            _client.WriteMultipleRegisters(UnitArea(unitID, 1 + offset), (uint)data.Length, data);
            _client.WriteSingleRegister(UnitArea(unitID, 0), 1);
        }

        /// <summary>
        /// Connected and managed units of the given product types, in ID order.
        /// </summary>
        private IEnumerable<ItemA2300SubunitStateInfo> UnitsOf(params ManagedSubunitType[] types)
        {
            return GetListComplexSubunitStateInfo()
                .Where(f => f.IsManaged == true && f.IsConnected == true && f.UnitID < CountUnits)
                .Where(f => types.Contains(f.UnitType.GetProductType()))
                .OrderBy(f => f.UnitID);
        }

        #endregion

        #region CT

        /// <summary>
        /// The type code the state block holds for a unit.
        /// </summary>
        private ushort UnitTypeOf(ushort unitID) => ReadUnitState(unitID)[5];

        public ConfigCT3P GetConfigCT3P(ushort unitID, ushort? unitType = null)
        {
            var b = ReadSetup(unitID, 13);
            return new ConfigCT3P
            {
                SubunitID = unitID,
                SubunitType = unitType ?? UnitTypeOf(unitID),
                CTRatio = b[0],
                RatingCurrent = b[1],
                TddSource = (TddSource)b[2],
                TddNominalCurrent = b[3],
                LeakageCurrentThreshold = b[4],
                MinimumCurrent = b[5],
                MinimumPower = b[6],
                CurrentDirection = (CurrentDirection)b[7],
                PhaseOrder = (PhaseOrderCT3P)b[8],
                ModeAndPhase = (ModeAndPhaseCT3P)IDeviceEx.ToUInt32(b, 9),
                ZctImpedance = (ZctImpedanceCT)b[11],
                LeakageAlarmEnable = (EnableState)b[12],
            };
        }

        public ConfigCT1P GetConfigCT1P(ushort unitID, ushort? unitType = null)
        {
            var b = ReadSetup(unitID, 13);
            return new ConfigCT1P
            {
                SubunitID = unitID,
                SubunitType = unitType ?? UnitTypeOf(unitID),
                CTRatio = b[0],
                RatingCurrent = b[1],
                TddSource = (TddSource)b[2],
                TddNominalCurrent = b[3],
                LeakageCurrentThreshold = b[4],
                MinimumCurrent = b[5],
                MinimumPower = b[6],
                CurrentDirection = (CurrentDirection)b[7],
                PhaseOrder = (PhaseOrderCT1P)b[8],
                ZctImpedance = (ZctImpedanceCT)b[11],
                LeakageAlarmEnable = (EnableState)b[12],
            };
        }

        public ConfigCT1P3F GetConfigCT1P3F(ushort unitID, ushort? unitType = null)
        {
            var b = ReadSetup(unitID, 17);
            return new ConfigCT1P3F
            {
                SubunitID = unitID,
                SubunitType = unitType ?? UnitTypeOf(unitID),
                NominalCurrent1st = b[0],
                NominalCurrent2nd = b[1],
                NominalCurrent3rd = b[2],
                TddSource = (TddSource)b[3],
                LeakageCurrentThreshold1st = b[4],
                LeakageCurrentThreshold2nd = b[5],
                LeakageCurrentThreshold3rd = b[6],
                MinimumCurrent = b[7],
                MinimumZctCurrent = b[8],
                LeakageAlarmEnable = (EnableState)b[9],
                DIPolarity = (Polarity)b[10],
                DIEvent = (DigitalInputEvent)b[11],
                LoadDirection = (LoadDirection)b[12],
                LoadConnection = (LoadConnection)b[13],
                PhaseSelection1st = (PhaseOrderCT1P3F)b[14],
                PhaseSelection2nd = (PhaseOrderCT1P3F)b[15],
                PhaseSelection3rd = (PhaseOrderCT1P3F)b[16],
            };
        }

        /// <summary>
        /// Setups of the connected 3P, 1P2F, 1P and 1P(3) units (1P3F units have their own list).
        /// </summary>
        public List<ConfigCT> GetConfigCTList()
        {
            var list = new List<ConfigCT>();
            foreach (var unit in UnitsOf(ManagedSubunitType.CT3P, ManagedSubunitType.CT1P2F, ManagedSubunitType.CT1P, ManagedSubunitType.CT1P3))
            {
                switch (unit.UnitType.GetProductType())
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        list.Add(GetConfigCT3P(unit.UnitID, unit.UnitType));
                        break;
                    default:
                        list.Add(GetConfigCT1P(unit.UnitID, unit.UnitType));
                        break;
                }
            }
            return list;
        }

        public List<ConfigCT1P3F> GetConfigCT1P3FList()
        {
            return UnitsOf(ManagedSubunitType.CT1P3F, ManagedSubunitType.CT1P3FD)
                .Select(f => GetConfigCT1P3F(f.UnitID, f.UnitType))
                .ToList();
        }

        public void UpdateCT3PConfig(ConfigCT3P c)
        {
            if (c == null) return;
            var mode = (uint)c.ModeAndPhase;
            WriteSetup(c.SubunitID, new ushort[]
            {
                c.CTRatio, c.RatingCurrent, (ushort)c.TddSource, c.TddNominalCurrent, c.LeakageCurrentThreshold,
                c.MinimumCurrent, c.MinimumPower, (ushort)c.CurrentDirection, (ushort)c.PhaseOrder,
                (ushort)(mode >> 16), (ushort)(mode & 0xFFFF), (ushort)c.ZctImpedance, (ushort)c.LeakageAlarmEnable,
            });
        }

        public void UpdateCT1PConfig(ConfigCT1P c)
        {
            if (c == null) return;
            WriteSetup(c.SubunitID, new ushort[]
            {
                c.CTRatio, c.RatingCurrent, (ushort)c.TddSource, c.TddNominalCurrent, c.LeakageCurrentThreshold,
                c.MinimumCurrent, c.MinimumPower, (ushort)c.CurrentDirection, (ushort)c.PhaseOrder,
                0, 0, (ushort)c.ZctImpedance, (ushort)c.LeakageAlarmEnable,
            });
        }

        public void UpdateCT1P3FConfig(ConfigCT1P3F c)
        {
            if (c == null) return;
            WriteSetup(c.SubunitID, new ushort[]
            {
                c.NominalCurrent1st, c.NominalCurrent2nd, c.NominalCurrent3rd, (ushort)c.TddSource,
                c.LeakageCurrentThreshold1st, c.LeakageCurrentThreshold2nd, c.LeakageCurrentThreshold3rd,
                c.MinimumCurrent, c.MinimumZctCurrent, (ushort)c.LeakageAlarmEnable, (ushort)c.DIPolarity,
                (ushort)c.DIEvent, (ushort)c.LoadDirection, (ushort)c.LoadConnection,
                (ushort)c.PhaseSelection1st, (ushort)c.PhaseSelection2nd, (ushort)c.PhaseSelection3rd,
            });
        }

        public void UpdateCTConfigs(IEnumerable<ConfigCT> configs)
        {
            if (configs == null) return;
            foreach (var c in configs)
            {
                if (c is ConfigCT3P ct3p) UpdateCT3PConfig(ct3p);
                else if (c is ConfigCT1P ct1p) UpdateCT1PConfig(ct1p);
                else if (c is ConfigCT1P3F ct1p3f) UpdateCT1P3FConfig(ct1p3f);
            }
        }

        #endregion

        #region Energy presets

        private static int FeederCount(ManagedSubunitType type)
        {
            switch (type)
            {
                case ManagedSubunitType.CT1P2F: return 2;
                case ManagedSubunitType.CT1P3F:
                case ManagedSubunitType.CT1P3FD: return 3;
                default: return 1;
            }
        }

        /// <summary>
        /// Energy counters of each CT unit, one entry a feeder (FeederType.None for single-feeder
        /// units).
        /// </summary>
        public List<BackupDataCT> GetBackupDataList()
        {
            var list = new List<BackupDataCT>();
            foreach (var unit in UnitsOf(ManagedSubunitType.CT3P, ManagedSubunitType.CT1P2F, ManagedSubunitType.CT1P, ManagedSubunitType.CT1P3, ManagedSubunitType.CT1P3F, ManagedSubunitType.CT1P3FD))
            {
                var feeders = FeederCount(unit.UnitType.GetProductType());
                var b = new ushort[10 * feeders];
                _client.ReadHoldingRegisters(UnitArea(unit.UnitID, OffsetEnergy + 1), (uint)b.Length, b);
                for (int f = 0; f < feeders; f++)
                {
                    list.Add(new BackupDataCT
                    {
                        SubunitID = unit.UnitID,
                        SubunitType = unit.UnitType,
                        FeederID = feeders == 1 ? FeederType.None : (FeederType)(f + 1),
                        KWh_Received = IDeviceEx.ToUInt32(b, f * 10 + 0),
                        KWh_Delivered = IDeviceEx.ToUInt32(b, f * 10 + 2),
                        KVARh_Received = IDeviceEx.ToUInt32(b, f * 10 + 4),
                        KVARh_Delivered = IDeviceEx.ToUInt32(b, f * 10 + 6),
                        KVAh = IDeviceEx.ToUInt32(b, f * 10 + 8),
                    });
                }
            }
            return list;
        }

        public void UpdateSubunitBackupData(List<BackupDataCT> list)
        {
            if (list == null) return;
            foreach (var item in list)
            {
                var f = item.FeederID == FeederType.None ? 0 : (int)item.FeederID - 1;
                var b = new ushort[10];
                foreach (var (value, i) in new[] { item.KWh_Received, item.KWh_Delivered, item.KVARh_Received, item.KVARh_Delivered, item.KVAh }.Select((v, i) => (v, i)))
                {
                    b[i * 2] = (ushort)(value >> 16);
                    b[i * 2 + 1] = (ushort)(value & 0xFFFF);
                }
                _client.WriteMultipleRegisters(UnitArea(item.SubunitID, OffsetEnergy + 1 + f * 10), 10, b);
                _client.WriteSingleRegister(UnitArea(item.SubunitID, OffsetEnergy), 1);
            }
        }

        public List<BackupDataDCM> GetBackupDataListDCM()
        {
            var list = new List<BackupDataDCM>();
            foreach (var unit in UnitsOf(ManagedSubunitType.DCM))
            {
                var b = new ushort[4];
                _client.ReadHoldingRegisters(UnitArea(unit.UnitID, OffsetEnergy + 1), 4, b);
                list.Add(new BackupDataDCM
                {
                    SubunitID = unit.UnitID,
                    SubunitType = unit.UnitType,
                    WhReceived = IDeviceEx.ToUInt32(b, 0),
                    WhDelivered = IDeviceEx.ToUInt32(b, 2),
                });
            }
            return list;
        }

        public void UpdateSubunitBackupDataDCM(List<BackupDataDCM> list)
        {
            if (list == null) return;
            foreach (var item in list)
            {
                _client.WriteMultipleRegisters(UnitArea(item.SubunitID, OffsetEnergy + 1), 4, new ushort[]
                {
                    (ushort)(item.WhReceived >> 16), (ushort)(item.WhReceived & 0xFFFF),
                    (ushort)(item.WhDelivered >> 16), (ushort)(item.WhDelivered & 0xFFFF),
                });
                _client.WriteSingleRegister(UnitArea(item.SubunitID, OffsetEnergy), 1);
            }
        }

        #endregion

        #region IO units

        /// <summary>
        /// 8 channels of 14 words.
        /// </summary>
        public List<ConfigIDCChannel> MakeConfigIDCChannel(ushort unitID)
        {
            var b = ReadSetup(unitID, CountChannels * 14);
            return Enumerable.Range(0, CountChannels).Select(i =>
            {
                int o = i * 14;
                return new ConfigIDCChannel
                {
                    SubunitID = unitID,
                    ChannelID = (ushort)(i + 1),
                    UseAbsoluteValue = (AbsoluteValueType)b[o],
                    CurrentRange = (CurrentRangeType)b[o + 1],
                    EvaluationInterval = b[o + 2],
                    ConversionLow = IDeviceEx.ToFloat(b, o + 3),
                    ConversionHigh = IDeviceEx.ToFloat(b, o + 5),
                    Threshold = IDeviceEx.ToFloat(b, o + 7),
                    Hysteresis = IDeviceEx.ToFloat(b, o + 9),
                    MinMeasuredRatio = IDeviceEx.ToFloat(b, o + 11),
                    EventEdge = (EventEdgeType)b[o + 13],
                };
            }).ToList();
        }

        public List<ConfigIDCChannel> GetConfigIDCChannelList()
        {
            return UnitsOf(ManagedSubunitType.IDC).SelectMany(f => MakeConfigIDCChannel(f.UnitID)).ToList();
        }

        /// <summary>
        /// Writes the given channels over the unit's current setup.
        /// </summary>
        public void SetConfigIDCChannel(ushort unitID, List<ConfigIDCChannel> channels)
        {
            var b = ReadSetup(unitID, CountChannels * 14);
            foreach (var c in channels.Where(f => f.ChannelID >= 1 && f.ChannelID <= CountChannels))
            {
                int o = (c.ChannelID - 1) * 14;
                b[o] = (ushort)c.UseAbsoluteValue;
                b[o + 1] = (ushort)c.CurrentRange;
                b[o + 2] = c.EvaluationInterval;
                IDeviceEx.ToUshortArray(c.ConversionLow, b, o + 3);
                IDeviceEx.ToUshortArray(c.ConversionHigh, b, o + 5);
                IDeviceEx.ToUshortArray(c.Threshold, b, o + 7);
                IDeviceEx.ToUshortArray(c.Hysteresis, b, o + 9);
                IDeviceEx.ToUshortArray(c.MinMeasuredRatio, b, o + 11);
                b[o + 13] = (ushort)c.EventEdge;
            }
            WriteSetup(unitID, b);
        }

        /// <summary>
        /// 8 channels of 10 words.
        /// </summary>
        public List<ConfigVDCChannel> MakeConfigVDCChannel(ushort unitID)
        {
            var b = ReadSetup(unitID, CountChannels * 10);
            return Enumerable.Range(0, CountChannels).Select(i =>
            {
                int o = i * 10;
                return new ConfigVDCChannel
                {
                    SubunitID = unitID,
                    ChannelID = (ushort)(i + 1),
                    UseAbsoluteValue = (AbsoluteValueType)b[o],
                    EvaluationInterval = b[o + 1],
                    Threshold = IDeviceEx.ToFloat(b, o + 2),
                    Hysteresis = IDeviceEx.ToFloat(b, o + 4),
                    MinMeasuredRatio = IDeviceEx.ToFloat(b, o + 6),
                    EventEdge = (EventEdgeType)b[o + 8],
                };
            }).ToList();
        }

        public List<ConfigVDCChannel> GetConfigVDCChannelList()
        {
            return UnitsOf(ManagedSubunitType.VDC).SelectMany(f => MakeConfigVDCChannel(f.UnitID)).ToList();
        }

        public void SetConfigVDCChannel(ushort unitID, List<ConfigVDCChannel> channels)
        {
            var b = ReadSetup(unitID, CountChannels * 10);
            foreach (var c in channels.Where(f => f.ChannelID >= 1 && f.ChannelID <= CountChannels))
            {
                int o = (c.ChannelID - 1) * 10;
                b[o] = (ushort)c.UseAbsoluteValue;
                b[o + 1] = c.EvaluationInterval;
                IDeviceEx.ToUshortArray(c.Threshold, b, o + 2);
                IDeviceEx.ToUshortArray(c.Hysteresis, b, o + 4);
                IDeviceEx.ToUshortArray(c.MinMeasuredRatio, b, o + 6);
                b[o + 8] = (ushort)c.EventEdge;
            }
            WriteSetup(unitID, b);
        }

        /// <summary>
        /// 8 channels of 8 words; the event type is the raw code (user events from 1000).
        /// </summary>
        public List<ConfigDOChannel> MakeConfigDOChannel(ushort unitID)
        {
            var b = ReadSetup(unitID, CountChannels * 8);
            return Enumerable.Range(0, CountChannels).Select(i =>
            {
                int o = i * 8;
                return new ConfigDOChannel
                {
                    SubunitID = unitID,
                    ChannelID = (ushort)(i + 1),
                    Polarity = (Polarity)b[o],
                    Mode = (DigitalOutputMode)b[o + 1],
                    Period = b[o + 2],
                    OnTime = b[o + 3],
                    EventType = b[o + 4],
                    LEDHold = (EnableState)b[o + 5],
                };
            }).ToList();
        }

        public List<ConfigDOChannel> GetConfigDOChannelList()
        {
            return UnitsOf(ManagedSubunitType.DO).SelectMany(f => MakeConfigDOChannel(f.UnitID)).ToList();
        }

        public void SetConfigDOChannel(ushort unitID, List<ConfigDOChannel> channels)
        {
            var b = ReadSetup(unitID, CountChannels * 8);
            foreach (var c in channels.Where(f => f.ChannelID >= 1 && f.ChannelID <= CountChannels))
            {
                int o = (c.ChannelID - 1) * 8;
                b[o] = (ushort)c.Polarity;
                b[o + 1] = (ushort)c.Mode;
                b[o + 2] = c.Period;
                b[o + 3] = c.OnTime;
                b[o + 4] = c.EventType;
                b[o + 5] = (ushort)c.LEDHold;
            }
            WriteSetup(unitID, b);
        }

        #endregion

        #region Sensor units

        public ConfigSM MakeConfigSM(ushort unitID)
        {
            var b = ReadSetup(unitID, 6);
            return new ConfigSM
            {
                SubunitID = unitID,
                SmokeDensityThreshold = b[0],
                AnalogInput1Threshold = b[1],
                AnalogInput2Threshold = b[2],
                AnalogInput3Threshold = b[3],
                AnalogInput4Threshold = b[4],
                AnalogInput5Threshold = b[5],
            };
        }

        public List<ConfigSM> GetConfigSMList() => UnitsOf(ManagedSubunitType.SMOKE).Select(f => MakeConfigSM(f.UnitID)).ToList();

        public void SetConfigSM(ushort unitID, ConfigSM c)
        {
            if (c == null) return;
            WriteSetup(unitID, new ushort[] { c.SmokeDensityThreshold, c.AnalogInput1Threshold, c.AnalogInput2Threshold, c.AnalogInput3Threshold, c.AnalogInput4Threshold, c.AnalogInput5Threshold });
        }

        public ConfigGAS MakeConfigGAS(ushort unitID)
        {
            var b = ReadSetup(unitID, 3);
            return new ConfigGAS { SubunitID = unitID, EventEnable = (EnableState)b[0], GasThreshold = b[1], Hysteresis = b[2] };
        }

        public List<ConfigGAS> GetConfigGASList() => UnitsOf(ManagedSubunitType.GAS).Select(f => MakeConfigGAS(f.UnitID)).ToList();

        public void SetConfigGAS(ushort unitID, ConfigGAS c)
        {
            if (c == null) return;
            WriteSetup(unitID, new ushort[] { (ushort)c.EventEnable, c.GasThreshold, c.Hysteresis });
        }

        public ConfigTEMP MakeConfigTEMP(ushort unitID)
        {
            var b = ReadSetup(unitID, 9);
            return new ConfigTEMP
            {
                SubunitID = unitID,
                InsideOverTempEvent = (EnableState)b[0],
                OutsideOverTempEvent = (EnableState)b[1],
                TemperatureThreshold = (short)b[2],
                TemperatureHysteresis = b[3],
                OverDiffTempEvent = (EnableState)b[4],
                DiffTemperatureThreshold = (short)b[5],
                DiffTemperatureHysteresis = b[6],
                TempUnit = (TempUnit)b[7],
                RemoteSetupEnable = (EnableType)b[8],
            };
        }

        public List<ConfigTEMP> GetConfigTEMPList() => UnitsOf(ManagedSubunitType.TEMP).Select(f => MakeConfigTEMP(f.UnitID)).ToList();

        public void SetConfigTEMP(ushort unitID, ConfigTEMP c)
        {
            if (c == null) return;
            WriteSetup(unitID, new ushort[]
            {
                (ushort)c.InsideOverTempEvent, (ushort)c.OutsideOverTempEvent, (ushort)c.TemperatureThreshold, c.TemperatureHysteresis,
                (ushort)c.OverDiffTempEvent, (ushort)c.DiffTemperatureThreshold, c.DiffTemperatureHysteresis,
            });
        }

        private const int SizeTEMPV2 = 53;

        /// <summary>
        /// Words 4 to 31 hold the threshold events of TSEN 1 to 6 and of the TEMP sensor (4 words
        /// each), 32 to 37 the difference event.
        /// </summary>
        public ConfigTEMPV2 MakeConfigTEMPV2(ushort unitID)
        {
            var b = ReadSetup(unitID, SizeTEMPV2);
            var unit = (TempUnit)b[1];
            var c = new ConfigTEMPV2
            {
                SubunitID = unitID,
                TrendIntervalTime = b[0],
                TempUnitType = unit,
                SetupExitTimeout = b[2],
                SummaryType = (SummaryTypeTEMPV2)b[3],
                EventTsen1 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_01, unit, b, 4),
                EventTsen2 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_02, unit, b, 8),
                EventTsen3 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_03, unit, b, 12),
                EventTsen4 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_04, unit, b, 16),
                EventTsen5 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_05, unit, b, 20),
                EventTsen6 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_06, unit, b, 24),
                EventTemp = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TEMP, unit, b, 28),
                EventDiff = ConfigTEMPV2EventDiff.From(unit, b, 32),
                DIReset = (EventResetTypeTEMPV2)b[38],
                ButtonReset = (EventResetTypeTEMPV2)b[39],
                DIPolarity = (Polarity)b[40],
                DOPolarity = (Polarity)b[41],
                DOType = (DigitalOutputModeTEMPV2)b[42],
                DOPulsePeriod = b[43],
                DOPulseOnTime = b[44],
                DOHoldTime = b[45],
                DOHoldMode = (DigitalOutputHoldModeTEMPV2)b[46],
                BacklightTimeout = b[47],
                BacklightBrightness = b[48],
                BacklightContrast = b[49],
                BuzzerFunction = (BuzzerEnableTEMPV2)b[50],
                BuzzerPeriod = b[51],
                BuzzerOnTime = b[52],
            };
            foreach (var e in new ConfigTEMPV2EventBase[] { c.EventTsen1, c.EventTsen2, c.EventTsen3, c.EventTsen4, c.EventTsen5, c.EventTsen6, c.EventTemp, c.EventDiff })
                e.SubunitID = unitID;
            return c;
        }

        public List<ConfigTEMPV2> GetConfigTEMPV2List() => UnitsOf(ManagedSubunitType.TEMPV2).Select(f => MakeConfigTEMPV2(f.UnitID)).ToList();

        public void SetConfigTEMPV2(ushort unitID, ConfigTEMPV2 c)
        {
            if (c == null) return;
            var b = ReadSetup(unitID, SizeTEMPV2);
            b[0] = c.TrendIntervalTime;
            b[1] = (ushort)c.TempUnitType;
            b[2] = c.SetupExitTimeout;
            b[3] = (ushort)c.SummaryType;
            var events = new[] { c.EventTsen1, c.EventTsen2, c.EventTsen3, c.EventTsen4, c.EventTsen5, c.EventTsen6, c.EventTemp };
            for (int i = 0; i < events.Length; i++)
                if (events[i] != null) ConfigTEMPV2EventThr.Write(events[i], b, 4 + i * 4);
            if (c.EventDiff != null) ConfigTEMPV2EventDiff.Write(c.EventDiff, b, 32);
            b[38] = (ushort)c.DIReset;
            b[39] = (ushort)c.ButtonReset;
            b[40] = (ushort)c.DIPolarity;
            b[41] = (ushort)c.DOPolarity;
            b[42] = (ushort)c.DOType;
            b[43] = c.DOPulsePeriod;
            b[44] = c.DOPulseOnTime;
            b[45] = c.DOHoldTime;
            b[46] = (ushort)c.DOHoldMode;
            b[47] = c.BacklightTimeout;
            b[48] = c.BacklightBrightness;
            b[49] = c.BacklightContrast;
            b[50] = (ushort)c.BuzzerFunction;
            b[51] = c.BuzzerPeriod;
            b[52] = c.BuzzerOnTime;
            WriteSetup(unitID, b);
        }

        #endregion

        #region Gateway units

        /// <summary>
        /// Serial settings in words 0 to 5, then 60 channels of 6 words from word 10.
        /// </summary>
        public ConfigGW MakeConfigGW(ushort unitID)
        {
            var b = ReadSetup(unitID, 6);
            return new ConfigGW
            {
                SubunitID = unitID,
                BaudRate = (GatewayBaudRate)b[0],
                Parity = (GatewayParity)b[1],
                DataBits = (GatewayDataBits)b[2],
                StopBits = (GatewayStopBits)b[3],
                Delay = b[4],
                RespTimeout = b[5],
            };
        }

        public List<ConfigGW> GetConfigGWList() => UnitsOf(ManagedSubunitType.GW).Select(f => MakeConfigGW(f.UnitID)).ToList();

        public void SetConfigGW(ushort unitID, ConfigGW c)
        {
            if (c == null) return;
            WriteSetup(unitID, new ushort[] { (ushort)c.BaudRate, (ushort)c.Parity, (ushort)c.DataBits, (ushort)c.StopBits, c.Delay, c.RespTimeout });
        }

        public List<ConfigGWChannel> GetConfigGWChannelList(ushort unitID)
        {
            var b = new ushort[CountGWChannels * 6];
            for (int i = 0; i < CountGWChannels; i += 20)
            {
                var part = new ushort[120];
                _client.ReadHoldingRegisters(UnitArea(unitID, 11 + i * 6), 120, part);
                Array.Copy(part, 0, b, i * 6, 120);
            }
            return Enumerable.Range(0, CountGWChannels).Select(i =>
            {
                int o = i * 6;
                return new ConfigGWChannel
                {
                    SubunitID = unitID,
                    ChannelID = (ushort)(i + 1),
                    Validity = (EnableState)b[o],
                    DeviceID = (byte)b[o + 1],
                    FuncCode = (GatewayFuncCode)b[o + 2],
                    RequestAddress = IDeviceEx.ToUInt32(b, o + 3),
                    Value = (byte)b[o + 5],
                };
            }).ToList();
        }

        public List<ConfigGWChannel> GetConfigGWChannelList()
        {
            return UnitsOf(ManagedSubunitType.GW).SelectMany(f => GetConfigGWChannelList(f.UnitID)).ToList();
        }

        public void SetConfigGWChannel(ushort unitID, List<ConfigGWChannel> channels)
        {
            if (channels == null) return;
            foreach (var c in channels.Where(f => f.ChannelID >= 1 && f.ChannelID <= CountGWChannels))
            {
                _client.WriteMultipleRegisters(UnitArea(unitID, 11 + (c.ChannelID - 1) * 6), 6, new ushort[]
                {
                    (ushort)c.Validity, c.DeviceID, (ushort)c.FuncCode,
                    (ushort)(c.RequestAddress >> 16), (ushort)(c.RequestAddress & 0xFFFF), c.Value,
                });
            }
            _client.WriteSingleRegister(UnitArea(unitID, 0), 1);
        }

        #endregion

        #region Controls

        /// <summary>
        /// The DO commands of each DO unit: 8 channels of 2 words (command, pulse counter clear).
        /// </summary>
        public List<ControlDOChannel> GetControlDOChannelList()
        {
            var list = new List<ControlDOChannel>();
            foreach (var unit in UnitsOf(ManagedSubunitType.DO))
            {
                var b = new ushort[CountChannels * 2];
                _client.ReadHoldingRegisters(UnitArea(unit.UnitID, OffsetControl + 1), (uint)b.Length, b);
                for (int i = 0; i < CountChannels; i++)
                    list.Add(new ControlDOChannel
                    {
                        SubunitID = unit.UnitID,
                        ChannelID = (ushort)(i + 1),
                        Command = (DigitalOutputCommand)b[i * 2],
                        ResetPulse = (ClearType)b[i * 2 + 1],
                    });
            }
            return list;
        }

        /// <summary>
        /// Sends only what each channel is flagged for.
        /// </summary>
        public void SetControlDOChannelList(ushort unitID, List<ControlDOChannel> channels)
        {
            if (channels == null) return;
            foreach (var c in channels.Where(f => f.ChannelID >= 1 && f.ChannelID <= CountChannels))
            {
                var o = OffsetControl + 1 + (c.ChannelID - 1) * 2;
                if (c.FlagCommand) _client.WriteSingleRegister(UnitArea(unitID, o), (ushort)c.Command);
                if (c.FlagClear) _client.WriteSingleRegister(UnitArea(unitID, o + 1), (ushort)c.ResetPulse);
            }
            _client.WriteSingleRegister(UnitArea(unitID, OffsetControl), 1);
        }

        /// <summary>
        /// DCM commands: DO command, pulse counter clear, max/min data clear, max/min counter clear.
        /// </summary>
        public List<ControlDCM> GetControlDCMList()
        {
            var list = new List<ControlDCM>();
            foreach (var unit in UnitsOf(ManagedSubunitType.DCM))
            {
                var b = new ushort[4];
                _client.ReadHoldingRegisters(UnitArea(unit.UnitID, OffsetControl + 1), 4, b);
                list.Add(new ControlDCM
                {
                    SubunitID = unit.UnitID,
                    Command = (DigitalOutputCommand)b[0],
                    ResetPulse = (ClearType)b[1],
                    MaxMinData = (ClearType)b[2],
                    MaxMinCounter = (ClearType)b[3],
                });
            }
            return list;
        }

        public void SetControlDCM(ushort unitID, ControlDCM c)
        {
            if (c == null) return;
            var o = OffsetControl + 1;
            if (c.FlagDOCommand) _client.WriteSingleRegister(UnitArea(unitID, o), (ushort)c.Command);
            if (c.FlagDOCounter) _client.WriteSingleRegister(UnitArea(unitID, o + 1), (ushort)c.ResetPulse);
            if (c.FlagMaxMinData) _client.WriteSingleRegister(UnitArea(unitID, o + 2), (ushort)c.MaxMinData);
            if (c.FlagMaxMinCounter) _client.WriteSingleRegister(UnitArea(unitID, o + 3), (ushort)c.MaxMinCounter);
            _client.WriteSingleRegister(UnitArea(unitID, OffsetControl), 1);
        }

        #endregion
    }
}
