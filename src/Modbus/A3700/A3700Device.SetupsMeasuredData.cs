/*
 * Reads and writes a power meter's setup and measurement registers through the Modbus client in
 * _client; this part of the class keeps no other state between calls. Each setter packs a setup
 * object into ushort arrays that mirror a register block and writes the blocks. For most groups it
 * then writes 1 to a separate register once the block is in place. Each getter reads a block and
 * maps array indices back to fields. GetMeasuredData reads a header block at 11001 and returns
 * early when the record index has not changed; otherwise it reads the main block and every enabled
 * module slot and hands the raw words to the MakeData helpers. The SetAggregationSelection methods
 * write the selection and record index into that same header area, so calling them first chooses
 * which record GetMeasuredData returns.
 */
using System;
using LanvoNix.Modbus.A3700.Measured;



namespace LanvoNix.Modbus.A3700
{
    // 전력계 
    public partial class A3700Device : IDevice
    {
        /// <summary>
        /// Fills registers 2202–2209 in one block: first the voltage selector and three voltage
        /// polarities, then the current selector and three current directions, each enum cast
        /// straight to its register value. Register AddrPhaseSetup is set to 1 only after the block
        /// write returns.
        /// </summary>
        public void SetPhaseSetup(StuffPhaseSetup r)
        {
            ushort[] data = new ushort[8];
            data[0] = (ushort)r.VoltageSelect;
            data[1] = (ushort)r.VoltagePolarity1; // PVersion_Voltage_Phase_Type_Polarity_A
            data[2] = (ushort)r.VoltagePolarity2; // PVersion_Voltage_Phase_Type_Polarity_B
            data[3] = (ushort)r.VoltagePolarity3; // PVersion_Voltage_Phase_Type_Polarity_C
            data[4] = (ushort)r.CurrentSelect;
            data[5] = (ushort)r.CurrentDirecion1; // PVersion_Current_Phase_Type_Polarity_A
            data[6] = (ushort)r.CurrentDirecion2; // PVersion_Current_Phase_Type_Polarity_B
            data[7] = (ushort)r.CurrentDirecion3; // PVersion_Current_Phase_Type_Polarity_C
            _client.WriteMultipleRegisters(2202, 8, data);
            _client.WriteSingleRegister(AddrPhaseSetup, 1);
        }

        /// <summary>
        /// Builds the event setup from two register reads and one extra call: 26 registers from
        /// 2529 (2529–2554), 8 from 2561 (2561–2568), and GetMeasurementSetup for the reference
        /// voltage, reference current and wiring mode, which are copied rather than read here.
        /// Array index n maps to register 2529 + n, so data[13] is 2542, data[19] is 2548 and
        /// data[23] is 2552, the same addresses SetEventSetup writes. Indices 4–12, 18, 21 and 22
        /// are read but not mapped.
        /// </summary>
        public StuffEventSetup GetEventSetup()
        {
            var event_setup = new StuffEventSetup();

            ushort[] data = new ushort[26];
            _client.ReadHoldingRegisters(2529, 26, data);

            // 2529~
            event_setup.SavedEventDataBufferMode = (SavedEventDataBufferMode)data[0];
            event_setup.PhaseMissingDetectionMode = (EnableState)data[1];
            event_setup.FuseFailDetectionMode = (EnableState)data[2];
            event_setup.BlackOutDetectionMode = (EnableState)data[3];
            event_setup.InstantaneousOverEnable = (EnableState)data[13];
            event_setup.InstantaneousOverStartRatio = data[14];
            event_setup.InstantaneousOverEndRatio = data[15];
            event_setup.InstantaneousOverDelayTime = (EventDelayTime)data.ToShort(16);
            event_setup.InstantaneousOverPickupEnable = (PickupEventEnableState)data[17];
            event_setup.DemandOverEnable = (EnableState)data[19];
            event_setup.DemandOverStartRatio = data[20];

            event_setup.TemperatureOverEnable = (EnableState)data[23];
            event_setup.TemperatureOverStartValue = data[24];
            event_setup.TemperatureOverEndValue = data[25];

            // 2561~
            ushort[] data2 = new ushort[8];
            _client.ReadHoldingRegisters(2561, 8, data2);

            // data2[0] (register 2561) is not mapped. data2[1] (2562) passes through short before
            // the enum cast, so a raw 0xFFFF becomes -1 while 0x0001 stays 1.
            event_setup.PowerOverEnable = (PowerEventEnableState)(short)data2[1];
            // Each float takes two registers: PowerOverStart comes from 2563–2564 and PowerOverEnd
            // from 2565–2566.
            event_setup.PowerOverStart = data2.ToFloat(2);
            event_setup.PowerOverEnd = data2.ToFloat(4);
            event_setup.PowerOverDelayTime = (EventDelayTime)data2.ToShort(6);
            event_setup.PowerOverPickupEnable = (PickupEventEnableState)data2[7];

            // This call makes further device reads. Any exception it throws propagates out of
            // GetEventSetup, and the values already read above are discarded with the unfinished
            // object.
            StuffMeasurementSetup measurementSetup = this.GetMeasurementSetup();

            event_setup.ReferenceVoltage = measurementSetup.ReferenceVoltage;
            event_setup.ReferenceCurrent = measurementSetup.ReferenceCurrent;
            event_setup.WiringMode = measurementSetup.WiringMode;

            return event_setup;
        }

