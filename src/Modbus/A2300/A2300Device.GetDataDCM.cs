/*
 * Reads DCM settings from managed, connected DCM subunits in ascending unit ID order. For each
 * unit, MakeConfigDCMVer2 writes the unit ID to 1261, reads a 99-register block from 3801, and
 * returns null unless bit 15 of the first register is set. The software version word at index 31
 * decides how many event channels are decoded and whether the voltage-reverse and event-detect
 * fields are read. MakeConfigDCMEvent decodes one 13-register event record from that block.
 */
namespace LanvoNix.Modbus.A2300
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class A2300Device
    {
        public System.Collections.Generic.List<LanvoNix.Modbus.A2300.Config.ConfigDCM_New> GetConfigDCMVer2List()
        {
            System.Collections.Generic.List<LanvoNix.Modbus.A2300.Config.ConfigDCM_New> list = new System.Collections.Generic.List<LanvoNix.Modbus.A2300.Config.ConfigDCM_New>();

            // Sorting by UnitID makes the returned list come out in unit order, whatever order the
            // state list uses.
            List<ItemA2300SubunitStateInfo> infoList = this.GetListComplexSubunitStateInfo().OrderBy(f => f.UnitID).ToList();

            foreach (var info in infoList)
            {
                if (!(info.IsManaged == true && info.IsConnected == true))
                    continue;

                ManagedSubunitType productType = SubunitTypeTranslater.GetProductType(info.UnitType);

                LanvoNix.Modbus.A2300.Config.ConfigDCM_New config = null;
                switch (productType)
                {
                    case ManagedSubunitType.DCM:

                        // A null result means the unit lacks the support flag, and it is left out
                        // of the list.
                        config = MakeConfigDCMVer2(info.UnitID, info.UnitType);
                        if (config != null)
                        {
                            list.Add(config);
                        }
                        break;

                    default:
                        continue;
                }
            }

            return list;
        }

        private LanvoNix.Modbus.A2300.Config.ConfigDCM_New MakeConfigDCMVer2(UInt16 unitID, UInt16 unitType)
        {
            const int configSize = 99;

            const UInt16 addrUnitRegulation = 1261;//Unit Select

            const UInt16 addrSetup = 3801;

            //Modbus에서 Unit을 선택하고
            this._client.WriteSingleRegister(addrUnitRegulation, unitID);

            //Unit에 대한 설정 정보를 읽어 보자
            UInt16[] bufferSetup = new UInt16[configSize];
            // 3801 is the register SetConfigDCMVer2 writes 1 to, and its data buffer starts at
            // 3803. So read index n matches write index n-2. For example, DCVoltageWindowTime is
            // read index 2 and write index 0.
            this._client.ReadHoldingRegisters(addrSetup, configSize, bufferSetup);

            //데이터 0번의 15번 비트 Flag가 설정된 경우에만 지원됨
            if (((bufferSetup[0] >> 15) & 0x01) != 1)
                return null;

            //Unit에서 읽어온 설정데이터를 토대로 객체 생성
            LanvoNix.Modbus.A2300.Config.ConfigDCM_New config = new LanvoNix.Modbus.A2300.Config.ConfigDCM_New()
            {
                SubunitID = unitID,
                SubunitType = unitType,

                DCVoltageWindowTime = bufferSetup[2],
                DCVoltageMinimumMeasured = IDeviceEx.ToFloat(bufferSetup, 3),
                DCCurrentWindowTime = bufferSetup[12],
                DCCurrentMinimumMeasured = IDeviceEx.ToFloat(bufferSetup, 13),

                //Digital Out(DO) 설정
                DOPolarity = (Polarity)bufferSetup[24],
                DOType = (DigitalOutputMode)bufferSetup[25],
                DOPeriod = bufferSetup[27],
                DOOnTime = bufferSetup[28],
                AutoClearTime = bufferSetup[29],
            };

            // The values 4834, 4835 and 4836 each decode five common event channels. They differ
            // only in which of VoltageReverse and EventDetectMode are read. Any other version
            // decodes two channels, voltage then current.
            UInt16 softVersion = bufferSetup[31];
            if (softVersion == 4834)
            {
                for (int i = 0; i < 5; i++)
                {
                    LanvoNix.Modbus.A2300.Config.ConfigDCMEvent eventData = MakeConfigDCMEvent(bufferSetup, i
                        , LanvoNix.Modbus.A2300.Config.CategoryEventDCM.Event5Chnl_Common);
                    eventData.SubunitID = unitID;
                    eventData.SubunitType = unitType;
                    config.ConfigEvents.Add(eventData);
                }

                config.VoltageReverse = VoltageReverseDCM.NotSupported;
                config.EventDetectMode = EventDetectModeDCM.NotSupported;

            }
            else if (softVersion == 4835)
            {
                for (int i = 0; i < 5; i++)
                {
                    LanvoNix.Modbus.A2300.Config.ConfigDCMEvent eventData = MakeConfigDCMEvent(bufferSetup, i
                        , LanvoNix.Modbus.A2300.Config.CategoryEventDCM.Event5Chnl_Common);
                    eventData.SubunitID = unitID;
                    eventData.SubunitType = unitType;
                    config.ConfigEvents.Add(eventData);
                }

                // Only bit 0 of index 97 is used: set means Reverse, clear means Normal.
                config.VoltageReverse = (bufferSetup[97] & 0x01) == 0x1
                    ? VoltageReverseDCM.Reverse
                    : VoltageReverseDCM.Normal;

                config.EventDetectMode = EventDetectModeDCM.NotSupported;
            }
            else if (softVersion == 4836)
            {
                for (int i = 0; i < 5; i++)
                {
                    LanvoNix.Modbus.A2300.Config.ConfigDCMEvent eventData = MakeConfigDCMEvent(bufferSetup, i
                        , LanvoNix.Modbus.A2300.Config.CategoryEventDCM.Event5Chnl_Common);
                    eventData.SubunitID = unitID;
                    eventData.SubunitType = unitType;
                    config.ConfigEvents.Add(eventData);
                }

                config.VoltageReverse = (bufferSetup[97] & 0x01) == 0x1
                    ? VoltageReverseDCM.Reverse
                    : VoltageReverseDCM.Normal;

                // Only the low two bits of index 98 are kept and cast to the mode.
                config.EventDetectMode = (EventDetectModeDCM)(UInt16)(bufferSetup[98] & 0x3);
            }
            else
            {
                {
                    // Channels 1 and 2 reuse the first two record slots (offsets 32 and 45) but
                    // are tagged as the voltage and current categories.
                    LanvoNix.Modbus.A2300.Config.ConfigDCMEvent eventData = MakeConfigDCMEvent(bufferSetup, 0
                        , LanvoNix.Modbus.A2300.Config.CategoryEventDCM.Event2Chnl_Volt);
                    eventData.SubunitID = unitID;
                    eventData.SubunitType = unitType;
                    config.ConfigEvents.Add(eventData);
                }

                {
                    LanvoNix.Modbus.A2300.Config.ConfigDCMEvent eventData = MakeConfigDCMEvent(bufferSetup, 1
                        , LanvoNix.Modbus.A2300.Config.CategoryEventDCM.Event2Chnl_Curr);
                    eventData.SubunitID = unitID;
                    eventData.SubunitType = unitType;
                    config.ConfigEvents.Add(eventData);
                }

                config.VoltageReverse = VoltageReverseDCM.NotSupported;
                config.EventDetectMode = EventDetectModeDCM.NotSupported;
            }

            return config;
        }

        /// <summary>
        /// Each event record is 13 registers starting at index 32, so index 2 begins at 58. The
        /// four floats each take two registers at +2, +4, +6 and +8, and +10 is EnableEventDO. The
        /// last record, index 4, occupies 84 through 96, just before the voltage-reverse word at
        /// 97.
        /// </summary>
        private LanvoNix.Modbus.A2300.Config.ConfigDCMEvent MakeConfigDCMEvent(UInt16[] bufferSetup, int index, LanvoNix.Modbus.A2300.Config.CategoryEventDCM type)
        {
            //Modbus에 3801번지부터 데이터가 읽혀 있고
            //이벤트의 시작이 32(0x20)에서 시작되므로 순번에 따른 오프셋을 구함
            int offset = index * 13 + 32;
            return new LanvoNix.Modbus.A2300.Config.ConfigDCMEvent()
            {
                Category = type,
                ChannelID = index + 1,

                EventType = (LanvoNix.Modbus.A2300.Config.EventEdgeType)bufferSetup[offset + 0],
                SourceSelect = (LanvoNix.Modbus.A2300.Config.SourceEventDCM)bufferSetup[offset + 1],

                Threshold = IDeviceEx.ToFloat(bufferSetup, offset + 2),
                Threshold2 = IDeviceEx.ToFloat(bufferSetup, offset + 4),
                Hysteresis = IDeviceEx.ToFloat(bufferSetup, offset + 6),
                TimeDelay = IDeviceEx.ToFloat(bufferSetup, offset + 8),
                EnableEventDO = (EnableState)bufferSetup[offset + 10],
            };
        }
    }
}
