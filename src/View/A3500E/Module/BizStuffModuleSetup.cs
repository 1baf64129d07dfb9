/*
 * Converts one module's setup registers to and from typed setup objects, one layout per module
 * kind (DI, DO, DIO, AI, AO, A4D2, A2D4, TEMP, DC, RTD, ELD). A caller polls the blocks from
 * GetBlocksRead, then MakeStuff decodes the brick unit's read buffer into channel objects laid out
 * at fixed word strides. In the other direction, FillData encodes a setup object into the same
 * unit's write buffer, and GetBlocksWrite then hands out the blocks to send. GetBlockBackup and
 * GetBlockRestore expose that unit's raw read and write blocks. A separate three-word block
 * supplies the temperature unit, which this class reads but never writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.Common;
using StuffChannelAI = LanvoNix.Modbus.A3700N.Module.StuffChannelAI;
using StuffChannelAO = LanvoNix.Modbus.A3700N.Module.StuffChannelAO;

namespace LanvoNix.View.A3500E.Module
{
    /// <summary>
    /// All state is fixed at construction, so one instance serves exactly one module id and type
    /// for its whole life.
    /// </summary>
    public sealed class BizStuffModuleSetup : IBizGetter<StuffModuleSetup>, IBizSetter<StuffModuleSetup>, IBizBackup
    {
        /// <summary>
        /// Copied into ModuleID on every object MakeStuff returns.
        /// </summary>
        private readonly ushort _id;
        /// <summary>
        /// Picks the branch in both MakeStuff and FillData and is also handed to the brick unit, so
        /// decoding and register access stay in step.
        /// </summary>
        private readonly ModuleType _type;
        /// <summary>
        /// Every channel offset below is a word index into this unit's buffers: MakeStuff reads
        /// BlockRead.Buffer and FillData writes BlockWrite.Buffer.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwModule;
        /// <summary>
        /// Only the word at index 2 is used, as the temperature unit for TEMP and RTD modules.
        /// </summary>
        private readonly ModbusBlockRead _rTempUnit;
        public BizStuffModuleSetup(ushort id, ModuleType type)
        {
            _id = id;
            _type = type;

            // The module id and the numeric module type are passed into the unit together with the
            // fixed values given here.
            _rwModule = new ModbusBrickUnitReadWrite(0, 6001, 250, id, (ushort)type);
            _rTempUnit = new ModbusBlockRead(0, 3021, 3);
        }
        #region IBizGetter<BizStuffModuleSetup> Members

        /// <summary>
        /// Yields every read block of the brick unit first and then the temperature-unit block, so
        /// reading this whole sequence fills both buffers that MakeStuff decodes.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksRead()
        {
            ModbusBrickUnitReadWrite[] list = new ModbusBrickUnitReadWrite[] { _rwModule };
            foreach (ModbusBrickUnitReadWrite rw in list)
            {
                foreach (IModbusBlock r in rw.GetReadBlocks())
                    yield return r;
            }
            yield return _rTempUnit;
        }
        #endregion

        #region IBizSetter<BizStuffModuleSetup> Members

        /// <summary>
        /// Returns only the brick unit's write blocks, so a changed TemperatureUnit on a setup
        /// object is never sent. Call FillData first so the write buffer holds the encoded setup.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            ModbusBrickUnitReadWrite[] list = new ModbusBrickUnitReadWrite[] { _rwModule };
            foreach (ModbusBrickUnitReadWrite rw in list)
            {
                foreach (IModbusBlock r in rw.GetWriteBlocks())
                    yield return r;
            }

        }
        #endregion

        #region IBizBackup Members

        /// <summary>
        /// Backup works on the raw read block, so it keeps every word, including those MakeStuff
        /// skips; the temperature-unit block is not part of it.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwModule.BlockRead;
        }

        /// <summary>
        /// Restore sends the raw write block as it stands, not a re-encoded setup object.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwModule.BlockWrite;
        }

        #endregion

        #region IBizGetter<BizStuffModuleSetup> Members

        /// <summary>
        /// Results only make sense after the blocks from GetBlocksRead have been read. Channels get
        /// 1-based ChannelIDs from their slot position. Every branch ends by stamping ModuleID and
        /// ModuleType, including the default branch.
        /// </summary>
        public StuffModuleSetup MakeStuff()
        {
            StuffModuleSetup data;

            ushort[] buffer = _rwModule.BlockRead.Buffer;
            switch (_type)
            {
                case ModuleType.DI:
                    {
                        var data1 = new StuffModuleSetupDI();
                        // Twelve DI slots of 14 words fill words 0 to 167; channel 3, for example,
                        // starts at 14 * 2 = 28.
                        int length = 12;
                        int bytes = 14;
                        for (int i = 0; i < length; ++i)
                        {
                            int offset = bytes * i;
                            var channel = MakeDI(buffer, offset, i + 1);
                            data1.Channels.Add(channel);
                        }
                        data = data1;
                    }
                    break;
                case ModuleType.DO:
                    {
                        var data1 = new StuffModuleSetupDO();
                        // Six DO slots of 18 words fill words 0 to 107.
                        int length = 6;
                        int bytes = 18;
                        for (int i = 0; i < length; ++i)
                        {
                            int offset = bytes * i;
                            var channel = MakeDO(buffer, offset, i + 1);
                            data1.Channels.Add(channel);
                        }
                        data = data1;
                    }
                    break;
                case ModuleType.DIO:
                    {
                        var data1 = new StuffModuleSetupDIO();
                        {
                            // The eight DI slots take 8 * 14 = 112 words, which is why the DO
                            // slots below start at word 112.
                            int length = 8;
                            int bytes = 14;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i;
                                var channel = MakeDI(buffer, offset, i + 1);
                                data1.Channels_DI.Add(channel);
                            }
                        }

                        {
                            int length = 2;
                            int bytes = 18;
                            for (int i = 0; i < length; ++i)
                            {
                                // DO channel 2 starts at 18 + 112 = 130. The DO list numbers its
                                // channels from 1 on its own, separately from the DI list.
                                int offset = bytes * i + 112;
                                var channel = MakeDO(buffer, offset, i + 1);
                                data1.Channels_DO.Add(channel);
                            }
                        }

                        data = data1;

                    }
                    break;
                case ModuleType.AI:
                    {
                        var data1 = new StuffModuleSetupAI();

                        // Six AI slots of 38 words each; MakeAI reads only words 1 to 7 of each
                        // slot.
                        int length = 6;
                        int bytes = 38;
                        for (int i = 0; i < length; ++i)
                        {
                            int offset = bytes * i;
                            var channel = MakeAI(buffer, offset, i + 1);
                            data1.Channels.Add(channel);
                        }
                        data = data1;
                    }
                    break;
                case ModuleType.AO:
                    {
                        var data1 = new StuffModuleSetupAO();
                        // Six AO slots of 16 words each; MakeAO reads words 0 to 9 of each slot.
                        int length = 6;
                        int bytes = 16;
                        for (int i = 0; i < length; ++i)
                        {
                            int offset = bytes * i;
                            var channel = MakeAO(buffer, offset, i + 1);
                            data1.Channels.Add(channel);
                        }
                        data = data1;
                    }
                    break;
                case ModuleType.A4D2:
                    {
                        var data1 = new StuffModuleSetupA4D2();
                        {
                            // Four AO slots take words 0 to 63, so the two DO slots start at 64.
                            int length = 4;
                            int bytes = 16;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i;
                                var channel = MakeAO(buffer, offset, i + 1);
                                data1.Channels_AO.Add(channel);
                            }
                        }


                        {
                            int length = 2;
                            int bytes = 18;
                            for (int i = 0; i < length; ++i)
                            {
                                // DO channel 2 starts at 18 + 64 = 82 and ends at word 99.
                                int offset = bytes * i + 64;
                                var channel = MakeDO(buffer, offset, i + 1);
                                data1.Channels_DO.Add(channel);
                            }
                        }

                        data = data1;

                    }
                    break;
                case ModuleType.A2D4:
                    {
                        var data1 = new StuffModuleSetupA2D4();
                        {
                            // Two AO slots take 2 * 16 = 32 words, so the four DO slots start at
                            // word 32.
                            int length = 2;
                            int bytes = 16;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i;
                                var channel = MakeAO(buffer, offset, i + 1);
                                data1.Channels_AO.Add(channel);
                            }
                        }


                        {
                            int length = 4;
                            int bytes = 18;
                            for (int i = 0; i < length; ++i)
                            {
                                // DO channel 4 starts at 18 * 3 + 32 = 86.
                                int offset = bytes * i + 32;
                                var channel = MakeDO(buffer, offset, i + 1);
                                data1.Channels_DO.Add(channel);
                            }
                        }

                        data = data1;

                    }
                    break;
                case ModuleType.TEMP:
                    // TEMP has no channel list. The unit comes from word 2 of the separate
                    // temperature block, and only words 21 and 22 of the module buffer are used.
                    var data2 = new StuffModuleSetupTemp() { TemperatureUnit = (TempUnit)_rTempUnit.Buffer[2] };
                    data2.Common.LedPeriod = buffer[21];
                    data2.Common.LedOnTime = buffer[22];
                    data = data2;
                    break;
                case ModuleType.DC:
                    {
                        var data1 = new StuffModuleSetupDC();
                        {
                            // Four DI slots of 14 words (words 0 to 55) are decoded with IsDC set,
                            // so each one also picks up a DC string from word 4 of its slot.
                            int length = 4;
                            int bytes = 14;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i;
                                var channel = MakeDI(buffer, offset, i + 1, true);
                                data1.Channels_DI.Add(channel);
                            }
                        }

                        {
                            // The single DO slot sits at 4 * 14 = 56, right after the DI slots,
                            // and runs to word 73.
                            var channel = MakeDO(buffer, 56, 1);
                            data1.Channels_DO.Add(channel);
                        }

                        {
                            int bytes = 40;
                            // The three DC slots start at 56 + 18 = 74, at 40 words each, and the
                            // slot index doubles as the channel type. They are added in the order
                            // 1, 2, 0, so Channels_DC lists the slots at 114, 154 and 74. FillData
                            // matches by ChannelType rather than list position, so this order does
                            // not affect writing.
                            foreach (int i in new[] { 1, 2, 0 })
                            {
                                int offset = bytes * i + 74;
                                var channel = MakeDC(buffer, offset, i);
                                data1.Channels_DC.Add(channel);
                            }
                        }

                        data = data1;

                    }
                    break;
                case ModuleType.RTD:
                    {
                        var data1 = new StuffModuleSetupRTD();
                        // RTD keeps the sense type in word 0. Word 1 is neither read nor written
                        // here, and the channel slots start at word 2.
                        data1.Sense.Type = (SenseType)buffer[0];
                        // As with TEMP, the unit comes from the separate block and is not written
                        // back by FillData.
                        data1.TemperatureUnit = (TempUnit)_rTempUnit.Buffer[2];
                        {
                            int length = 3;
                            int bytes = 32;
                            for (int i = 0; i < length; ++i)
                            {
                                // Channel 3 starts at 32 * 2 + 2 = 66; MakeRTD reads only the
                                // first two words of each slot.
                                int offset = bytes * i + 2;
                                var channel = MakeRTD(buffer, offset, i + 1);
                                data1.Channels.Add(channel);
                            }
                        }

                        data = data1;

                    }
                    break;
                case ModuleType.ELD:
                    {
                        var data1 = new StuffModuleSetupELD();
                        {
                            // Six ELD slots of 36 words cover words 0 to 215.
                            int length = 6;
                            int bytes = 36;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i;
                                var channel = MakeELD(buffer, offset, i + 1);
                                data1.Channels_ELD.Add(channel);
                            }
                        }


                        {
                            // The single DO slot follows at 6 * 36 = 216.
                            var channel = MakeDO(buffer, 216, 1);
                            data1.Channels_DO.Add(channel);
                        }

                        data = data1;

                    }
                    break;
                default:
                    // An unlisted type yields a base setup with no channels, only id and type.
                    data = new StuffModuleSetup();
                    break;
            }
            data.ModuleID = _id;
            data.ModuleType = _type;
            return data;
        }

        /// <summary>
        /// Writes at the same offsets MakeStuff reads, and only the words each Fill helper knows.
        /// All other words keep whatever the write buffer already held. If data is not the subclass
        /// matching _type, it returns without touching the buffer; an unlisted _type writes
        /// nothing.
        /// </summary>
        public void FillData(StuffModuleSetup data)
        {
            ushort[] buffer = _rwModule.BlockWrite.Buffer;
            switch (_type)
            {
                case ModuleType.DI:
                    {
                        var data1 = data as StuffModuleSetupDI;
                        if (data1 == null)
                            return;

                        int length = 12;
                        int bytes = 14;
                        for (int i = 0; i < length; ++i)
                        {
                            int offset = bytes * i;
                            // Channels are matched by ChannelID, not list position, and every ID
                            // from 1 to 12 must be present, since Find returns null for a missing
                            // ID and FillDataDI reads its properties directly. With duplicate IDs,
                            // only the first match is written.
                            var channel = data1.Channels.Find(f => f.ChannelID == i + 1);
                            FillDataDI(channel, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.DO:
                    {
                        var data1 = data as StuffModuleSetupDO;
                        if (data1 == null)
                            return;

                        int length = 6;
                        int bytes = 18;
                        for (int i = 0; i < length; ++i)
                        {
                            int offset = bytes * i;
                            var channel = data1.Channels.Find(f => f.ChannelID == i + 1);
                            FillDataDO(channel, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.DIO:
                    {
                        var data1 = data as StuffModuleSetupDIO;
                        if (data1 == null)
                            return;

                        {
                            int length = 8;
                            int bytes = 14;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i;
                                // DI and DO channels are each looked up in their own list, so both
                                // lists need IDs starting at 1.
                                var channel = data1.Channels_DI.Find(f => f.ChannelID == i + 1);
                                FillDataDI(channel, ref buffer, offset);
                            }
                        }

                        {
                            int length = 2;
                            int bytes = 18;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i + 112;
                                // The DO slots again begin after the eight DI slots, at word 112.
                                var channel = data1.Channels_DO.Find(f => f.ChannelID == i + 1);
                                FillDataDO(channel, ref buffer, offset);
                            }
                        }
                    }
                    break;
                case ModuleType.AI:
                    {
                        var data1 = data as StuffModuleSetupAI;
                        if (data1 == null)
                            return;

                        int length = 6;
                        int bytes = 38;
                        for (int i = 0; i < length; ++i)
                        {
                            int offset = bytes * i;
                            var channel = data1.Channels.Find(f => f.ChannelID == i + 1);
                            // The AI averaging size is written back as its numeric value, so a
                            // nonstandard raw word that MakeAI snapped is replaced here.
                            FillDataAI(channel, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.AO:
                    {
                        var data1 = data as StuffModuleSetupAO;
                        if (data1 == null)
                            return;

                        int length = 6;
                        int bytes = 16;
                        for (int i = 0; i < length; ++i)
                        {
                            int offset = bytes * i;
                            var channel = data1.Channels.Find(f => f.ChannelID == i + 1);
                            FillDataAO(channel, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.A4D2:
                    {
                        var data1 = data as StuffModuleSetupA4D2;
                        if (data1 == null)
                            return;

                        {
                            int length = 4;
                            int bytes = 16;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i;
                                var channel = data1.Channels_AO.Find(f => f.ChannelID == i + 1);
                                // The four AO slots fill words 0 to 63, ahead of the DO slots at
                                // 64.
                                FillDataAO(channel, ref buffer, offset);
                            }
                        }

                        {
                            int length = 2;
                            int bytes = 18;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i + 64;
                                var channel = data1.Channels_DO.Find(f => f.ChannelID == i + 1);
                                FillDataDO(channel, ref buffer, offset);
                            }

                        }
                    }
                    break;
                case ModuleType.A2D4:
                    {
                        var data1 = data as StuffModuleSetupA2D4;
                        if (data1 == null)
                            return;

                        {
                            int length = 2;
                            int bytes = 16;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i;
                                var channel = data1.Channels_AO.Find(f => f.ChannelID == i + 1);
                                FillDataAO(channel, ref buffer, offset);
                            }
                        }

                        {
                            int length = 4;
                            int bytes = 18;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i + 32;
                                // The four DO slots follow the two AO slots at 32, 50, 68 and 86.
                                var channel = data1.Channels_DO.Find(f => f.ChannelID == i + 1);
                                FillDataDO(channel, ref buffer, offset);
                            }

                        }
                    }
                    break;
                case ModuleType.TEMP:
                    var data2 = data as StuffModuleSetupTemp;
                    if (data2 == null)
                        return;
                    // Only the LED period and on-time are written for TEMP. The temperature unit
                    // lives in the separate block, which has no write path.
                    buffer[21] = data2.Common.LedPeriod;
                    buffer[22] = data2.Common.LedOnTime;
                    break;
                case ModuleType.DC:
                    {
                        var data1 = data as StuffModuleSetupDC;
                        if (data1 == null)
                            return;

                        {
                            int length = 4;
                            int bytes = 14;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i;
                                var channel = data1.Channels_DI.Find(f => f.ChannelID == i + 1);
                                // IsDC makes FillDataDI also write the DC string to word 4 of each
                                // DI slot, matching the read side.
                                FillDataDI(channel, ref buffer, offset, true);
                            }

                            // The DC module has one DO slot, looked up as ChannelID 1 and written
                            // at word 56.
                            var channel1 = data1.Channels_DO.Find(f => f.ChannelID == 1);
                            FillDataDO(channel1, ref buffer, 56);
                        }

                        {
                            int length = 3;
                            int bytes = 40;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i + 74;
                                // Each slot is matched by numeric ChannelType, so the slot at 74 +
                                // 40 * i gets the channel whose type equals i; for example, i = 2
                                // writes at 154. This mirrors MakeDC, which sets ChannelType from
                                // the slot index.
                                var channel = data1.Channels_DC.Find(f => (ushort)f.ChannelType == i);
                                FillDataDC(channel, ref buffer, offset);
                            }
                        }

                    }
                    break;
                case ModuleType.RTD:
                    {
                        var data1 = data as StuffModuleSetupRTD;
                        if (data1 == null)
                            return;

                        // The sense type goes back to word 0, ahead of the channel slots that
                        // start at word 2.
                        buffer[0] = (ushort)data1.Sense.Type;
                        {
                            int length = 3;
                            int bytes = 32;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i + 2;
                                var channel = data1.Channels.Find(f => f.ChannelID == i + 1);
                                FillDataRTD(channel, ref buffer, offset);
                            }
                        }

                    }
                    break;
                case ModuleType.ELD:
                    {
                        var data1 = data as StuffModuleSetupELD;
                        if (data1 == null)
                            return;

                        {
                            int length = 6;
                            int bytes = 36;
                            for (int i = 0; i < length; ++i)
                            {
                                int offset = bytes * i;
                                var channel = data1.Channels_ELD.Find(f => f.ChannelID == i + 1);
                                FillDataELD(channel, ref buffer, offset);
                            }


                            // The ELD DO slot is found as ChannelID 1 and written at word 216,
                            // after the six ELD slots.
                            var channel1 = data1.Channels_DO.Find(f => f.ChannelID == 1);
                            FillDataDO(channel1, ref buffer, 216);
                        }
                    }
                    break;
            }

        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Maps a raw word to an AverageSize. Exact valid sizes are cast by value, 0 and 10 become
        /// the 32 size, and anything else snaps to the nearest valid size. For example, 12 is 11,
        /// 10, 8, 4, 4 and 20 away from the six sizes; OrderBy is a stable sort, so the tie between
        /// 8 and 16 goes to 8, the earlier one. A value of 100 maps to 32.
        /// </summary>
        AverageSize EstimateMovingAverage(ushort value)
        {
            ushort[] valids = new ushort[] { 1, 2, 4, 8, 16, 32 };
            if (valids.Contains(value))
                return (AverageSize)value;

            ushort[] junks = new ushort[] { 0, 10 };
            if (junks.Contains(value))
                return AverageSize._32;

            // value - f is computed as int, so the distance cannot wrap around for ushort inputs.
            ushort standard = (from f in valids
                               orderby Math.Abs(value - f)
                               select new { Standard = f, Substract = Math.Abs(value - f) })
                .First().Standard;

            return (AverageSize)standard;
        }

        /// <summary>
        /// Reads the polarity at word 0 and the minimum pulse width at word 1. Only DI slots on a
        /// DC module also read a DC string at word 4; words 2 and 3 are never read.
        /// </summary>
        StuffChannelDI MakeDI(ushort[] buffer, int offset, int id, bool IsDC = false)
        {
            var rr = new StuffChannelDI()
            {
                ChannelID = id,
                Polarity = (Polarity)buffer[offset],                 // 0 극성
                MinPulseWidth = buffer[offset + 1],
            };

            if (IsDC)
                rr.DcString = (DCStringType)buffer[offset + 4];

            return rr;
        }
        /// <summary>
        /// Reads an 18-word DO slot. Words 5, 9 and 14 to 17 are skipped, and the energy scale
        /// spans words 10 and 11 as one 32-bit value.
        /// </summary>
        StuffChannelDO MakeDO(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelDO()
            {
                ChannelID = id,
                Polarity = (Polarity)buffer[offset],                 // 0 극성
                Type = (TypeDO3500E)buffer[offset + 1],                     // 1 Type Pulse, FTL, 
                Period = buffer[offset + 2],                        // 2 Pulse Period
                OnTime = buffer[offset + 3],                        // 3 On Time
                EnergyParameter = (EnergyParameter)buffer[offset + 4],     // 4 Energy Parameter
                MaxCommand = buffer[offset + 6],                  // 6 Max Command
                CountLimit = buffer[offset + 7],                  // 7 Command Count Limit
                InterruptEnable = (EnableState)buffer[offset + 8], // 8 Interupt Enable 
                EnergyScale = IDeviceEx.ToUInt32(buffer, offset + 10), // 10-11 Energy Scale
                HoldTime = buffer[offset + 12],                       // 12 Hold Time
                HoldMode = (HoldModeDO)buffer[offset + 13],             // 13 HoldMode 

            };
        }
        /// <summary>
        /// Word 0 of the slot is neither read here nor written by FillDataAI. The raw averaging
        /// word goes through EstimateMovingAverage, so an odd stored value comes back as the
        /// nearest valid size.
        /// </summary>
        StuffChannelAI MakeAI(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelAI()
            {
                ChannelID = id,
                AnalogType = (AnalogType)buffer[offset + 1],    // 1 Analog Type
                HighValue = IDeviceEx.ToFloat(buffer, offset + 2),           // 2-3 High Value
                LowValue = IDeviceEx.ToFloat(buffer, offset + 4),            // 4-5 Low Value
                AverageSize = EstimateMovingAverage(buffer[offset + 6]),    // 6 Moviing average size
                Sign = (SignType2)buffer[offset + 7],      // 7 Sign
            };
        }
        /// <summary>
        /// Decodes the first ten words of a 16-word AO slot; the high and low values take two words
        /// each as floats.
        /// </summary>
        StuffChannelAO MakeAO(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelAO()
            {
                ChannelID = id,
                MeasuredParam = (AnalogOutputParam)buffer[offset],            // 0 Measured Param
                Type = (AnalogType)buffer[offset + 1],              // 1 Analog Type
                HighValue = IDeviceEx.ToFloat(buffer, offset + 2),          // 2-3 High Value
                LowValue = IDeviceEx.ToFloat(buffer, offset + 4),           // 4-5 Low Value
                ModuleID = (AnalogOutputModuleID)buffer[offset + 6],           // 6 Module ID
                ModuleType = (AnalogOutputModuleType)buffer[offset + 7],       // 7 Module Type
                DataOffset = buffer[offset + 8],                    // 8 Data Offset
                DataType = (AnalogOutputDataType)buffer[offset + 9],           // 9 Data Type
            };
        }
        /// <summary>
        /// ChannelType comes from the slot index passed as id, not from the buffer, and no
        /// ChannelID is set. The shunt output voltage is scaled by 1000 on read, so a stored 0.075
        /// shows as 75. The minimum measured value is rounded to three decimals, so 1.23456 reads
        /// as 1.235. Words 0, 6 to 9, 12 to 15, 24 to 27 and 36 to 39 are unused.
        /// </summary>
        StuffChannelDC MakeDC(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelDC()
            {
                ChannelType = (DCType)(ushort)id,  // IN+, ROD+, IN-
                Sign = (SignType2)buffer[offset + 1],                           // 1 Sign
                ShuntRatedCurrent = IDeviceEx.ToFloat(buffer, offset + 2),             // 2-3 Shunt Rated Current
                ShuntOutputVoltage = IDeviceEx.ToFloat(buffer, offset + 4) * 1000f,    // 4-5 Shut output voltage
                MinMeasuredValue = (float)Math.Round(IDeviceEx.ToFloat(buffer, offset + 10), 3),  // 10-11 Min. Measured value,
                Trigger1 = (EventTriggerAI)buffer[offset + 16],                 // 16 

                TimeDelay1 = buffer[offset + 17],                               // 17 
                Threshold1 = IDeviceEx.ToFloat(buffer, offset + 18),                   // 18-19
                Hysteresis1 = IDeviceEx.ToFloat(buffer, offset +20),                   // 20-21 
                LowLimit1 = IDeviceEx.ToFloat(buffer, offset +22),

                Trigger2 = (EventTriggerAI)buffer[offset + 28],                 // 28 
                TimeDelay2 = buffer[offset + 29],                               // 29 
                Threshold2 = IDeviceEx.ToFloat(buffer, offset +30),                    // 30-31
                Hysteresis2 = IDeviceEx.ToFloat(buffer, offset +32),                   // 32-33 
                LowLimit2 = IDeviceEx.ToFloat(buffer, offset +34),

            };
        }
        /// <summary>
        /// Reads only words 1 to 5 of a 36-word ELD slot: the RMS type and two resistor floats.
        /// Word 0 is left alone on both read and write.
        /// </summary>
        StuffChannelELD MakeELD(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelELD()
            {
                ChannelID = id,
                Rms = (RmsType)buffer[offset + 1],        // 1 Rms Type
                ZCT_BurdenResistor = IDeviceEx.ToFloat(buffer, offset + 2),   // 2-3 Burden Resistor
                ZCT_InternalResistor = IDeviceEx.ToFloat(buffer, offset +4),  // 4-5 Internal Resistor

            };
        }

        /// <summary>
        /// Reads the wire-open event flag at word 0 and the wiring type at word 1 of a 32-word
        /// slot.
        /// </summary>
        StuffChannelRTD MakeRTD(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelRTD()
            {
                ChannelID = id,
                WireOpenEvent = (EnableState)buffer[offset],
                WireType = (WiringRTD)buffer[offset + 1]
            };
        }
        /// <summary>
        /// Writes the same words MakeDI reads. The buffer is passed by ref, but only its elements
        /// change, so the caller's array is updated in place. rr must not be null.
        /// </summary>
        void FillDataDI(StuffChannelDI rr, ref ushort[] buffer, int offset, bool IsDC = false)
        {
            buffer[offset] = (ushort)rr.Polarity;
            buffer[offset + 1] = rr.MinPulseWidth;
            if (IsDC)
                buffer[offset + 4] = (ushort)rr.DcString;
        }

        /// <summary>
        /// Mirror of MakeDO; words 5, 9 and 14 to 17 are left as they were.
        /// </summary>
        void FillDataDO(StuffChannelDO rr, ref ushort[] buffer, int offset)
        {
            buffer[offset] = (ushort)rr.Polarity;
            buffer[offset + 1] = (ushort)rr.Type;
            buffer[offset + 2] = rr.Period;
            buffer[offset + 3] = rr.OnTime;
            buffer[offset + 4] = (ushort)rr.EnergyParameter;

            buffer[offset + 6] = rr.MaxCommand;
            buffer[offset + 7] = rr.CountLimit;
            buffer[offset + 8] = (ushort)rr.InterruptEnable;

            // The 32-bit energy scale is split high word first: 0x00012345 puts 0x0001 at word 10
            // and 0x2345 at word 11.
            buffer[offset + 10] = (ushort)(rr.EnergyScale >> 16);
            buffer[offset + 11] = (ushort)(rr.EnergyScale & 0xffff);
            buffer[offset + 12] = rr.HoldTime;
            buffer[offset + 13] = (ushort)rr.HoldMode;
        }
        /// <summary>
        /// Each float takes two words through ToUshortArray, at words 2 and 4; word 0 is left
        /// unchanged.
        /// </summary>
        void FillDataAI(StuffChannelAI rr, ref ushort[] buffer, int offset)
        {
            buffer[offset + 1] = (ushort)rr.AnalogType;
            IDeviceEx.ToUshortArray(rr.HighValue, buffer, offset + 2);
            IDeviceEx.ToUshortArray(rr.LowValue, buffer, offset + 4);
            buffer[offset + 6] = (ushort)rr.AverageSize;
            buffer[offset + 7] = (ushort)rr.Sign;
        }
        /// <summary>
        /// Writes the same ten words MakeAO reads; words 10 to 15 of the slot keep their old
        /// contents.
        /// </summary>
        void FillDataAO(StuffChannelAO rr, ref ushort[] buffer, int offset)
        {
            buffer[offset] = (ushort)rr.MeasuredParam;
            buffer[offset + 1] = (ushort)rr.Type;
            IDeviceEx.ToUshortArray(rr.HighValue, buffer, offset + 2);
            IDeviceEx.ToUshortArray(rr.LowValue, buffer, offset +4);
            buffer[offset + 6] = (ushort)rr.ModuleID;
            buffer[offset + 7] = (ushort)rr.ModuleType;
            buffer[offset + 8] = rr.DataOffset;
            buffer[offset + 9] = (ushort)rr.DataType;
        }
        /// <summary>
        /// Writes the same words MakeDC reads. The channel type is not stored, since the slot
        /// offset implies it.
        /// </summary>
        void FillDataDC(StuffChannelDC rr, ref ushort[] buffer, int offset)
        {
            buffer[offset +1] = (ushort)rr.Sign;
            IDeviceEx.ToUshortArray(rr.ShuntRatedCurrent, buffer, offset +2);
            // Undoes the scaling by 1000 from MakeDC, so a shown 75 goes back as 0.075.
            float v = rr.ShuntOutputVoltage / 1000f;
            IDeviceEx.ToUshortArray(v, buffer, offset +4);
            IDeviceEx.ToUshortArray(rr.MinMeasuredValue, buffer, offset +10);
            buffer[offset +16] = (ushort)rr.Trigger1;
            buffer[offset +17] = rr.TimeDelay1;
            IDeviceEx.ToUshortArray(rr.Threshold1, buffer, offset +18);
            IDeviceEx.ToUshortArray(rr.Hysteresis1, buffer, offset + 20);
            IDeviceEx.ToUshortArray(rr.LowLimit1, buffer, offset +22);

            buffer[offset + 28] = (ushort)rr.Trigger2;
            buffer[offset + 29] = rr.TimeDelay2;
            IDeviceEx.ToUshortArray(rr.Threshold2, buffer, offset +30);
            IDeviceEx.ToUshortArray(rr.Hysteresis2, buffer, offset +32);
            IDeviceEx.ToUshortArray(rr.LowLimit2, buffer, offset +34);
        }
        /// <summary>
        /// Writes the RMS type and the two resistor floats at words 1 to 5, matching MakeELD.
        /// </summary>
        void FillDataELD(StuffChannelELD rr, ref ushort[] buffer, int offset)
        {
            buffer[offset +1] = (ushort)rr.Rms;
            IDeviceEx.ToUshortArray(rr.ZCT_BurdenResistor, buffer, offset +2);
            IDeviceEx.ToUshortArray(rr.ZCT_InternalResistor, buffer, offset +4);
        }
        /// <summary>
        /// Writes the two words MakeRTD reads; the rest of the 32-word slot stays as it was.
        /// </summary>
        void FillDataRTD(StuffChannelRTD rr, ref ushort[] buffer, int offset)
        {
            buffer[offset] = (ushort)rr.WireOpenEvent;
            buffer[offset + 1] = (ushort)rr.WireType;
        }

        #endregion
    }
}