        /// <summary>
        /// Writes the event setup in groups that follow the layout GetEventSetup reads: 2529–2532
        /// with no follow-up, then 2542–2546 and 2548–2549 followed by 1 at 2541, then 2552–2554
        /// followed by 1 at 2551, then 2562–2568 followed by 1 at 2561. Reference voltage,
        /// reference current and wiring mode are not written here, even though GetEventSetup
        /// returns them.
        /// </summary>
        public void SetEventSetup(StuffEventSetup r)
        {
            // 2529~
            ushort[] data = new ushort[4];
            data[0] = (ushort)r.SavedEventDataBufferMode; // Event_Data_Buffer_Mode
            data[1] = (ushort)r.PhaseMissingDetectionMode;  // Phase_Missing_Detection_Enable
            data[2] = (ushort)r.FuseFailDetectionMode; // FuseFail_Detection_Enable
            data[3] = (ushort)r.BlackOutDetectionMode; // BlackOut_Detection_Enable
            _client.WriteMultipleRegisters(2529, 4, data);

            ushort[] data2 = new ushort[5];
            data2[0] = (ushort)r.InstantaneousOverEnable;
            data2[1] = r.InstantaneousOverStartRatio;
            data2[2] = r.InstantaneousOverEndRatio;
            // The delay enum passes through short before ushort, so a value of -1 is written as
            // 0xFFFF.
            data2[3] = (ushort)(short)r.InstantaneousOverDelayTime;
            data2[4] = (ushort)r.InstantaneousOverPickupEnable;
            _client.WriteMultipleRegisters(2542, 5, data2);

            ushort[] data3 = new ushort[2];
            data3[0] = (ushort)r.DemandOverEnable;
            data3[1] = r.DemandOverStartRatio;
            _client.WriteMultipleRegisters(2548, 2, data3);

            // Written only after both the 2542 and 2548 blocks, so register 2541 changes last for
            // those two groups. GetEventSetup reads it as data[12] but does not map it.
            _client.WriteSingleRegister(2541, 1);

            ushort[] data4 = new ushort[3];
            data4[0] = (ushort)r.TemperatureOverEnable;
            data4[1] = r.TemperatureOverStartValue;
            data4[2] = r.TemperatureOverEndValue;
            _client.WriteMultipleRegisters(2552, 3, data4);

            // Same pattern for the temperature block 2552–2554: register 2551 is set only after
            // its three values are written.
            _client.WriteSingleRegister(2551, 1);

            // 2561~
            ushort[] data5 = new ushort[7];
            // data5 starts at register 2562, so data5[n] lines up with data2[n + 1] in
            // GetEventSetup. The enable value goes through short, so -1 is written as 0xFFFF.
            data5[0] = (ushort)(short)r.PowerOverEnable;

            // The offsets 1 and 3 leave two slots per float, matching the ToFloat(2) and
            // ToFloat(4) reads on the get side.
            r.PowerOverStart.ToUshortArray(data5, 1);
            r.PowerOverEnd.ToUshortArray(data5, 3);
            data5[5] = (ushort)(short)r.PowerOverDelayTime;
            data5[6] = (ushort)r.PowerOverPickupEnable;
            _client.WriteMultipleRegisters(2562, 7, data5);
            // Register 2561 is set only after all seven power-over values are written.
            _client.WriteSingleRegister(2561, 1);
        }

