/*
 * Reads and writes the per-module setup blocks of an A3700 device through Modbus holding
 * registers, one slot for each module ID from 1 to 9. Every getter checks the ID, reads the main
 * application register at 0x000F, then reads the module's type-info register and returns null
 * unless its low byte names the expected module type and its high byte reports a successful read.
 * Only then is the fixed-length setup block read and cut into channel objects at fixed strides.
 * The setters run the same checks, fill a zeroed register image from the caller's channels, write
 * it back and then write the module's restart register. All methods share _client and the same
 * address arithmetic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.Modbus.A3700
{
    public partial class A3700Device : IDevice
    {
        /// <summary>
        /// Builds the setup of an A4D2 module: four analog-output channels, two digital-output
        /// channels and a list of the modules the device reports. Returns null for an ID outside 1
        /// to 9, or when the slot does not hold a successfully read A4D2 module, so callers must
        /// check for null.
        /// </summary>
        public SetupA4D2 GetA4D2Setup(ushort moduleID)
        {
            SetupA4D2 result = new SetupA4D2();

            // Only IDs 1 to 9 are accepted, and the check runs before any register read, so an
            // invalid ID causes no bus traffic.
            if (moduleID <= 0 || moduleID > 9) return null;

            // The register at 0x000F is kept as MainApplication and also decides below how each
            // countable pulse value is decoded, with 330 as the threshold.
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(0x000F, 1, buffer);
            result.ModuleID = moduleID;
            result.MainApplication = buffer[0];

            //-- get module type info
            ushort offsetModuleTypeInfo = (ushort)(50011 + 172 * (moduleID - 1));
            // Each module owns a 172-register block starting at 50011, whose first register is
            // type info, and the setup data follow right after it. For example, module 3 gives
            // 50011 + 344 = 50355 for type info and 50356 for setup.
            ushort offsetModuleSetup = (ushort)(offsetModuleTypeInfo + 1);
            // Interrupt-function registers sit in a separate table of six registers per module
            // starting at 54201, so module 3 starts at 54213.
            ushort offsetModuleApplicationInterruptFunction = (ushort)(54201 + 6 * (moduleID - 1));
            ushort[] moduleInfo = new ushort[1];
            _client.ReadHoldingRegisters(offsetModuleTypeInfo, 1, moduleInfo);
            // The low byte of the type-info register is the module type and the high byte is the
            // read status. For example, a raw value of 0x0102 splits into type byte 0x02 and
            // status byte 0x01.
            ModuleTypeInfo moduleType = (ModuleTypeInfo)(ushort)(moduleInfo[0] & 0xFF);
            ModuleRead moduleRead = (ModuleRead)(ushort)((moduleInfo[0] >> 8) & 0xFF);

            // Both conditions must hold: a slot holding another module type, or reporting a failed
            // read, returns null before the setup block is read.
            if (!(moduleType == ModuleTypeInfo.A4D2 && moduleRead == ModuleRead.Success)) return null;

            // 100 registers exactly cover the layout decoded below: four analog-output records of
            // 16 registers (0 to 63) and two digital-output records of 18 registers (64 to 99).
            ushort[] buffer_setup = new ushort[100];
            _client.ReadHoldingRegisters(offsetModuleSetup, (ushort)buffer_setup.Length, buffer_setup);

            ushort[] interrupt_function = new ushort[6];
            _client.ReadHoldingRegisters(offsetModuleApplicationInterruptFunction, (ushort)interrupt_function.Length, interrupt_function);


            //-- decode module setup
            int paramCount = 16;
            // Each analog-output record uses only its first ten registers. HighValue and LowValue
            // each span two registers decoded by IDeviceEx.ToFloat, so channel 2, which starts at
            // 16, takes HighValue from 18 and 19.
            for (int i = 0; i < 4; i++)
            {
                int offsetParam = paramCount * i;
                ChannelAO ao = new ChannelAO();
                ao.ChannelID = (ushort)(i + 1);
                ao.AnalogOutputParam = (AnalogOutputParam)buffer_setup[offsetParam];
                ao.AnalogRange = (AnalogRange)buffer_setup[offsetParam + 1];
                ao.HighValue = IDeviceEx.ToFloat(buffer_setup, offsetParam + 2);
                ao.LowValue = IDeviceEx.ToFloat(buffer_setup, offsetParam + 4);
                ao.ModuleID = (AnalogOutputModuleID)buffer_setup[offsetParam + 6];
                ao.ModuleType = (AnalogOutputModuleType)buffer_setup[offsetParam + 7];
                ao.Offset = buffer_setup[offsetParam + 8];
                ao.DataType = (AnalogOutputDataType)buffer_setup[offsetParam + 9];

                result.Channels_AO.Add(ao);
            }

            // Digital-output records start right after the four analog records, at 64, and the
            // second one starts at 82.
            int offset_DO = paramCount * 4;
            int paramDO = 18;
            for (int i = 0; i < 2; i++)
            {
                int offsetParam = offset_DO + paramDO * i;
                ChannelDO channel = new ChannelDO();
                channel.ChannelID = (ushort)(i + 1);
                channel.OutputPolarity = (Polarity)buffer_setup[offsetParam];
                channel.DigitalOutputMode = (DigitalOutputMode)buffer_setup[offsetParam + 1];
                channel.Period = buffer_setup[offsetParam + 2];
                channel.OnTime = buffer_setup[offsetParam + 3];
                // Register +4 is shared: it holds the countable-pulse parameter when the mode is
                // CountablePulse and the digital-output parameter otherwise. Exactly one of the
                // two properties receives it, and the other is set to zero.
                channel.DigitalOutputParam = channel.DigitalOutputMode == DigitalOutputMode.CountablePulse ? 0 : (DigitalOutputParam)buffer_setup[offsetParam + 4];
                channel.CountablePulseParam = (CountablePulseParam)(channel.DigitalOutputMode != DigitalOutputMode.CountablePulse ? 0 : buffer_setup[offsetParam + 4]);
                // When MainApplication is 330 or more, a value below 10000 in register +5 is taken
                // as is, and anything else makes the 32-bit value decoded from register +10 onward
                // win. Below 330, only register +5 is read. For example, with MainApplication 340
                // and 12000 in register +5, the result comes from register +10 onward.
                channel.CountablePulseValue = buffer[0] >= 330 ? buffer_setup[offsetParam + 5] < 10000 ? buffer_setup[offsetParam + 5] : IDeviceEx.ToUInt32(buffer_setup, offsetParam + 10) : buffer_setup[offsetParam + 5];
                channel.MaxPulseCommand = buffer_setup[offsetParam + 6];
                channel.CountablePulseLimit = buffer_setup[offsetParam + 7];
                channel.DigitalOutputInterruptState = (EnableState)buffer_setup[offsetParam + 8];
                // The timed latch timeout comes from the module's interrupt-function table, one
                // register per digital-output channel in channel order.
                channel.TimedLatchTimeout = interrupt_function[i];

                result.Channels_DO.Add(channel);
            }

            List<StuffModuleInfo> modules = new List<StuffModuleInfo>();
            ushort[] moduleCount = new ushort[1];
            // AddrModuleCount gives the number of module entries. GetModuleInfo is asked for each
            // index from 0, and null answers are skipped, so the list can be shorter than the
            // count. A count of zero gives an empty list, not null.
            _client.ReadHoldingRegisters(AddrModuleCount, 1, moduleCount);
            for (ushort loopIndex = 0; loopIndex < moduleCount[0]; loopIndex++)
            {
                StuffModuleInfo info = GetModuleInfo(loopIndex);
                if (info == null) continue;
                modules.Add(info);
            }
            result.Modules = modules;

            return result;
        }
        /// <summary>
        /// Same sequence as GetA4D2Setup but for an A2D4 module with two analog-output and four
        /// digital-output channels. It returns null under the same conditions.
        /// </summary>
        public SetupA2D4 GetA2D4Setup(ushort moduleID)
        {
            SetupA2D4 result = new SetupA2D4();

            if (moduleID <= 0 || moduleID > 9) return null;

            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(0x000F, 1, buffer);
            result.ModuleID = moduleID;
            result.MainApplication = buffer[0];

            //-- get module type info
            ushort offsetModuleTypeInfo = (ushort)(50011 + 172 * (moduleID - 1));
            ushort offsetModuleSetup = (ushort)(offsetModuleTypeInfo + 1);
            ushort offsetModuleApplicationInterruptFunction = (ushort)(54201 + 6 * (moduleID - 1));
            ushort[] moduleInfo = new ushort[1];
            _client.ReadHoldingRegisters(offsetModuleTypeInfo, 1, moduleInfo);
            ModuleTypeInfo moduleType = (ModuleTypeInfo)(ushort)(moduleInfo[0] & 0xFF);
            ModuleRead moduleRead = (ModuleRead)(ushort)((moduleInfo[0] >> 8) & 0xFF);

            if (!(moduleType == ModuleTypeInfo.A2D4 && moduleRead == ModuleRead.Success)) return null;

            // 104 registers cover two analog records of 16 (0 to 31) and four digital-output
            // records of 18 (32 to 103).
            ushort[] buffer_setup = new ushort[104];
            _client.ReadHoldingRegisters(offsetModuleSetup, (ushort)buffer_setup.Length, buffer_setup);

            ushort[] interrupt_function = new ushort[6];
            _client.ReadHoldingRegisters(offsetModuleApplicationInterruptFunction, (ushort)interrupt_function.Length, interrupt_function);


            //-- decode module setup
            int paramCount = 16;
            for (int i = 0; i < 2; i++)
            {
                int offsetParam = paramCount * i;
                ChannelAO ao = new ChannelAO();
                ao.ChannelID = (ushort)(i + 1);
                ao.AnalogOutputParam = (AnalogOutputParam)buffer_setup[offsetParam];
                ao.AnalogRange = (AnalogRange)buffer_setup[offsetParam + 1];
                ao.HighValue = IDeviceEx.ToFloat(buffer_setup, offsetParam + 2);
                ao.LowValue = IDeviceEx.ToFloat(buffer_setup, offsetParam + 4);
                ao.ModuleID = (AnalogOutputModuleID)buffer_setup[offsetParam + 6];
                ao.ModuleType = (AnalogOutputModuleType)buffer_setup[offsetParam + 7];
                ao.Offset = buffer_setup[offsetParam + 8];
                ao.DataType = (AnalogOutputDataType)buffer_setup[offsetParam + 9];

                result.Channels_AO.Add(ao);
            }

            // Digital outputs start at 32 here, and channel 4 starts at 86, so its 32-bit pulse
            // value is read from register 96 onward, still inside the block.
            int offset_DO = paramCount * 2;
            int paramDO = 18;
            for (int i = 0; i < 4; i++)
            {
                int offsetParam = offset_DO + paramDO * i;
                ChannelDO channel = new ChannelDO();
                channel.ChannelID = (ushort)(i + 1);
                channel.OutputPolarity = (Polarity)buffer_setup[offsetParam];
                channel.DigitalOutputMode = (DigitalOutputMode)buffer_setup[offsetParam + 1];
                channel.Period = buffer_setup[offsetParam + 2];
                channel.OnTime = buffer_setup[offsetParam + 3];
                channel.DigitalOutputParam = channel.DigitalOutputMode == DigitalOutputMode.CountablePulse ? 0 : (DigitalOutputParam)buffer_setup[offsetParam + 4];
                channel.CountablePulseParam = (CountablePulseParam)(channel.DigitalOutputMode != DigitalOutputMode.CountablePulse ? 0 : buffer_setup[offsetParam + 4]);
                channel.CountablePulseValue = buffer[0] >= 330 ? buffer_setup[offsetParam + 5] < 10000 ? buffer_setup[offsetParam + 5] : IDeviceEx.ToUInt32(buffer_setup, offsetParam + 10) : buffer_setup[offsetParam + 5];
                channel.MaxPulseCommand = buffer_setup[offsetParam + 6];
                channel.CountablePulseLimit = buffer_setup[offsetParam + 7];
                channel.DigitalOutputInterruptState = (EnableState)buffer_setup[offsetParam + 8];
                // Four channels use interrupt-function registers 0 to 3 out of the six read.
                channel.TimedLatchTimeout = interrupt_function[i];

                result.Channels_DO.Add(channel);
            }

            List<StuffModuleInfo> modules = new List<StuffModuleInfo>();
            ushort[] moduleCount = new ushort[1];
            _client.ReadHoldingRegisters(AddrModuleCount, 1, moduleCount);
            for (ushort loopIndex = 0; loopIndex < moduleCount[0]; loopIndex++)
            {
                StuffModuleInfo info = GetModuleInfo(loopIndex);
                if (info == null) continue;
                modules.Add(info);
            }
            result.Modules = modules;

            return result;
        }
        /// <summary>
        /// Reads a DC module: four digital inputs, one digital output and three DC measurement
        /// channels. Unlike the A4D2 and A2D4 getters, it leaves the module list unfilled, and it
        /// returns null under the same ID and type conditions.
        /// </summary>
        public SetupDC GetDCSetup(ushort moduleID)
        {
            SetupDC result = new SetupDC();

            if (moduleID <= 0 || moduleID > 9) return null;

            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(0x000F, 1, buffer);
            result.ModuleID = moduleID;
            result.MainApplication = buffer[0];

            //-- get module type info
            ushort offsetModuleTypeInfo = (ushort)(50011 + 172 * (moduleID - 1));
            ushort offsetModuleSetup = (ushort)(offsetModuleTypeInfo + 1);
            ushort offsetModuleApplicationInterruptFunction = (ushort)(54201 + 6 * (moduleID - 1));
            ushort[] moduleInfo = new ushort[1];
            _client.ReadHoldingRegisters(offsetModuleTypeInfo, 1, moduleInfo);
            ModuleTypeInfo moduleType = (ModuleTypeInfo)(ushort)(moduleInfo[0] & 0xFF);
            ModuleRead moduleRead = (ModuleRead)(ushort)((moduleInfo[0] >> 8) & 0xFF);

            if (!(moduleType == ModuleTypeInfo.DC && moduleRead == ModuleRead.Success)) return null;

            // 134 registers cover four input records of 14 (0 to 55), one output record of 18 (56
            // to 73) and three DC records of 20 (74 to 133).
            ushort[] buffer_setup = new ushort[134];
            _client.ReadHoldingRegisters(offsetModuleSetup, (ushort)buffer_setup.Length, buffer_setup);
            ushort[] interrupt_function = new ushort[6];
            _client.ReadHoldingRegisters(offsetModuleApplicationInterruptFunction, 6, interrupt_function);

            //-- decode module setup
            int paramCount = 14;
            // Each input record decodes only its first five registers, with the DC string selector
            // at +4.
            for (int i = 0; i < 4; i++)
            {
                int offsetParam = paramCount * i;
                ChannelDI di = new ChannelDI();
                di.ChannelID = (ushort)(i + 1);
                di.InputPolarity = (Polarity)buffer_setup[offsetParam];
                di.ActiveWidth = buffer_setup[offsetParam + 1];
                di.DigitalInputEvent = (DigitalInputEvent)buffer_setup[offsetParam + 2];
                di.DigitalInputChangeHoldTime = buffer_setup[offsetParam + 3];
                di.DC_String = (DCString)buffer_setup[offsetParam + 4];

                result.Channels_DI.Add(di);
            }

            int offsetDO = paramCount * 4;
            // There is only one output record, so paramDO serves only to find where the DC records
            // begin.
            int paramDO = 18;
            {
                int offsetParam = offsetDO;
                ChannelDO channel = new ChannelDO();
                channel.ChannelID = 1;
                channel.OutputPolarity = (Polarity)buffer_setup[offsetParam];
                channel.DigitalOutputMode = (DigitalOutputMode)buffer_setup[offsetParam + 1];
                channel.Period = buffer_setup[offsetParam + 2];
                channel.OnTime = buffer_setup[offsetParam + 3];
                channel.DigitalOutputParam = channel.DigitalOutputMode == DigitalOutputMode.CountablePulse ? 0 : (DigitalOutputParam)buffer_setup[offsetParam + 4];
                channel.CountablePulseParam = (CountablePulseParam)(channel.DigitalOutputMode != DigitalOutputMode.CountablePulse ? 0 : buffer_setup[offsetParam + 4]);
                channel.CountablePulseValue = buffer[0] >= 330 ? buffer_setup[offsetParam + 5] < 10000 ? buffer_setup[offsetParam + 5] : IDeviceEx.ToUInt32(buffer_setup, offsetParam + 10) : buffer_setup[offsetParam + 5];
                channel.MaxPulseCommand = buffer_setup[offsetParam + 6];
                channel.CountablePulseLimit = buffer_setup[offsetParam + 7];
                channel.DigitalOutputInterruptState = (EnableState)buffer_setup[offsetParam + 8];
                // The single output takes the first interrupt-function register.
                channel.TimedLatchTimeout = interrupt_function[0];

                result.Channels_DO.Add(channel);
            }

            // DC records start at 56 + 18 = 74, so the third starts at 114.
            int offsetDC = offsetDO + paramDO;
            int paramDC = 20;
            for (int i = 0; i < 3; i++)
            {
                int offsetParam = offsetDC + paramDC * i;
                ChannelDC dc = new ChannelDC();
                // The channel type comes from the loop position, 0 to 2, cast to DCType, not from
                // a register.
                dc.ChannelType = (DCType)((ushort)(0 + i));
                dc.EventEnableType = (EventEnableType)(buffer_setup[offsetParam]);
                dc.AbsoluteEnable = (EnableState)buffer_setup[offsetParam + 1];
                dc.ShuntRatingCurrent = IDeviceEx.ToFloat(buffer_setup, offsetParam + 2);
                dc.ShuntVoltageDrop = IDeviceEx.ToFloat(buffer_setup, offsetParam + 4);
                dc.Threshold = IDeviceEx.ToFloat(buffer_setup, offsetParam + 6);
                dc.Hysteresis = IDeviceEx.ToFloat(buffer_setup, offsetParam + 8);
                // The minimum measurement value is rounded to three decimals after decoding, so
                // 0.12345 becomes 0.123. The other floats are returned unrounded.
                dc.MinMeasurementValue = (float)Math.Round(IDeviceEx.ToFloat(buffer_setup, offsetParam + 10), 3);

                result.Channels_DC.Add(dc);
            }

            return result;
        }
        /// <summary>
        /// Reads an ELD module: six ELD channels and one digital output. It returns null under the
        /// same ID and type conditions, and it leaves the module list unfilled.
        /// </summary>
        public SetupELD GetELDSetup(ushort moduleID)
        {
            SetupELD result = new SetupELD();

            if (moduleID <= 0 || moduleID > 9) return null;

            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(0x000F, 1, buffer);
            result.ModuleID = moduleID;
            result.MainApplication = buffer[0];

            //-- get module type info
            ushort offsetModuleTypeInfo = (ushort)(50011 + 172 * (moduleID - 1));
            ushort offsetModuleSetup = (ushort)(offsetModuleTypeInfo + 1);
            ushort offsetModuleApplicationInterruptFunction = (ushort)(54201 + 6 * (moduleID - 1));
            ushort[] moduleInfo = new ushort[1];
            _client.ReadHoldingRegisters(offsetModuleTypeInfo, 1, moduleInfo);
            ModuleTypeInfo moduleType = (ModuleTypeInfo)(ushort)(moduleInfo[0] & 0xFF);
            ModuleRead moduleRead = (ModuleRead)(ushort)((moduleInfo[0] >> 8) & 0xFF);

            if (!(moduleType == ModuleTypeInfo.ELD && moduleRead == ModuleRead.Success)) return null;

            // 138 registers cover six ELD records of 20 (0 to 119) and one output record of 18
            // (120 to 137).
            ushort[] buffer_setup = new ushort[138];
            _client.ReadHoldingRegisters(offsetModuleSetup, (ushort)buffer_setup.Length, buffer_setup);
            ushort[] interrupt_function = new ushort[6];
            _client.ReadHoldingRegisters(offsetModuleApplicationInterruptFunction, 6, interrupt_function);

            //-- decode module setup
            int paramCount = 20;
            for (int i = 0; i < 6; i++)
            {
                int offsetParam = paramCount * i;
                ChannelELD eld = new ChannelELD();
                eld.ChannelID = (ushort)(i + 1);
                eld.EventEnableType = (EventEnableType)(buffer_setup[offsetParam]);
                // In an ELD record, the two resistance floats start at odd offsets (+1 and +3),
                // because the event enable type takes register 0. The RMS type is a single
                // register at +5, before threshold and hysteresis at +6 and +8.
                eld.ZCT_BurdenResistance = IDeviceEx.ToFloat(buffer_setup, offsetParam + 1);
                eld.ZCT_InternalResistance = IDeviceEx.ToFloat(buffer_setup, offsetParam + 3);
                eld.Rms = (RmsType)buffer_setup[offsetParam + 5];
                eld.Threshold = IDeviceEx.ToFloat(buffer_setup, offsetParam + 6);
                eld.Hysteresis = IDeviceEx.ToFloat(buffer_setup, offsetParam + 8);

                result.Channels_ELD.Add(eld);
            }

            // The output record follows the six ELD records, at 120.
            int offsetDO = paramCount * 6;
            {
                int offsetParam = offsetDO;
                ChannelDO channel = new ChannelDO();
                channel.ChannelID = 1;
                channel.OutputPolarity = (Polarity)buffer_setup[offsetParam];
                channel.DigitalOutputMode = (DigitalOutputMode)buffer_setup[offsetParam + 1];
                channel.Period = buffer_setup[offsetParam + 2];
                channel.OnTime = buffer_setup[offsetParam + 3];
                channel.DigitalOutputParam = channel.DigitalOutputMode == DigitalOutputMode.CountablePulse ? 0 : (DigitalOutputParam)buffer_setup[offsetParam + 4];
                channel.CountablePulseParam = (CountablePulseParam)(channel.DigitalOutputMode != DigitalOutputMode.CountablePulse ? 0 : buffer_setup[offsetParam + 4]);
                channel.CountablePulseValue = buffer[0] >= 330 ? buffer_setup[offsetParam + 5] < 10000 ? buffer_setup[offsetParam + 5] : IDeviceEx.ToUInt32(buffer_setup, offsetParam + 10) : buffer_setup[offsetParam + 5];
                channel.MaxPulseCommand = buffer_setup[offsetParam + 6];
                channel.CountablePulseLimit = buffer_setup[offsetParam + 7];
                channel.DigitalOutputInterruptState = (EnableState)buffer_setup[offsetParam + 8];
                channel.TimedLatchTimeout = interrupt_function[0];

                result.Channels_DO.Add(channel);
            }

            return result;
        }
        /// <summary>
        /// Reads an RTD module, whose three channels are stored column-wise rather than as
        /// per-channel records. No interrupt-function table or digital output is read.
        /// </summary>
        public SetupRTD GetRTDSetup(ushort moduleID)
        {
            SetupRTD result = new SetupRTD();

            if (moduleID <= 0 || moduleID > 9) return null;

            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(0x000F, 1, buffer);
            result.ModuleID = moduleID;
            result.MainApplication = buffer[0];

            //-- get module type info
            ushort offsetModuleTypeInfo = (ushort)(50011 + 172 * (moduleID - 1));
            ushort offsetModuleSetup = (ushort)(offsetModuleTypeInfo + 1);
            ushort[] moduleInfo = new ushort[1];
            _client.ReadHoldingRegisters(offsetModuleTypeInfo, 1, moduleInfo);
            ModuleTypeInfo moduleType = (ModuleTypeInfo)(ushort)(moduleInfo[0] & 0xFF);
            ModuleRead moduleRead = (ModuleRead)(ushort)((moduleInfo[0] >> 8) & 0xFF);

            if (!(moduleType == ModuleTypeInfo.RTD && moduleRead == ModuleRead.Success)) return null;

            // The whole RTD setup fits in 20 registers, 0 to 19.
            ushort[] buffer_setup = new ushort[20];
            _client.ReadHoldingRegisters(offsetModuleSetup, (ushort)buffer_setup.Length, buffer_setup);

            // Register 0 holds one sense type for the whole module.
            result.Sense.Type = (SenseType)buffer_setup[0];
            for (int i = 0; i < 3; i++)
            {
                ChannelRTD rtd = new ChannelRTD();
                rtd.ChannelID = (ushort)(i + 1);
                // Register 1 is a bit field with one open-event bit per channel, bit 0 for channel
                // 1. For example, a value of 5 (binary 101) gives bit 1 for channels 1 and 3 and
                // bit 0 for channel 2.
                rtd.OpenEvent = (OnOffType)((buffer_setup[1] >> i) & 1);
                // Wiring sits at registers 2 to 4 and event enable at 5 to 7, each indexed by
                // channel position.
                rtd.Wiring = (RtdWiringMode)(buffer_setup[2 + i]);
                rtd.EventEnableType = (EventEnableType)(buffer_setup[5 + i]);
                // Thresholds are floats at 8, 10 and 12, and hysteresis floats at 14, 16 and 18.
                // Channel 3 therefore reads registers 12 and 18 onward, up to the end of the
                // block.
                rtd.Threshold = IDeviceEx.ToFloat(buffer_setup, 8 + i * 2);
                rtd.Hysteresis = IDeviceEx.ToFloat(buffer_setup, 14 + i * 2);

                result.Channels_RTD.Add(rtd);
            }

            return result;
        }
        /// <summary>
        /// Maps a raw value onto one of the standard moving-average sizes 1, 2, 4, 8, 16 or 32.
        /// </summary>
        private MovingAverageSize EstimateMovingAverage(ushort value)
        {
            ushort[] lst = new ushort[] { 1, 2, 4, 8, 16, 32 };
            // An exact standard size is cast directly.
            if (lst.Contains(value)) return (MovingAverageSize)value;

            ushort[] greaterZero = new ushort[] { 0, 10 };
            // 0 and 10 map to size 32 rather than to their nearest sizes, which would be 1 and 8.
            if (greaterZero.Contains(value)) return MovingAverageSize._32;

            // Otherwise the size with the smallest distance wins, and ThenBy breaks ties toward
            // the smaller size. For example, 3 is 1 away from both 2 and 4 and gives 2; 24 is 8
            // away from 16 and 32 and gives 16; 100 gives 32. The list is never empty, so
            // FirstOrDefault always finds an entry.
            var matchValue = lst.Select(f => new { Standard = f, Substract = Math.Abs(value - f) }).OrderBy(f => f.Substract).ThenBy(f => f.Standard).FirstOrDefault().Standard;
            return (MovingAverageSize)matchValue;
        }

        /// <summary>
        /// Writes a DIO module's setup. It returns silently, with no error, on a null argument, an
        /// ID outside 1 to 9, or a slot that does not hold a successfully read DIO module.
        /// </summary>
        public void SetDIOSetup(SetupDIO r)
        {
            if (r == null) return;
            if (r.ModuleID <= 0 || r.ModuleID > 9) return;

            ushort[] buffer = new ushort[1];
            // The main application value read here chooses how each countable pulse value is
            // encoded below.
            _client.ReadHoldingRegisters(0x000F, 1, buffer);

            //-- get module type info
            ushort offsetModuleTypeInfo = (ushort)(50011 + 172 * (r.ModuleID - 1));
            ushort offsetModuleSetup = (ushort)(offsetModuleTypeInfo + 1);
            ushort offsetModuleApplicationInterruptFunction = (ushort)(54201 + 6 * (r.ModuleID - 1));
            ushort[] moduleInfo = new ushort[1];
            _client.ReadHoldingRegisters(offsetModuleTypeInfo, 1, moduleInfo);
            ModuleTypeInfo moduleType = (ModuleTypeInfo)(ushort)(moduleInfo[0] & 0xFF);
            ModuleRead moduleRead = (ModuleRead)(ushort)((moduleInfo[0] >> 8) & 0xFF);

            if (!(moduleType == ModuleTypeInfo.DIO && moduleRead == ModuleRead.Success)) return;

            // The buffer starts zeroed and is written in full, so registers not set below, such as
            // +4 to +13 of each input record, go out as zero. 148 registers cover eight input
            // records of 14 (0 to 111) and two output records of 18 (112 to 147).
            ushort[] buffer_setup = new ushort[148];
            // Only two interrupt-function registers are written, one per output, while the getters
            // read six.
            ushort[] interrupt_function = new ushort[2];

            //-- decode module setup
            int paramCount = 14;
            for (int i = 0; i < 8; i++)
            {
                int offsetParam = paramCount * i;
                // Channels are looked up by ID, so list order does not matter. Every ID from 1 to
                // 8 must be present; otherwise Find returns null and reading its properties throws
                // NullReferenceException before any register is written.
                ChannelDI di = r.Channels_DI.Find(f => f.ChannelID == i + 1);

                buffer_setup[offsetParam] = (ushort)di.InputPolarity;
                buffer_setup[offsetParam + 1] = di.ActiveWidth;
                buffer_setup[offsetParam + 2] = (ushort)di.DigitalInputEvent;
                buffer_setup[offsetParam + 3] = di.DigitalInputChangeHoldTime;
            }

            int offsetDO = paramCount * 8;
            int paramDO = 18;
            for (int i = 0; i < 2; i++)
            {
                int offsetParam = offsetDO + paramDO * i;
                ChannelDO channel = r.Channels_DO.Find(f => f.ChannelID == i + 1);

                buffer_setup[offsetParam] = (ushort)channel.OutputPolarity;
                buffer_setup[offsetParam + 1] = (ushort)channel.DigitalOutputMode;
                buffer_setup[offsetParam + 2] = channel.Period;
                buffer_setup[offsetParam + 3] = channel.OnTime;
                // This mirrors the getters: register +4 carries the countable-pulse parameter in
                // CountablePulse mode and the digital-output parameter otherwise.
                buffer_setup[offsetParam + 4] = channel.DigitalOutputMode == DigitalOutputMode.CountablePulse ? (ushort)channel.CountablePulseParam : (ushort)channel.DigitalOutputParam;
                buffer_setup[offsetParam + 6] = channel.MaxPulseCommand;
                buffer_setup[offsetParam + 7] = channel.CountablePulseLimit;
                buffer_setup[offsetParam + 8] = (ushort)channel.DigitalOutputInterruptState;

                // Below 330, the pulse value is cut to 16 bits in register +5, so 70000 would be
                // stored as 4464.
                if (buffer[0] < 330)
                {
                    buffer_setup[offsetParam + 5] = (ushort)channel.CountablePulseValue;
                }
                else
                {
                    // From 330 on, register +9 gets the marker 0xa5a5, +10 the high word and +11
                    // the low word, and +5 stays zero. For example, 70000 (0x00011170) gives 1 at
                    // +10 and 0x1170 at +11.
                    buffer_setup[offsetParam + 9] = 0xa5a5;
                    buffer_setup[offsetParam + 10] = (ushort)(channel.CountablePulseValue >> 16);
                    buffer_setup[offsetParam + 11] = (ushort)(channel.CountablePulseValue & 0xffff);
                }

                interrupt_function[i] = channel.TimedLatchTimeout;
            }

            // The restart register is the last one (offset 171) of the module's 172-register
            // block.
            ushort offsetModuleStartRestart = (ushort)(offsetModuleTypeInfo + 171);
            // The setup block is written first, then the caller-supplied ModuleType goes to the
            // restart register, and the interrupt-function table is written last.
            _client.WriteMultipleRegisters(offsetModuleSetup, (ushort)buffer_setup.Length, buffer_setup);
            _client.WriteSingleRegister(offsetModuleStartRestart, (ushort)r.ModuleType);
            _client.WriteMultipleRegisters(offsetModuleApplicationInterruptFunction, (ushort)interrupt_function.Length, interrupt_function);

        }
        /// <summary>
        /// Writes a DI module's twelve input channels. Unlike SetDIOSetup, it skips the 0x000F read
        /// and leaves the interrupt-function table alone, and it returns silently on the same null,
        /// ID and type conditions.
        /// </summary>
        public void SetDISetup(SetupDI r)
        {
            if (r == null) return;
            if (r.ModuleID <= 0 || r.ModuleID > 9) return;

            //-- get module type info
            ushort offsetModuleTypeInfo = (ushort)(50011 + 172 * (r.ModuleID - 1));
            ushort offsetModuleSetup = (ushort)(offsetModuleTypeInfo + 1);
            ushort[] moduleInfo = new ushort[1];
            _client.ReadHoldingRegisters(offsetModuleTypeInfo, 1, moduleInfo);
            ModuleTypeInfo moduleType = (ModuleTypeInfo)(ushort)(moduleInfo[0] & 0xFF);
            ModuleRead moduleRead = (ModuleRead)(ushort)((moduleInfo[0] >> 8) & 0xFF);

            if (!(moduleType == ModuleTypeInfo.DI && moduleRead == ModuleRead.Success)) return;

            // 168 registers are twelve input records of 14. Only the first four registers of each
            // record are set, and the rest are written as zero.
            ushort[] buffer_setup = new ushort[168];

            //-- decode module setup
            int paramCount = 14;
            for (int i = 0; i < 12; i++)
            {
                int offsetParam = paramCount * i;
                // Every ID from 1 to 12 must be present in r.Channels, or reading the null result
                // throws before any write.
                ChannelDI di = r.Channels.Find(f => f.ChannelID == i + 1);

                buffer_setup[offsetParam] = (ushort)di.InputPolarity;
                buffer_setup[offsetParam + 1] = di.ActiveWidth;
                buffer_setup[offsetParam + 2] = (ushort)di.DigitalInputEvent;
                buffer_setup[offsetParam + 3] = di.DigitalInputChangeHoldTime;
            }

            // This is the same restart register as in SetDIOSetup, written after the setup block.
            ushort offsetModuleStartRestart = (ushort)(offsetModuleTypeInfo + 171);
            _client.WriteMultipleRegisters(offsetModuleSetup, (ushort)buffer_setup.Length, buffer_setup);
            _client.WriteSingleRegister(offsetModuleStartRestart, (ushort)r.ModuleType);
        }
    }
}
