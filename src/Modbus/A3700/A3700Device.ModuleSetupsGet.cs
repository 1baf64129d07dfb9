/*
 * Reads control states and setup parameters of the device's I/O modules through Modbus holding
 * registers and builds typed objects from them. Each getter reads one module's register block,
 * whose first word packs a read status in the high byte and the module type in the low byte, and
 * returns null unless both match what it expects. It then reads a fixed-size block and slices it
 * into per-channel records at a fixed stride. GetSetupModule dispatches to the per-type setup
 * getters using the list from GetModuleInfo List. Nothing is cached, so every call issues fresh
 * reads on _client and returns the device state at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.Modbus.A3700
{
    public partial class A3700Device : IDevice
    {
        #region GetModuleControlState
        /// <summary>
        /// Returns the live output state of one module, or null when the read status is not Success
        /// or the type has no case below. Analog channels are decoded with ToFloat and digital
        /// channels take one raw register each.
        /// </summary>
        public CtrlModule GetModuleControlState(ushort moduleID)
        {
            // Each module owns a 32-register control block. One read of the whole block serves
            // every module type, and each case uses only the words it needs.
            uint affect = 32;
            // The block address is computed in unsigned arithmetic from a 1-based module ID, for
            // example module 3 gives 52001 + 2 * 32 = 52065. This method does not range-check
            // moduleID.
            uint address = 52001 + (moduleID - 1u) * affect;
            ushort[] Control = new ushort[affect];

            _client.ReadHoldingRegisters(address, affect, Control);
            // The header word's high byte is the read status, for example 0x0105 gives status 1
            // and type 5. Word 0 is therefore never channel data, and channel values start at
            // index 1.
            ReadResult _readResult = (ReadResult)((Control[0] >> 8) & 0xFF);

            if (_readResult != ReadResult.Success) return null;

            // The low byte of the same header word selects which decoding layout below is applied
            // to the remaining registers.
            ModuleTypeInfo _moduleType = (ModuleTypeInfo)(Control[0] & 0xFF);
            switch (_moduleType)
            {
                case ModuleTypeInfo.DIO:
                    {
                        var CtrlModuleDIO = new CtrlModuleDIO();
                        CtrlModuleDIO.ModuleID = moduleID;
                        CtrlModuleDIO.Channels.Add(ControlChannel.AddChannelDO(1, Control[1]));
                        CtrlModuleDIO.Channels.Add(ControlChannel.AddChannelDO(2, Control[2]));
                        return CtrlModuleDIO;
                    }
                case ModuleTypeInfo.DO:
                    {
                        var CtrlModuleDO = new CtrlModuleDO();
                        CtrlModuleDO.ModuleID = moduleID;
                        CtrlModuleDO.Channels.Add(ControlChannel.AddChannelDO(1, Control[1]));
                        CtrlModuleDO.Channels.Add(ControlChannel.AddChannelDO(2, Control[2]));
                        CtrlModuleDO.Channels.Add(ControlChannel.AddChannelDO(3, Control[3]));
                        CtrlModuleDO.Channels.Add(ControlChannel.AddChannelDO(4, Control[4]));
                        CtrlModuleDO.Channels.Add(ControlChannel.AddChannelDO(5, Control[5]));
                        CtrlModuleDO.Channels.Add(ControlChannel.AddChannelDO(6, Control[6]));
                        return CtrlModuleDO;
                    }
                case ModuleTypeInfo.AO:
                    {
                        var CtrlModuleAO = new CtrlModuleAO();
                        CtrlModuleAO.ModuleID = moduleID;
                        // Analog values take two registers each, so channel k starts at index 2k -
                        // 1. Channel 6 reads indices 11 and 12.
                        CtrlModuleAO.Channels.Add(ControlChannel.AddChannelAO(1, Control.ToFloat(1)));
                        CtrlModuleAO.Channels.Add(ControlChannel.AddChannelAO(2, Control.ToFloat(3)));
                        CtrlModuleAO.Channels.Add(ControlChannel.AddChannelAO(3, Control.ToFloat(5)));
                        CtrlModuleAO.Channels.Add(ControlChannel.AddChannelAO(4, Control.ToFloat(7)));
                        CtrlModuleAO.Channels.Add(ControlChannel.AddChannelAO(5, Control.ToFloat(9)));
                        CtrlModuleAO.Channels.Add(ControlChannel.AddChannelAO(6, Control.ToFloat(11)));
                        return CtrlModuleAO;
                    }
                case ModuleTypeInfo.A4D2:
                    {
                        var CtrlModuleA4D2 = new CtrlModuleA4D2();
                        CtrlModuleA4D2.ModuleID = moduleID;
                        CtrlModuleA4D2.Channels.Add(ControlChannel.AddChannelAO(1, Control.ToFloat(1)));
                        CtrlModuleA4D2.Channels.Add(ControlChannel.AddChannelAO(2, Control.ToFloat(3)));
                        CtrlModuleA4D2.Channels.Add(ControlChannel.AddChannelAO(3, Control.ToFloat(5)));
                        CtrlModuleA4D2.Channels.Add(ControlChannel.AddChannelAO(4, Control.ToFloat(7)));
                        // The four analog values occupy indices 1 to 8, so the digital outputs
                        // follow at 9 and 10. Their channel IDs restart at 1 because they are
                        // numbered separately from the analog channels.
                        CtrlModuleA4D2.Channels.Add(ControlChannel.AddChannelDO(1, Control[9]));
                        CtrlModuleA4D2.Channels.Add(ControlChannel.AddChannelDO(2, Control[10]));
                        return CtrlModuleA4D2;
                    }
                case ModuleTypeInfo.A2D4:
                    {
                        var CtrlModuleA2D4 = new CtrlModuleA2D4();
                        CtrlModuleA2D4.ModuleID = moduleID;
                        CtrlModuleA2D4.Channels.Add(ControlChannel.AddChannelAO(1, Control.ToFloat(1)));
                        CtrlModuleA2D4.Channels.Add(ControlChannel.AddChannelAO(2, Control.ToFloat(3)));
                        // The two analog values use indices 1 to 4, and the four digital outputs
                        // take single registers at 5 to 8.
                        CtrlModuleA2D4.Channels.Add(ControlChannel.AddChannelDO(1, Control[5]));
                        CtrlModuleA2D4.Channels.Add(ControlChannel.AddChannelDO(2, Control[6]));
                        CtrlModuleA2D4.Channels.Add(ControlChannel.AddChannelDO(3, Control[7]));
                        CtrlModuleA2D4.Channels.Add(ControlChannel.AddChannelDO(4, Control[8]));
                        return CtrlModuleA2D4;
                    }
                case ModuleTypeInfo.DC:
                    {
                        var CtrlModuleDC = new CtrlModuleDC();
                        CtrlModuleDC.ModuleID = moduleID;
                        CtrlModuleDC.Channels.Add(ControlChannel.AddChannelDO(1, Control[1]));
                        return CtrlModuleDC;
                    }
                case ModuleTypeInfo.ELD:
                    {
                        // An ELD control state is reported only when the module's setup can be
                        // read and has at least one digital output channel. This costs the extra
                        // register reads done by GetELDSetup, and a failed setup read makes the
                        // whole result null.
                        var eldSetup = GetELDSetup(moduleID);
                        if (eldSetup == null || eldSetup.Channels_DO.Count < 1) return null;
                        var CtrlModuleELD = new CtrlModuleELD();
                        CtrlModuleELD.ModuleID = moduleID;
                        CtrlModuleELD.Channels.Add(ControlChannel.AddChannelDO(1, Control[1]));
                        return CtrlModuleELD;
                    }
            }
            // Any module type without a case here, such as input-only modules, falls through to
            // null, just as a failed read status does.
            return null;
        }
        #endregion Read Ctrl Modules

        #region Setup Modules
        /// <summary>
        /// Collects the setup of every present module with an ID from 1 to 9 into one
        /// SetupModuleData. The result depends on GetModuleInfoList and on each per-type getter
        /// issuing its own reads.
        /// </summary>
        public SetupModuleData GetSetupModule()
        {
            SetupModuleData setupModule = new SetupModuleData();

            var moduleInfo = GetModuleInfoList();
            // Keeps the IDs of entries whose type is neither None nor INVALID and whose ID is
            // within 1 to 9. Duplicated IDs collapse to one through Distinct.
            var modulesID = moduleInfo.Where(f => f.ModuleType != ModuleTypeInfo.None && f.ModuleType != ModuleTypeInfo.INVALID)
                                      .Where(f => f.ModuleID >= 1 && f.ModuleID <= 9)
                                      .Select(f => f.ModuleID).ToList().Distinct();
            // Re-selects every list entry whose ID is in that set, so an entry is visited once per
            // occurrence in the list. The switch below, not this filter, decides which types
            // produce a setup.
            var moduleData = moduleInfo.Where(f => modulesID.Contains(f.ModuleID)).ToList();

            foreach (var m in moduleData)
            {
                // A type with no case adds nothing. A getter that returns null, for example on a
                // type or status mismatch in the module header, still adds that null to Modules.
                switch (m.ModuleType)
                {
                    case ModuleTypeInfo.DIO:
                        {
                            var DIO = GetDIOSetup(m.ModuleID);
                            setupModule.Modules.Add(DIO);
                            break;
                        }
                    case ModuleTypeInfo.DI:
                        {
                            var DI = GetDISetup(m.ModuleID);
                            setupModule.Modules.Add(DI);
                            break;
                        }
                    case ModuleTypeInfo.DO:
                        {
                            var DO = GetDOSetup(m.ModuleID);
                            setupModule.Modules.Add(DO);
                            break;
                        }
                    case ModuleTypeInfo.AI:
                        {
                            var AI = GetAISetup(m.ModuleID);
                            setupModule.Modules.Add(AI);
                            break;
                        }
                    case ModuleTypeInfo.AO:
                        {
                            var AO = GetAOSetup(m.ModuleID);
                            setupModule.Modules.Add(AO);
                            break;
                        }
                    case ModuleTypeInfo.A4D2:
                        {
                            var A4D2 = GetA4D2Setup(m.ModuleID);
                            setupModule.Modules.Add(A4D2);
                            break;
                        }
                    case ModuleTypeInfo.A2D4:
                        {
                            var A2D4 = GetA2D4Setup(m.ModuleID);
                            setupModule.Modules.Add(A2D4);
                            break;
                        }
                    case ModuleTypeInfo.DC:
                        {
                            var DC = GetDCSetup(m.ModuleID);
                            setupModule.Modules.Add(DC);
                            break;
                        }
                    case ModuleTypeInfo.RTD:
                        {
                            var RTD = GetRTDSetup(m.ModuleID);
                            setupModule.Modules.Add(RTD);
                            break;
                        }
                    case ModuleTypeInfo.ELD:
                        {
                            var ELD = GetELDSetup(m.ModuleID);
                            setupModule.Modules.Add(ELD);
                            break;
                        }
                }
            }
            return setupModule;
        }

        #region DIO Module
        /// <summary>
        /// Builds a DIO setup with 8 digital inputs and 2 digital outputs. Returns null when the ID
        /// is outside 1 to 9 or the module header does not report a DIO module with a Success read
        /// status.
        /// </summary>
        public SetupDIO GetDIOSetup(ushort moduleID)
        {
            var _DIOsetup = new SetupDIO();
            if (moduleID <= 0 || moduleID > 9) return null;

            ushort[] MainApp = new ushort[1];
            // Register 15 is stored as MainApplication on every setup. Here it also selects how
            // the countable pulse value is decoded, since a value of 330 or more enables the
            // 32-bit form.
            _client.ReadHoldingRegisters(15, 1, MainApp);
            _DIOsetup.ModuleID = moduleID;
            _DIOsetup.MainApplication = MainApp[0];

            // Each module's setup area is 172 registers long, for example module 2 gives a header
            // at 50011 + 172 = 50183 with setup data starting at 50184.
            ushort addr_ModuleData = (ushort)(50011 + 172 * (moduleID - 1));

            ushort addr_SetupData = (ushort)(addr_ModuleData + 1);

            // Each module has 6 timeout registers, for example module 2 gives 54201 + 6 = 54207.
            // Only the first two are used for DIO.
            ushort _addrTimeOut = (ushort)(54201 + 6 * (moduleID - 1));

            ushort[] moduleData = new ushort[1];
            _client.ReadHoldingRegisters(addr_ModuleData, 1, moduleData);

            ModuleTypeInfo _moduleType = (ModuleTypeInfo)(moduleData[0] & 0xFF);
            ModuleRead _moduleRead = (ModuleRead)((moduleData[0] >> 8) & 0xFF);

            // The module type is checked against the device itself, not against the caller's list,
            // so asking for the wrong type yields null rather than misdecoded data.
            if (_moduleType != ModuleTypeInfo.DIO || _moduleRead != ModuleRead.Success) return null;

            // 148 registers cover 8 input blocks of 14 (112) followed by 2 output blocks of 18
            // (36). Only the first four words of each input block are decoded.
            ushort[] SetupDat = new ushort[148];
            _client.ReadHoldingRegisters(addr_SetupData, 148, SetupDat);

            ushort[] timeOut = new ushort[6];
            _client.ReadHoldingRegisters(_addrTimeOut, 6, timeOut);

            int offsetDI = 14;
            int offsetDO;

            // Input block i starts at 14 * i, for example input 4 (i = 3) reads SetupDat[42] to
            // SetupDat[45].
            for (int i = 0; i < 8; i++)
            {
                int diID = offsetDI * i;

                var DI = new ChannelDI();
                DI.ChannelID = (ushort)(i + 1);
                DI.InputPolarity = (Polarity)SetupDat[diID];
                DI.ActiveWidth = SetupDat[diID + 1];
                DI.DigitalInputEvent = (DigitalInputEvent)SetupDat[diID + 2];
                DI.DigitalInputChangeHoldTime = SetupDat[diID + 3];

                _DIOsetup.Channels_DI.Add(DI);
            }

            // The output blocks start right after the 8 input blocks, at 14 * 8 = 112, so output 2
            // starts at 112 + 18 = 130.
            offsetDO = offsetDI * 8;

            int BlockSize = 18;

            for (int i = 0; i < 2; i++)
            {
                int diID = offsetDO + (BlockSize * i);

                var DO = new ChannelDO();
                DO.ChannelID = (ushort)(i + 1);
                DO.OutputPolarity = (Polarity)SetupDat[diID];
                DO.DigitalOutputMode = (DigitalOutputMode)SetupDat[diID + 1];
                DO.Period = SetupDat[diID + 2];
                DO.OnTime = SetupDat[diID + 3];

                // Word +4 is shared by two meanings chosen by the output mode. In CountablePulse
                // mode it fills CountablePulseParam and DigitalOutputParam is set to 0, and in any
                // other mode the reverse happens.
                DO.DigitalOutputParam = DO.DigitalOutputMode == DigitalOutputMode.CountablePulse ? 0 : (DigitalOutputParam)SetupDat[diID + 4];
                DO.CountablePulseParam = DO.DigitalOutputMode != DigitalOutputMode.CountablePulse ? 0 : (CountablePulseParam)SetupDat[diID + 4];

                // When MainApplication is 330 or more and word +5 is 10000 or above, the value
                // comes from ToUInt32 at offset +10 of the block instead, for example 130 + 10 =
                // 140 for output 2. Otherwise word +5 is used as is.
                DO.CountablePulseValue = MainApp[0] >= 330 ?
                                            SetupDat[diID + 5] < 10000 ? SetupDat[diID + 5] : SetupDat.ToUInt32(diID + 10)
                                            : SetupDat[diID + 5];

                DO.MaxPulseCommand = SetupDat[diID + 6];
                DO.CountablePulseLimit = SetupDat[diID + 7];
                DO.DigitalOutputInterruptState = (EnableState)SetupDat[diID + 8];

                // Timeout registers are indexed by channel, with output 1 taking timeOut[0] and
                // output 2 taking timeOut[1].
                DO.TimedLatchTimeout = timeOut[0 + i];

                _DIOsetup.Channels_DO.Add(DO);
            }

            return _DIOsetup;
        }
        #endregion DIO Module

        #region DI Module
        /// <summary>
        /// Builds a DI setup with 12 digital inputs. It uses the same module addressing and header
        /// check as the DIO getter but reads no timeout registers.
        /// </summary>
        public SetupDI GetDISetup(ushort moduleID)
        {
            var _DIsetup = new SetupDI();
            if (moduleID <= 0 || moduleID > 9) return null;

            ushort[] MainApp = new ushort[1];
            _client.ReadHoldingRegisters(15, 1, MainApp);
            _DIsetup.ModuleID = moduleID;
            _DIsetup.MainApplication = MainApp[0];

            ushort addr_ModuleData = (ushort)(50011 + 172 * (moduleID - 1));
            ushort addr_SetupData = (ushort)(addr_ModuleData + 1);

            ushort[] moduleData = new ushort[1];
            _client.ReadHoldingRegisters(addr_ModuleData, 1, moduleData);

            ModuleTypeInfo _moduleType = (ModuleTypeInfo)(moduleData[0] & 0xFF);
            ModuleRead _moduleRead = (ModuleRead)((moduleData[0] >> 8) & 0xFF);

            if (_moduleType != ModuleTypeInfo.DI || _moduleRead != ModuleRead.Success) return null;

            // 168 registers are 12 blocks of 14, and each block decodes only its first four words
            // (polarity, active width, event, hold time).
            ushort[] SetupDat = new ushort[168];
            _client.ReadHoldingRegisters(addr_SetupData, 168, SetupDat);

            int offsetDI = 14;

            for (int i = 0; i < 12; i++)
            {
                int diID = offsetDI * i;

                ChannelDI DI = new ChannelDI();
                DI.ChannelID = (ushort)(i + 1);
                DI.InputPolarity = (Polarity)SetupDat[diID];
                DI.ActiveWidth = SetupDat[diID + 1];
                DI.DigitalInputEvent = (DigitalInputEvent)SetupDat[diID + 2];
                DI.DigitalInputChangeHoldTime = SetupDat[diID + 3];

                _DIsetup.Channels.Add(DI);
            }

            return _DIsetup;
        }
        #endregion DI Module

        #region DO Module
        /// <summary>
        /// Builds a DO setup with 6 digital outputs, decoded the same way as the DIO outputs but
        /// with blocks starting at offset 0.
        /// </summary>
        public SetupDO GetDOSetup(ushort moduleID)
        {
            var _DOsetup = new SetupDO();
            if (moduleID <= 0 || moduleID > 9) return null;

            ushort[] MainApp = new ushort[1];
            _client.ReadHoldingRegisters(15, 1, MainApp);
            _DOsetup.ModuleID = moduleID;
            _DOsetup.MainApplication = MainApp[0];

            ushort addr_ModuleData = (ushort)(50011 + 172 * (moduleID - 1));

            ushort addr_SetupData = (ushort)(addr_ModuleData + 1);

            ushort _addrTimeOut = (ushort)(54201 + 6 * (moduleID - 1));

            ushort[] moduleData = new ushort[1];
            _client.ReadHoldingRegisters(addr_ModuleData, 1, moduleData);

            ModuleTypeInfo _moduleType = (ModuleTypeInfo)(moduleData[0] & 0xFF);
            ModuleRead _moduleRead = (ModuleRead)((moduleData[0] >> 8) & 0xFF);

            if (_moduleType != ModuleTypeInfo.DO || _moduleRead != ModuleRead.Success) return null;

            // 108 registers are 6 blocks of 18. The last block starts at 90, so its 32-bit pulse
            // value at offset +10 reads from index 100, still inside the buffer.
            ushort[] SetupDat = new ushort[108];
            _client.ReadHoldingRegisters(addr_SetupData, 108, SetupDat);

            ushort[] timeOut = new ushort[6];
            _client.ReadHoldingRegisters(_addrTimeOut, 6, timeOut);

            int offsetDO = 18;

            for (int i = 0; i < 6; i++)
            {
                int diID = offsetDO * i;

                var DO = new ChannelDO();
                DO.ChannelID = (ushort)(i + 1);
                DO.OutputPolarity = (Polarity)SetupDat[diID];
                DO.DigitalOutputMode = (DigitalOutputMode)SetupDat[diID + 1];
                DO.Period = SetupDat[diID + 2];
                DO.OnTime = SetupDat[diID + 3];

                DO.DigitalOutputParam = DO.DigitalOutputMode == DigitalOutputMode.CountablePulse ? 0 : (DigitalOutputParam)SetupDat[diID + 4];
                DO.CountablePulseParam = DO.DigitalOutputMode != DigitalOutputMode.CountablePulse ? 0 : (CountablePulseParam)SetupDat[diID + 4];

                // The same decoding as in DIO applies: with MainApplication at 330 or more, a word
                // +5 of 10000 or above switches to the 32-bit value at offset +10.
                DO.CountablePulseValue = MainApp[0] >= 330 ?
                                            SetupDat[diID + 5] < 10000 ? SetupDat[diID + 5] : SetupDat.ToUInt32(diID + 10)
                                            : SetupDat[diID + 5];

                DO.MaxPulseCommand = SetupDat[diID + 6];
                DO.CountablePulseLimit = SetupDat[diID + 7];
                DO.DigitalOutputInterruptState = (EnableState)SetupDat[diID + 8];

                // All six timeout registers are used, one per output channel in order.
                DO.TimedLatchTimeout = timeOut[0 + i];

                _DOsetup.Channels.Add(DO);
            }

            return _DOsetup;
        }
        #endregion DO Module

        #region AI Module
        /// <summary>
        /// Builds an AI setup with 6 analog inputs from 6 blocks of 22 registers (132 in all).
        /// Returns null on an ID outside 1 to 9 or a header mismatch.
        /// </summary>
        public SetupAI GetAISetup(ushort moduleID)
        {
            var _AIsetup = new SetupAI();
            if (moduleID <= 0 || moduleID > 9) return null;

            ushort[] MainApp = new ushort[1];
            _client.ReadHoldingRegisters(15, 1, MainApp);
            _AIsetup.ModuleID = moduleID;
            _AIsetup.MainApplication = MainApp[0];

            ushort addr_ModuleData = (ushort)(50011 + 172 * (moduleID - 1));

            ushort addr_SetupData = (ushort)(addr_ModuleData + 1);

            ushort[] moduleData = new ushort[1];
            _client.ReadHoldingRegisters(addr_ModuleData, 1, moduleData);

            ModuleTypeInfo _moduleType = (ModuleTypeInfo)(moduleData[0] & 0xFF);
            ModuleRead _moduleRead = (ModuleRead)((moduleData[0] >> 8) & 0xFF);

            if (_moduleType != ModuleTypeInfo.AI || _moduleRead != ModuleRead.Success) return null;

            ushort[] SetupDat = new ushort[132];
            _client.ReadHoldingRegisters(addr_SetupData, 132, SetupDat);

            int offsetAI = 22;
            for (int i = 0; i < 6; i++)
            {
                int diID = offsetAI * i;

                var AI = new ChannelAI();
                AI.ChannelID = (ushort)(i + 1);
                AI.EventEnableType = (EventEnableType)SetupDat[diID];
                AI.AnalogRange = (AnalogRange)SetupDat[diID + 1];
                // High, low, threshold and hysteresis are float values read at offsets +2, +4, +8
                // and +10, so each one spans two registers.
                AI.HighValue = SetupDat.ToFloat(diID + 2);
                AI.LowValue = SetupDat.ToFloat(diID + 4);
                // The raw word +6 is not stored directly. It is passed through
                // EstimateMovingAverage before being assigned.
                AI.MovingAverageSize = EstimateMovingAverage(SetupDat[diID + 6]);
                AI.AbsoluteEnable = (EnableState)SetupDat[diID + 7];
                AI.Threshold = SetupDat.ToFloat(diID + 8);
                AI.Hysteresis = SetupDat.ToFloat(diID + 10);

                _AIsetup.Channels.Add(AI);
            }

            return _AIsetup;
        }
        #endregion AI Module

        #region AO Module
        /// <summary>
        /// Builds an AO setup with 6 analog outputs and also attaches the device's module list. The
        /// extra reads after the channel loop make this getter more expensive than the others.
        /// </summary>
        public SetupAO GetAOSetup(ushort moduleID)
        {
            var _AOsetup = new SetupAO();
            if (moduleID <= 0 || moduleID > 9) return null;

            ushort[] MainApp = new ushort[1];
            _client.ReadHoldingRegisters(15, 1, MainApp);
            _AOsetup.ModuleID = moduleID;
            _AOsetup.MainApplication = MainApp[0];

            ushort addr_ModuleData = (ushort)(50011 + 172 * (moduleID - 1));
            ushort addr_SetupData = (ushort)(addr_ModuleData + 1);

            ushort[] moduleData = new ushort[1];
            _client.ReadHoldingRegisters(addr_ModuleData, 1, moduleData);

            ModuleTypeInfo _moduleType = (ModuleTypeInfo)(moduleData[0] & 0xFF);
            ModuleRead _moduleRead = (ModuleRead)((moduleData[0] >> 8) & 0xFF);

            if (_moduleType != ModuleTypeInfo.AO || _moduleRead != ModuleRead.Success) return null;

            // 96 registers are 6 blocks of 16, and only words +0 to +9 of each block are decoded.
            ushort[] SetupDat = new ushort[96];
            _client.ReadHoldingRegisters(addr_SetupData, 96, SetupDat);

            int offsetAO = 16, i = 0;
            for (; i < 6; i++)
            {
                int diID = offsetAO * i;

                var AO = new ChannelAO();
                AO.ChannelID = (ushort)(i + 1);
                AO.AnalogOutputParam = (AnalogOutputParam)SetupDat[diID];
                AO.AnalogRange = (AnalogRange)SetupDat[diID + 1];
                AO.HighValue = SetupDat.ToFloat(diID + 2);
                AO.LowValue = SetupDat.ToFloat(diID + 4);
                // Words +6 and +7 are cast to the AnalogOutputModuleID and AnalogOutputModuleType
                // enums, and the channel's ModuleID holds the word +6 value as that enum type.
                AO.ModuleID = (AnalogOutputModuleID)SetupDat[diID + 6];
                AO.ModuleType = (AnalogOutputModuleType)SetupDat[diID + 7];
                AO.Offset = SetupDat[diID + 8];
                AO.DataType = (AnalogOutputDataType)SetupDat[diID + 9];
                _AOsetup.Channels.Add(AO);
            }

            // The module list is read here on every call, from a count register followed by one
            // GetModuleInfo call per index.
            var moduleList = new List<StuffModuleInfo>();
            var modulesCount = new ushort[1];
            _client.ReadHoldingRegisters(AddrModuleCount, 1, modulesCount);

            // Indices run from 0 to count - 1, so a count of 0 leaves an empty list. An entry for
            // which GetModuleInfo returns null is skipped rather than added.
            for (ushort m = 0; m < modulesCount[0]; m++)
            {
                var module = GetModuleInfo(m);
                if (module == null) continue;
                moduleList.Add(module);
            }
            _AOsetup.Modules = moduleList;

            return _AOsetup;
        }
        #endregion AO Module
        #endregion Read Setup Module
    }
}