        /// <summary>
        /// Reads the five LED registers 2355–2359 in one request. The four timing values are copied
        /// unchanged, and only the last register is converted to an enum.
        /// </summary>
        public StuffLedSetup GetLedSetup()
        {
            ushort[] data = new ushort[5];
            _client.ReadHoldingRegisters(2355, 5, data);

            return new StuffLedSetup()
            {
                EthernetLedPeriod = data[0],
                EthernetLedOnTime = data[1],
                RS485LedPeriod = data[2],
                RS485LedOnTime = data[3],
                EventLedBlink = (BlinkType)data[4]
            };
        }

        /// <summary>
        /// Mirrors GetLedSetup exactly, writing the same five registers in the same order with no
        /// follow-up register write.
        /// </summary>
        public void SetLedSetup(StuffLedSetup r)
        {
            ushort[] data = new ushort[5];
            data[0] = r.EthernetLedPeriod; // LED_Ethernet_Period
            data[1] = r.EthernetLedOnTime; // LED_Ethernet_On_Time
            data[2] = r.RS485LedPeriod; // LED_RS485_Period
            data[3] = r.RS485LedOnTime; // LED_RS485_On_Time
            data[4] = (ushort)r.EventLedBlink; // LED_Event_Blink
            _client.WriteMultipleRegisters(2355, 5, data);
        }

        /// <summary>
        /// Only two registers, 1995 and 1996, are requested, so just data[0] and data[1] are
        /// filled. PcbVersion comes from 1996, and the value at 1995 is read but dropped.
        /// </summary>
        public StuffSystemSetup GetSystemSetup()
        {
            ushort[] data = new ushort[5];
            _client.ReadHoldingRegisters(1995, 2, data);

            return new StuffSystemSetup()
            {
                PcbVersion = data[1]
            };
        }

        /// <summary>
        /// Writes PcbVersion to 1996 first and then 1 to 1995, the register GetSystemSetup reads
        /// and ignores.
        /// </summary>
        public void SetSystemSetup(StuffSystemSetup r)
        {
            // PCB Version
            ushort[] data = new ushort[1];
            data[0] = r.PcbVersion;
            _client.WriteMultipleRegisters(1996, 1, data);
            _client.WriteSingleRegister(1995, 1);
        }

        /// <summary>
        /// Reads the single register 2528 and casts its raw value directly to EventSavedState.
        /// </summary>
        public StuffEventSavedSetup GetEventSavedSetup()
        {
            ushort[] data = new ushort[1];
            _client.ReadHoldingRegisters(2528, 1, data);

            return new StuffEventSavedSetup()
            {
                EventSavedEnable = (EventSavedState)data[0]
            };
        }

        /// <summary>
        /// Writes the requested state to 2528. When InvertCommandUse is Enable, it then blocks the
        /// calling thread for InvertCommandOffsetTime and writes the opposite value to the same
        /// register. Any other InvertCommandUse leaves the first write in place.
        /// </summary>
        public void SetEventSavedSetup(StuffEventSavedSetup r)
        {
            ushort data = (ushort)r.EventSavedEnable;
            _client.WriteSingleRegister(2528, data);

            if (r.InvertCommandUse == EnableState.Enable)
            {
                System.Threading.Thread.Sleep(r.InvertCommandOffsetTime);
                // A state of 0 inverts to 1, and any other value inverts to 0. For example, a
                // requested 1 gives the sequence 1, pause, 0, and a raw 2 also ends at 0.
                data = r.EventSavedEnable == 0 ? (ushort)1 : (ushort)0;
                _client.WriteSingleRegister(2528, data);
            }
        }

        /// <summary>
        /// Changes only register 11001. The record index at 11003–11004 keeps whatever value it
        /// already had.
        /// </summary>
        public void SetAggregationSelection(AggregationSelection selection)
        {
            _client.WriteSingleRegister(11001, (ushort)selection);
        }

        /// <summary>
        /// Writes the selection to 11001 and clears 11005, then writes the 32-bit index as two
        /// registers, high word first. For example, index 0x00012345 becomes 0x0001 at 11003 and
        /// 0x2345 at 11004.
        /// </summary>
        public void SetAggregationSelection(AggregationSelection selection, uint index)
        {
            _client.WriteSingleRegister(11001, (ushort)selection);

            _client.WriteSingleRegister(11005, 0);

            ushort[] data = new ushort[] { (ushort)(index >> 16), (ushort)(index & 0xFFFF) };
            _client.WriteMultipleRegisters(11003, 2, data);

            // The ten registers read back from 11001 go into a local array that is never used;
            // only the read request itself reaches the device.
            ushort[] dummy = new ushort[10];
            _client.ReadHoldingRegisters(11001, 10, dummy);
        }

