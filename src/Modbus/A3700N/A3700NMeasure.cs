/*
 * Reads measurement, waveform, harmonics, phasor, RMS, abbreviated-module and fault-record data
 * from an A3700N device over Modbus, and writes a few control registers. Every method goes through
 * the single IModbus client held by the class. The paged measurement reads first write the
 * aggregation (9901) and index-update mode (9902) registers. They then read the measured-data info
 * block and drop the result when its FetchedIndex has not moved. Biz objects build register
 * blocks, the client fills them in batches, and the results are put together into Stuff objects
 * with the main unit first.
 */
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LanvoNix.Modbus.A3700N
{
    /// <summary>
    /// Stateless wrapper around one Modbus connection, so each call only uses device registers and
    /// its own arguments.
    /// </summary>
    public class A3700NMeasure
    {
        /// <summary>
        /// Shared by every method; register blocks built here are filled in place by calls on this
        /// client.
        /// </summary>
        readonly IModbus _client;

        private A3700NMeasure(IModbus iModbus)
            => _client = iModbus;

        /// <summary>
        /// A null device converts to a null A3700NMeasure rather than a wrapper around null, so
        /// callers can check the result directly.
        /// </summary>
        public static implicit operator A3700NMeasure(TamperedModbus device)
        {
            if (device == null)
                return null;
            return new A3700NMeasure(device);
        }

        /// <summary>
        /// Writes the aggregation type to register 9901 and reads the same register back in the
        /// same multiblock call, write first.
        /// </summary>
        public void SetAggregation(AggregationType aggr)
        {
            //UPDATE_MDAT_CONFIG
            {
                //Config Aggregation
                ModbusBlockWrite blkWriteConfig_Aggregation = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
                ModbusBlockRead blkReadConfig_Aggregation = new ModbusBlockRead(0, 9901, 1);
                _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { blkWriteConfig_Aggregation, blkReadConfig_Aggregation });
            }
        }

        /// <summary>
        /// Returns null when the info block cannot be read or indexLast equals the device's
        /// FetchedIndex, so a poller that passes back the last index only gets a result when new
        /// data exists. Passing null for indexLast skips that check.
        /// </summary>
        public StuffMeasWhole GetMeasuredData(AggregationType aggr, uint? indexLast, IndexUpdateType updateType, CancellationToken token)
        {
            List<StuffMeas> modules;
            //UPDATE_MDAT
            {
                //Config Aggregation
                ModbusBlockWrite blkWriteConfig_Aggregation = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
                // Each config write is followed by a read of the same address, so the request
                // carries both the new setting and its read-back.
                ModbusBlockRead blkReadConfig_Aggregation = new ModbusBlockRead(0, 9901, 1);
                //Config IndexUpdateType
                ModbusBlockWrite blkWriteConfig_IndexUpdateType = new ModbusBlockWrite(0, 9902, new ushort[] { (ushort)updateType });
                ModbusBlockRead blkReadConfig_IndexUpdateType = new ModbusBlockRead(0, 9902, 8);
                //Commit
                IModbusBlock[] blksWriteConfig = new IModbusBlock[]
                {
                    //Config
                    blkWriteConfig_Aggregation, blkReadConfig_Aggregation,
                    blkWriteConfig_IndexUpdateType, blkReadConfig_IndexUpdateType
                };
                // The config blocks go in as the last argument of the module-info query, so they
                // travel with that request instead of being sent on their own.
                Dictionary<ushort, ModuleType> mapModuleType = IBizGetterEx.GetData(_client, (id) => new BizStuffModuleInfo(id), _MyConstants.MODULE_MIN, _MyConstants.MODULE_COUNT, blksWriteConfig)
                    .ToDictionary(k => k.ModuleID, v => v.ModuleType);

                BizMeasuredDataInfo bizInfo = new BizMeasuredDataInfo();
                StuffMeasInfo info = IBizGetterEx.GetData(_client, bizInfo);
                // Example: indexLast = 41 and FetchedIndex = 41 gives null; FetchedIndex = 42 goes
                // on to read all modules.
                if (info == null || (indexLast != null && indexLast.Value == info.FetchedIndex))
                    return null;

                BizMeas bizMain = new BizMeas(_MyConstants.MAIN, ModuleType.Main);

                // Module IDs come from list position: entry 0 of ModuleTypes becomes MODULE_MIN,
                // entry 2 becomes MODULE_MIN + 2.
                List<BizMeas> bizs = info.ModuleTypes
                    .Select((type, id) => new { ModuleID = (ushort)(id + _MyConstants.MODULE_MIN), ModuleType = (ModuleType)type })
                    .Select(ii => new BizMeas(ii.ModuleID, ii.ModuleType))
                    .ToList();

                // The main unit's blocks come first, followed by each module's blocks in list
                // order, so they fill one flat array before it is batched.
                IModbusBlock[] blocksRead = bizMain.GetBlocksRead().Concat(bizs.SelectMany(f => f.GetBlocksRead())).ToArray();


                // SplitBlockAuto(50000) splits the blocks into batches, and each batch is one
                // client call.
                var blkss = blocksRead.SplitBlockAuto(50000);
                foreach (var blks in blkss)
                {
                    // Checked between batches only, so a batch already in flight completes and
                    // later batches are not requested.
                    if (token.IsCancellationRequested)
                        break;
                    _client.ReadWriteExpandedMultiblockRegisters(blks);
                }


                // Modules whose MakeStuff returns null are dropped here; the list is sorted by ID
                // for lookup by the position table below.
                modules = bizs.OrderBy(f => f.ModuleID)
                    .Select(f => f.MakeStuff())
                    .Where(f => f != null)
                    .ToList();

                {
                    // Register 200 holds the number of positions to query, and positions are
                    // numbered from 1.
                    ushort[] buffer = _client.ReadExpanded(0, 200, 1);
                    ushort moduleCount = buffer[0];
                    // Only connected modules with an operation state other than Unidentified are returned,
                    // in the order of the device's position table rather than by ID; positions
                    // whose ID has no measured entry are dropped.
                    var ss = IBizGetterEx.GetData(_client, (pos) => new BizStuffModuleIdSetup(pos), 1, moduleCount, null)
                        .Where(f => f.ConnState == ConnectionState.Connected && f.OperState != OperationState.Unidentified)
                        .Select(f => modules.FirstOrDefault(g => g.ModuleID == (ushort)f.ModuleID))
                        .Where(f => f != null)
                        .ToList();

                    // The main unit is placed at index 0, ahead of the position-ordered modules,
                    // and only when MakeStuff produced it.
                    StuffMeas mm = bizMain.MakeStuff();
                    if (mm != null)
                        ss.Insert(0, mm);

                    // Unit and wiring settings exist only in the info block, so they are copied
                    // onto the main entry and onto any module that implements IStuffTemp.
                    foreach (StuffMeas item in ss)
                    {
                        if (item is StuffMeasMain main)
                        {
                            main.TemperatureUnit = info.TemperatureUnit;
                            main.EnergyUnit = info.EnergyUnit;
                            main.WiringMode = info.WiringMode;
                            main.CurrentRatio = info.CurrentRatio;
                            main.SlidingRefVoltage = info.SlidingRefVoltage;
                        }
                        else if (item is IStuffTemp modTemp)
                        {
                            modTemp.TemperatureUnit = info.TemperatureUnit;
                        }
                    }
                    return new StuffMeasWhole()
                    {
                        Info = info,
                        Modules = ss
                    };
                }
            }
        }
        /// <summary>
        /// Same flow as GetMeasuredData, but the index-update mode is fixed at 1 and BizMeasPeak
        /// objects build the blocks and results.
        /// </summary>
        public StuffMeasWholePeak GetMeasuredDataPeak(AggregationType aggr, uint? indexLast, CancellationToken token)
        {
            List<StuffMeas> modules;
            //UPDATE_MDAT
            {
                //Config Aggregation
                ModbusBlockWrite blkWriteConfig_Aggregation = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
                ModbusBlockRead blkReadConfig_Aggregation = new ModbusBlockRead(0, 9901, 1);
                //Config IndexUpdateType
                ModbusBlockWrite blkWriteConfig_IndexUpdateType = new ModbusBlockWrite(0, 9902, new ushort[] { 1 });
                ModbusBlockRead blkReadConfig_IndexUpdateType = new ModbusBlockRead(0, 9902, 8);
                //Commit
                IModbusBlock[] blksWriteConfig = new IModbusBlock[]
                {
                    //Config
                    blkWriteConfig_Aggregation, blkReadConfig_Aggregation,
                    blkWriteConfig_IndexUpdateType, blkReadConfig_IndexUpdateType
                };
                Dictionary<ushort, ModuleType> mapModuleType = IBizGetterEx.GetData(_client, (id) => new BizStuffModuleInfo(id), _MyConstants.MODULE_MIN, _MyConstants.MODULE_COUNT, blksWriteConfig)
                    .ToDictionary(k => k.ModuleID, v => v.ModuleType);

                BizMeasuredDataInfo bizInfo = new BizMeasuredDataInfo();
                StuffMeasInfo info = IBizGetterEx.GetData(_client, bizInfo);
                // Null when the info is missing or unchanged since indexLast, as in the non-peak
                // read.
                if (info == null || (indexLast != null && indexLast.Value == info.FetchedIndex))
                    return null;

                BizMeasPeak bizMain = new BizMeasPeak(_MyConstants.MAIN, ModuleType.Main);

                // Position in ModuleTypes sets the ID again, offset by MODULE_MIN.
                List<BizMeasPeak> bizs = info.ModuleTypes
                    .Select((type, id) => new { ModuleID = (ushort)(id + _MyConstants.MODULE_MIN), ModuleType = (ModuleType)type })
                    .Select(ii => new BizMeasPeak(ii.ModuleID, ii.ModuleType))
                    .ToList();

                IModbusBlock[] blocksRead = bizMain.GetBlocksRead().Concat(bizs.SelectMany(f => f.GetBlocksRead())).ToArray();


                // Batches of up to 50000, and cancellation is checked before each one.
                var blkss = blocksRead.SplitBlockAuto(50000);
                foreach (var blks in blkss)
                {
                    if (token.IsCancellationRequested)
                        break;
                    _client.ReadWriteExpandedMultiblockRegisters(blks);
                }


                modules = bizs.OrderBy(f => f.ModuleID)
                    .Select(f => f.MakeStuff())
                    .Where(f => f != null)
                    .ToList();
                {
                    // The position table is read the same way as in GetMeasuredData, starting at
                    // position 1 and running through the count in register 200.
                    ushort[] buffer = _client.ReadExpanded(0, 200, 1);
                    ushort moduleCount = buffer[0];
                    var ss = IBizGetterEx.GetData(_client, (pos) => new BizStuffModuleIdSetup(pos), 1, moduleCount, null)
                        .Where(f => f.ConnState == ConnectionState.Connected && f.OperState != OperationState.Unidentified)
                        .Select(f => modules.FirstOrDefault(g => g.ModuleID == (ushort)f.ModuleID))
                        .Where(f => f != null)
                        .ToList();

                    // The main peak entry goes first when it exists.
                    StuffMeas mm = bizMain.MakeStuff();
                    if (mm != null)
                        ss.Insert(0, mm);

                    foreach (StuffMeas item in ss)
                    {
                        // Peak main entries also take the aggregation from the info block; they do
                        // not take the energy unit, wiring mode or sliding reference voltage.
                        if (item is StuffMeasPeakMain main)
                        {
                            main.TemperatureUnit = info.TemperatureUnit;
                            main.CurrentRatio = info.CurrentRatio;
                            main.Aggregation = info.Aggregation;
                        }
                        else if (item is IStuffTemp modTemp)
                        {
                            modTemp.TemperatureUnit = info.TemperatureUnit;
                        }
                    }
                    return new StuffMeasWholePeak()
                    {
                        Info = info,
                        Modules = ss
                    };
                }
            }
        }
        /// <summary>
        /// Sets aggregation, index-update mode 2 and the start index (register 9904) in one call,
        /// then keeps reading the main unit's data until the device reports none remaining.
        /// </summary>
        public List<StuffMeasWhole> GetMeasuredData_AutoIncrement(AggregationType aggr, ushort indexStart, CancellationToken token)
        {
            //Config Aggregation
            ModbusBlockWrite blkWriteConfig_Aggregation = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            ModbusBlockRead blkReadConfig_Aggregation = new ModbusBlockRead(0, 9901, 1);
            //Config IndexUpdateType
            ModbusBlockWrite blkWriteConfig_IndexUpdateType = new ModbusBlockWrite(0, 9902, new ushort[] { 2 });
            //Config FetchIndexSelect
            ModbusBlockWrite blkWriteConfig_FetchIndexSelect = new ModbusBlockWrite(0, 9904, new ushort[] { indexStart });
            //Commit
            IModbusBlock[] blksWriteConfig = new IModbusBlock[]
            {
                //Config
                blkWriteConfig_Aggregation, blkReadConfig_Aggregation,
                blkWriteConfig_IndexUpdateType, blkWriteConfig_FetchIndexSelect
            };
            // These settings are committed once, before the loop; each loop iteration only reads.
            _client.ReadWriteExpandedMultiblockRegisters(blksWriteConfig);

            List<StuffMeasWhole> ts = new List<StuffMeasWhole>();
            // Budget for null reads over the whole loop, not per streak: with 3, the fourth null
            // ends the loop (3→2→1→0, then −1 breaks).
            int skipCount = 3;
            while (true)
            {
                StuffMeasWhole t = GetMeasuredData_IndexInc();
                if (t == null)
                {
                    if (--skipCount < 0)
                        break;
                    continue;
                }

                // Checked after a successful read, so a record fetched just as cancellation
                // arrives is not added.
                if (token.IsCancellationRequested)
                    break;

                ts.Add(t);
                // A RemainingCount of 0 marks the last record; it is added before the loop stops.
                if (t.Info.RemainingCount == 0)
                    break;
            }
            return ts;
        }
        /// <summary>
        /// One request reads the wiring mode (first register at 6001) plus twelve 780-register
        /// waveform blocks starting at 21001, 21781, 22561 and so on.
        /// </summary>
        public StuffWaveform GetWaveformData128()
        {
            ModbusBrickUnitReadWrite rwUnit = new ModbusBrickUnitReadWrite(0, 6001, 3, _MyConstants.MAIN, _MyConstants.MAIN);
            List<ModbusBlockRead> blkRead = new List<ModbusBlockRead>();
            for (int i = 0; i < 12; ++i)
                blkRead.Add(new ModbusBlockRead(0, (uint)(21001 + i * 780), 780));

            List<IModbusBlock> blksRead = new List<IModbusBlock>();
            blksRead.AddRange(rwUnit.GetReadBlocks());
            blksRead.AddRange(blkRead.Select(f => (IModbusBlock)f).ToArray());

            _client.ReadWriteExpandedMultiblockRegisters(blksRead.ToArray());
            StuffWaveform stuff = new StuffWaveform()
            {
                WiringMode = (WiringMode)rwUnit.BlockRead.Buffer[0],
                VList = new List<ItemWaveform>(),
                IList = new List<ItemWaveform>()
            };

            // The twelve buffers are joined into one array, so block i starts at i * 780.
            ushort[] buffer = blkRead.Select(f => f.Buffer).SelectMany(f => f).ToArray();
            for (int i = 0; i < 12; ++i)
            {
                // Block layout: voltage scale floats at 0, 2 and 4, voltage samples at 6, 134 and
                // 262; current scale floats at 390, 392 and 394, current samples at 396, 524 and
                // 652. 652 + 128 = 780 fills the block.
                int offsetBase = i * 780;
                ItemWaveform vwave = new ItemWaveform();
                ItemWaveform iwave = new ItemWaveform();
                vwave.ScaleFactorA = buffer.ToFloat(offsetBase + 0);
                vwave.ScaleFactorB = buffer.ToFloat(offsetBase + 2);
                vwave.ScaleFactorC = buffer.ToFloat(offsetBase + 4);

                iwave.ScaleFactorA = buffer.ToFloat(offsetBase + 390);
                iwave.ScaleFactorB = buffer.ToFloat(offsetBase + 392);
                iwave.ScaleFactorC = buffer.ToFloat(offsetBase + 394);
                for (int j = 0; j < 128; ++j)
                {
                    // Registers are unsigned, and the short cast reinterprets them as signed
                    // samples, so 0xFFFF becomes −1.
                    vwave.WaveformA[j] = (short)buffer[offsetBase + 6 + j];
                    vwave.WaveformB[j] = (short)buffer[offsetBase + 134 + j];
                    vwave.WaveformC[j] = (short)buffer[offsetBase + 262 + j];

                    iwave.WaveformA[j] = (short)buffer[offsetBase + 396 + j];
                    iwave.WaveformB[j] = (short)buffer[offsetBase + 524 + j];
                    iwave.WaveformC[j] = (short)buffer[offsetBase + 652 + j];
                }
                stuff.VList.Add(vwave);
                stuff.IList.Add(iwave);
            }
            return stuff;
        }
        /// <summary>
        /// Reads the wiring mode and 612 harmonics registers starting at 20001 in one request, and
        /// fills per-phase arrays for voltage and current.
        /// </summary>
        public StuffHarmonics GetHarmonicsData()
        {
            ModbusBrickUnitReadWrite rwUnit = new ModbusBrickUnitReadWrite(0, 6001, 3, _MyConstants.MAIN, _MyConstants.MAIN);

            ModbusBlockRead blkRead = new ModbusBlockRead(0, 20001, 612);
            List<IModbusBlock> blksRead = new List<IModbusBlock>();
            blksRead.AddRange(rwUnit.GetReadBlocks());
            blksRead.AddRange(new IModbusBlock[] { blkRead });

            _client.ReadWriteExpandedMultiblockRegisters(blksRead.ToArray());
            StuffHarmonics stuff = new StuffHarmonics()
            {
                WiringMode = (WiringMode)rwUnit.BlockRead.Buffer[0],
                VSingle = new ItemHarmonics(),
                ISingle = new ItemHarmonics()
            };
            // Six sections of 102 registers, in the order V A/B/C then I A/B/C, each holding
            // two-register floats. Example: i = 3 on voltage phase B reads from 102 + 6 = 108.
            for (int i = 0; i < ItemHarmonics.Size; ++i)
            {
                stuff.VSingle.HarmonicsA[i] = blkRead.Buffer.ToFloat(2 * i);
                stuff.VSingle.HarmonicsB[i] = blkRead.Buffer.ToFloat((2 * i) + 102);
                stuff.VSingle.HarmonicsC[i] = blkRead.Buffer.ToFloat((2 * i) + 204);

                stuff.ISingle.HarmonicsA[i] = blkRead.Buffer.ToFloat((2 * i) + 306);
                stuff.ISingle.HarmonicsB[i] = blkRead.Buffer.ToFloat((2 * i) + 408);
                stuff.ISingle.HarmonicsC[i] = blkRead.Buffer.ToFloat((2 * i) + 510);
            }

            // Runs only after all harmonic orders are filled, since it works from the completed
            // arrays.
            stuff.VSingle.Calculate();
            stuff.ISingle.Calculate();

            return stuff;
        }
        /// <summary>
        /// Commits aggregation and index-update mode 1 before checking the info block, and returns
        /// null when the info is missing or FetchedIndex equals indexLast.
        /// </summary>
        public StuffPhasor GetPhasorData(AggregationType aggr, uint? indexLast)
        {
            //Config Aggregation
            ModbusBlockWrite blkWriteConfig_Aggregation = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            ModbusBlockRead blkReadConfig_Aggregation = new ModbusBlockRead(0, 9901, 1);
            //Config IndexUpdateType
            ModbusBlockWrite blkWriteConfig_IndexUpdateType = new ModbusBlockWrite(0, 9902, new ushort[] { 1 });
            ModbusBlockRead blkReadConfig_IndexUpdateType = new ModbusBlockRead(0, 9902, 8);
            //Commit
            IModbusBlock[] blksWriteConfig = new IModbusBlock[]
            {
                //Config
                blkWriteConfig_Aggregation, blkReadConfig_Aggregation,
                blkWriteConfig_IndexUpdateType, blkReadConfig_IndexUpdateType
            };
            // Here the config is sent on its own, since no module query follows that could carry
            // it.
            _client.ReadWriteExpandedMultiblockRegisters(blksWriteConfig);

            var bizInfo = new BizMeasuredDataInfo();
            StuffMeasInfo info = IBizGetterEx.GetData(_client, bizInfo);
            if (info == null || (indexLast != null && indexLast.Value == info.FetchedIndex))
                return null;

            var biz = new BizPhasor();
            return IBizGetterEx.GetData(_client, biz);
        }
        public StuffRmsData GetRmsData(AggregationType aggr, uint? indexLast)
        {
            //Config Aggregation
            ModbusBlockWrite blkWriteConfig_Aggregation = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            ModbusBlockRead blkReadConfig_Aggregation = new ModbusBlockRead(0, 9901, 1);
            //Config IndexUpdateType
            ModbusBlockWrite blkWriteConfig_IndexUpdateType = new ModbusBlockWrite(0, 9902, new ushort[] { 1 });
            ModbusBlockRead blkReadConfig_IndexUpdateType = new ModbusBlockRead(0, 9902, 8);
            //Commit
            IModbusBlock[] blksWriteConfig = new IModbusBlock[]
            {
                //Config
                blkWriteConfig_Aggregation, blkReadConfig_Aggregation,
                blkWriteConfig_IndexUpdateType, blkReadConfig_IndexUpdateType
            };
            // Committed before the info read so that the FetchedIndex check reflects the new
            // aggregation.
            _client.ReadWriteExpandedMultiblockRegisters(blksWriteConfig);

            var bizInfo = new BizMeasuredDataInfo();
            StuffMeasInfo info = IBizGetterEx.GetData(_client, bizInfo);
            if (info == null || (indexLast != null && indexLast.Value == info.FetchedIndex))
                return null;

            var biz = new BizRms();
            var stuff = IBizGetterEx.GetData(_client, biz);
            if (stuff == null)
                return null;
            // The RMS result has no frame times or index of its own, so they are copied from the
            // info block read just before.
            stuff.StartFrameUtc = info.StartUtc;
            stuff.EndFrameUtc = info.EndUtc;
            stuff.MeasuredDataIndex = info.FetchedIndex;
            return stuff;
        }
        /// <summary>
        /// True only when register 62005 holds exactly 1; 0 and every other value give false.
        /// </summary>
        public bool GetAbbreviationTotalAlarm()
        {
            ushort[] buffer = _client.ReadExpanded(0, 62005, 1);
            return buffer[0] == 1;
        }
        public void SetFaultTestSelection(FaultTestSelection selection)
        {
            _client.WriteExpanded(0, 62003, (ushort)selection);
        }
        /// <summary>
        /// Builds the abbreviated view from the main measurement setup, 100 registers at 62001 and
        /// 28 at 54101. The main entry comes first, followed by up to four module slots.
        /// </summary>
        public StuffMeasAbbrWhole GetAbbreviationData()
        {
            StuffMeasAbbrWhole stuff = new StuffMeasAbbrWhole();
            var w = IBizGetterEx.GetData(_client, new BizMainMeasurementSetup());

            ushort[] buffer1 = _client.ReadExpanded(0, 62001, 100);
            ushort[] buffer2 = _client.ReadExpanded(0, 54101, 28);
            
            stuff.Info = StuffMeasAbbrInfo.MakeStuff(buffer1);
            StuffMeasAbbrMain main = StuffMeasAbbrMain.MakeStuff(buffer1);
            // Primary over secondary, computed in floating point because of the float cast on the
            // numerator.
            main.CurrentRatio = (float)w.CurrentPrimary / w.CurrentSecondary;
            // Each number is a slot's module-type offset in buffer1. Slot i uses 7 registers of
            // buffer2 from i * 7, so 4 * 7 = 28 matches the read length.
            int[] offsets = new int[] { 19, 34, 49, 78 };
            for (int i = 0; i < 4; ++i)
            {
                int offsetAbbr = offsets[i];
                int offsetDODO = i * 7;

                StuffMeasAbbr abbr = GetStuffAbbr(buffer1, offsetAbbr, buffer2, offsetDODO);
                // Slots whose type GetStuffAbbr does not handle are skipped, and their slot
                // numbers are not reused.
                if (abbr == null)
                    continue;

                ModuleType type = (ModuleType)buffer1[offsetAbbr];
                abbr.ModuleType = type;
                // The ID is the slot number 1–4, not an ID read from the device.
                abbr.ModuleID = (ushort)(i + 1);
                abbr.ModelName = type.ToString();
                stuff.Modules.Add(abbr);
            }

            // Inserted after the loop so the main entry sits at index 0 ahead of the slots.
            stuff.Modules.Insert(0, main);

            return stuff;
        }
        /// <summary>
        /// Picks the builder from the type register at offset1. DO reads only buffer2; DI, AI, AO
        /// and RTD read only buffer1; DIO and DC read both.
        /// </summary>
        private StuffMeasAbbr GetStuffAbbr(ushort[] buffer1, int offset1, ushort[] buffer2, int offset2)
        {
            ModuleType type = (ModuleType)buffer1[offset1];
            switch (type)
            {
                case ModuleType.DIO:
                    return StuffMeasAbbrDIO.MakeStuff(buffer1, offset1, buffer2, offset2);
                case ModuleType.DI:
                    return StuffMeasAbbrDI.MakeStuff(buffer1, offset1);
                case ModuleType.DO:
                    return StuffMeasAbbrDO.MakeStuff(buffer2, offset2);
                case ModuleType.AI:
                    return StuffMeasAbbrAI.MakeStuff(buffer1, offset1);
                case ModuleType.AO:
                    return StuffMeasAbbrAO.MakeStuff(buffer1, offset1);
                case ModuleType.DC:
                    return StuffMeasAbbrDC.MakeStuff(buffer1, offset1, buffer2, offset2);
                case ModuleType.RTD:
                    return StuffMeasAbbrRTD.MakeStuff(buffer1, offset1);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Each address is 14 past a slot's type offset in the 62001 block (62001 + 19 + 14 =
        /// 62034, and likewise for 34, 49 and 78).
        /// </summary>
        public void SetClearHold(ushort moduleID, ushort r)
        {
            ushort[] addrs = new ushort[]
            {
                62034,
                62049,
                62064,
                62093
            };
            // Any moduleID above 4 goes to the fourth address; moduleID must be at least 1, or the
            // array index goes negative.
            ushort addr = moduleID > 4 ? addrs[3] : addrs[moduleID - 1];
            // Parses as 1 << (r - 1), so r is a 1-based bit number: r = 3 writes 4.
            ushort value = (ushort)(1 << r - 1);
            _client.WriteExpanded(0, addr, value);
        }
        public void SetClearDipStartEvent()
        {
            _client.WriteExpanded(0, 62096, 1);
        }

        /// <summary>
        /// Reads one page of 103 registers at 62301: a 3-register header, then ten 10-register
        /// records starting at offset 4. Only records that pass the validity check are added.
        /// </summary>
        public FaultRecord GetFaultRecordPrev()
        {
            FaultRecord faults = new FaultRecord();
            ushort[] buffer = _client.ReadExpanded(0, 62301, 103);
            faults.NewestFetchedFaultRecoredIndex = buffer[0];
            faults.IndexSelection = buffer[1];
            faults.RemainCount = buffer[2];
            for (int i = 0; i < 10; ++i)
            {
                FaultRecordData fault = new FaultRecordData();
                int offset = 4 + (i * 10);
                // Offset 0 holds days, and offsets 1–2 hold milliseconds as a 32-bit value; times
                // 10000 converts milliseconds to ticks. Both are long before adding, so nothing
                // overflows.
                long day = buffer[offset + 0] * TimeSpan.TicksPerDay;
                long tick = buffer.ToUInt32(offset + 1) * 10000L;
                // timestamp
                TimeSpan total = TimeSpan.FromTicks(day + tick);
                // Times count from 1990-01-01.
                DateTime start = new DateTime(1990, 1, 1) + total;
                fault.Index = faults.IndexSelection + i;
                fault.Date = start;
                fault.IPAddress3 = buffer[offset + 3];
                fault.IPAddress4 = buffer[offset + 4];
                fault.ModuleID = buffer[offset + 5];
                fault.OccuredChannel = buffer[offset + 6];
                fault.Status = (OnOffType)buffer[offset + 7];

                // Entries with no milliseconds, or still in 1990, count as empty. Example: days =
                // 2, ms = 3,600,000 gives 1990-01-03 01:00, which is invalid.
                if (tick == 0 || start.Year == 1990)
                {
                    fault.Validity = false;
                    continue;
                }
                fault.Validity = true;
                faults.FaultRecords.Add(fault);
            }
            return faults;
        }
        /// <summary>
        /// Reads only the header and the first record (12 registers), with the same record layout
        /// as GetFaultRecordPrev.
        /// </summary>
        public FaultRecord GetFaultRecordNew()
        {
            FaultRecord faults = new FaultRecord();
            ushort[] buffer = _client.ReadExpanded(0, 62301, 12);
            faults.NewestFetchedFaultRecoredIndex = buffer[0];
            faults.IndexSelection = buffer[1];
            faults.RemainCount = buffer[2];
            FaultRecordData fault = new FaultRecordData();
            {
                long day = buffer[4] * TimeSpan.TicksPerDay;
                long tick = buffer.ToUInt32(5) * 10000L;
                // timestamp
                TimeSpan total = TimeSpan.FromTicks(day + tick);
                DateTime start = new DateTime(1990, 1, 1) + total;
                fault.Index = faults.IndexSelection;
                fault.Date = start;
                fault.IPAddress3 = buffer[7];
                fault.IPAddress4 = buffer[8];
                fault.ModuleID = buffer[9];
                fault.OccuredChannel = buffer[10];
                fault.Status = (OnOffType)buffer[11];

                // Same emptiness rule as GetFaultRecordPrev; an invalid record leaves FaultRecords
                // empty.
                if (tick == 0 || start.Year == 1990)
                {
                    fault.Validity = false;
                }
                else
                {
                    fault.Validity = true;
                    faults.FaultRecords.Add(fault);
                }
            }
            return faults;
        }
        /// <summary>
        /// Pages through the fault records with GetFaultRecordPrev, writing 1 to 62304 after each
        /// page that passes the checks, until the device reports none remaining.
        /// </summary>
        public FaultRecord GetFaultRecordAll()
        {
            FaultRecord faults = new FaultRecord();
            while (true)
            {
                var faults2 = GetFaultRecordPrev();
                // The remaining count is checked before the page's records are added.
                if (faults2.RemainCount == 0)
                    break;
                // Ends the loop on a last remaining record that has no valid entry.
                if (faults2.RemainCount == 1 && faults2.FaultRecords.Count == 0)
                    break;
                // Same register and value as SetAutoFaultRecordAck; it comes before the records
                // are collected.
                _client.WriteExpanded(0, 62304, 1);
                faults.IndexSelection = faults2.IndexSelection;
                faults.FaultRecords.AddRange(faults2.FaultRecords);
            }
            return faults;
        }
        public void SetFaultRecordAck(ushort index)
        {
            // Writes the given index directly to register 62302.
            _client.WriteExpanded(0, 62302, index);
            
        }
        public void SetAutoFaultRecordAck()
        {
            _client.WriteExpanded(0, 62304, 1);
        }

        /// <summary>
        /// Reads the info block and only the main unit's data, with no module blocks. Returns null
        /// only when the info is missing; otherwise Modules holds the main entry, or nothing if
        /// MakeStuff returned null.
        /// </summary>
        private StuffMeasWhole GetMeasuredData_IndexInc()
        {
            //UPDATE_MDAT
            {
                BizMeasuredDataInfo bizInfo = new BizMeasuredDataInfo();
                StuffMeasInfo info = IBizGetterEx.GetData(_client, bizInfo);
                if (info == null)
                    return null;

                BizMeas bizMain = new BizMeas(_MyConstants.MAIN, ModuleType.Main);
                IModbusBlock[] blocksRead = bizMain.GetBlocksRead().ToArray();
                // The main unit's blocks go in one request, with no batching, since they are the
                // only blocks read.
                _client.ReadWriteExpandedMultiblockRegisters(blocksRead);

                List<StuffMeas> modulesWhole = new List<StuffMeas>();
                StuffMeas main = bizMain.MakeStuff();
                if (main != null)
                    modulesWhole.Add(main);

                return new StuffMeasWhole()
                {
                    Info = info,
                    Modules = modulesWhole
                };
            }
        }
    }
}
