/*
 * Converts one I/O module's setup registers between raw Modbus word buffers and typed setup
 * objects, picking a register layout from the module type fixed at construction. GetBlocksRead
 * hands out the module's read blocks plus a separate three-word block, and MakeStuff decodes
 * whatever those buffers currently hold, so the reads must complete first. FillData goes the other
 * way: it encodes a setup object into the write buffer that GetBlocksWrite and GetBlockRestore
 * expose. Channels of one kind sit at a fixed stride from a base offset, and each Make* helper
 * reads the same word positions that its FillData* partner writes.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Module
{
    public sealed class BizStuffModuleSetup : IBizGetter<StuffModuleSetup>, IBizSetter<StuffModuleSetup>, IBizBackup
    {
        /// <summary>
        /// Stamped onto every object MakeStuff returns and also passed into the module's read/write
        /// unit.
        /// </summary>
        private readonly ushort _id;
        /// <summary>
        /// Chooses the layout in both MakeStuff and FillData; a type with no case yields a bare
        /// StuffModuleSetup, and FillData then writes nothing.
        /// </summary>
        private readonly ModuleType _type;
        /// <summary>
        /// Created once with the module id and type; its BlockRead buffer feeds MakeStuff and its
        /// BlockWrite buffer receives FillData, so the buffers persist and are reused across calls.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwModule;
        /// <summary>
        /// Separate three-word block; only word index 2 is used, as the temperature unit for TEMP
        /// and RTD modules.
        /// </summary>
        private readonly ModbusBlockRead _rTempUnit;

        public BizStuffModuleSetup(ushort id, ModuleType type)
        {
            _id = id;
            _type = type;
            _rwModule = new ModbusBrickUnitReadWrite(0, 6001, 250, id, (ushort)type);
            _rTempUnit = new ModbusBlockRead(0, 3021, 3);
        }

        /// <summary>
        /// Yields every read block of the module unit and then the temperature-unit block, which is
        /// read for every module type even though only TEMP and RTD decode it.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            ModbusBrickUnitReadWrite[] list = new ModbusBrickUnitReadWrite[]
            {
                _rwModule
            };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
            }

            yield return _rTempUnit;
        }
        /// <summary>
        /// Only the module unit's write blocks are returned, so TemperatureUnit on TEMP and RTD
        /// objects is never written back.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            ModbusBrickUnitReadWrite[] list = new ModbusBrickUnitReadWrite[]
            {
                _rwModule
            };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;
            }
        }
        /// <summary>
        /// Backup covers the module's read block only, not the temperature-unit block.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwModule.BlockRead;
        }
        /// <summary>
        /// Restore sends the module's write buffer, i.e. whatever FillData or a restore step last
        /// placed there.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwModule.BlockWrite;
        }
        /// <summary>
        /// Builds the typed object for _type from the read buffer; all indices below are word
        /// offsets computed as base + stride × index. Enum casts from raw words do not validate, so
        /// a value with no enum member is kept as its number.
        /// </summary>
        public StuffModuleSetup MakeStuff()
        {
            StuffModuleSetup stuff;
            var buffer = _rwModule.BlockRead.Buffer;
            switch (_type)
            {
                case ModuleType.DI:
                    {
                        StuffModuleSetupDI stuffEx = new StuffModuleSetupDI();
                        // Twelve channels of 14 words each: channel 1 starts at word 0 and channel
                        // 12 at 154, and MakeDI uses only the first four words of each slot.
                        int channelCount = 12;
                        int offsetUnit = 14;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            // The loop index is 0-based, while the channel id given to the object
                            // is 1-based.
                            var ch = MakeDI(buffer, offset, i + 1);
                            stuffEx.Channels.Add(ch);
                        }
                        stuff = stuffEx;
                    }
                    break;
                case ModuleType.DO:
                    {
                        StuffModuleSetupDO stuffEx = new StuffModuleSetupDO();
                        // Six 18-word slots: channel 6 starts at word 90, and MakeDO reads up to
                        // slot word 13.
                        int channelCount = 6;
                        int offsetUnit = 18;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var ch = MakeDO(buffer, offset, i + 1);
                            stuffEx.Channels.Add(ch);
                        }
                        stuff = stuffEx;
                    }
                    break;
                case ModuleType.DIO:
                    {
                        StuffModuleSetupDIO stuffEx = new StuffModuleSetupDIO();
                        // The eight input slots fill words 0 to 111, so the output slots below
                        // begin at 112.
                        int channelCount = 8;
                        int offsetUnit = 14;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var ch = MakeDI(buffer, offset, i + 1);
                            stuffEx.Channels_DI.Add(ch);
                        }

                        channelCount = 2;
                        offsetUnit = 18;
                        for (int i = 0; i < channelCount; i++)
                        {
                            // Output channel 1 is at 112 and channel 2 at 130; ids restart at 1 in
                            // the output list.
                            var offset = offsetUnit * i + 112;
                            var ch = MakeDO(buffer, offset, i + 1);
                            stuffEx.Channels_DO.Add(ch);
                        }
                        stuff = stuffEx;
                    }
                    break;
                case ModuleType.AI:
                    {
                        StuffModuleSetupAI stuffEx = new StuffModuleSetupAI();
                        // Six 38-word slots: channel 6 starts at 190, and its last float ends at
                        // word 223.
                        int channelCount = 6;
                        int offsetUnit = 38;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var ch = MakeAI(buffer, offset, i + 1);
                            stuffEx.Channels.Add(ch);
                        }
                        stuff = stuffEx;
                    }
                    break;
                case ModuleType.AO:
                    {
                        StuffModuleSetupAO stuffEx = new StuffModuleSetupAO();
                        int channelCount = 6;
                        int offsetUnit = 16;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var ch = MakeAO(buffer, offset, i + 1);
                            stuffEx.Channels.Add(ch);
                        }
                        stuff = stuffEx;
                    }
                    break;
                case ModuleType.A4D2:
                    {
                        StuffModuleSetupA4D2 stuffEx = new StuffModuleSetupA4D2();
                        // Four 16-word analog slots fill words 0 to 63, so the two output slots
                        // follow at 64 and 82.
                        int channelCount = 4;
                        int offsetUnit = 16;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var ch = MakeAO(buffer, offset, i + 1);
                            stuffEx.Channels_AO.Add(ch);
                        }

                        channelCount = 2;
                        offsetUnit = 18;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i + 64;
                            var ch = MakeDO(buffer, offset, i + 1);
                            stuffEx.Channels_DO.Add(ch);
                        }
                        stuff = stuffEx;
                    }
                    break;
                case ModuleType.A2D4:
                    {
                        StuffModuleSetupA2D4 stuffEx = new StuffModuleSetupA2D4();
                        // Two 16-word analog slots fill words 0 to 31, so the four output slots
                        // sit at 32, 50, 68 and 86.
                        int channelCount = 2;
                        int offsetUnit = 16;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var ch = MakeAO(buffer, offset, i + 1);
                            stuffEx.Channels_AO.Add(ch);
                        }

                        channelCount = 4;
                        offsetUnit = 18;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i + 32;
                            var ch = MakeDO(buffer, offset, i + 1);
                            stuffEx.Channels_DO.Add(ch);
                        }
                        stuff = stuffEx;
                    }
                    break;
                case ModuleType.TEMP:
                    {
                        StuffModuleSetupTemp stuffEx = new StuffModuleSetupTemp
                        {
                            TemperatureUnit = (TempUnit)_rTempUnit.Buffer[2]
                        };
                        stuffEx.Common.LedPeriod = buffer[21];
                        stuffEx.Common.LedOnTime = buffer[22];
                        stuff = stuffEx;
                    }
                    break;
                case ModuleType.DC:
                    {
                        StuffModuleSetupDC stuffEx = new StuffModuleSetupDC();
                        int channelCount = 4;
                        int offsetUnit = 14;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var ch = MakeDI(buffer, offset, i + 1);
                            stuffEx.Channels_DI.Add(ch);
                        }

                        // Four 14-word input slots end at word 55, so the single output channel
                        // sits at 56 and spans 18 words up to 73.
                        var chDO = MakeDO(buffer, 56, 1);
                        stuffEx.Channels_DO.Add(chDO);

                        offsetUnit = 40;
                        // The value drives both the offset and the channel type, so type 1 is at
                        // 114, type 2 at 154 and type 0 at 74, and the list order is 1, 2, 0.
                        // FillData finds channels by type, so list order does not matter there.
                        foreach (var i in new[] { 1,2,0 })
                        {
                            var offset = offsetUnit * i + 74;
                            var ch = MakeDC(buffer, offset, i);
                            stuffEx.Channels_DC.Add(ch);
                        }
                        stuff = stuffEx;
                    }
                    break;
                case ModuleType.RTD:
                    {
                        StuffModuleSetupRTD stuffEx = new StuffModuleSetupRTD();
                        // Word 0 holds the sense type shared by all channels, so the channel slots
                        // begin at word 2.
                        stuffEx.Sense.Type = (SenseType)buffer[0];
                        stuffEx.TemperatureUnit = (TempUnit)_rTempUnit.Buffer[2];
                        int channelCount = 3;
                        int offsetUnit = 32;
                        for (int i = 0; i < channelCount; i++)
                        {
                            // Slots of 32 words start at 2, 34 and 66.
                            var offset = offsetUnit * i + 2;
                            var ch = MakeRTD(buffer, offset, i + 1);
                            stuffEx.Channels.Add(ch);
                        }
                        stuff = stuffEx;
                    }
                    break;
                case ModuleType.ELD:
                    {
                        StuffModuleSetupELD stuffEx = new StuffModuleSetupELD();

                        int channelCount = 6;
                        // Six 36-word slots fill words 0 to 215, so the output channel starts at
                        // 216.
                        int offsetUnit = 36;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var ch = MakeELD(buffer, offset, i + 1);
                            stuffEx.Channels_ELD.Add(ch);
                        }

                        var chDO = MakeDO(buffer, 216, 1);
                        stuffEx.Channels_DO.Add(chDO);

                        stuff = stuffEx;
                    }
                    break;

                // No register layout is decoded here; the object carries only id and type.
                case ModuleType.Unknown:
                default:
                    stuff = new StuffModuleSetup();
                    break;
            }
            // Set after the switch so that every case, the default included, reports the
            // constructor's id and type.
            stuff.ModuleID = _id;
            stuff.ModuleType = _type;
            return stuff;
        }
        /// <summary>
        /// Encodes data into the module write buffer at the same offsets MakeStuff reads. If data
        /// is not the subclass matching _type, it returns before writing anything. Words that no
        /// helper touches keep their earlier contents.
        /// </summary>
        public void FillData(StuffModuleSetup data)
        {
            // The helpers change this array in place; their ref parameter is never reassigned, so
            // the block's own buffer is the one updated.
            var buffer = _rwModule.BlockWrite.Buffer;
            switch (_type)
            {
                case ModuleType.DI:
                    {
                        var dataEx = data as StuffModuleSetupDI;
                        if (dataEx == null)
                            return;
                        int channelCount = 12;
                        int offsetUnit = 14;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            // Channels are matched by ChannelID, not by list position: a duplicate
                            // id uses the first match, ids outside 1 to 12 are ignored, and a
                            // missing id gives null, which the helper then dereferences.
                            var rr = dataEx.Channels.Find(f => f.ChannelID == i + 1);
                            FillDataDI(rr, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.DO:
                    {
                        var dataEx = data as StuffModuleSetupDO;
                        if (dataEx == null)
                            return;
                        int channelCount = 6;
                        int offsetUnit = 18;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var rr = dataEx.Channels.Find(f => f.ChannelID == i + 1);
                            FillDataDO(rr, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.DIO:
                    {
                        var dataEx = data as StuffModuleSetupDIO;
                        if (dataEx == null)
                            return;
                        int channelCount = 8;
                        int offsetUnit = 14;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var rr = dataEx.Channels_DI.Find(f => f.ChannelID == i + 1);
                            FillDataDI(rr, ref buffer, offset);
                        }

                        channelCount = 2;
                        offsetUnit = 18;
                        for (int i = 0; i < channelCount; i++)
                        {
                            // Same base 112 as in MakeStuff, so a value read from a slot is
                            // written back to that slot.
                            var offset = offsetUnit * i + 112;
                            var rr = dataEx.Channels_DO.Find(f => f.ChannelID == i + 1);
                            FillDataDO(rr, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.AI:
                    {
                        var dataEx = data as StuffModuleSetupAI;
                        if (dataEx == null)
                            return;
                        int channelCount = 6;
                        int offsetUnit = 38;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var rr = dataEx.Channels.Find(f => f.ChannelID == i + 1);
                            FillDataAI(rr, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.AO:
                    {
                        var dataEx = data as StuffModuleSetupAO;
                        if (dataEx == null)
                            return;
                        int channelCount = 6;
                        int offsetUnit = 16;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var rr = dataEx.Channels.Find(f => f.ChannelID == i + 1);
                            FillDataAO(rr, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.A4D2:
                    {
                        var dataEx = data as  StuffModuleSetupA4D2;
                        if (dataEx == null)
                            return;
                        int channelCount = 4;
                        int offsetUnit = 16;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var rr = dataEx.Channels_AO.Find(f => f.ChannelID == i + 1);
                            FillDataAO(rr, ref buffer, offset);
                        }

                        channelCount = 2;
                        offsetUnit = 18;
                        for (int i = 0; i < channelCount; i++)
                        {
                            // Output slots start after the four 16-word analog slots, matching
                            // MakeStuff.
                            var offset = offsetUnit * i + 64;
                            var rr = dataEx.Channels_DO.Find(f => f.ChannelID == i + 1);
                            FillDataDO(rr, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.A2D4:
                    {
                        var dataEx = data as StuffModuleSetupA2D4;
                        if (dataEx == null)
                            return;
                        int channelCount = 2;
                        int offsetUnit = 16;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var rr = dataEx.Channels_AO.Find(f => f.ChannelID == i + 1);
                            FillDataAO(rr, ref buffer, offset);
                        }

                        channelCount = 4;
                        offsetUnit = 18;
                        for (int i = 0; i < channelCount; i++)
                        {
                            // Output slots start after the two 16-word analog slots, matching
                            // MakeStuff.
                            var offset = offsetUnit * i + 32;
                            var rr = dataEx.Channels_DO.Find(f => f.ChannelID == i + 1);
                            FillDataDO(rr, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.TEMP:
                    {
                        var dataEx = data as StuffModuleSetupTemp;
                        if (dataEx == null)
                            return;

                        // Only the two LED words are written; TemperatureUnit has no place in this
                        // buffer.
                        buffer[21] = dataEx.Common.LedPeriod;
                        buffer[22] = dataEx.Common.LedOnTime;
                    }
                    break;
                case ModuleType.DC:
                    {
                        var dataEx = data as StuffModuleSetupDC;
                        if (dataEx == null)
                            return;

                        int channelCount = 4;
                        int offsetUnit = 14;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var rr = dataEx.Channels_DI.Find(f => f.ChannelID == i + 1);
                            FillDataDI(rr, ref buffer, offset);
                        }

                        var chDO = dataEx.Channels_DO.Find(f => f.ChannelID == 1);
                        // Only the output channel with id 1 is written, at word 56.
                        FillDataDO(chDO, ref buffer, 56);

                        channelCount = 3;
                        offsetUnit = 40;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i + 74;
                            // Slot i holds the channel whose type equals i, so the type 0 channel
                            // goes to word 74, type 1 to 114 and type 2 to 154, whatever the list
                            // order.
                            var ch = dataEx.Channels_DC.Find(f => (ushort)f.ChannelType == i);
                            FillDataDC(ch, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.RTD:
                    {
                        var dataEx = data as StuffModuleSetupRTD;
                        if (dataEx == null)
                            return;

                        // The shared sense type goes in word 0, ahead of the channel slots that
                        // start at 2.
                        buffer[0] = (ushort)dataEx.Sense.Type;

                        int channelCount = 3;
                        int offsetUnit = 32;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i + 2;
                            var rr = dataEx.Channels.Find(f => f.ChannelID == i + 1);
                            FillDataRTD(rr, ref buffer, offset);
                        }
                    }
                    break;
                case ModuleType.ELD:
                    {
                        var dataEx = data as StuffModuleSetupELD;
                        if (dataEx == null)
                            return;

                        int channelCount = 6;
                        int offsetUnit = 36;
                        for (int i = 0; i < channelCount; i++)
                        {
                            var offset = offsetUnit * i;
                            var rr = dataEx.Channels_ELD.Find(f => f.ChannelID == i + 1);
                            FillDataELD(rr, ref buffer, offset);
                        }

                        var chDO = dataEx.Channels_DO.Find(f => f.ChannelID == 1);
                        // Only the output channel with id 1 is written, at word 216 after the six
                        // ELD slots.
                        FillDataDO(chDO, ref buffer, 216);
                    }
                    break;
            }
        }

        /// <summary>
        /// Maps a raw averaging word onto AverageSize. Exact matches of 1, 2, 4, 8, 16 or 32 are
        /// cast directly; 0 and 10 map to 32; any other value takes the nearest listed size, with
        /// ties going to the smaller one. For example, 3 is 1 away from both 2 and 4 and gives 2,
        /// 24 gives 16, and 100 gives 32.
        /// </summary>
        private AverageSize EstimateMovingAverage(ushort value)
        {
            ushort[] standard = new ushort[] { 1, 2, 4, 8, 16, 32 };
            if (standard.Contains(value))
                return (AverageSize)value;

            // Checked before the nearest search, which would otherwise turn 0 into 1 and 10 into
            // 8.
            ushort[] mapClose = new ushort[] { 0, 10 };
            if (mapClose.Contains(value))
                return AverageSize._32;

            // The subtraction runs in int because the ushort operands are promoted, so values
            // below a size do not wrap around. The list is never empty, so the result is never
            // null.
            var close = standard
                .Select(f => new { Standard = f, Substract = Math.Abs(value - f) })
                .OrderBy(f => f.Substract)
                .ThenBy(f => f.Standard)
                .FirstOrDefault();

            return (AverageSize)close.Standard;
        }

        /// <summary>
        /// Reads words 0 to 3 of a slot, the same four that FillDataDI writes.
        /// </summary>
        private StuffChannelDI MakeDI(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelDI
            {
                ChannelID = id,
                Polarity = (Polarity)buffer[(offset)],
                MinPulseWidth = buffer[(offset + 1)],
                EventTrigger = (EventTriggerDI)buffer[(offset + 2)],
                HoldTime = buffer[(offset + 3)]
            };
        }
        /// <summary>
        /// Reads slot words 0 to 4, 6 to 8 and 10 to 13; words 5 and 9 are skipped. EnergyScale
        /// spans words 10 and 11, and FillDataDO writes its high half to 10 and its low half to 11.
        /// </summary>
        private StuffChannelDO MakeDO(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelDO
            {
                ChannelID = id,
                Polarity = (Polarity)buffer[(offset)],
                Type = (TypeDO)buffer[(offset + 1)],
                Period = buffer[(offset + 2)],
                OnTime = buffer[(offset + 3)],
                EnergyParameter = (EnergyParameter)buffer[(offset + 4)],
                MaxCommand = buffer[(offset + 6)],
                CountLimit = buffer[(offset + 7)],
                InterruptEnable=(EnableState)buffer[(offset+8)],
                EnergyScale = IDeviceEx.ToUInt32(buffer, (offset + 10)),
                HoldTime = buffer[(offset + 12)],
                HoldMode = (HoldModeDO)buffer[(offset + 13)],
            };
        }
        /// <summary>
        /// Slot word 0 is not read. Each float takes two words. The averaging word goes through
        /// EstimateMovingAverage, so a nonstandard raw value such as 3 comes back as 2 and is
        /// written back as 2. The two event groups start 12 words apart, at 14 and 26.
        /// </summary>
        private StuffChannelAI MakeAI(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelAI
            {
                ChannelID = id,
                AnalogType = (AnalogType)buffer[(offset + 1)],
                HighValue = IDeviceEx.ToFloat(buffer, (offset + 2)),
                LowValue = IDeviceEx.ToFloat(buffer, (offset + 4)),
                AverageSize = this.EstimateMovingAverage(buffer[(offset + 6)]),
                Sign = (SignType2)buffer[(offset + 7)],
                Trigger1 = (EventTriggerAI)buffer[(offset + 14)],
                TimeDelay1 = buffer[(offset + 15)],
                Threshold1 = IDeviceEx.ToFloat(buffer, (offset + 16)),
                Hysteresis1 = IDeviceEx.ToFloat(buffer, (offset + 18)),
                LowLimit1 = IDeviceEx.ToFloat(buffer, (offset + 20)),
                Trigger2 = (EventTriggerAI)buffer[(offset + 26)],
                TimeDelay2 = buffer[(offset + 27)],
                Threshold2 = IDeviceEx.ToFloat(buffer, (offset + 28)),
                Hysteresis2 = IDeviceEx.ToFloat(buffer, (offset + 30)),
                LowLimit2 = IDeviceEx.ToFloat(buffer, (offset + 32))
            };
        }
        /// <summary>
        /// Reads ten consecutive words, 0 to 9, with the floats in 2 to 5.
        /// </summary>
        private StuffChannelAO MakeAO(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelAO
            {
                ChannelID = id,
                MeasuredParam = (AnalogOutputParam)buffer[(offset)],
                Type = (AnalogType)buffer[(offset + 1)],
                HighValue = IDeviceEx.ToFloat(buffer, (offset + 2)),
                LowValue = IDeviceEx.ToFloat(buffer, (offset + 4)),
                ModuleID = (AnalogOutputModuleID)buffer[(offset + 6)],
                ModuleType = (AnalogOutputModuleType)buffer[(offset + 7)],
                DataOffset = buffer[(offset + 8)],
                DataType = (AnalogOutputDataType)buffer[(offset + 9)]
            };
        }
        /// <summary>
        /// ChannelType comes from the id argument rather than from the buffer, and slot word 0 is
        /// not read. The shunt voltage is multiplied by 1000 here and divided by 1000 in
        /// FillDataDC, so a stored 0.075 appears as 75. MinMeasuredValue is rounded to three
        /// decimals, so writing it back can differ from the raw value.
        /// </summary>
        private StuffChannelDC MakeDC(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelDC
            {
                ChannelType = (DCType)(ushort)id,
                Sign = (SignType2)buffer[(offset + 1)],
                ShuntRatedCurrent = IDeviceEx.ToFloat(buffer, (offset + 2)),
                ShuntOutputVoltage = IDeviceEx.ToFloat(buffer, (offset + 4))*1000,
                MinMeasuredValue = (float)Math.Round(IDeviceEx.ToFloat(buffer, (offset + 10)),3),
                Trigger1 = (EventTriggerAI)buffer[(offset + 16)],
                TimeDelay1 = buffer[(offset + 17)],
                Threshold1 = IDeviceEx.ToFloat(buffer, (offset + 18)),
                Hysteresis1 = IDeviceEx.ToFloat(buffer, (offset + 20)),
                LowLimit1 = IDeviceEx.ToFloat(buffer, (offset + 22)),
                Trigger2 = (EventTriggerAI)buffer[(offset + 28)],
                TimeDelay2 = buffer[(offset + 29)],
                Threshold2 = IDeviceEx.ToFloat(buffer, (offset + 30)),
                Hysteresis2 = IDeviceEx.ToFloat(buffer, (offset + 32)),
                LowLimit2 = IDeviceEx.ToFloat(buffer, (offset + 34))
            };
        }
        /// <summary>
        /// Slot word 0 is not read; the two event groups start at 12 and 24 and end with the float
        /// at 30 to 31.
        /// </summary>
        private StuffChannelELD MakeELD(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelELD
            {
                ChannelID = id,
                Rms = (RmsType)buffer[(offset + 1)],
                ZCT_BurdenResistor = IDeviceEx.ToFloat(buffer, (offset + 2)),
                ZCT_InternalResistor = IDeviceEx.ToFloat(buffer, (offset + 4)),
                Trigger1 = (EventTriggerAI)buffer[(offset + 12)],
                TimeDelay1 = buffer[(offset + 13)],
                Threshold1 = IDeviceEx.ToFloat(buffer, (offset + 14)),
                Hysteresis1 = IDeviceEx.ToFloat(buffer, (offset + 16)),
                LowLimit1 = IDeviceEx.ToFloat(buffer, (offset + 18)),
                Trigger2 = (EventTriggerAI)buffer[(offset + 24)],
                TimeDelay2 = buffer[(offset + 25)],
                Threshold2 = IDeviceEx.ToFloat(buffer, (offset + 26)),
                Hysteresis2 = IDeviceEx.ToFloat(buffer, (offset + 28)),
                LowLimit2 = IDeviceEx.ToFloat(buffer, (offset + 30)),
            };
        }
        /// <summary>
        /// The event groups start at 8 and 20; the last float takes words 26 and 27, so the third
        /// slot at 66 ends at word 93.
        /// </summary>
        private StuffChannelRTD MakeRTD(ushort[] buffer, int offset, int id)
        {
            return new StuffChannelRTD
            {
                ChannelID = id,
                WireOpenEvent = (EnableState)(buffer[(offset + 0)]),
                WireType = (WiringRTD)buffer[(offset + 1)],
                Trigger1 = (EventTriggerAI)buffer[(offset + 8)],
                TimeDelay1 = buffer[(offset + 9)],
                Threshold1 = IDeviceEx.ToFloat(buffer, (offset + 10)),
                Hysteresis1 = IDeviceEx.ToFloat(buffer, (offset + 12)),
                LowLimit1 = IDeviceEx.ToFloat(buffer, (offset + 14)),
                Trigger2 = (EventTriggerAI)buffer[(offset + 20)],
                TimeDelay2 = buffer[(offset + 21)],
                Threshold2 = IDeviceEx.ToFloat(buffer, (offset + 22)),
                Hysteresis2 = IDeviceEx.ToFloat(buffer, (offset + 24)),
                LowLimit2 = IDeviceEx.ToFloat(buffer, (offset + 26))
            };
        }

        /// <summary>
        /// Mirrors MakeDI and writes slot words 0 to 3.
        /// </summary>
        private void FillDataDI(StuffChannelDI rr, ref ushort[] buffer, int offset)
        {
            buffer[(offset)] = (ushort)rr.Polarity;
            buffer[(offset + 1)] = rr.MinPulseWidth;
            buffer[(offset + 2)] = (ushort)rr.EventTrigger;
            buffer[(offset + 3)] = rr.HoldTime;
        }
        /// <summary>
        /// Mirrors MakeDO; words 5 and 9 are left as they are. The 32-bit EnergyScale is split with
        /// its high half in word 10 and its low half in word 11.
        /// </summary>
        private void FillDataDO(StuffChannelDO rr, ref ushort[] buffer, int offset)
        {
            buffer[(offset)] = (ushort)rr.Polarity;
            buffer[(offset + 1)] = (ushort)rr.Type;
            buffer[(offset + 2)] = rr.Period;
            buffer[(offset + 3)] = rr.OnTime;
            buffer[(offset + 4)] = (ushort)rr.EnergyParameter;
            buffer[(offset + 6)] = rr.MaxCommand;
            buffer[(offset + 7)] = rr.CountLimit;
            buffer[(offset + 8)] = (ushort)rr.InterruptEnable;
            buffer[(offset + 10)] = (ushort)(rr.EnergyScale >> 16);
            buffer[(offset + 11)] = (ushort)(rr.EnergyScale & 0xFFFF);
            buffer[(offset + 12)] = rr.HoldTime;
            buffer[(offset + 13)] = (ushort)(rr.HoldMode);
        }
        /// <summary>
        /// Mirrors MakeAI; slot word 0 and words 8 to 13 and 22 to 25 are not written.
        /// </summary>
        private void FillDataAI(StuffChannelAI rr, ref ushort[] buffer, int offset)
        {
            buffer[(offset + 1)] = (ushort)(rr.AnalogType);
            IDeviceEx.ToUshortArray(rr.HighValue, buffer, (offset + 2));
            IDeviceEx.ToUshortArray(rr.LowValue, buffer, (offset + 4));
            buffer[(offset + 6)] = (ushort)(rr.AverageSize);
            buffer[(offset + 7)] = (ushort)(rr.Sign);
            buffer[(offset + 14)] = (ushort)(rr.Trigger1);
            buffer[(offset + 15)] = rr.TimeDelay1;
            IDeviceEx.ToUshortArray(rr.Threshold1, buffer, (offset + 16));
            IDeviceEx.ToUshortArray(rr.Hysteresis1, buffer, (offset + 18));
            IDeviceEx.ToUshortArray(rr.LowLimit1, buffer, (offset + 20));
            buffer[(offset + 26)] = (ushort)(rr.Trigger2);
            buffer[(offset + 27)] = rr.TimeDelay2;
            IDeviceEx.ToUshortArray(rr.Threshold2, buffer, (offset + 28));
            IDeviceEx.ToUshortArray(rr.Hysteresis2, buffer, (offset + 30));
            IDeviceEx.ToUshortArray(rr.LowLimit2, buffer, (offset + 32));
        }
        /// <summary>
        /// Mirrors MakeAO and writes words 0 to 9.
        /// </summary>
        private void FillDataAO(StuffChannelAO rr, ref ushort[] buffer, int offset)
        {
            buffer[(offset)] = (ushort)(rr.MeasuredParam);
            buffer[(offset + 1)] = (ushort)(rr.Type);
            IDeviceEx.ToUshortArray(rr.HighValue, buffer, (offset + 2));
            IDeviceEx.ToUshortArray(rr.LowValue, buffer, (offset + 4));
            buffer[(offset + 6)] = (ushort)(rr.ModuleID);
            buffer[(offset + 7)] = (ushort)(rr.ModuleType);
            buffer[(offset + 8)] = rr.DataOffset;
            buffer[(offset + 9)] = (ushort)(rr.DataType);
        }
        private void FillDataDC(StuffChannelDC rr, ref ushort[] buffer, int offset)
        {
            buffer[(offset + 1)] = (ushort)(rr.Sign);
            IDeviceEx.ToUshortArray(rr.ShuntRatedCurrent, buffer, (offset + 2));
            // Reverses the × 1000 in MakeDC, so 75 in the object is stored as 0.075.
            var v = rr.ShuntOutputVoltage / 1000;
            IDeviceEx.ToUshortArray(v, buffer, (offset + 4));
            IDeviceEx.ToUshortArray(rr.MinMeasuredValue, buffer, (offset + 10));
            buffer[(offset + 16)] = (ushort)(rr.Trigger1);
            buffer[(offset + 17)] = rr.TimeDelay1;
            IDeviceEx.ToUshortArray(rr.Threshold1, buffer, (offset + 18));
            IDeviceEx.ToUshortArray(rr.Hysteresis1, buffer, (offset + 20));
            IDeviceEx.ToUshortArray(rr.LowLimit1, buffer, (offset + 22));
            buffer[(offset + 28)] = (ushort)(rr.Trigger2);
            buffer[(offset + 29)] = rr.TimeDelay2;
            IDeviceEx.ToUshortArray(rr.Threshold2, buffer, (offset + 30));
            IDeviceEx.ToUshortArray(rr.Hysteresis2, buffer, (offset + 32));
            IDeviceEx.ToUshortArray(rr.LowLimit2, buffer, (offset + 34));
        }
        /// <summary>
        /// Mirrors MakeELD; slot word 0 and the words between the groups are left as they are.
        /// </summary>
        private void FillDataELD(StuffChannelELD rr, ref ushort[] buffer, int offset)
        {
            buffer[(offset + 1)] = (ushort)(rr.Rms);
            IDeviceEx.ToUshortArray(rr.ZCT_BurdenResistor, buffer, (offset + 2));
            IDeviceEx.ToUshortArray(rr.ZCT_InternalResistor, buffer, (offset + 4));
            buffer[(offset + 12)] = (ushort)(rr.Trigger1);
            buffer[(offset + 13)] = rr.TimeDelay1;
            IDeviceEx.ToUshortArray(rr.Threshold1, buffer, (offset + 14));
            IDeviceEx.ToUshortArray(rr.Hysteresis1, buffer, (offset + 16));
            IDeviceEx.ToUshortArray(rr.LowLimit1, buffer, (offset + 18));
            buffer[(offset + 24)] = (ushort)(rr.Trigger2);
            buffer[(offset + 25)] = rr.TimeDelay2;
            IDeviceEx.ToUshortArray(rr.Threshold2, buffer, (offset + 26));
            IDeviceEx.ToUshortArray(rr.Hysteresis2, buffer, (offset + 28));
            IDeviceEx.ToUshortArray(rr.LowLimit2, buffer, (offset + 30));
        }
        /// <summary>
        /// Mirrors MakeRTD; words 2 to 7 of each slot are not written.
        /// </summary>
        private void FillDataRTD(StuffChannelRTD rr, ref ushort[] buffer, int offset)
        {
            buffer[(offset)] = (ushort)(rr.WireOpenEvent);
            buffer[(offset + 1)] = (ushort)(rr.WireType);
            buffer[(offset + 8)] = (ushort)(rr.Trigger1);
            buffer[(offset + 9)] = rr.TimeDelay1;
            IDeviceEx.ToUshortArray(rr.Threshold1, buffer, (offset + 10));
            IDeviceEx.ToUshortArray(rr.Hysteresis1, buffer, (offset + 12));
            IDeviceEx.ToUshortArray(rr.LowLimit1, buffer, (offset + 14));
            buffer[(offset + 20)] = (ushort)(rr.Trigger2);
            buffer[(offset + 21)] = rr.TimeDelay2;
            IDeviceEx.ToUshortArray(rr.Threshold2, buffer, (offset + 22));
            IDeviceEx.ToUshortArray(rr.Hysteresis2, buffer, (offset + 24));
            IDeviceEx.ToUshortArray(rr.LowLimit2, buffer, (offset + 26));
        }
    }
}