        /// <summary>
        /// Unlike the two-argument SetAggregationSelection, this leaves 11001 untouched and clears
        /// register 40004 instead of 11005. It then writes the index to 11003–11004 with the same
        /// high-word-first split.
        /// </summary>
        public void SetAggregationSelectionEvent(uint index)
        {
            _client.WriteSingleRegister(40004, 0);

            ushort[] data = new ushort[] { (ushort)(index >> 16), (ushort)(index & 0xFFFF) };
            _client.WriteMultipleRegisters(11003, 2, data);

            ushort[] dummy = new ushort[10];
            _client.ReadHoldingRegisters(11001, 10, dummy);
        }

        /// <summary>
        /// Returns null when prevIndex equals the record index at header indices 12–13 (registers
        /// 11013–11014). With prevIndex null the lifted comparison is false, so a call without it
        /// always decodes. Otherwise the result carries the header info, the main block when the
        /// aggregation type has one, and one entry for each enabled slot whose type the switch
        /// handles.
        /// </summary>
        public MeasuredData GetMeasuredData(uint? prevIndex = null)
        {
            var output = new MeasuredData();

            // 1. 집계설정 불러옴
            ushort[] data = new ushort[91];
            // Header block covering registers 11001–11091; array index n is register 11001 + n.
            _client.ReadHoldingRegisters(11001, 91, data);

            uint curIndex = data.ToUInt32(12);

            if (prevIndex == curIndex)
                return null;

            // Each timestamp is whole seconds from a signed two-register value plus a one-register
            // millisecond part, added as 100 ns ticks to the Unix epoch in UTC. For example, 1000
            // seconds and 250 ms give 1000 × 10,000,000 + 250 × 10,000 ticks, which is 1000.25 s.
            // The long casts keep both products from overflowing int.
            output.Info = new MeasuredDataInfo()
            {
                MeasuredDataIndex = curIndex,
                StartFrameUtc = (new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc))
                    .AddTicks(data.ToInt32(33) * (long)10000000 + data[35] * (long)10000),
                EndFrameUtc = (new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc))
                    .AddTicks(data.ToInt32(36) * (long)10000000 + data[38] * (long)10000),

                AggregationSelection = (AggregationSelection)data[0],
            };

            // 2. 메인 불러옴
            AggregationSelection v_Aggregationtype = (AggregationSelection)data[0];
            int aggregationValue = (int)v_Aggregationtype;

            // Main data is read only for selection values 0–6, 11–15 and Event. For any other
            // value the method returns just the header info, with Main not assigned here and no
            // module reads.
            bool hasMainData = (aggregationValue >= 0 && aggregationValue <= 6)
                || (aggregationValue >= 11 && aggregationValue <= 15)
                || v_Aggregationtype == AggregationSelection.Event;

