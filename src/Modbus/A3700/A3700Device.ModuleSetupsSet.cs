/*
 * Builds configuration register images for each kind of A3700 I/O module and writes them to the
 * device over the shared _client connection. Each Set*Setup method follows one sequence. It
 * rejects a null setup or a ModuleID outside 1–9. It reads the module's status register at 50011 +
 * 172 × (ModuleID − 1) and stops unless the low byte is the expected module type and the high byte
 * is ModuleRead.Success. It then fills a ushort buffer with fixed-width per-channel slots, writes
 * that buffer from one register past the status register, and writes the setup's ModuleType 171
 * registers past it. Methods with digital outputs first read holding register 15 to choose the
 * pulse-count layout, and afterwards write TimedLatchTimeout values into a separate area at 54201
 * + 6 × (ModuleID − 1).
 */
using System;
using System.Linq;
using LanvoNix.Modbus.A3700.Module;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700
{
    public partial class A3700Device : IDevice
    {
        #region SetHoldingRegisters

        /// <summary>
        /// Writes a six-channel DO module's setup; r.Channels must hold ChannelID 1 through 6,
        /// because each Find result is used without a null check and a missing ID throws
        /// NullReferenceException, while a duplicated ID takes the first match.
        /// </summary>
        public void SetDOSetup(SetupDO r)

        {
            if (r == null) return;
            // Valid module slots are 1 through 9; anything else returns before any Modbus traffic,
            // and the void return gives the caller no sign that nothing was written.
            if (r.ModuleID <= 0 || r.ModuleID > 9) return;
            

            var buffer_firmware = new ushort[1];
            // Holding register 15 is read once per call, before the status check; its value only
            // selects the pulse-count layout inside the channel loop, below 330 or not.
            _client.ReadHoldingRegisters(15, 1, buffer_firmware);

            // Each module owns a 172-register block: for ModuleID 3 the status register is 50011 +
            // 172 × 2 = 50355, configuration starts at 50356 and the register at +171 is 50526;
            // ModuleID 9 gives 51387 and 51558, so the ushort cast never wraps.
            ushort startAddr = (ushort)(50011 + (172 * (r.ModuleID - 1)));
            ushort startAddr_Config_MODULE_TYPE = (ushort)(startAddr + 1);

            //Channel
            ushort startAddr_Config_CH_DO = (ushort)(54201 + (6 * (r.ModuleID - 1)));

            //모듈 상태에 따라 설정이 가능할지 판단하는 루틴
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(startAddr, 1, buffer);
            // The status register packs two bytes: the low byte is read as the module type and the
            // high byte as the read status, so 0x0203 gives type byte 3 and status byte 2.
            var moduleType = (ModuleTypeInfo)(buffer[0] & 0xFF);
            var moduleEnable = (ModuleRead)((buffer[0] >> 8) & 0xFF);
            // The setup is written only when the slot reports a DO module with Success status;
            // otherwise the method returns having only read registers.
            if (moduleType != ModuleTypeInfo.DO) return;
            if (moduleEnable != ModuleRead.Success) return;

            // 18 registers per channel × 6 channels = 108; offsets 12–17 of every slot are never
            // assigned and go out as zero.
            uint Size = 108;
            // Covers this module's six-register timed-latch slot at 54201 + 6 × (ModuleID − 1),
            // for example 54213 for ModuleID 3, one register per channel.
            uint Size_CH_DO = 6;
            var buffer_Config = new ushort[Size];
            var buffer_Config_CH_DO = new ushort[Size_CH_DO];

            int CHANNEL_RANGE = 18;

            for (int i = 0; i < 6; i ++)
            {
                int idx = CHANNEL_RANGE * i;
                ChannelDO ch = r.Channels.Find(f => f.ChannelID == i + 1);
                buffer_Config[idx + 0] = (ushort)ch.OutputPolarity;
                buffer_Config[idx + 1] = (ushort)ch.DigitalOutputMode;
                buffer_Config[idx + 2] = ch.Period;
                buffer_Config[idx + 3] = ch.OnTime;
                // Offset 4 is shared: in CountablePulse mode it holds CountablePulseParam, in
                // every other mode DigitalOutputParam.
                buffer_Config[idx + 4] = ch.DigitalOutputMode == DigitalOutputMode.CountablePulse ? (ushort)ch.CountablePulseParam : (ushort) ch.DigitalOutputParam;

                buffer_Config[idx + 6] = ch.MaxPulseCommand;
                buffer_Config[idx + 7] = ch.CountablePulseLimit;
                buffer_Config[idx + 8] = (ushort)ch.DigitalOutputInterruptState;
                // Below 330 the count goes to offset 5 as one register, keeping only its low 16
                // bits, and offsets 9–11 stay zero; otherwise offset 5 stays zero, offset 9 gets
                // the constant 0xA5A5, and the count is split high word then low word into offsets
                // 10 and 11, so 70000 (0x00011170) becomes 0x0001 and 0x1170.
                if (buffer_firmware[0] < 330)
                {
                    buffer_Config[idx + 5] = (ushort)ch.CountablePulseValue;
                }
                else
                {
                    //Count값 설정
                    buffer_Config[idx + 9] = 0xA5A5;
                    buffer_Config[idx + 10] = (ushort)(ch.CountablePulseValue >> 16);
                    buffer_Config[idx + 11] = (ushort)(ch.CountablePulseValue & 0xffff);
                }
                // TimedLatchTimeout is kept out of the main block and lands at position i of the
                // module's timed-latch slot.
                buffer_Config_CH_DO[i] = ch.TimedLatchTimeout;
            }

            ushort startAddr_CMDCode_Reset = (ushort)(startAddr + 171);
            // Writes run in this order: the 108-register block from startAddr + 1, then the
            // setup's ModuleType (taken from r, not from the type byte read above) into startAddr
            // + 171, then the six timed-latch registers; nothing here catches exceptions, so if
            // one write throws the later ones are not sent.
            _client.WriteMultipleRegisters(startAddr_Config_MODULE_TYPE, Size, buffer_Config);
            _client.WriteSingleRegister(startAddr_CMDCode_Reset, (ushort)r.ModuleType);
            _client.WriteMultipleRegisters(startAddr_Config_CH_DO, Size_CH_DO, buffer_Config_CH_DO);
        }

        /// <summary>
        /// Writes a six-channel AI module's setup with no register-15 read and no timed-latch area;
        /// r.Channels must contain ChannelID 1 through 6 or the dereference after Find throws.
        /// </summary>
        public void SetAISetup(SetupAI r)
        {
            if (r == null) return;
            if (r.ModuleID <= 0 || r.ModuleID > 9) return;

            ushort startAddr = (ushort)(50011 + (172 * (r.ModuleID - 1)));
            ushort startAddr_Config_MODULE_TYPE = (ushort)(startAddr + 1);

            //모듈 상태에 따라 설정이 가능할지 판단하는 루틴
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(startAddr, 1, buffer);
            var moduleType = (ModuleTypeInfo)(buffer[0] & 0xFF);
            var moduleEnable = (ModuleRead)((buffer[0] >> 8) & 0xFF);
            if (moduleType != ModuleTypeInfo.AI) return;
            if (moduleEnable != ModuleRead.Success) return;


            // 22 registers per channel × 6 = 132; offsets 2, 4, 8 and 10 each start a value
            // written through IDeviceEx.ToUshortArray, which is why they step by two, and offsets
            // 12–21 stay zero.
            uint Size = 132;
            var buffer_Config = new ushort[Size];

            int CHANNEL_RANGE = 22;

            for (int i = 0; i < 6; i++)
            {
                int idx = CHANNEL_RANGE * i;
                ChannelAI ch = r.Channels.Find(f => f.ChannelID == i + 1);
                buffer_Config[idx + 0] = (ushort)ch.EventEnableType;
                buffer_Config[idx + 1] = (ushort)ch.AnalogRange;
                IDeviceEx.ToUshortArray(ch.HighValue, buffer_Config, idx + 2);
                IDeviceEx.ToUshortArray(ch.LowValue, buffer_Config, idx + 4);
                buffer_Config[idx + 6] = (ushort)ch.MovingAverageSize;
                buffer_Config[idx + 7] = (ushort)ch.AbsoluteEnable;
                IDeviceEx.ToUshortArray(ch.Threshold, buffer_Config, idx + 8);
                IDeviceEx.ToUshortArray(ch.Hysteresis, buffer_Config, idx + 10);
            }

            ushort startAddr_CMDCode_Reset = (ushort)(startAddr + 171);
            // Same closing pair as SetDOSetup: the block from startAddr + 1, then ModuleType at
            // startAddr + 171.
            _client.WriteMultipleRegisters(startAddr_Config_MODULE_TYPE, Size, buffer_Config);
            _client.WriteSingleRegister(startAddr_CMDCode_Reset, (ushort)r.ModuleType);
        }

        /// <summary>
        /// Writes a six-channel AO module's setup; each channel also carries its own ModuleID,
        /// ModuleType, Offset and DataType at offsets 6–9, written as given and independent of
        /// r.ModuleID.
        /// </summary>
        public void SetAOSetup(SetupAO r)
        {
            if (r == null) return;
            if (r.ModuleID <= 0 || r.ModuleID > 9) return;

            ushort startAddr = (ushort)(50011 + (172 * (r.ModuleID - 1)));
            ushort startAddr_Config_MODULE_TYPE = (ushort)(startAddr + 1);

            //모듈 상태에 따라 설정이 가능할지 판단하는 루틴
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(startAddr, 1, buffer);
            var moduleType = (ModuleTypeInfo)(buffer[0] & 0xFF);
            var moduleEnable = (ModuleRead)((buffer[0] >> 8) & 0xFF);
            if (moduleType != ModuleTypeInfo.AO) return;
            if (moduleEnable != ModuleRead.Success) return;

            // 16 registers per channel × 6 = 96; offsets 10–15 of each slot stay zero.
            uint Size = 96;
            var buffer_Config = new ushort[Size];

            int CHANNEL_RANGE = 16;

            for (int i = 0; i < 6; i++)
            {
                int idx = CHANNEL_RANGE * i;
                ChannelAO ch = r.Channels.Find(f => f.ChannelID == i + 1);
                buffer_Config[idx + 0] = (ushort)ch.AnalogOutputParam;
                buffer_Config[idx + 1] = (ushort)ch.AnalogRange;
                IDeviceEx.ToUshortArray(ch.HighValue, buffer_Config, idx + 2);
                IDeviceEx.ToUshortArray(ch.LowValue, buffer_Config, idx + 4);
                buffer_Config[idx + 6] = (ushort)ch.ModuleID;
                buffer_Config[idx + 7] = (ushort)ch.ModuleType;
                buffer_Config[idx + 8] = ch.Offset;
                buffer_Config[idx + 9] = (ushort)ch.DataType;
            }

            ushort startAddr_CMDCode_Reset = (ushort)(startAddr + 171);
            _client.WriteMultipleRegisters(startAddr_Config_MODULE_TYPE, Size, buffer_Config);
            _client.WriteSingleRegister(startAddr_CMDCode_Reset, (ushort)r.ModuleType);
        }

        /// <summary>
        /// Writes a combined setup of two analog outputs followed by four digital outputs, each
        /// using the same per-channel layout as SetAOSetup and SetDOSetup respectively.
        /// </summary>
        public void SetA2D4Setup(SetupA2D4 r)
        {
            if (r == null) return;
            if (r.ModuleID <= 0 || r.ModuleID > 9) return;

            var buffer_firmware = new ushort[1];
            _client.ReadHoldingRegisters(15, 1, buffer_firmware);

            ushort startAddr = (ushort)(50011 + (172 * (r.ModuleID - 1)));
            ushort startAddr_Config_MODULE_TYPE = (ushort)(startAddr + 1);

            //Channel
            ushort startAddr_Config_CH_DO = (ushort)(54201 + (6 * (r.ModuleID - 1)));

            //모듈 상태에 따라 설정이 가능할지 판단하는 루틴
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(startAddr, 1, buffer);
            var moduleType = (ModuleTypeInfo)(buffer[0] & 0xFF);
            var moduleEnable = (ModuleRead)((buffer[0] >> 8) & 0xFF);
            if (moduleType != ModuleTypeInfo.A2D4) return;
            if (moduleEnable != ModuleRead.Success) return;

            // Two AO slots of 16 (0–31) plus four DO slots of 18 (32–103) make 104 registers; only
            // four of the module's six timed-latch registers are written.
            uint Size = 104;
            uint Size_CH_DO = 4;
            var buffer_Config = new ushort[Size];
            var buffer_Config_CH_DO = new ushort[Size_CH_DO];

            int CHANNEL_RANGE_AO = 16;
            int CHANNEL_RANGE_DO = 18;

            for (int i = 0; i < 2; i++)
            {
                int idx = CHANNEL_RANGE_AO * i;
                ChannelAO ch = r.Channels_AO.Find(f => f.ChannelID == i + 1);
                buffer_Config[idx + 0] = (ushort)ch.AnalogOutputParam;
                buffer_Config[idx + 1] = (ushort)ch.AnalogRange;
                IDeviceEx.ToUshortArray(ch.HighValue, buffer_Config, idx + 2);
                IDeviceEx.ToUshortArray(ch.LowValue, buffer_Config, idx + 4);
                buffer_Config[idx + 6] = (ushort)ch.ModuleID;
                buffer_Config[idx + 7] = (ushort)ch.ModuleType;
                buffer_Config[idx + 8] = ch.Offset;
                buffer_Config[idx + 9] = (ushort)ch.DataType;
            }
            // DO slots start right after the AO slots: channel 1 at 32, channel 2 at 50, channel 4
            // at 86.
            int START_RANGE_DO = CHANNEL_RANGE_AO * 2;
            for (int i = 0; i < 4; i++)
            {
                int idx = START_RANGE_DO + (CHANNEL_RANGE_DO * i);
                // IDs are looked up separately in each list, so Channels_AO needs IDs 1–2 and
                // Channels_DO needs IDs 1–4, both starting at 1.
                ChannelDO ch = r.Channels_DO.Find(f => f.ChannelID == i + 1);
                buffer_Config[idx + 0] = (ushort)ch.OutputPolarity;
                buffer_Config[idx + 1] = (ushort)ch.DigitalOutputMode;
                buffer_Config[idx + 2] = ch.Period;
                buffer_Config[idx + 3] = ch.OnTime;
                buffer_Config[idx + 4] = ch.DigitalOutputMode == DigitalOutputMode.CountablePulse ? (ushort)ch.CountablePulseParam : (ushort)ch.DigitalOutputParam;

                buffer_Config[idx + 6] = ch.MaxPulseCommand;
                buffer_Config[idx + 7] = ch.CountablePulseLimit;
                buffer_Config[idx + 8] = (ushort)ch.DigitalOutputInterruptState;
                if (buffer_firmware[0] < 330)
                {
                    buffer_Config[idx + 5] = (ushort)ch.CountablePulseValue;
                }
                else
                {
                    //Count값 설정
                    buffer_Config[idx + 9] = 0xA5A5;
                    buffer_Config[idx + 10] = (ushort)(ch.CountablePulseValue >> 16);
                    buffer_Config[idx + 11] = (ushort)(ch.CountablePulseValue & 0xffff);
                }
                buffer_Config_CH_DO[i] = ch.TimedLatchTimeout;
            }

            ushort startAddr_CMDCode_Reset = (ushort)(startAddr + 171);
            _client.WriteMultipleRegisters(startAddr_Config_MODULE_TYPE, Size, buffer_Config);
            _client.WriteSingleRegister(startAddr_CMDCode_Reset, (ushort)r.ModuleType);
            _client.WriteMultipleRegisters(startAddr_Config_CH_DO, Size_CH_DO, buffer_Config_CH_DO);
        }

        /// <summary>
        /// Same sequence as SetA2D4Setup with the counts swapped: four analog outputs, then two
        /// digital outputs.
        /// </summary>
        public void SetA4D2Setup(SetupA4D2 r)
        {
            if (r == null) return;
            if (r.ModuleID <= 0 || r.ModuleID > 9) return;

            var buffer_firmware = new ushort[1];
            _client.ReadHoldingRegisters(15, 1, buffer_firmware);

            ushort startAddr = (ushort)(50011 + (172 * (r.ModuleID - 1)));
            ushort startAddr_Config_MODULE_TYPE = (ushort)(startAddr + 1);

            //Channel
            ushort startAddr_Config_CH_DO = (ushort)(54201 + (6 * (r.ModuleID - 1)));

            //모듈 상태에 따라 설정이 가능할지 판단하는 루틴
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(startAddr, 1, buffer);
            var moduleType = (ModuleTypeInfo)(buffer[0] & 0xFF);
            var moduleEnable = (ModuleRead)((buffer[0] >> 8) & 0xFF);
            if (moduleType != ModuleTypeInfo.A4D2) return;
            if (moduleEnable != ModuleRead.Success) return;

            // Four AO slots of 16 (0–63) plus two DO slots of 18 (64–99) give 100 registers, and
            // two timed-latch registers are written.
            uint Size = 100;
            uint Size_CH_DO = 2;
            var buffer_Config = new ushort[Size];
            var buffer_Config_CH_DO = new ushort[Size_CH_DO];

            int CHANNEL_RANGE_AO = 16;
            int CHANNEL_RANGE_DO = 18;

            for (int i = 0; i < 4; i++)
            {
                int idx = CHANNEL_RANGE_AO * i;
                ChannelAO ch = r.Channels_AO.Find(f => f.ChannelID == i + 1);
                buffer_Config[idx + 0] = (ushort)ch.AnalogOutputParam;
                buffer_Config[idx + 1] = (ushort)ch.AnalogRange;
                IDeviceEx.ToUshortArray(ch.HighValue, buffer_Config, idx + 2);
                IDeviceEx.ToUshortArray(ch.LowValue, buffer_Config, idx + 4);
                buffer_Config[idx + 6] = (ushort)ch.ModuleID;
                buffer_Config[idx + 7] = (ushort)ch.ModuleType;
                buffer_Config[idx + 8] = ch.Offset;
                buffer_Config[idx + 9] = (ushort)ch.DataType;
            }
            int START_RANGE_DO = CHANNEL_RANGE_AO * 4;
            for (int i = 0; i < 2; i++)
            {
                int idx = START_RANGE_DO + (CHANNEL_RANGE_DO * i);
                ChannelDO ch = r.Channels_DO.Find(f => f.ChannelID == i + 1);
                buffer_Config[idx + 0] = (ushort)ch.OutputPolarity;
                buffer_Config[idx + 1] = (ushort)ch.DigitalOutputMode;
                buffer_Config[idx + 2] = ch.Period;
                buffer_Config[idx + 3] = ch.OnTime;
                buffer_Config[idx + 4] = ch.DigitalOutputMode == DigitalOutputMode.CountablePulse ? (ushort)ch.CountablePulseParam : (ushort)ch.DigitalOutputParam;

                buffer_Config[idx + 6] = ch.MaxPulseCommand;
                buffer_Config[idx + 7] = ch.CountablePulseLimit;
                buffer_Config[idx + 8] = (ushort)ch.DigitalOutputInterruptState;
                if (buffer_firmware[0] < 330)
                {
                    buffer_Config[idx + 5] = (ushort)ch.CountablePulseValue;
                }
                else
                {
                    //Count값 설정
                    buffer_Config[idx + 9] = 0xA5A5;
                    buffer_Config[idx + 10] = (ushort)(ch.CountablePulseValue >> 16);
                    buffer_Config[idx + 11] = (ushort)(ch.CountablePulseValue & 0xffff);
                }
                buffer_Config_CH_DO[i] = ch.TimedLatchTimeout;
            }

            ushort startAddr_CMDCode_Reset = (ushort)(startAddr + 171);
            _client.WriteMultipleRegisters(startAddr_Config_MODULE_TYPE, Size, buffer_Config);
            _client.WriteSingleRegister(startAddr_CMDCode_Reset, (ushort)r.ModuleType);
            _client.WriteMultipleRegisters(startAddr_Config_CH_DO, Size_CH_DO, buffer_Config_CH_DO);
        }

        /// <summary>
        /// Writes a setup of four digital inputs, one digital output and three DC channels laid end
        /// to end in one 134-register block.
        /// </summary>
        public void SetDCSetup(SetupDC r)
        {
            if (r == null) return;
            if (r.ModuleID <= 0 || r.ModuleID > 9) return;

            var buffer_firmware = new ushort[1];
            _client.ReadHoldingRegisters(15, 1, buffer_firmware);

            ushort startAddr = (ushort)(50011 + (172 * (r.ModuleID - 1)));
            ushort startAddr_Config_MODULE_TYPE = (ushort)(startAddr + 1);

            //Channel
            ushort startAddr_Config_CH_DO = (ushort)(54201 + (6 * (r.ModuleID - 1)));

            //모듈 상태에 따라 설정이 가능할지 판단하는 루틴
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(startAddr, 1, buffer);
            var moduleType = (ModuleTypeInfo)(buffer[0] & 0xFF);
            var moduleEnable = (ModuleRead)((buffer[0] >> 8) & 0xFF);
            if (moduleType != ModuleTypeInfo.DC) return;
            if (moduleEnable != ModuleRead.Success) return;

            // Layout: DI slots of 14 at 0, 14, 28 and 42; the DO slot of 18 at 56; DC slots of 20
            // at 74, 94 and 114, ending at 134; each DI slot uses only offsets 0–4.
            uint Size = 134;
            var buffer_Config = new ushort[Size];

            int CHANNEL_RANGE_DI = 14;
            int CHANNEL_RANGE_DO = 18;
            int CHANNEL_RANGE_DC = 20;

            for (int i = 0; i < 4; i++)
            {
                int idx = CHANNEL_RANGE_DI * i;
                ChannelDI ch = r.Channels_DI.Find(f => f.ChannelID == i + 1);
                buffer_Config[idx + 0] = (ushort)ch.InputPolarity;
                buffer_Config[idx + 1] = ch.ActiveWidth;
                buffer_Config[idx + 2] = (ushort)ch.DigitalInputEvent;
                buffer_Config[idx + 3] = ch.DigitalInputChangeHoldTime;
                buffer_Config[idx + 4] = (ushort)ch.DC_String;
            }
            //DO1
            ushort startAddr_CH_DO1 = 0;
            // Declared outside the braces so the DO start offset and its TimedLatchTimeout outlive
            // the block, which only scopes its own ch and idx.
            ushort buffer_Config_CH_DO;
            {
                startAddr_CH_DO1 = (ushort)(CHANNEL_RANGE_DI * 4);
                // Only the first element of Channels_DO is used, by position rather than by
                // ChannelID; an empty collection makes this indexing throw.
                ChannelDO ch = r.Channels_DO[0];
                var idx = startAddr_CH_DO1;
                buffer_Config[idx + 0] = (ushort)ch.OutputPolarity;
                buffer_Config[idx + 1] = (ushort)ch.DigitalOutputMode;
                buffer_Config[idx + 2] = ch.Period;
                buffer_Config[idx + 3] = ch.OnTime;
                buffer_Config[idx + 4] = ch.DigitalOutputMode == DigitalOutputMode.CountablePulse ? (ushort)ch.CountablePulseParam : (ushort)ch.DigitalOutputParam;

                buffer_Config[idx + 6] = ch.MaxPulseCommand;
                buffer_Config[idx + 7] = ch.CountablePulseLimit;
                buffer_Config[idx + 8] = (ushort)ch.DigitalOutputInterruptState;
                if (buffer_firmware[0] < 330)
                {
                    buffer_Config[idx + 5] = (ushort)ch.CountablePulseValue;
                }
                else
                {
                    //Count값 설정
                    buffer_Config[idx + 9] = 0xA5A5;
                    buffer_Config[idx + 10] = (ushort)(ch.CountablePulseValue >> 16);
                    buffer_Config[idx + 11] = (ushort)(ch.CountablePulseValue & 0xffff);
                }
                buffer_Config_CH_DO = ch.TimedLatchTimeout;
            }
            
            ushort startAddr_CH_DC = (ushort)(startAddr_CH_DO1 + CHANNEL_RANGE_DO);
            for (int i = 0; i < 3; i++)
            {
                int idx = startAddr_CH_DC + (CHANNEL_RANGE_DC * i);
                // DC channels are matched by ChannelType cast to ushort equalling 0, 1 and 2, not
                // by ChannelID; a missing type leaves ch null and the next line throws.
                ChannelDC ch = r.Channels_DC.Find(f => (ushort)f.ChannelType == i);
                buffer_Config[idx + 0] = (ushort)ch.EventEnableType;
                buffer_Config[idx + 1] = (ushort)ch.AbsoluteEnable;
                IDeviceEx.ToUshortArray(ch.ShuntRatingCurrent, buffer_Config, idx + 2);
                IDeviceEx.ToUshortArray(ch.ShuntVoltageDrop, buffer_Config, idx + 4);
                IDeviceEx.ToUshortArray(ch.Threshold, buffer_Config, idx + 6);
                IDeviceEx.ToUshortArray(ch.Hysteresis, buffer_Config, idx + 8);
                IDeviceEx.ToUshortArray(ch.MinMeasurementValue, buffer_Config, idx + 10);
            }

            ushort startAddr_CMDCode_Reset = (ushort)(startAddr + 171);
            _client.WriteMultipleRegisters(startAddr_Config_MODULE_TYPE, Size, buffer_Config);
            _client.WriteSingleRegister(startAddr_CMDCode_Reset, (ushort)r.ModuleType);
            // With a single DO there is one timed-latch value, written alone into the first
            // register of the module's six-register area.
            _client.WriteSingleRegister(startAddr_Config_CH_DO, buffer_Config_CH_DO);
        }

        /// <summary>
        /// Writes a three-channel RTD setup as one packed 20-register record grouped by field
        /// rather than by channel, with no register-15 read and no timed-latch write.
        /// </summary>
        public void SetRTDSetup(SetupRTD r)
        {
            if (r == null) return;
            if (r.ModuleID <= 0 || r.ModuleID > 9) return;

            ushort startAddr = (ushort)(50011 + (172 * (r.ModuleID - 1)));
            ushort startAddr_Config_MODULE_TYPE = (ushort)(startAddr + 1);

            //모듈 상태에 따라 설정이 가능할지 판단하는 루틴
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(startAddr, 1, buffer);
            var moduleType = (ModuleTypeInfo)(buffer[0] & 0xFF);
            var moduleEnable = (ModuleRead)((buffer[0] >> 8) & 0xFF);
            if (moduleType != ModuleTypeInfo.RTD) return;
            if (moduleEnable != ModuleRead.Success) return;

            // First() throws InvalidOperationException if ChannelID 1, 2 or 3 is missing; with
            // duplicates the first match is used.
            ChannelRTD c1 = r.Channels_RTD.Where(f => f.ChannelID == 1).First();
            ChannelRTD c2 = r.Channels_RTD.Where(f => f.ChannelID == 2).First();
            ChannelRTD c3 = r.Channels_RTD.Where(f => f.ChannelID == 3).First();

            uint Size = 20;
            var buffer_Config = new ushort[Size];
            {
                int idx = 0;
                buffer_Config[idx++] = (ushort)r.Sense.Type;
                // The OpenEvent flags share one register, with channel 1 in bit 0, channel 2 in
                // bit 1 and channel 3 in bit 2; casts bind before <<, and << before |, so flags 1,
                // 0, 1 give 0b101 = 5, while a value above 1 would spill into a neighbouring bit.
                buffer_Config[idx++] = (ushort)((ushort)c1.OpenEvent | (ushort)c2.OpenEvent << 1 | (ushort)c3.OpenEvent << 2);
                buffer_Config[idx++] = (ushort)c1.Wiring;
                buffer_Config[idx++] = (ushort)c2.Wiring;
                buffer_Config[idx++] = (ushort)c3.Wiring;
                buffer_Config[idx++] = (ushort)c1.EventEnableType;
                buffer_Config[idx++] = (ushort)c2.EventEnableType;
                buffer_Config[idx++] = (ushort)c3.EventEnableType;
                // Thresholds start at 8, 10 and 12 and hysteresis values at 14, 16 and 18, each
                // two registers wide, so idx finishes at 20, exactly Size.
                IDeviceEx.ToUshortArray(c1.Threshold, buffer_Config, idx); idx += 2;
                IDeviceEx.ToUshortArray(c2.Threshold, buffer_Config, idx); idx += 2;
                IDeviceEx.ToUshortArray(c3.Threshold, buffer_Config, idx); idx += 2;
                IDeviceEx.ToUshortArray(c1.Hysteresis, buffer_Config, idx); idx += 2;
                IDeviceEx.ToUshortArray(c2.Hysteresis, buffer_Config, idx); idx += 2;
                IDeviceEx.ToUshortArray(c3.Hysteresis, buffer_Config, idx); idx += 2;
            }

            ushort startAddr_CMDCode_Reset = (ushort)(startAddr + 171);
            _client.WriteMultipleRegisters(startAddr_Config_MODULE_TYPE, Size, buffer_Config);
            _client.WriteSingleRegister(startAddr_CMDCode_Reset, (ushort)r.ModuleType);
        }

        /// <summary>
        /// Writes a setup of six ELD channels followed by one digital output in a 138-register
        /// block.
        /// </summary>
        public void SetELDSetup(SetupELD r)
        {
            if (r == null) return;
            if (r.ModuleID <= 0 || r.ModuleID > 9) return;

            var buffer_firmware = new ushort[1];
            _client.ReadHoldingRegisters(15, 1, buffer_firmware);

            ushort startAddr = (ushort)(50011 + (172 * (r.ModuleID - 1)));
            ushort startAddr_Config_MODULE_TYPE = (ushort)(startAddr + 1);

            //Channel
            ushort startAddr_Config_CH_DO = (ushort)(54201 + (6 * (r.ModuleID - 1)));

            //모듈 상태에 따라 설정이 가능할지 판단하는 루틴
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(startAddr, 1, buffer);
            var moduleType = (ModuleTypeInfo)(buffer[0] & 0xFF);
            var moduleEnable = (ModuleRead)((buffer[0] >> 8) & 0xFF);
            if (moduleType != ModuleTypeInfo.ELD) return;
            if (moduleEnable != ModuleRead.Success) return;

            // Six ELD slots of 20 fill 0–119 and the DO slot of 18 fills 120–137, giving 138;
            // within an ELD slot, offsets 1, 3, 6 and 8 start two-register values and offset 5 is
            // a single register.
            uint Size = 138;
            var buffer_Config = new ushort[Size];

            int CHANNEL_RANGE_ELD = 20;

            for (int i = 0; i < 6; i++)
            {
                int idx = CHANNEL_RANGE_ELD * i;
                ChannelELD ch = r.Channels_ELD.Find(f => f.ChannelID == i + 1);
                buffer_Config[idx + 0] = (ushort)ch.EventEnableType;
                IDeviceEx.ToUshortArray(ch.ZCT_BurdenResistance, buffer_Config, idx + 1);
                IDeviceEx.ToUshortArray(ch.ZCT_InternalResistance, buffer_Config, idx + 3);
                buffer_Config[idx + 5] = (ushort)ch.Rms;
                IDeviceEx.ToUshortArray(ch.Threshold, buffer_Config, idx + 6);
                IDeviceEx.ToUshortArray(ch.Hysteresis, buffer_Config, idx + 8);
            }
            int startAddr_CH_DO1 = CHANNEL_RANGE_ELD * 6;
            // Declared outside the braces so TimedLatchTimeout can still be read after the block;
            // as in SetDCSetup, only element 0 is used.
            ChannelDO ch_do = r.Channels_DO[0];
            {
                var idx = startAddr_CH_DO1;
                buffer_Config[idx + 0] = (ushort)ch_do.OutputPolarity;
                buffer_Config[idx + 1] = (ushort)ch_do.DigitalOutputMode;
                buffer_Config[idx + 2] = ch_do.Period;
                buffer_Config[idx + 3] = ch_do.OnTime;
                buffer_Config[idx + 4] = ch_do.DigitalOutputMode == DigitalOutputMode.CountablePulse ? (ushort)ch_do.CountablePulseParam : (ushort)ch_do.DigitalOutputParam;

                buffer_Config[idx + 6] = ch_do.MaxPulseCommand;
                buffer_Config[idx + 7] = ch_do.CountablePulseLimit;
                buffer_Config[idx + 8] = (ushort)ch_do.DigitalOutputInterruptState;
                if (buffer_firmware[0] < 330)
                {
                    buffer_Config[idx + 5] = (ushort)ch_do.CountablePulseValue;
                }
                else
                {
                    //Count값 설정
                    buffer_Config[idx + 9] = 0xA5A5;
                    buffer_Config[idx + 10] = (ushort)(ch_do.CountablePulseValue >> 16);
                    buffer_Config[idx + 11] = (ushort)(ch_do.CountablePulseValue & 0xffff);
                }
            }
            ushort buffer_Config_CH_DO = ch_do.TimedLatchTimeout;


            ushort startAddr_CMDCode_Reset = (ushort)(startAddr + 171);
            _client.WriteMultipleRegisters(startAddr_Config_MODULE_TYPE, Size, buffer_Config);
            _client.WriteSingleRegister(startAddr_CMDCode_Reset, (ushort)r.ModuleType);
            // The single DO's TimedLatchTimeout goes to the first register of this module's
            // timed-latch area, for example 54201 for ModuleID 1.
            _client.WriteSingleRegister(startAddr_Config_CH_DO, buffer_Config_CH_DO);
        }

        #region START CONFIG

        /// <summary>
        /// Static readonly rather than const, so each value is set once at type initialization and
        /// shared by every A3700Device instance.
        /// </summary>
        public static readonly float RTD_OPEN_VALUE = 200000f;
        public static readonly float SCALE = 1000;
        #endregion

        #endregion
    }
}