            if (hasMainData)
            {
                ushort[] mainData = new ushort[316];
                // Main block covering registers 11101–11416, decoded by MakeDataMain.
                _client.ReadHoldingRegisters(11101, 316, mainData);

                MeasuredDataMain dataMain = this.MakeDataMain(mainData);
                // Validity comes from header index 14 (register 11015); any nonzero value counts
                // as valid.
                dataMain.Validity = data[14] != 0;

                output.Main = dataMain;

                // 3. 모듈 불러옴
                for (int i = 0; i < 9; ++i)
                {
                    // Nine slots, i from 0 to 8. A slot is read only when its flag at header index
                    // 15 + i is exactly 1, and its type comes from index 24 + i.
                    if (data[15 + i] != 1)
                        continue;

                    ModuleTypeInfo moduleType = (ModuleTypeInfo)data[24 + i];

                    // A type with no case here is skipped, and nothing is added for that slot.
                    // DIO, DO, A4D2, A2D4, DC and ELD also read a seven-register timer block. DI,
                    // AI, AO and RTD read only their data block, whose length differs by type,
                    // from 34 to 46 registers.
                    switch (moduleType)
                    {
                        case ModuleTypeInfo.DIO:
                            ushort[] diodoData = new ushort[42];
                            // Each slot's data block starts 100 registers after the previous one,
                            // so i = 2 reads from 12301. Its timer block starts 7 registers after
                            // the previous one, so i = 2 reads from 54115. Both sums stay below
                            // 65536, so the ushort casts do not wrap.
                            _client.ReadHoldingRegisters((ushort)(12101 + 100 * i), 42, diodoData);

                            ushort[] diodoTimer = new ushort[7];
                            _client.ReadHoldingRegisters((ushort)(54101 + 7 * i), 7, diodoTimer);

                            MeasuredDataDIO diodoModule = this.MakeDataDIO(diodoData, diodoTimer);
                            // ModuleID is one-based, so the slot at i = 0 becomes module 1.
                            diodoModule.ModuleID = (ushort)(i + 1);
                            diodoModule.ModuleType = moduleType;

                            output.Modules.Add(diodoModule);
                            break;
                        case ModuleTypeInfo.DI:
                            ushort[] diData = new ushort[46];
                            _client.ReadHoldingRegisters((ushort)(12101 + 100 * i), 46, diData);

                            MeasuredDataDI diModule = this.MakeDataDI(diData);
                            diModule.ModuleID = (ushort)(i + 1);
                            diModule.ModuleType = moduleType;

                            output.Modules.Add(diModule);
                            break;
                        case ModuleTypeInfo.DO:
                            ushort[] doData = new ushort[34];
                            _client.ReadHoldingRegisters((ushort)(12101 + 100 * i), 34, doData);

                            ushort[] doTimer = new ushort[7];
                            _client.ReadHoldingRegisters((ushort)(54101 + 7 * i), 7, doTimer);

                            MeasuredDataDO doModule = this.MakeDataDO(doData, doTimer);
                            doModule.ModuleID = (ushort)(i + 1);
                            doModule.ModuleType = moduleType;

                            output.Modules.Add(doModule);
                            break;
                        case ModuleTypeInfo.AI:
                            ushort[] aiData = new ushort[46];
                            _client.ReadHoldingRegisters((ushort)(12101 + 100 * i), 46, aiData);

                            MeasuredDataAI aiModule = this.MakeDataAI(aiData);
                            aiModule.ModuleID = (ushort)(i + 1);
                            aiModule.ModuleType = moduleType;

                            output.Modules.Add(aiModule);
                            break;
                        case ModuleTypeInfo.AO:
                            ushort[] aoData = new ushort[46];
                            _client.ReadHoldingRegisters((ushort)(12101 + 100 * i), 46, aoData);

                            MeasuredDataAO aoModule = this.MakeDataAO(aoData);
                            aoModule.ModuleID = (ushort)(i + 1);
                            aoModule.ModuleType = moduleType;

                            output.Modules.Add(aoModule);
                            break;
                        case ModuleTypeInfo.A4D2:
                            ushort[] a4d2Data = new ushort[42];
                            _client.ReadHoldingRegisters((ushort)(12101 + 100 * i), 42, a4d2Data);

                            ushort[] a4d2Timer = new ushort[7];
                            _client.ReadHoldingRegisters((ushort)(54101 + 7 * i), 7, a4d2Timer);

                            MeasuredDataA4D2 a4d2Module = this.MakeDataA4D2(a4d2Data, a4d2Timer);
                            a4d2Module.ModuleID = (ushort)(i + 1);
                            a4d2Module.ModuleType = moduleType;

                            output.Modules.Add(a4d2Module);
                            break;
                        case ModuleTypeInfo.A2D4:
                            ushort[] a2d4Data = new ushort[38];
                            _client.ReadHoldingRegisters((ushort)(12101 + 100 * i), 38, a2d4Data);

                            ushort[] a2d4Timer = new ushort[7];
                            _client.ReadHoldingRegisters((ushort)(54101 + 7 * i), 7, a2d4Timer);

                            MeasuredDataA2D4 a2d4Module = this.MakeDataA2D4(a2d4Data, a2d4Timer);
                            a2d4Module.ModuleID = (ushort)(i + 1);
                            a2d4Module.ModuleType = moduleType;

                            output.Modules.Add(a2d4Module);
                            break;
                        case ModuleTypeInfo.DC:
                            ushort[] dcData = new ushort[38];
                            _client.ReadHoldingRegisters((ushort)(12101 + 100 * i), 38, dcData);

                            ushort[] dcTimer = new ushort[7];
                            _client.ReadHoldingRegisters((ushort)(54101 + 7 * i), 7, dcTimer);

                            MeasuredDataDC dcModule = this.MakeDataDC(dcData, dcTimer);
                            dcModule.ModuleID = (ushort)(i + 1);
                            dcModule.ModuleType = moduleType;

                            output.Modules.Add(dcModule);
                            break;
                        case ModuleTypeInfo.RTD:
                            ushort[] rtdData = new ushort[34];
                            _client.ReadHoldingRegisters((ushort)(12101 + 100 * i), 34, rtdData);

                            MeasuredDataRTD rtdModule = this.MakeDataRTD(rtdData);
                            rtdModule.ModuleID = (ushort)(i + 1);
                            rtdModule.ModuleType = moduleType;

                            output.Modules.Add(rtdModule);
                            break;
                        case ModuleTypeInfo.ELD:
                            ushort[] eldData = new ushort[36];
                            _client.ReadHoldingRegisters((ushort)(12101 + 100 * i), 36, eldData);

                            ushort[] eldTimer = new ushort[7];
                            _client.ReadHoldingRegisters((ushort)(54101 + 7 * i), 7, eldTimer);

                            MeasuredDataELD eldModule = this.MakeDataELD(eldData, eldTimer);
                            eldModule.ModuleID = (ushort)(i + 1);
                            eldModule.ModuleType = moduleType;

                            output.Modules.Add(eldModule);
                            break;

                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Decodes the 316-register main block by fixed offsets. Floats and 32-bit counters take
        /// two words each at even offsets, while the four power-factor signs take one word each at
        /// 56–59. Offsets 148–187 and 204–239 are not mapped to any field; Temperature uses the
        /// last two words, 314–315.
        /// </summary>
        private MeasuredDataMain MakeDataMain(ushort[] data)
        {
            return new MeasuredDataMain()
            {
                Voltage_A = data.ToFloat(0),
                Voltage_B = data.ToFloat(2),
                Voltage_C = data.ToFloat(4),
                Voltage_LN_Average = data.ToFloat(6),
                Current_A = data.ToFloat(8),
                Current_B = data.ToFloat(10),
                Current_C = data.ToFloat(12),
                Current_Average = data.ToFloat(14),
                Voltage_AB = data.ToFloat(16),
                Voltage_BC = data.ToFloat(18),
                Voltage_CA = data.ToFloat(20),
                Voltage_LL_Average = data.ToFloat(22),
                KW_A = data.ToFloat(24),
                KW_B = data.ToFloat(26),
                KW_C = data.ToFloat(28),
                KW_Total = data.ToFloat(30),
                KVAR_A = data.ToFloat(32),
                KVAR_B = data.ToFloat(34),
                KVAR_C = data.ToFloat(36),
                KVAR_Total = data.ToFloat(38),
                KVA_A = data.ToFloat(40),
                KVA_B = data.ToFloat(42),
                KVA_C = data.ToFloat(44),
                KVA_Total = data.ToFloat(46),
                Power_Factor_A = data.ToFloat(48),
                Power_Factor_B = data.ToFloat(50),
                Power_Factor_C = data.ToFloat(52),
                Power_Factor_Total = data.ToFloat(54),
                Power_Factor_A_Sign = (MeasuredPFSign2)data[56],
                Power_Factor_B_Sign = (MeasuredPFSign2)data[57],
                Power_Factor_C_Sign = (MeasuredPFSign2)data[58],
                Power_Factor_Total_Sign = (MeasuredPFSign2)data[59],
                KWh_Received = data.ToInt32(60),
                KWh_Delivered = data.ToInt32(62),
                KWh_Sum = data.ToInt32(64),
                KWh_Net = data.ToInt32(66),
                KVARh_Received = data.ToInt32(68),
                KVARh_Delivered = data.ToInt32(70),
                KVARh_Sum = data.ToInt32(72),
                KVARh_Net = data.ToInt32(74),
                KVAh = data.ToInt32(76),
                KWh_Received_A = data.ToInt32(78),
                KWh_Received_B = data.ToInt32(80),
                KWh_Received_C = data.ToInt32(82),
                KWh_Delivered_A = data.ToInt32(84),
                KWh_Delivered_B = data.ToInt32(86),
                KWh_Delivered_C = data.ToInt32(88),
                KVARh_Received_A = data.ToInt32(90),
                KVARh_Received_B = data.ToInt32(92),
                KVARh_Received_C = data.ToInt32(94),
                KVARh_Delivered_A = data.ToInt32(96),
                KVARh_Delivered_B = data.ToInt32(98),
                KVARh_Delivered_C = data.ToInt32(100),
                KVAh_A = data.ToInt32(102),
                KVAh_B = data.ToInt32(104),
                KVAh_C = data.ToInt32(106),
                Demand_KW_A = data.ToFloat(108),
                Demand_KW_B = data.ToFloat(110),
                Demand_KW_C = data.ToFloat(112),
                Demand_KW_Total = data.ToFloat(114),
                Demand_KW_Total_Prediction = data.ToFloat(116),
                Demand_KVAR_A = data.ToFloat(118),
                Demand_KVAR_B = data.ToFloat(120),
                Demand_KVAR_C = data.ToFloat(122),
                Demand_KVAR_Total = data.ToFloat(124),
                Demand_KVAR_Total_Prediction = data.ToFloat(126),
                Demand_KVA_A = data.ToFloat(128),
                Demand_KVA_B = data.ToFloat(130),
                Demand_KVA_C = data.ToFloat(132),
                Demand_KVA_Total = data.ToFloat(134),
                Demand_KVA_Total_Prediction = data.ToFloat(136),
                Demand_Current_A = data.ToFloat(138),
                Demand_Current_B = data.ToFloat(140),
                Demand_Current_C = data.ToFloat(142),
                Demand_Current_Average = data.ToFloat(144),
                Demand_Current_Average_Prediction = data.ToFloat(146),

                Fundamental_Voltage_A = data.ToFloat(188),
                Fundamental_Voltage_B = data.ToFloat(190),
                Fundamental_Voltage_C = data.ToFloat(192),
                Fundamental_Voltage_Average = data.ToFloat(194),

                Fundamental_Current_A = data.ToFloat(196),
                Fundamental_Current_B = data.ToFloat(198),
                Fundamental_Current_C = data.ToFloat(200),
                Fundamental_Current_Average = data.ToFloat(202),

                Voltage_THD_A = data.ToFloat(240),
                Voltage_THD_B = data.ToFloat(242),
                Voltage_THD_C = data.ToFloat(244),
                Current_THD_A = data.ToFloat(246),
                Current_THD_B = data.ToFloat(248),
                Current_THD_C = data.ToFloat(250),
                Current_TDD_A = data.ToFloat(252),
                Current_TDD_B = data.ToFloat(254),
                Current_TDD_C = data.ToFloat(256),
                Voltage_Phasor_A_X = data.ToFloat(258),
                Voltage_Phasor_A_Y = data.ToFloat(260),
                Voltage_Phasor_B_X = data.ToFloat(262),
                Voltage_Phasor_B_Y = data.ToFloat(264),
                Voltage_Phasor_C_X = data.ToFloat(266),
                Voltage_Phasor_C_Y = data.ToFloat(268),
                Current_Phasor_A_X = data.ToFloat(270),
                Current_Phasor_A_Y = data.ToFloat(272),
                Current_Phasor_B_X = data.ToFloat(274),
                Current_Phasor_B_Y = data.ToFloat(276),
                Current_Phasor_C_X = data.ToFloat(278),
                Current_Phasor_C_Y = data.ToFloat(280),
                ResidualVoltage = data.ToFloat(282),
                ResidualCurrent = data.ToFloat(284),
                Voltage_LN_Unbalance = data.ToFloat(286),
                Voltage_LL_Unbalance = data.ToFloat(288),
                Voltage_U0_Unbalance = data.ToFloat(290),
                Voltage_U2_Unbalance = data.ToFloat(292),
                Current_Unbalance = data.ToFloat(294),
                Current_U0_Unbalance = data.ToFloat(296),
                Current_U2_Unbalance = data.ToFloat(298),
                Crest_Factor_A = data.ToFloat(300),
                Crest_Factor_B = data.ToFloat(302),
                Crest_Factor_C = data.ToFloat(304),
                K_Factor_A = data.ToFloat(306),
                K_Factor_B = data.ToFloat(308),
                K_Factor_C = data.ToFloat(310),
                Frequency = data.ToFloat(312),
                Temperature = data.ToFloat(314)
            };


        }

        /// <summary>
        /// Decodes a DIO slot from its 42-word data block and 7-word timer block. The eight DI
        /// states are whole words at 4–11 and the two DO states are words 16–17. Words 18, 19 and
        /// 20 are bit masks, kept both raw and split per channel, where bit n gives channel n + 1;
        /// for example, 0x0005 marks channels 1 and 3 with 1 and the rest with 0. Pulse counters
        /// take two words each: 22–37 for DI and 38–41 for DO. Only timer words 1 and 2 are used.
        /// </summary>
        private MeasuredDataDIO MakeDataDIO(ushort[] data, ushort[] timed)
        {
            //1) 순시채널 모듈 DI DO 계측 데이터 : 42 개
            return new MeasuredDataDIO()
            {
                Status_DI_Channel1 = data[4],
                Status_DI_Channel2 = data[5],
                Status_DI_Channel3 = data[6],
                Status_DI_Channel4 = data[7],
                Status_DI_Channel5 = data[8],
                Status_DI_Channel6 = data[9],
                Status_DI_Channel7 = data[10],
                Status_DI_Channel8 = data[11],

                DI_DualityError = data[18],
                DI_RisingHold = data[19],
                DI_FallingHold = data[20],
                DualityError_DI_Channel1 = (DualityError)((data[18] >> 0) & 1),
                DualityError_DI_Channel2 = (DualityError)((data[18] >> 1) & 1),
                DualityError_DI_Channel3 = (DualityError)((data[18] >> 2) & 1),
                DualityError_DI_Channel4 = (DualityError)((data[18] >> 3) & 1),
                DualityError_DI_Channel5 = (DualityError)((data[18] >> 4) & 1),
                DualityError_DI_Channel6 = (DualityError)((data[18] >> 5) & 1),
                DualityError_DI_Channel7 = (DualityError)((data[18] >> 6) & 1),
                DualityError_DI_Channel8 = (DualityError)((data[18] >> 7) & 1),

                RisingHold_DI_Channel1 = (HoldingStatus)((data[19] >> 0) & 1),
                RisingHold_DI_Channel2 = (HoldingStatus)((data[19] >> 1) & 1),
                RisingHold_DI_Channel3 = (HoldingStatus)((data[19] >> 2) & 1),
                RisingHold_DI_Channel4 = (HoldingStatus)((data[19] >> 3) & 1),
                RisingHold_DI_Channel5 = (HoldingStatus)((data[19] >> 4) & 1),
                RisingHold_DI_Channel6 = (HoldingStatus)((data[19] >> 5) & 1),
                RisingHold_DI_Channel7 = (HoldingStatus)((data[19] >> 6) & 1),
                RisingHold_DI_Channel8 = (HoldingStatus)((data[19] >> 7) & 1),

                FallingHold_DI_Channel1 = (HoldingStatus)((data[20] >> 0) & 1),
                FallingHold_DI_Channel2 = (HoldingStatus)((data[20] >> 1) & 1),
                FallingHold_DI_Channel3 = (HoldingStatus)((data[20] >> 2) & 1),
                FallingHold_DI_Channel4 = (HoldingStatus)((data[20] >> 3) & 1),
                FallingHold_DI_Channel5 = (HoldingStatus)((data[20] >> 4) & 1),
                FallingHold_DI_Channel6 = (HoldingStatus)((data[20] >> 5) & 1),
                FallingHold_DI_Channel7 = (HoldingStatus)((data[20] >> 6) & 1),
                FallingHold_DI_Channel8 = (HoldingStatus)((data[20] >> 7) & 1),

                PulseCounter_DI_Channel1 = data.ToFloat(22),
                PulseCounter_DI_Channel2 = data.ToFloat(24),
                PulseCounter_DI_Channel3 = data.ToFloat(26),
                PulseCounter_DI_Channel4 = data.ToFloat(28),
                PulseCounter_DI_Channel5 = data.ToFloat(30),
                PulseCounter_DI_Channel6 = data.ToFloat(32),
                PulseCounter_DI_Channel7 = data.ToFloat(34),
                PulseCounter_DI_Channel8 = data.ToFloat(36),

                Status_DO_Channel1 = (ContactStatus)data[16],
                Status_DO_Channel2 = (ContactStatus)data[17],

                PulseCounter_DO_Channel1 = data.ToFloat(38),
                PulseCounter_DO_Channel2 = data.ToFloat(40),

                RemainTime_DO_Channel1 = timed[1],
                RemainTime_DO_Channel2 = timed[2]
            };
        }
    }
}
