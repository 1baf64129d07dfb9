/*
 * Reads measurement, waveform, harmonics and phasor data from a device through an IModbus client,
 * and writes a few acknowledge and control registers. Most methods build ModbusBlockWrite and
 * ModbusBlockRead objects and send them through ReadWriteExpandedMultiblockRegisters, either as
 * one batch or in groups from IModbusBlockEx.SplitBlockAuto. They then decode the filled Buffer
 * arrays into Stuff result objects. Per-module data is reached by writing a module ID to a
 * selector register (54001, 53001 or 20001) ahead of the dependent reads in the same batch.
 * Measurement methods first read the voltage type and wiring value for the Biz decoders, and those
 * taking indexLast return null when the fetched index repeats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A2500.Measure.Abbr;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Modbus.A2500.Measure.Develop;
using System.Threading;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// The constructor is private, so instances come only from the implicit conversion from
    /// TamperedModbus, which wraps the device as the IModbus client.
    /// </summary>
    public class A2500Measure
    {
        /// <summary>
        /// This is the one client that every method sends its Modbus traffic through. It is set
        /// once in the constructor and never reassigned.
        /// </summary>
        private readonly IModbus _client;

        #region Abbreviated

        /// <summary>
        /// Returns null when the device's counter equals indexLast, so a caller can poll without
        /// rebuilding the full result. Otherwise it reads unit info for the module list, builds a
        /// BizAbbrWhole from the identified units, lets IBizGetterEx fill it from the device, and
        /// returns its MakeStuff result.
        /// </summary>
        public StuffAbbrWhole GetAbbreviatedData(uint? indexLast)
        {

            // This reads a single register at 62001. Its value is compared with indexLast below.
            ushort[] arr = _client.ReadExpanded(0, 62001, 1);
            // The ushort register is widened to uint for the comparison. For example, indexLast 7
            // with a register value of 7 returns null, while a null indexLast always goes on to
            // the full read.
            if (indexLast != null && indexLast.Value == arr[0]) return null;

            // Units whose OperState is Unidentified are dropped before BizAbbrWhole sees the list,
            // so only identified modules reach the abbreviated result.
            List<StuffUnitInfo> temp = IBizGetterEx.GetData(_client, (ushort f) => new BizStuffUnitInfo(f), _MyConstants.GetListModule()).Where(f => f.OperState != ModuleOperState.Unidentified).ToList();
            BizAbbrWhole biz = new BizAbbrWhole(temp);
            IBizGetterEx.GetData(_client, biz);
            return biz.MakeStuff();
        }

        public void SetAbbreviatedDIAckAll()
        {
            // Writes one register with all sixteen bits set, in contrast to SetAbbreviatedDIAck,
            // which sets a single bit.
            _client.WriteExpanded(0, 62008, 0xFFFF);
        }
        /// <summary>
        /// Out-of-range arguments are ignored without an error or a write. id must be 1 to 4 and
        /// chnl must be 1 to 22.
        /// </summary>
        public void SetAbbreviatedDIAck(ushort id, ushort chnl)
        {
            if (id < 1 || 4 < id) return;
            if (chnl < 1 || 22 < chnl) return;

            // Each id owns a 50-register span starting at 64100. Channels 1 to 11 map to offset 13
            // and channels 12 to 22 map to offset 14. For example, id 2 with chnl 15 gives 64100 +
            // 50 + 14 = 64164.
            int addr = 64100 + (id - 1) * 50 + (chnl <= 11 ? 13 : 14);
            // One bit per channel within its register. For chnl 15, (15 - 1) % 11 = 3 gives a
            // value of 8. Channel 1 gives bit 0 (value 1), channel 11 gives bit 10 (value 1024),
            // and channel 12 wraps to bit 0 of the second register.
            int value = 1 << ((chnl - 1) % 11);
            _client.WriteExpanded(0, Convert.ToUInt32(addr), Convert.ToUInt16(value));
        }
        /// <summary>
        /// id must be 1 to 4, chnl must be 1 to 12, and value must be one of the three listed
        /// AbbrDOControl members. Anything else returns without writing.
        /// </summary>
        public void SetAbbreviatedDOControl(ushort id, ushort chnl, AbbrDOControl value)
        {
            if (id < 1 || 4 < id) return;
            if (chnl < 1 || 12 < chnl) return;

            // The switch acts as a whitelist, so an undefined enum value cast into AbbrDOControl
            // never reaches the device.
            switch (value)
            {
                case AbbrDOControl.On_Latch:
                case AbbrDOControl.On_Pulse:
                case AbbrDOControl.Off:
                    break;
                default:
                    return;
            }

            // Channels map to offsets 20 to 31 inside the id's 50-register span. For example, id 1
            // with chnl 1 gives 64120, and id 4 with chnl 12 gives 64100 + 150 + 31 = 64281.
            int addr = 64100 + (id - 1) * 50 + (chnl + 19);
            // The enum's numeric value itself is written as the register value.
            _client.WriteExpanded(0, Convert.ToUInt32(addr), Convert.ToUInt16(value));
        }

        public void SetFaultTestMode(FaultTestMode mode)
        {
            // The mode's numeric value is written to 62000 as is, with no range check.
            _client.WriteExpanded(0, 62000, (ushort)mode);
        }

        #endregion Abbreviated

        #region Waveform

        /// <summary>
        /// Reads the voltage waveform of an MVM module. Everything goes in one batch: the rating
        /// brick read, the channel register pair at 6681, the selection of idMvm at 54001, the
        /// 782-register waveform read at 54802, and the module info at 4201. Only phase A is
        /// decoded, into two ItemWaveform records.
        /// </summary>
        private StuffWaveform GetWaveformData_Mvm(ushort idMvm)
        {
            ModbusBlockRead rModuleInfo = new ModbusBlockRead(0, 4201, 2);
            // This brick type is fully qualified from a different namespace than the one used
            // elsewhere in this class. Only the first register of its BlockRead is used, as the
            // wiring value.
            LanvoNix.Modbus.A2700.Unit.Backup.ModbusBrickUnitReadWrite rbrickRatingCurrent = new LanvoNix.Modbus.A2700.Unit.Backup.ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);

            // The selector write must come before rSelected and rWaveform in the batch so that the
            // waveform read returns data for idMvm.
            ModbusBlockWrite wSelected = new ModbusBlockWrite(0, 54001, 1, new ushort[] { idMvm });
            ModbusBlockRead rSelected = new ModbusBlockRead(0, 54001, 1);
            // 128 * 3 * 2 + 14 = 782 registers. That is 8 header registers, 384 registers of
            // first-record data (three phases of 128 samples), 6 registers of second-record scale
            // factors, and 384 registers of second-record samples, ending at index 781.
            const ushort quantity = 128 * 3 * 2 + 14;
            ModbusBlockRead rWaveform = new ModbusBlockRead(0, 54802, quantity);

            // Writes only idMvm at 6681, leaving 6682 as it was. The read at 6682 then returns the
            // channel last stored by SetWaveformChannelOfModuleMvm.
            ModbusBlockWrite wModule = new ModbusBlockWrite(0, 6681, new ushort[] { idMvm });
            ModbusBlockRead rModule = new ModbusBlockRead(0, 6682, 1);

            List<IModbusBlock> blocks = new List<IModbusBlock>();
            blocks.AddRange(rbrickRatingCurrent.GetReadBlocks());
            // The brick's read blocks are queued first, then the channel pair, the selection and
            // the waveform.
            blocks.AddRange(new IModbusBlock[] { wModule, rModule, wSelected, rSelected, rWaveform, rModuleInfo });
            // A single round trip fills every read buffer, so none of the Buffer values below are
            // valid until this call returns.
            _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());

            // The second of the two registers read at 4201 is cast to VoltageType.
            VoltageType moduleVoltage = (VoltageType)rModuleInfo.Buffer[1];
            ushort wiringValue = rbrickRatingCurrent.BlockRead.Buffer[0];
            var data = new StuffWaveform()
            {
                ModuleID = idMvm,
                ModuleType = ModuleType.MVM,
                ModuleVoltage = moduleVoltage,
                ModuleWiringValue = wiringValue,
                ModuleChnlMvm = rModule.Buffer[0],
                VFirst = new ItemWaveform(),
                VSecond = new ItemWaveform(),
            };
            // Scale factors are floats spanning two registers each. The first record's phase A
            // factor sits at offset 2, and the second record's at offset 392 (8 + 384 samples).
            data.VFirst.ScaleFactorA = rWaveform.Buffer.ToFloat(2);
            data.VSecond.ScaleFactorA = rWaveform.Buffer.ToFloat(392);


            // For each record, phase A's 128 samples start just after the header: offset 8 in the
            // first record and offset 398 in the second. The raw register bits are reinterpreted
            // as signed values by the short cast.
            for (int i = 0; i < 128; i++)
            {
                data.VFirst.WaveformA[i] = (short)rWaveform.Buffer[8 + i];
                data.VSecond.WaveformA[i] = (short)rWaveform.Buffer[398 + i];
            }
            return data;
        }
        /// <summary>
        /// Writes idMvm and chnlMvm as two consecutive registers, 6681 and 6682, in one write.
        /// GetWaveformData_Mvm later reads the 6682 half back.
        /// </summary>
        public void SetWaveformChannelOfModuleMvm(ushort idMvm, ushort chnlMvm)
        {
            _client.WriteExpanded(0, 6681, new ushort[] {
                idMvm, chnlMvm
            });
        }

        #endregion Waveform

        #region public static implicit operator A2500Measure(TamperedModbus device)

        private A2500Measure(IModbus iModbus)
        {
            _client = iModbus;
        }

        public static implicit operator A2500Measure(TamperedModbus device)
        {
            // A null device converts to a null A2500Measure instead of an instance wrapping null.
            if (device == null) return null;
            return new A2500Measure(device);
        }

        #endregion public static implicit operator A2500Measure(TamperedModbus device)

        /// <summary>
        /// Returns the unit info that IBizGetterEx produces for arguments 0 and 40, with no extra
        /// blocks. Unidentified units are not filtered out here.
        /// </summary>
        public List<StuffUnitInfo> GetUnitInfo()
        {
            return IBizGetterEx.GetData(_client, (ushort f) => new BizStuffUnitInfo(f), 0, 40, null);
        }

        public void SetAggregation(AggregationType aggr)
        {
            ModbusBlockWrite bufferWr = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            ModbusBlockRead bufferRd = new ModbusBlockRead(0, 9901, 1);
            // The write and its read-back go in one batch. The value read back is not used.
            _client.ReadWriteExpandedMultiblockRegisters(bufferWr, bufferRd);
        }

        /// <summary>
        /// Builds the full measured-data snapshot. The first batch sets aggregation and update type
        /// and reads unit info, voltage type and wiring value. Next comes the measured-data header,
        /// which may return null or an unchanged index. Readers are then created for the MCU, every
        /// module position, CM setup, ZM/RM mounting and VOL subunits, and all of them are fetched
        /// in split groups. Finally each module is decorated with its model name, suffix, options
        /// and VOL parent/child links.
        /// </summary>
        public StuffMeasWhole GetMeasuredData(AggregationType aggr, uint? indexLast, IndexUpdateType updateType)
        {
            ModbusBlockRead info = new ModbusBlockRead(0, 4201, 2);
            ModbusBrickUnitReadWrite bRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            ModbusBlockWrite wAggr = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            ModbusBlockRead rAggr = new ModbusBlockRead(0, 9901, 1);
            ModbusBlockWrite wUpdate = new ModbusBlockWrite(0, 9902, new ushort[] { (ushort)updateType });

            // The aggregation and update-type writes come before the reads in this batch, so the
            // device applies them before the unit info is taken.
            List<IModbusBlock> blocks = new List<IModbusBlock>()
            {
                wAggr, rAggr, wUpdate, info,
            };
            blocks.AddRange(bRatingCurrent.GetReadBlocks());

            // The extra blocks ride along with the unit-info read. This is the call that fills the
            // info and bRatingCurrent buffers used on the next two lines.
            List<StuffUnitInfo> temp = IBizGetterEx.GetData(_client, (ushort f) => new BizStuffUnitInfo(f), _MyConstants.GetListModule(), blocks.ToArray());
            // Reading these buffers is only meaningful after the GetData call above. Moving these
            // lines earlier would see unfilled buffers.
            VoltageType moduleVoltage = (VoltageType)info.Buffer[1];
            ushort wiringValue = bRatingCurrent.BlockRead.Buffer[0];

            StuffMeasInfo biz = IBizGetterEx.GetData(_client, new BizMeasuredDataInfo(moduleVoltage, wiringValue));
            // Returns null when no header could be read, or when its FetchedIndex equals
            // indexLast, meaning nothing new since the caller's last poll.
            if (biz == null || (indexLast != null && indexLast.Value == biz.FetchedIndex)) return null;

            MeasModuleType mcuType = biz.McuType.ToModuleType(moduleVoltage);
            // ID 100 is used for the MCU reader. It is not among the ModuleTypes positions
            // enumerated next.
            var bmi = new BizMeas(100, mcuType, moduleVoltage, wiringValue);
            // The position in ModuleTypes becomes the module ID, so ModuleTypes [a, b, c] yields
            // readers for IDs 0, 1 and 2. Every position gets a reader, and those whose MakeStuff
            // returns null are dropped later.
            List<BizMeas> lasBiz = biz.ModuleTypes.Select((type, id) => new { ModuleID = (ushort)id, MeasModuleType = (MeasModuleType)type })
                .Select(ii => new BizMeas(ii.ModuleID, ii.MeasModuleType, moduleVoltage, wiringValue)).ToList();

            // Only CMs passing IsSetupRequired get a setup reader. Their results decide the 5 A
            // and external-ZCT lists below.
            List<BizUnitCmMeasSetupRevised> lasBizSetup = temp.OfType<StuffUnitInfoCm>().Where(IsSetupRequired)
                    .Select(f => new BizUnitCmMeasSetupRevised(f.ModuleID, f.ModuleType, f.CMProperty, moduleVoltage, f.RatingCurrent, f.Model)).ToList();

            // Only CMs whose CMProperty is CMDR or CMS are probed for a mounted ZM/RM subunit.
            var zmrmMountable = new ModuleCmType[] { ModuleCmType.CMDR, ModuleCmType.CMS };
            List<BizStuffSubunitInfoZmRm> listZmRm = temp.OfType<StuffUnitInfoCm>().Where(f => zmrmMountable.Contains(f.CMProperty)).Select(f => new BizStuffSubunitInfoZmRm(f.ModuleID, f.CMProperty)).ToList();
            List<BizStuffSubunitInfoVol> listVol = temp.Where(f => f.ModuleType == ModuleType.VOL).Select(f => new BizStuffSubunitInfoVol(f.ModuleID)).ToList();

            // The read blocks are ordered MCU, modules, setup, ZM/RM, then VOL subunits. All of
            // them must be read before any MakeStuff call below.
            IModbusBlock[] t = bmi.GetBlocksRead().Concat(lasBiz.SelectMany(f => f.GetBlocksRead()))
                .Concat(lasBizSetup.SelectMany(f => f.GetBlocksRead())).Concat(listZmRm.SelectMany(f => f.GetBlocksRead()))
                .Concat(listVol.SelectMany(f => f.GetBlocksRead())).ToArray();
            // SplitBlockAuto is given 50000 and divides the blocks into groups. Each group is sent
            // as its own multiblock call.
            foreach (var block in IModbusBlockEx.SplitBlockAuto(t, 50000))
                _client.ReadWriteExpandedMultiblockRegisters(block);

            var lasStuffSetup = lasBizSetup.Select(f => f.MakeStuff()).ToList();
            // A null setup result fails the null-conditional comparisons and is skipped. For
            // example, CtRatio 1 with CurrentRated 5 is listed, but CurrentRated 10 or CtRatio 2
            // is not.
            var listCm5A = lasStuffSetup.Where(f => f?.CtRatio == 1 && f?.CurrentRated <= 5).Select(f => f.ModuleID).ToList();
            var listZctExternal = lasStuffSetup.Where(f => f?.ZctExternal == EnableState.Enable).Select(f => f.ModuleID).ToList();

            // Only a Mounted value of exactly 1 counts as mounted.
            var listZmRmMounted = listZmRm.Select(f => f.MakeStuff()).Where(f => f.Mounted == 1).Select(f => f.ModuleID).ToList();
            // Each VOL reader can yield several subunit records. They are flattened into one list
            // that carries both ModuleID and ParentID for the link step below.
            var listVolParent = listVol.SelectMany(f => f.MakeStuff()).ToList();
            // The map is keyed by ModuleID. Suffix and option depend on the three ID lists built
            // above, so those lists must exist first. Duplicate module IDs would make ToDictionary
            // throw an ArgumentException.
            var dxnryModule = temp.Where(f => f.OperState != ModuleOperState.Unidentified).ToDictionary(f => f.ModuleID, f =>
                new { ModelShort = f.ModelShort, Model = f.Model, Suffix = f.GetSuffix(listZmRmMounted, listZctExternal), Option = f.MakeOption(listCm5A, listZmRmMounted, listZctExternal) });

            // Modules are emitted in ascending ID order, and the MCU is placed in front
            // afterwards.
            List<StuffMeas> lasStuffMeas = lasBiz.OrderBy(f => f.ModuleID).Select(f =>
            {
                StuffMeas stuff = f.MakeStuff();
                if (stuff == null) return null;

                // A module with no identified unit-info entry keeps its default names. If it is a
                // peak record, it is marked as not connected.
                if (dxnryModule.ContainsKey(f.ModuleID))
                {
                    var dxnry = dxnryModule[f.ModuleID];
                    // The model name is the unit's Model followed by the suffix computed from the
                    // mounting and ZCT lists.
                    stuff.ModelName = dxnry.Model + dxnry.Suffix;
                    stuff.ModelNameShort = dxnry.ModelShort;
                    stuff.Option = dxnry.Option;
                }
                else if (stuff is StuffMeasPeak stuffPeak)
                {
                    stuffPeak.IsConnected = false;
                }

                if (stuff is IMeasVolParent stuffVolParent)
                {
                    // A VOL parent receives every subunit record whose ParentID equals its own ID,
                    // or an empty list if none match.
                    var listChildren = listVolParent.Where(h => h.ParentID == stuffVolParent.ModuleID).ToList();
                    stuffVolParent.ModuleChildren = listChildren;
                }
                if (stuff is IMeasVolChild stuffVolChild)
                {
                    // A child gets the ParentID of the first record with its ID, or null when no
                    // record names it.
                    var idParent = listVolParent.Where(h => h.ModuleID == stuffVolChild.ModuleID).Select(h => new ushort?(h.ParentID)).FirstOrDefault();
                    stuffVolChild.ModuleParent = idParent;
                }
                return stuff;
            }).Where(f => f != null).ToList();
            var stuffMcu = bmi.MakeStuff();
            // Inserting at index 0 makes the MCU the first entry whenever its reader produced
            // data.
            if (stuffMcu != null) lasStuffMeas.Insert(0, stuffMcu);

            return new StuffMeasWhole() { Info = biz, Modules = lasStuffMeas };
        }

        /// <summary>
        /// Follows the same steps as GetMeasuredData but builds BizMeasPeak readers and returns a
        /// StuffMeasWholePeak. Here unit info is read with arguments 0 and 40 rather than the
        /// constant module list, and the update type is always written as 1.
        /// </summary>
        public StuffMeasWholePeak GetMeasuredPeak(AggregationType aggr, uint? indexLast)
        {
            ModbusBlockRead bUnitInfo = new ModbusBlockRead(0, 4201, 2);
            ModbusBrickUnitReadWrite bRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            ModbusBlockWrite wAggr = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            ModbusBlockRead rAggr = new ModbusBlockRead(0, 9901, 1);
            // A fixed 1 is written to 9902 where GetMeasuredData writes the caller's
            // IndexUpdateType.
            ModbusBlockWrite wUpdate = new ModbusBlockWrite(0, 9902, new ushort[] { 1 });

            List<IModbusBlock> blocks = new List<IModbusBlock>()
            {
                wAggr, rAggr, wUpdate, bUnitInfo,
            };
            blocks.AddRange(bRatingCurrent.GetReadBlocks());

            // As in GetMeasuredData, this call also fills bUnitInfo and bRatingCurrent through the
            // extra blocks.
            List<StuffUnitInfo> temp = IBizGetterEx.GetData(_client, (ushort f) => new BizStuffUnitInfo(f), 0, 40, blocks.ToArray());
            VoltageType moduleVoltage = (VoltageType)bUnitInfo.Buffer[1];
            ushort wiringValue = bRatingCurrent.BlockRead.Buffer[0];

            StuffMeasInfo biz = IBizGetterEx.GetData(_client, new BizMeasuredDataInfo(moduleVoltage, wiringValue));

            // The same null and unchanged-index rules apply as in GetMeasuredData.
            if (biz == null || (indexLast != null && indexLast.Value == biz.FetchedIndex)) return null;

            MeasModuleType mcuType = biz.McuType.ToModuleType(moduleVoltage);

            var bmi = new BizMeasPeak(100, mcuType, moduleVoltage, wiringValue);
            var lasBiz = biz.ModuleTypes.Select((type, id) => new { ModuleID = (ushort)id, MeasModuleType = (MeasModuleType)type })
                .Select(ii => new BizMeasPeak(ii.ModuleID, ii.MeasModuleType, moduleVoltage, wiringValue)).ToList();
            List<BizUnitCmMeasSetupRevised> lasBizSetup = temp.OfType<StuffUnitInfoCm>()
                .Where(IsSetupRequired).Select(f => new BizUnitCmMeasSetupRevised(f.ModuleID, f.ModuleType, f.CMProperty,
                    moduleVoltage, f.RatingCurrent, f.Model)).ToList();

            var zmrmMountable = new ModuleCmType[] { ModuleCmType.CMDR, ModuleCmType.CMS };
            List<BizStuffSubunitInfoZmRm> listZmRm = temp.OfType<StuffUnitInfoCm>().Where(f => zmrmMountable.Contains(f.CMProperty)).Select(
                f => new BizStuffSubunitInfoZmRm(f.ModuleID, f.CMProperty)).ToList();
            List<BizStuffSubunitInfoVol> listVol = temp.Where(f => f.ModuleType == ModuleType.VOL).Select(f => new BizStuffSubunitInfoVol(f.ModuleID)).ToList();

            IModbusBlock[] t = bmi.GetBlocksRead().Concat(lasBiz.SelectMany(f => f.GetBlocksRead()))
                .Concat(lasBizSetup.SelectMany(f => f.GetBlocksRead())).Concat(listZmRm.SelectMany(f => f.GetBlocksRead()))
                .Concat(listVol.SelectMany(f => f.GetBlocksRead())).ToArray();
            // Every setup, ZM/RM and VOL buffer must be filled here before the MakeStuff calls
            // that follow.
            foreach (var block in IModbusBlockEx.SplitBlockAuto(t, 50000))
                _client.ReadWriteExpandedMultiblockRegisters(block);

            var lasStuffSetup = lasBizSetup.Select(f => f.MakeStuff()).ToList();
            var listCm5A = lasStuffSetup.Where(f => f?.CtRatio == 1 && f?.CurrentRated <= 5).Select(f => f.ModuleID).ToList();
            var listZctExternal = lasStuffSetup.Where(f => f?.ZctExternal == EnableState.Enable).Select(f => f.ModuleID).ToList();
            var listZmRmMounted = listZmRm.Select(f => f.MakeStuff()).Where(f => f.Mounted == 1).Select(f => f.ModuleID).ToList();
            var listVolParent = listVol.SelectMany(f => f.MakeStuff()).ToList();
            // The map is keyed by ModuleID, and ToDictionary throws on a duplicate ID.
            var dxnryModule = temp.Where(f => f.OperState != ModuleOperState.Unidentified).ToDictionary(f => f.ModuleID, f =>
                new { ModelShort = f.ModelShort, Model = f.Model, Suffix = f.GetSuffix(listZmRmMounted, listZctExternal), Option = f.MakeOption(listCm5A, listZmRmMounted, listZctExternal) });

            List<StuffMeas> lasStuffMeas = lasBiz.OrderBy(f => f.ModuleID).Select(f =>
            {
                StuffMeas stuff = f.MakeStuff();
                if (stuff == null) return null;
                // A missing key gives a null entry, which takes the not-connected branch below for
                // peak records.
                var dxnryModel = dxnryModule.ContainsKey(f.ModuleID) ? dxnryModule[f.ModuleID] : null;
                if (dxnryModel != null)
                {
                    stuff.ModelName = dxnryModel.Model + dxnryModel.Suffix;
                    stuff.ModelNameShort = dxnryModel.ModelShort;
                    stuff.Option = dxnryModel.Option;
                }
                else if (stuff is StuffMeasPeak stuffPeak)
                {
                    stuffPeak.IsConnected = false;
                }

                if (stuff is IMeasVolParent stuffVolParent)
                {
                    var listChildren = listVolParent.Where(h => h.ParentID == stuffVolParent.ModuleID).ToList();
                    stuffVolParent.ModuleChildren = listChildren;
                }
                if (stuff is IMeasVolChild stuffVolChild)
                {
                    var idParent = listVolParent.Where(h => h.ModuleID == stuffVolChild.ModuleID).Select(h => new ushort?(h.ParentID)).FirstOrDefault();
                    stuffVolChild.ModuleParent = idParent;
                }
                return stuff;
            }).Where(f => f != null).ToList();
            // Like the module records, the MCU record comes from a peak reader and goes to the
            // front of the list.
            StuffMeas stuffMcu = bmi.MakeStuff();
            if (stuffMcu != null) lasStuffMeas.Insert(0, stuffMcu);
            return new StuffMeasWholePeak { Info = biz, Modules = lasStuffMeas };
        }

        /// <param name="it">CM 모듈 유닛 정보</param>
        /// <returns>현재 설정 확인이 필요한 CM 이면 true, 아니면 false</returns>
        public static bool IsSetupRequired(StuffUnitInfoCm it)
        {
            // A CM needs setup only when it is identified, its CMProperty is CM, its ModuleType is
            // CM3P, and its RatingCurrent appears in either constant list. Each check returns
            // false on the first mismatch, so, for example, a CMS with a listed current is still
            // false.
            if (it.OperState == ModuleOperState.Unidentified) return false;
            if (it.CMProperty != ModuleCmType.CM) return false;
            if (it.ModuleType != ModuleType.CM3P) return false;
            if (_MyConstants.LIST_CURRENT_USE_MILLI.Contains(it.RatingCurrent)) return true;
            if (_MyConstants.LIST_CURRENT_ZCT_EXTERNAL.Contains(it.RatingCurrent)) return true;
            return false;
        }

        /// <summary>
        /// A variant of GetMeasuredData limited to modules typed GW or GWM. It has no MCU entry, no
        /// CM setup, ZM/RM or VOL readers, and sets only the model name and short name, without a
        /// suffix or options.
        /// </summary>
        public StuffMeasWhole GetMeasuredData_ForGW(AggregationType aggr, uint? indexLast, IndexUpdateType updateType)
        {
            ModbusBlockRead info = new ModbusBlockRead(0, 4201, 2);
            ModbusBrickUnitReadWrite bRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            ModbusBlockWrite wAggr = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            ModbusBlockRead rAggr = new ModbusBlockRead(0, 9901, 1);
            ModbusBlockWrite wUpdate = new ModbusBlockWrite(0, 9902, new ushort[] { (ushort)updateType });

            List<IModbusBlock> blocks = new List<IModbusBlock>()
            {
                wAggr, rAggr, wUpdate, info,
            };
            blocks.AddRange(bRatingCurrent.GetReadBlocks());

            // This also fills the info and bRatingCurrent buffers through the extra blocks.
            List<StuffUnitInfo> stff1stInfo = IBizGetterEx.GetData(_client, (ushort f) => new BizStuffUnitInfo(f), 0, 40, blocks.ToArray());
            // Only identified units of type GW or GWM supply names. ToDictionary throws if two of
            // them share an ID.
            var dxnryModel = stff1stInfo.Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => f.ModuleType == ModuleType.GW || f.ModuleType == ModuleType.GWM)
                .ToDictionary(f => f.ModuleID, f => new { Model = f.Model, ModelShort = f.ModelShort });

            VoltageType moduleVoltage = (VoltageType)info.Buffer[1];
            ushort wiringValue = bRatingCurrent.BlockRead.Buffer[0];

            StuffMeasInfo biz = IBizGetterEx.GetData(_client, new BizMeasuredDataInfo(moduleVoltage, wiringValue));
            // The same null and unchanged-index rules apply as in GetMeasuredData.
            if (biz == null || (indexLast != null && indexLast.Value == biz.FetchedIndex)) return null;

            // The ID comes from the position in ModuleTypes before filtering, so gateways keep
            // their real module IDs.
            var lasBiz = biz.ModuleTypes.Select((type, id) => new { ModuleID = (ushort)id, MeasModuleType = (MeasModuleType)type })
                .Where(f => f.MeasModuleType == MeasModuleType.GW || f.MeasModuleType == MeasModuleType.GWM)
                .Select(ii => new BizMeas(ii.ModuleID, ii.MeasModuleType, moduleVoltage, wiringValue)).ToList();

            // Only the gateway readers' blocks are fetched.
            IModbusBlock[] t = lasBiz.SelectMany(f => f.GetBlocksRead()).ToArray();
            foreach (var block in IModbusBlockEx.SplitBlockAuto(t, 50000))
                _client.ReadWriteExpandedMultiblockRegisters(block);

            List<StuffMeas> lasStuffMeas = lasBiz.OrderBy(f => f.ModuleID).Select(f =>
            {
                var stuff = f.MakeStuff();
                if (stuff == null) return null;

                if (dxnryModel.ContainsKey(f.ModuleID))
                {
                    var dxnry = dxnryModel[f.ModuleID];
                    stuff.ModelName = dxnry.Model;
                    stuff.ModelNameShort = dxnry.ModelShort;
                }
                else if (stuff is StuffMeasPeak stuffPeak)
                {
                    stuffPeak.IsConnected = false;
                }
                return stuff;
            }).Where(f => f != null).ToList();
            return new StuffMeasWhole { Info = biz, Modules = lasStuffMeas };
        }
        /// <summary>
        /// Fetches measured data only for the module IDs in listIDs. Unit info is read for those
        /// IDs, and readers are built only for ModuleTypes positions found in listIDs. No MCU entry
        /// is added, and names are set without a suffix or options.
        /// </summary>
        public StuffMeasWhole GetMeasuredData_ForModule(List<ushort> listIDs, AggregationType aggr = AggregationType.BaseAggregation, uint? indexLast = null, IndexUpdateType updateType = IndexUpdateType.Newest)
        {
            ModbusBlockRead info = new ModbusBlockRead(0, 4201, 2);
            ModbusBrickUnitReadWrite bRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            ModbusBlockWrite wAggr = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            ModbusBlockRead rAggr = new ModbusBlockRead(0, 9901, 1);
            ModbusBlockWrite wUpdate = new ModbusBlockWrite(0, 9902, new ushort[] { (ushort)updateType });

            List<IModbusBlock> blocks = new List<IModbusBlock>()
            {
                wAggr, rAggr, wUpdate, info,
            };
            blocks.AddRange(bRatingCurrent.GetReadBlocks());

            // Only identified units among listIDs supply model names. The batch also fills info
            // and bRatingCurrent.
            var dxnryModel = IBizGetterEx.GetData(_client, (ushort f) => new BizStuffUnitInfo(f), listIDs, blocks.ToArray())
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .ToDictionary(f => f.ModuleID, f => new { Model = f.Model, ModelShort = f.ModelShort });

            VoltageType moduleVoltage = (VoltageType)info.Buffer[1];
            ushort wiringValue = bRatingCurrent.BlockRead.Buffer[0];

            StuffMeasInfo biz = IBizGetterEx.GetData(_client, new BizMeasuredDataInfo(moduleVoltage, wiringValue));
            // The same null and unchanged-index rules apply as in GetMeasuredData.
            if (biz == null || (indexLast != null && indexLast.Value == biz.FetchedIndex)) return null;

            // A position is kept only when its index is in listIDs. An ID beyond the length of
            // ModuleTypes therefore produces nothing.
            var lasBiz = biz.ModuleTypes.Select((type, id) => new { ModuleID = (ushort)id, MeasModuleType = (MeasModuleType)type })
                .Where(f => listIDs.Contains(f.ModuleID))
                .Select(ii => new BizMeas(ii.ModuleID, ii.MeasModuleType, moduleVoltage, wiringValue)).ToList();

            IModbusBlock[] t = lasBiz.SelectMany(f => f.GetBlocksRead()).ToArray();
            foreach (var block in IModbusBlockEx.SplitBlockAuto(t, 50000))
                _client.ReadWriteExpandedMultiblockRegisters(block);

            List<StuffMeas> lasStuffMeas = lasBiz.OrderBy(f => f.ModuleID).Select(f =>
            {
                var stuff = f.MakeStuff();
                if (stuff == null) return null;

                if (dxnryModel.ContainsKey(f.ModuleID))
                {
                    var dxnry = dxnryModel[f.ModuleID];
                    stuff.ModelName = dxnry.Model;
                    stuff.ModelNameShort = dxnry.ModelShort;
                }
                else if (stuff is StuffMeasPeak stuffPeak)
                {
                    stuffPeak.IsConnected = false;
                }
                return stuff;
            }).Where(f => f != null).ToList();
            return new StuffMeasWhole { Info = biz, Modules = lasStuffMeas };
        }

        /// <summary>
        /// Collects a run of snapshots starting from indexStart. One setup batch writes the
        /// aggregation and start index and reads unit info. The loop then fetches snapshots until
        /// the device reports RemainingCount 0, the token is cancelled, or failed fetches use up
        /// the retry budget.
        /// </summary>
        public List<StuffMeasWhole> GetMeasuredData_AutoIncrement(AggregationType aggr, ushort indexStart, CancellationToken token = default)
        {
            ModbusBlockRead info = new ModbusBlockRead(0, 4201, 2);
            ModbusBrickUnitReadWrite bRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            // Four values are written to 9901 to 9904 in order: aggr, 2, 0, indexStart. The
            // read-back covers six registers from 9901.
            ModbusBlockWrite wAggr = new ModbusBlockWrite(0, 9901, 4, new ushort[] { (ushort)aggr, 2, 0, indexStart });
            ModbusBlockRead rAggr = new ModbusBlockRead(0, 9901, 6);

            List<IModbusBlock> blocks = new List<IModbusBlock>() { wAggr, rAggr, info, };
            blocks.AddRange(bRatingCurrent.GetReadBlocks());

            // This also fills the info and bRatingCurrent buffers. Options come from MakeOption()
            // with no ID lists, unlike GetMeasuredData.
            var dxnryModel = IBizGetterEx.GetData(_client, (ushort f) => new BizStuffUnitInfo(f), 0, 40, blocks.ToArray())
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .ToDictionary(f => f.ModuleID, f => new { Model = f.Model, ModelShort = f.ModelShort, Option = f.MakeOption() });

            VoltageType moduleVoltage = (VoltageType)info.Buffer[1];
            ushort moduleWiringValue = bRatingCurrent.BlockRead.Buffer[0];

            List<StuffMeasWhole> returnValue = new List<StuffMeasWhole>();
            // The budget is shared across the whole run and never reset. Failures take it from 3
            // to 2, 1, 0 and then -1, so the fourth null fetch ends the loop.
            int attempt = 3;
            while (true)
            {
                // An immediately invoked delegate, so that a missing header can end one attempt
                // with a null return.
                var tryFetch = ((Func<StuffMeasWhole>)delegate()
                {
                    StuffMeasInfo biz = IBizGetterEx.GetData(_client, new BizMeasuredDataInfo(moduleVoltage, moduleWiringValue));
                    // A missing header counts as a failed attempt against the retry budget.
                    if (biz == null) return null;

                    // 100 번 장치 (== MCU, !== Main Module 또는 !== 본체, !== CPU) 는 본 장비 자신을 지칭한다.
                    MeasModuleType mcuType = biz.McuType.ToModuleType(moduleVoltage);
                    var bmi = new BizMeas(100, mcuType, moduleVoltage, moduleWiringValue);
                    var lasBiz = biz.ModuleTypes.Select((type, id) => new { ModuleID = (ushort)id, MeasModuleType = (MeasModuleType)type })
                        .Select(ii => new BizMeas(ii.ModuleID, ii.MeasModuleType, moduleVoltage, moduleWiringValue)).ToList();

                    // Only MCU and module readers are fetched here. CM setup, ZM/RM and VOL data
                    // are not part of these snapshots.
                    IModbusBlock[] w = bmi.GetBlocksRead().Concat(lasBiz.SelectMany(f => f.GetBlocksRead())).ToArray();
                    foreach (var block in IModbusBlockEx.SplitBlockAuto(w, 50000))
                        _client.ReadWriteExpandedMultiblockRegisters(block);

                    List<StuffMeas> lasStuffMeas = lasBiz.OrderBy(f => f.ModuleID).Select(f =>
                    {
                        var stuff = f.MakeStuff();
                        if (stuff == null) return null;

                        if (dxnryModel.ContainsKey(f.ModuleID))
                        {
                            var dxnry = dxnryModel[f.ModuleID];
                            stuff.ModelName = dxnry.Model;
                            stuff.ModelNameShort = dxnry.ModelShort;
                            stuff.Option = dxnry.Option;
                        }
                        else if (stuff is StuffMeasPeak stuffPeak)
                        {
                            stuffPeak.IsConnected = false;
                        }
                        return stuff;
                    }).Where(f => f != null).ToList();
                    var stuffMcu = bmi.MakeStuff();
                    if (stuffMcu != null) lasStuffMeas.Insert(0, stuffMcu);
                    return new StuffMeasWhole { Info = biz, Modules = lasStuffMeas };
                })();
                if (tryFetch == null)
                {
                    // The pre-decrement makes the fourth null result break, not the third.
                    if (--attempt < 0) break;
                    continue;
                }

                // Cancellation is checked after a successful fetch, and that last snapshot is
                // discarded instead of being added.
                if (token.IsCancellationRequested) break;

                returnValue.Add(tryFetch);
                // The loop ends once the device reports no remaining entries. Otherwise it
                // continues for as long as fetches succeed.
                if (tryFetch.Info.RemainingCount == 0) break;
            }

            return returnValue;
        }
        /// <summary>
        /// Dispatch checks the module type before the parent. DCM, VOL and MVM always use their own
        /// readers. Other types use the default reader when idParent is 100, and otherwise the
        /// parent-plus-child reader. For example, a SAL with idParent 5 goes to
        /// GetWaveformData_Vol(id, type, 5).
        /// </summary>
        public StuffWaveform GetWaveformData(ushort id, ModuleType type, ushort idParent)
        {
            //  id == 100 == MCU 또는 Main Module 또는 본체 또는 CPU 일 때

            if (type == ModuleType.DCM)
                return GetWaveformData_Dcm(id);

            if (type == ModuleType.VOL)
                return GetWaveformData_Vol(id);

            if (type == ModuleType.MVM)
                return GetWaveformData_Mvm(id);

            if (idParent == 100)
                return GetWaveformData_Default(id, type);

            return GetWaveformData_Vol(id, type, idParent);
        }

        /// <summary>
        /// Reads four single-phase channels of a DCM in one batch after selecting idDcm. Each
        /// channel is a 2-register scale factor followed by 128 samples, and the records are
        /// decoded into VFirst, IFirst, VSecond and ISecond.
        /// </summary>
        private StuffWaveform GetWaveformData_Dcm(ushort idDcm)
        {
            ModbusBlockRead rModuleInfo = new ModbusBlockRead(0, 4201, 2);

            ModbusBlockWrite wSelected = new ModbusBlockWrite(0, 54001, 1, new ushort[] { idDcm });
            ModbusBlockRead rSelected = new ModbusBlockRead(0, 54001, 1);
            // A 2-register header at 54802 is read so that the channel data can start at 54804.
            ModbusBlockRead rWfHeader = new ModbusBlockRead(0, 54802, 2);
            // 128 * 4 + 4 * 2 = 520 registers, which is four channels of 130 registers each (a
            // 2-register float and 128 samples).
            const ushort quantity = 128 * 4 + 4 * 2;    // Modbus Manual 상에서는 128 * 4 라고만 되어 있으나 오류임.
            ModbusBlockRead rWaveform = new ModbusBlockRead(0, 54804, quantity);

            ModbusBrickUnitReadWrite rbrickRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            List<IModbusBlock> blocks = new List<IModbusBlock>();
            // The selection write precedes the header and waveform reads in the batch, so they
            // return idDcm's data.
            blocks.AddRange(new IModbusBlock[] { wSelected, rSelected, rWfHeader, rWaveform, rModuleInfo });
            blocks.AddRange(rbrickRatingCurrent.GetReadBlocks());
            _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());

            VoltageType moduleVoltage = (VoltageType)rModuleInfo.Buffer[1];
            ushort wiringValue = rbrickRatingCurrent.BlockRead.Buffer[0];
            var data = new StuffWaveform()
            {
                ModuleID = idDcm,
                ModuleType = ModuleType.DCM,
                ModuleVoltage = moduleVoltage,
                ModuleWiringValue = wiringValue,
                VFirst = new ItemWaveform() { ScaleFactorA = rWaveform.Buffer.ToFloat(0) },
                IFirst = new ItemWaveform() { ScaleFactorA = rWaveform.Buffer.ToFloat(130) },
                VSecond = new ItemWaveform() { ScaleFactorA = rWaveform.Buffer.ToFloat(260) },
                ISecond = new ItemWaveform() { ScaleFactorA = rWaveform.Buffer.ToFloat(390) },
            };

            for (int i = 0; i < 128; i++)
            {
                // Each channel's samples begin two registers after its scale factor: offsets 2,
                // 132, 262 and 392.
                data.VFirst.WaveformA[i] = (short)rWaveform.Buffer[2 + i];
                data.IFirst.WaveformA[i] = (short)rWaveform.Buffer[132 + i];
                data.VSecond.WaveformA[i] = (short)rWaveform.Buffer[262 + i];
                data.ISecond.WaveformA[i] = (short)rWaveform.Buffer[392 + i];
            }

            return data;
        }

        /// <summary>
        /// Reads the three-phase voltage waveform of a VOL module by selecting idVol and reading
        /// 782 registers at 54802. The 8-register header holds the measured type, the phase
        /// assignment and three scale factors, followed by 128 samples per phase, and the second
        /// record repeats that layout from offset 390.
        /// </summary>
        private StuffWaveform GetWaveformData_Vol(ushort idVol)
        {
            ModbusBlockWrite wSelected = new ModbusBlockWrite(0, 54001, 1, new ushort[] { idVol });
            ModbusBlockRead rSelected = new ModbusBlockRead(0, 54001, 1);
            const ushort quantity = 128 * 3 * 2 + 14;
            ModbusBlockRead rWaveform = new ModbusBlockRead(0, 54802, quantity);

            // For VOL the brick is built with idVol and 16 instead of 100 and 2. Only its first
            // register is used, as the wiring value.
            ModbusBrickUnitReadWrite rbrickRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, idVol, 16);
            List<IModbusBlock> blocks = new List<IModbusBlock>() { wSelected, rSelected, rWaveform, };
            // The brick's read blocks are appended after the selection and waveform reads in the
            // same batch.
            blocks.AddRange(rbrickRatingCurrent.GetReadBlocks());
            _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());

            var stffWaveform = new StuffWaveform()
            {
                ModuleID = idVol,
                ModuleType = ModuleType.VOL,
                ModuleVoltage = VoltageType.AC, // VOL 은 오로지 VoltageType.AC 를 가진다.
                ModuleWiringValue = rbrickRatingCurrent.BlockRead.Buffer[0],
                ParentModuleID = idVol,

                VMeasuredType = (MeasVoltageType)(rWaveform.Buffer[0] >> 8),
                VPhaseA = (PhaseType)(rWaveform.Buffer[0] & 0xFF),
                VPhaseB = (PhaseType)(rWaveform.Buffer[1] >> 8),
                VPhaseC = (PhaseType)(rWaveform.Buffer[1] & 0xFF),

                VFirst = new ItemWaveform()
                {
                    ScaleFactorA = rWaveform.Buffer.ToFloat(2),
                    ScaleFactorB = rWaveform.Buffer.ToFloat(4),
                    ScaleFactorC = rWaveform.Buffer.ToFloat(6),
                },
                VSecond = new ItemWaveform()
                {
                    ScaleFactorA = rWaveform.Buffer.ToFloat(392),
                    ScaleFactorB = rWaveform.Buffer.ToFloat(394),
                    ScaleFactorC = rWaveform.Buffer.ToFloat(396),
                },
            };

            for (int i = 0; i < 128; i++)
            {
                // Phases are laid out 128 registers apart: A at 8, B at 136 and C at 264. The
                // second record adds 390 to each (398, 526, 654), so the last sample read is index
                // 781 of the 782-register buffer.
                stffWaveform.VFirst.WaveformA[i] = (short)rWaveform.Buffer[8 + i];
                stffWaveform.VFirst.WaveformB[i] = (short)rWaveform.Buffer[136 + i];
                stffWaveform.VFirst.WaveformC[i] = (short)rWaveform.Buffer[264 + i];
                stffWaveform.VSecond.WaveformA[i] = (short)rWaveform.Buffer[398 + i];
                stffWaveform.VSecond.WaveformB[i] = (short)rWaveform.Buffer[526 + i];
                stffWaveform.VSecond.WaveformC[i] = (short)rWaveform.Buffer[654 + i];
            }
            return stffWaveform;
        }
        /// <summary>
        /// Reads the waveform for a module that hangs under a parent. Voltage comes from the parent
        /// and current from the child, and both are read from the same address in one batch. The
        /// parent is selected and read first, then the child is selected and the same range read
        /// again into a separate buffer. Swapping that order would swap the voltage and current
        /// data.
        /// </summary>
        private StuffWaveform GetWaveformData_Vol(ushort idChild, ModuleType type, ushort idParent)
        {
            ModbusBlockWrite wParent = new ModbusBlockWrite(0, 54001, 1, new ushort[] { idParent });
            ModbusBlockRead rParent = new ModbusBlockRead(0, 54001, 1);
            ModbusBlockRead rWaveformParent = new ModbusBlockRead(0, 54802, 128 * 3 * 2 + 14);

            // The wiring value is taken with the parent's ID, not the child's.
            ModbusBrickUnitReadWrite rbrickRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, idParent, 16);

            // This second selection re-points the same 54802 range at the child. It must sit after
            // rWaveformParent in the batch.
            ModbusBlockWrite wChild = new ModbusBlockWrite(0, 54001, 1, new ushort[] { idChild });
            ModbusBlockRead rChild = new ModbusBlockRead(0, 54001, 1);
            ModbusBlockRead rWaveformChild = new ModbusBlockRead(0, 54802, 128 * 3 * 2 + 14);

            List<IModbusBlock> blocks = new List<IModbusBlock>() {
                    wParent, rParent, rWaveformParent, wChild, rChild, rWaveformChild,
                };
            blocks.AddRange(rbrickRatingCurrent.GetReadBlocks());
            _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());

            var stffWaveform = new StuffWaveform()
            {
                ModuleID = idChild,
                ModuleType = type,
                ModuleVoltage = VoltageType.AC, //  SAL 은 오로지 VoltageType.AC 를 가진다.
                ModuleWiringValue = rbrickRatingCurrent.BlockRead.Buffer[0],
                ParentModuleID = idParent,

                VMeasuredType = (MeasVoltageType)(rWaveformParent.Buffer[0] >> 8),
                VPhaseA = (PhaseType)(rWaveformParent.Buffer[0] & 0xFF),
                VPhaseB = (PhaseType)(rWaveformParent.Buffer[1] >> 8),
                VPhaseC = (PhaseType)(rWaveformParent.Buffer[1] & 0xFF),

                VFirst = new ItemWaveform()
                {
                    ScaleFactorA = rWaveformParent.Buffer.ToFloat(2),
                    ScaleFactorB = rWaveformParent.Buffer.ToFloat(4),
                    ScaleFactorC = rWaveformParent.Buffer.ToFloat(6),
                },
                VSecond = new ItemWaveform()
                {
                    ScaleFactorA = rWaveformParent.Buffer.ToFloat(392),
                    ScaleFactorB = rWaveformParent.Buffer.ToFloat(394),
                    ScaleFactorC = rWaveformParent.Buffer.ToFloat(396),
                },

                IMeasuredType = (MeasVoltageType)(rWaveformChild.Buffer[0] >> 8),
                IPhaseA = (PhaseType)(rWaveformChild.Buffer[0] & 0xFF),
                IPhaseB = (PhaseType)(rWaveformChild.Buffer[1] >> 8),
                IPhaseC = (PhaseType)(rWaveformChild.Buffer[1] & 0xFF),

                IFirst = new ItemWaveform()
                {
                    ScaleFactorA = rWaveformChild.Buffer.ToFloat(2),
                    ScaleFactorB = rWaveformChild.Buffer.ToFloat(4),
                    ScaleFactorC = rWaveformChild.Buffer.ToFloat(6),
                },
                ISecond = new ItemWaveform()
                {
                    ScaleFactorA = rWaveformChild.Buffer.ToFloat(392),
                    ScaleFactorB = rWaveformChild.Buffer.ToFloat(394),
                    ScaleFactorC = rWaveformChild.Buffer.ToFloat(396),
                },
            };
            // Both buffers use the same offsets as the single-VOL reader: 8, 136 and 264 for the
            // first record, and 398, 526 and 654 for the second.
            for (int i = 0; i < 128; i++)
            {
                stffWaveform.VFirst.WaveformA[i] = (short)rWaveformParent.Buffer[8 + i];
                stffWaveform.VFirst.WaveformB[i] = (short)rWaveformParent.Buffer[136 + i];
                stffWaveform.VFirst.WaveformC[i] = (short)rWaveformParent.Buffer[264 + i];

                stffWaveform.VSecond.WaveformA[i] = (short)rWaveformParent.Buffer[398 + i];
                stffWaveform.VSecond.WaveformB[i] = (short)rWaveformParent.Buffer[526 + i];
                stffWaveform.VSecond.WaveformC[i] = (short)rWaveformParent.Buffer[654 + i];

                stffWaveform.IFirst.WaveformA[i] = (short)rWaveformChild.Buffer[8 + i];
                stffWaveform.IFirst.WaveformB[i] = (short)rWaveformChild.Buffer[136 + i];
                stffWaveform.IFirst.WaveformC[i] = (short)rWaveformChild.Buffer[264 + i];

                stffWaveform.ISecond.WaveformA[i] = (short)rWaveformChild.Buffer[398 + i];
                stffWaveform.ISecond.WaveformB[i] = (short)rWaveformChild.Buffer[526 + i];
                stffWaveform.ISecond.WaveformC[i] = (short)rWaveformChild.Buffer[654 + i];
            }
            return stffWaveform;
        }

        /// <summary>
        /// Reads voltage from 54002 and current from 54802 after selecting id at 54001. For id 100
        /// the current block is left out of the batch, and IFirst and ISecond are not assigned, so
        /// only voltage data is returned.
        /// </summary>
        private StuffWaveform GetWaveformData_Default(ushort id, ModuleType type)
        {
            ModbusBlockRead rModuleInfo = new ModbusBlockRead(0, 4201, 2);

            ModbusBlockWrite wSelected = new ModbusBlockWrite(0, 54001, 1, new ushort[] { id });
            ModbusBlockRead rSelected = new ModbusBlockRead(0, 54001, 1);
            const ushort quantity = 128 * 3 * 2 + 14;
            // Voltage and current use the same 782-register layout, at different start addresses.
            ModbusBlockRead rWaveformV = new ModbusBlockRead(0, 54002, quantity);
            ModbusBlockRead rWaveformI = new ModbusBlockRead(0, 54802, quantity);

            //  id == 100 == MCU 또는 Main Module 또는 본체 또는 CPU 일 때

            ModbusBrickUnitReadWrite rbrickRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            List<IModbusBlock> blocks = new List<IModbusBlock>();
            // Leaving rWaveformI out for id 100 means its buffer is never filled. The current
            // decoding below is therefore guarded by the same id check.
            if (id == 100)
                blocks.AddRange(new IModbusBlock[] { wSelected, rSelected, rWaveformV, rModuleInfo });
            else
                blocks.AddRange(new IModbusBlock[] { wSelected, rSelected, rWaveformV, rWaveformI, rModuleInfo });
            blocks.AddRange(rbrickRatingCurrent.GetReadBlocks());
            // This is one round trip that also fills the module info and the wiring-value brick.
            _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());

            VoltageType moduleVoltage = (VoltageType)rModuleInfo.Buffer[1];
            ushort wiringValue = rbrickRatingCurrent.BlockRead.Buffer[0];
            var data = new StuffWaveform()
            {
                ModuleID = id,
                ModuleType = type,
                ModuleVoltage = moduleVoltage,
                ModuleWiringValue = wiringValue,

                VMeasuredType = (MeasVoltageType)(rWaveformV.Buffer[0] >> 8),
                VPhaseA = (PhaseType)(rWaveformV.Buffer[0] & 0xFF),
                VPhaseB = (PhaseType)(rWaveformV.Buffer[1] >> 8),
                VPhaseC = (PhaseType)(rWaveformV.Buffer[1] & 0xFF),
                VFirst = new ItemWaveform(),
                VSecond = new ItemWaveform(),
            };
            data.VFirst.ScaleFactorA = rWaveformV.Buffer.ToFloat(2);
            data.VFirst.ScaleFactorB = rWaveformV.Buffer.ToFloat(4);
            data.VFirst.ScaleFactorC = rWaveformV.Buffer.ToFloat(6);
            data.VSecond.ScaleFactorA = rWaveformV.Buffer.ToFloat(392);
            data.VSecond.ScaleFactorB = rWaveformV.Buffer.ToFloat(394);
            data.VSecond.ScaleFactorC = rWaveformV.Buffer.ToFloat(396);

            for (int i = 0; i < 128; i++)
            {
                data.VFirst.WaveformA[i] = (short)rWaveformV.Buffer[8 + i];
                // The voltage offsets match the other waveform readers: phase A, B and C start at
                // 8, 136 and 264, and again at 398, 526 and 654.
                data.VFirst.WaveformB[i] = (short)rWaveformV.Buffer[136 + i];
                data.VFirst.WaveformC[i] = (short)rWaveformV.Buffer[264 + i];
                data.VSecond.WaveformA[i] = (short)rWaveformV.Buffer[398 + i];
                data.VSecond.WaveformB[i] = (short)rWaveformV.Buffer[526 + i];
                data.VSecond.WaveformC[i] = (short)rWaveformV.Buffer[654 + i];
            }

            if (id != 100)
            {
                data.IFirst = new ItemWaveform();
                data.ISecond = new ItemWaveform();
                // For SAL the current header is not decoded. The measured type and phases are
                // fixed to AC and A, B, C, but the scale factors and samples are still read from
                // rWaveformI.
                if (type == ModuleType.SAL)
                {
                    data.IMeasuredType = MeasVoltageType.AC;
                    data.IPhaseA = PhaseType.A;
                    data.IPhaseB = PhaseType.B;
                    data.IPhaseC = PhaseType.C;
                }
                else
                {
                    data.IMeasuredType = (MeasVoltageType)(rWaveformI.Buffer[0] >> 8);
                    data.IPhaseA = (PhaseType)(rWaveformI.Buffer[0] & 0xFF);
                    data.IPhaseB = (PhaseType)(rWaveformI.Buffer[1] >> 8);
                    data.IPhaseC = (PhaseType)(rWaveformI.Buffer[1] & 0xFF);
                }

                data.IFirst.ScaleFactorA = rWaveformI.Buffer.ToFloat(2);
                data.IFirst.ScaleFactorB = rWaveformI.Buffer.ToFloat(4);
                data.IFirst.ScaleFactorC = rWaveformI.Buffer.ToFloat(6);
                data.ISecond.ScaleFactorA = rWaveformI.Buffer.ToFloat(392);
                data.ISecond.ScaleFactorB = rWaveformI.Buffer.ToFloat(394);
                data.ISecond.ScaleFactorC = rWaveformI.Buffer.ToFloat(396);

                // The current samples use the same offsets as voltage, taken from the current
                // buffer.
                for (int i = 0; i < 128; i++)
                {
                    data.IFirst.WaveformA[i] = (short)rWaveformI.Buffer[8 + i];
                    data.IFirst.WaveformB[i] = (short)rWaveformI.Buffer[136 + i];
                    data.IFirst.WaveformC[i] = (short)rWaveformI.Buffer[264 + i];
                    data.ISecond.WaveformA[i] = (short)rWaveformI.Buffer[398 + i];
                    data.ISecond.WaveformB[i] = (short)rWaveformI.Buffer[526 + i];
                    data.ISecond.WaveformC[i] = (short)rWaveformI.Buffer[654 + i];
                }
            }
            return data;
        }

        /// <summary>
        /// Reads only the current waveform of one module at 54802 after selecting it. It returns
        /// null for ID 100 and for IDs above 39, and it sets no voltage, wiring or module-voltage
        /// fields.
        /// </summary>
        public StuffWaveform GetWaveformDataAlter_ForModule(ushort id, ModuleType type)
        {
            if (id == 100) return null; //  id == 100 == MCU 또는 Main Module 또는 본체 또는 CPU 일 때
            if (0 > id || id > 39) return null;

            ModbusBlockWrite wSelected = new ModbusBlockWrite(0, 54001, 1, new ushort[] { id });
            ModbusBlockRead rSelected = new ModbusBlockRead(0, 54001, 1);
            const ushort quantity = 128 * 3 * 2 + 14;
            ModbusBlockRead rWaveformI = new ModbusBlockRead(0, 54802, quantity);

            // A three-block batch: select, read the selection back, read the waveform.
            IModbusBlock[] blocks = new IModbusBlock[] { wSelected, rSelected, rWaveformI };
            _client.ReadWriteExpandedMultiblockRegisters(blocks);

            var data = new StuffWaveform()
            {
                ModuleID = id,
                ModuleType = type,
                IMeasuredType = (MeasVoltageType)(rWaveformI.Buffer[0] >> 8),
                IPhaseA = (PhaseType)(rWaveformI.Buffer[0] & 0xFF),
                IPhaseB = (PhaseType)(rWaveformI.Buffer[1] >> 8),
                IPhaseC = (PhaseType)(rWaveformI.Buffer[1] & 0xFF),

                IFirst = new ItemWaveform(),
                ISecond = new ItemWaveform(),
            };
            data.IFirst.ScaleFactorA = rWaveformI.Buffer.ToFloat(2);
            data.IFirst.ScaleFactorB = rWaveformI.Buffer.ToFloat(4);
            data.IFirst.ScaleFactorC = rWaveformI.Buffer.ToFloat(6);
            data.ISecond.ScaleFactorA = rWaveformI.Buffer.ToFloat(392);
            data.ISecond.ScaleFactorB = rWaveformI.Buffer.ToFloat(394);
            data.ISecond.ScaleFactorC = rWaveformI.Buffer.ToFloat(396);

            for (int i = 0; i < 128; i++)
            {
                // The offsets match the other 782-register readers: 8, 136 and 264, then 398, 526
                // and 654.
                data.IFirst.WaveformA[i] = (short)rWaveformI.Buffer[8 + i];
                data.IFirst.WaveformB[i] = (short)rWaveformI.Buffer[136 + i];
                data.IFirst.WaveformC[i] = (short)rWaveformI.Buffer[264 + i];
                data.ISecond.WaveformA[i] = (short)rWaveformI.Buffer[398 + i];
                data.ISecond.WaveformB[i] = (short)rWaveformI.Buffer[526 + i];
                data.ISecond.WaveformC[i] = (short)rWaveformI.Buffer[654 + i];
            }
            return data;
        }

        /// <summary>
        /// Unlike GetWaveformData, only VOL has a dedicated reader, so DCM and MVM go through the
        /// parent test. Parent 100 uses the default reader, and any other parent uses the
        /// parent-plus-child reader.
        /// </summary>
        public StuffHarmonics GetHarmonicsData(ushort id, ModuleType type, ushort idParent)
        {
            if (type == ModuleType.VOL)
                return GetHarmonicsData_Vol(id);

            if (idParent == 100)
                return GetHarmonicsData_Default(id, type);
            else
                return GetHarmonicsData_Vol(id, type, idParent);
        }

        /// <summary>
        /// Selects id at 53001, then reads voltage harmonics at 53002 and current harmonics at
        /// 53352 as 308-register blocks. For id 100 only voltage is read and decoded, and ISingle
        /// is left unassigned.
        /// </summary>
        private StuffHarmonics GetHarmonicsData_Default(ushort id, ModuleType type)
        {
            ModbusBlockRead info = new ModbusBlockRead(0, 4201, 2);

            ModbusBlockWrite wSelected = new ModbusBlockWrite(0, 53001, 1, new ushort[] { id });
            ModbusBlockRead rSelected = new ModbusBlockRead(0, 53001, 1);
            // 2 * 51 * 3 + 2 = 308 registers: a 2-register header followed by three phases of 51
            // two-register floats (102 registers each).
            const ushort quantity = 2 * 51 * 3 + 2;
            ModbusBlockRead rDataVolt = new ModbusBlockRead(0, 53002, quantity);
            // The current block starts 350 registers after the voltage block.
            ModbusBlockRead rDataCurr = new ModbusBlockRead(0, 53352, quantity);

            //  id == 100 == MCU 또는 Main Module 또는 본체 또는 CPU 일 때
            ModbusBrickUnitReadWrite rbrickRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            List<IModbusBlock> blocks = new List<IModbusBlock>();
            // The current read is left out for id 100, matching the id check that guards its
            // decoding below.
            if (id == 100)
                blocks.AddRange(new IModbusBlock[] { wSelected, rSelected, rDataVolt, info });
            else
                blocks.AddRange(new IModbusBlock[] { wSelected, rSelected, rDataVolt, rDataCurr, info });
            blocks.AddRange(rbrickRatingCurrent.GetReadBlocks());
            _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());

            VoltageType moduleVoltage = (VoltageType)info.Buffer[1];
            ushort wiringValue = rbrickRatingCurrent.BlockRead.Buffer[0];
            var data = new StuffHarmonics()
            {
                ModuleID = id,
                ModuleType = type,
                ModuleVoltage = moduleVoltage,
                ModuleWiringValue = wiringValue,
                VMeasuredType = (MeasVoltageType)(rDataVolt.Buffer[0] >> 8),
                VPhaseA = (PhaseType)(rDataVolt.Buffer[0] & 0xFF),
                VPhaseB = (PhaseType)(rDataVolt.Buffer[1] >> 8),
                VPhaseC = (PhaseType)(rDataVolt.Buffer[1] & 0xFF),
            };
            data.VSingle = new ItemHarmonics();
            for (int i = 0; i < ItemHarmonics.Size; i++)
            {
                // Phase A floats start at 2, B at 104 and C at 206, each 102 registers apart.
                // Harmonic i of phase B, for example, is at 104 + 2i.
                data.VSingle.HarmonicsA[i] = rDataVolt.Buffer.ToFloat((i * 2) + 2);
                data.VSingle.HarmonicsB[i] = rDataVolt.Buffer.ToFloat((i * 2) + 104);
                data.VSingle.HarmonicsC[i] = rDataVolt.Buffer.ToFloat((i * 2) + 206);
            }
            // Calculate runs only after all three phase arrays are filled, so it sees complete
            // data.
            data.VSingle.Calculate();

            if (id != 100)
            {
                // As in the waveform reader, SAL gets a fixed AC type and phases A, B, C instead
                // of the decoded header.
                if (type == ModuleType.SAL)
                {
                    data.IMeasuredType = MeasVoltageType.AC;
                    data.IPhaseA = PhaseType.A;
                    data.IPhaseB = PhaseType.B;
                    data.IPhaseC = PhaseType.C;
                }
                else
                {
                    data.IMeasuredType = (MeasVoltageType)(rDataCurr.Buffer[0] >> 8);
                    data.IPhaseA = (PhaseType)(rDataCurr.Buffer[0] & 0xFF);
                    data.IPhaseB = (PhaseType)(rDataCurr.Buffer[1] >> 8);
                    data.IPhaseC = (PhaseType)(rDataCurr.Buffer[1] & 0xFF);
                }
                data.ISingle = new ItemHarmonics();
                for (int i = 0; i < ItemHarmonics.Size; i++)
                {
                    data.ISingle.HarmonicsA[i] = rDataCurr.Buffer.ToFloat((i * 2) + 2);
                    data.ISingle.HarmonicsB[i] = rDataCurr.Buffer.ToFloat((i * 2) + 104);
                    data.ISingle.HarmonicsC[i] = rDataCurr.Buffer.ToFloat((i * 2) + 206);
                }
                // This runs only when the current block was read, that is, for IDs other than 100.
                data.ISingle.Calculate();
            }
            return data;
        }

        /// <summary>
        /// For VOL the harmonics are read from 53352, the address the default reader uses for
        /// current, and are stored as voltage data in VSingle. ISingle is not set.
        /// </summary>
        private StuffHarmonics GetHarmonicsData_Vol(ushort idVol)
        {
            ModbusBlockWrite wSelected = new ModbusBlockWrite(0, 53001, 1, new ushort[] { idVol });
            ModbusBlockRead rSelected = new ModbusBlockRead(0, 53001, 1);
            const ushort quantity = 2 * 51 * 3 + 2;
            ModbusBlockRead rDataVolt = new ModbusBlockRead(0, 53352, quantity);

            // As for the VOL waveform, the brick uses the module's own ID and 16.
            ModbusBrickUnitReadWrite rbrickRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, idVol, 16);
            List<IModbusBlock> blocks = new List<IModbusBlock>() { wSelected, rSelected, rDataVolt, };
            blocks.AddRange(rbrickRatingCurrent.GetReadBlocks());
            _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());

            // Indexes 0 to Size-1 are used to build each phase array with the same 2i + offset
            // rule as the default reader.
            List<int> range = Enumerable.Range(0, ItemHarmonics.Size).ToList();
            var stffHarmonics = new StuffHarmonics()
            {
                ModuleID = idVol,
                ModuleType = ModuleType.VOL,
                ModuleVoltage = VoltageType.AC, // VOL 은 오로지 VoltageType.AC 를 가진다.
                ModuleWiringValue = rbrickRatingCurrent.BlockRead.Buffer[0],

                VMeasuredType = (MeasVoltageType)(rDataVolt.Buffer[0] >> 8),
                VPhaseA = (PhaseType)(rDataVolt.Buffer[0] & 0xFF),
                VPhaseB = (PhaseType)(rDataVolt.Buffer[1] >> 8),
                VPhaseC = (PhaseType)(rDataVolt.Buffer[1] & 0xFF),

                VSingle = new ItemHarmonics()
                {
                    HarmonicsA = range.Select(i => rDataVolt.Buffer.ToFloat(2 * i + 2)).ToArray(),
                    HarmonicsB = range.Select(i => rDataVolt.Buffer.ToFloat(2 * i + 104)).ToArray(),
                    HarmonicsC = range.Select(i => rDataVolt.Buffer.ToFloat(2 * i + 206)).ToArray(),
                },
            };
            // This is called after the object initializer has filled all three arrays.
            stffHarmonics.VSingle.Calculate();
            return stffHarmonics;
        }
        /// <summary>
        /// The parent is selected and 53352 read as voltage, then the child is selected and 53352
        /// read again as current, all in one batch. Swapping the selections would swap the two data
        /// sets.
        /// </summary>
        private StuffHarmonics GetHarmonicsData_Vol(ushort idChild, ModuleType type, ushort idParent)
        {
            ModbusBlockWrite wParent = new ModbusBlockWrite(0, 53001, 1, new ushort[] { idParent });
            ModbusBlockRead rParent = new ModbusBlockRead(0, 53001, 1);
            const ushort quantity = 2 * 51 * 3 + 2;
            ModbusBlockRead rDataVolt = new ModbusBlockRead(0, 53352, quantity);

            // The wiring value comes from the parent's brick, as in the parent-plus-child waveform
            // reader.
            ModbusBrickUnitReadWrite rbrickRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, idParent, 16);

            // The second selection must follow rDataVolt in the batch so that rDataCurr returns
            // the child's data.
            ModbusBlockWrite wChild = new ModbusBlockWrite(0, 53001, 1, new ushort[] { idChild });
            ModbusBlockRead rChild = new ModbusBlockRead(0, 53001, 1);
            ModbusBlockRead rDataCurr = new ModbusBlockRead(0, 53352, quantity);

            List<IModbusBlock> blocks = new List<IModbusBlock>() {
                    wParent, rParent, rDataVolt, wChild, rChild, rDataCurr,
                };
            blocks.AddRange(rbrickRatingCurrent.GetReadBlocks());
            _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());

            List<int> range = Enumerable.Range(0, ItemHarmonics.Size).ToList();
            StuffHarmonics stffHarmonics = new StuffHarmonics()
            {
                ModuleID = idChild,
                ModuleType = type,
                ModuleVoltage = VoltageType.AC, //  SAL 은 오로지 VoltageType.AC 를 가진다.
                ModuleWiringValue = rbrickRatingCurrent.BlockRead.Buffer[0],
                ParentModuleID = idParent,

                VMeasuredType = (MeasVoltageType)(rDataVolt.Buffer[0] >> 8),
                VPhaseA = (PhaseType)(rDataVolt.Buffer[0] & 0xFF),
                VPhaseB = (PhaseType)(rDataVolt.Buffer[1] >> 8),
                VPhaseC = (PhaseType)(rDataVolt.Buffer[1] & 0xFF),

                IMeasuredType = (MeasVoltageType)(rDataCurr.Buffer[0] >> 8),
                IPhaseA = (PhaseType)(rDataCurr.Buffer[0] & 0xFF),
                IPhaseB = (PhaseType)(rDataCurr.Buffer[1] >> 8),
                IPhaseC = (PhaseType)(rDataCurr.Buffer[1] & 0xFF),

                VSingle = new ItemHarmonics()
                {
                    HarmonicsA = range.Select(i => rDataVolt.Buffer.ToFloat(2 * i + 2)).ToArray(),
                    HarmonicsB = range.Select(i => rDataVolt.Buffer.ToFloat(2 * i + 104)).ToArray(),
                    HarmonicsC = range.Select(i => rDataVolt.Buffer.ToFloat(2 * i + 206)).ToArray(),
                },
                ISingle = new ItemHarmonics()
                {
                    HarmonicsA = range.Select(i => rDataCurr.Buffer.ToFloat(2 * i + 2)).ToArray(),
                    HarmonicsB = range.Select(i => rDataCurr.Buffer.ToFloat(2 * i + 104)).ToArray(),
                    HarmonicsC = range.Select(i => rDataCurr.Buffer.ToFloat(2 * i + 206)).ToArray(),
                },
            };
            // Both items are calculated only after their arrays are built in the initializer
            // above.
            stffHarmonics.VSingle.Calculate();
            stffHarmonics.ISingle.Calculate();
            return stffHarmonics;
        }

        /// <summary>
        /// Sets aggregation and update type 1, reads the measured-data header, and returns null
        /// when the header is missing or its index equals indexLast. Otherwise it builds one
        /// BizPhasor for the requested module and lets IBizGetterEx read it.
        /// </summary>
        public StuffPhasor GetPhasorData(AggregationType aggr, ushort id, ushort idParent, uint? indexLast)
        {
            ModbusBlockRead info = new ModbusBlockRead(0, 4201, 2);
            ModbusBrickUnitReadWrite bRatingCurrent = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            ModbusBlockWrite wAggr = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            ModbusBlockRead rAggr = new ModbusBlockRead(0, 9901, 1);
            ModbusBlockWrite wUpdate = new ModbusBlockWrite(0, 9902, new ushort[] { 1 });
            // Eight registers from 9902 are read back after the write. This buffer is not used
            // below.
            ModbusBlockRead rUpdate = new ModbusBlockRead(0, 9902, 8);
            List<IModbusBlock> blocks = new List<IModbusBlock>()
            {
                wAggr, rAggr, wUpdate, rUpdate, info,
            };
            blocks.AddRange(bRatingCurrent.GetReadBlocks());
            // This batch must run before the next two lines, which read the info and brick
            // buffers.
            _client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());

            VoltageType moduleVoltage = (VoltageType)info.Buffer[1];
            ushort wiringValue = bRatingCurrent.BlockRead.Buffer[0];

            StuffMeasInfo biz = IBizGetterEx.GetData(_client, new BizMeasuredDataInfo(moduleVoltage, wiringValue));
            if (biz == null || (indexLast != null && indexLast.Value == biz.FetchedIndex)) return null;

            //  id 가 100 인 경우는 테스트 장비 자신에 관하여 요청하고 있는 것인데 ModuleTypes 원소에 포함되어 있지 않다.
            MeasModuleType type = MeasModuleType.MCU;
            // An ID past the end of ModuleTypes gives the element type's default from
            // ElementAtOrDefault, cast to MeasModuleType, rather than an exception.
            if (id != 100) type = (MeasModuleType)biz.ModuleTypes.ElementAtOrDefault(id);
            var singleBiz = new BizPhasor(id, idParent, type, moduleVoltage, wiringValue);
            return IBizGetterEx.GetData(_client, singleBiz);
        }

        /// <summary>
        /// Fills the two out lists from a given CM list: the IDs whose setup reports ZctExternal
        /// enabled, and the IDs with a mounted ZM/RM subunit. Setup readers are always built with
        /// VoltageType.AC, and no 5 A list is produced, unlike GetMeasuredData.
        /// </summary>
        public void MakePhasorDataOption(List<StuffUnitInfoCm> temp, out List<ushort> listZmRmMounted, out List<ushort> listZctExternal)
        {
            List<BizUnitCmMeasSetupRevised> lasBizSetup = temp
                .Where(IsSetupRequired).Select(f => new BizUnitCmMeasSetupRevised(f.ModuleID, f.ModuleType, f.CMProperty, VoltageType.AC, f.RatingCurrent, f.Model)).ToList();
            var zmrmMountable = new ModuleCmType[] { ModuleCmType.CMDR, ModuleCmType.CMS };
            List<BizStuffSubunitInfoZmRm> listZmRm = temp.Where(f => zmrmMountable.Contains(f.CMProperty)).Select(f => new BizStuffSubunitInfoZmRm(f.ModuleID, f.CMProperty)).ToList();

            // Setup blocks are queued before ZM/RM blocks, and all of them must be read before the
            // MakeStuff calls below.
            IModbusBlock[] t = lasBizSetup.SelectMany(f => f.GetBlocksRead()).Concat(listZmRm.SelectMany(f => f.GetBlocksRead())).ToArray();
            foreach (var block in IModbusBlockEx.SplitBlockAuto(t, 50000))
                _client.ReadWriteExpandedMultiblockRegisters(block);

            var lasStuffSetup = lasBizSetup.Select(f => f.MakeStuff()).ToList();
            // A null setup result fails the comparison and is skipped.
            listZctExternal = lasStuffSetup.Where(f => f?.ZctExternal == EnableState.Enable).Select(f => f.ModuleID).ToList();

            // Only a Mounted value of exactly 1 counts as mounted.
            listZmRmMounted = listZmRm.Select(f => f.MakeStuff()).Where(f => f.Mounted == 1).Select(f => f.ModuleID).ToList();
        }
        /// <summary>
        /// Reads the VOL subunit info for every given ID in a single batch, without splitting, and
        /// flattens the results into one list.
        /// </summary>
        public List<StuffSubunitInfoVol> GetSubunitInfoVol(List<ushort> ids)
        {
            List<BizStuffSubunitInfoVol> subunitVol = ids.Select(f => new BizStuffSubunitInfoVol(f)).ToList();
            _client.ReadWriteExpandedMultiblockRegisters(subunitVol.SelectMany(f => f.GetBlocksRead()).ToArray());

            return subunitVol.SelectMany(f => f.MakeStuff()).ToList();
        }


        /// <summary>
        /// Pulls buffered extended waveform records for one module. Each pass selects the module at
        /// 20001 and reads the tail and head indexes plus the data block. A record is kept only
        /// when the head has reached indexStart and differs from the last one kept. The loop stops
        /// when head equals tail or after 12 passes.
        /// </summary>
        public List<StuffWaveformExtended> GetMeasWaveformExtended(ushort id, uint? indexStart)
        {
            const ushort moduleWaveformMaincode = 20001;

            // The first argument here is 0xFFFF instead of the 0 used everywhere else in this
            // class.
            ModbusBlockWrite wSelected = new ModbusBlockWrite(0xFFFF, moduleWaveformMaincode, 1, new ushort[] { id });
            // Nine registers from 20001: the selector followed by eight more that hold the two
            // 32-bit indexes read below.
            ModbusBlockRead rSelected = new ModbusBlockRead(0xFFFF, moduleWaveformMaincode, 0x0001 + 8);
            // The data starts right after those nine registers, at 20010, and spans 406 registers.
            ModbusBlockRead rData = new ModbusBlockRead(0xFFFF, moduleWaveformMaincode + 9, 406);

            // 3 * 4 = 12 passes at most. Every pass consumes one, whether or not it kept a record,
            // so no more than 12 records are returned.
            const int COUNT_RETRY = 3 * 4;
            List<StuffWaveformExtended> returnValue = new List<StuffWaveformExtended>();
            int remainingCount = COUNT_RETRY;
            while (true)
            {
                _client.ReadWriteExpandedMultiblockRegisters(wSelected, rSelected, rData);
                // The tail index is the 32-bit value at offsets 5 and 6, and the head index the
                // one at offsets 7 and 8.
                uint tailIndex = rSelected.Buffer.ToUInt32(5);
                uint headIndex = rSelected.Buffer.ToUInt32(7);
                // A head still below indexStart skips parsing but still uses up a pass. For
                // example, indexStart 10 with head 8 keeps nothing on that pass.
                if (indexStart == null || indexStart.Value <= headIndex)
                {
                    StuffWaveformExtended biz = tryParseWaveformData();
                    // Comparing with the last record kept stops the same head index from being
                    // added twice when the device has not advanced between passes.
                    uint? lastIndex = returnValue.LastOrDefault()?.FetchedIndex;
                    if (biz != null && (lastIndex == null || lastIndex.Value != headIndex))
                    {
                        biz.ModuleID = id;
                        biz.FetchedIndex = headIndex;
                        returnValue.Add(biz);
                        // Reaching the tail ends collection early, and only right after a new
                        // record was added.
                        if (headIndex == tailIndex)
                            break;
                    }
                }
                // The budget is checked after every pass, so a full run ends after the twelfth.
                if (--remainingCount == 0)
                    break;
            }

            return returnValue;

            // Re-reads only the data block, using the selection written earlier in the same pass,
            // and decodes it into a new record. FetchedIndex and ModuleID are set by the caller.
            StuffWaveformExtended tryParseWaveformData()
            {
                _client.ReadWriteExpandedMultiblockRegisters(rData);
                // The header holds three scale factors at offsets 0, 2 and 4, followed by four X/Y
                // phasor float pairs from offset 6 to offset 21.
                StuffWaveformExtended bizWaveformInstantaneous = new StuffWaveformExtended()
                {
                    ScaleFactorA = rData.Buffer.ToFloat(0),
                    ScaleFactorB = rData.Buffer.ToFloat(2),
                    ScaleFactorC = rData.Buffer.ToFloat(4),
                    IAPhasorX = rData.Buffer.ToFloat(6),
                    IAPhasorY = rData.Buffer.ToFloat(8),
                    IBPhasorX = rData.Buffer.ToFloat(10),
                    IBPhasorY = rData.Buffer.ToFloat(12),
                    ICPhasorX = rData.Buffer.ToFloat(14),
                    ICPhasorY = rData.Buffer.ToFloat(16),
                    ZPhasorX = rData.Buffer.ToFloat(18),
                    ZPhasorY = rData.Buffer.ToFloat(20),
                };
                for (int i = 0; i < StuffWaveformExtended.Size; i++)
                {
                    // Phase blocks are 128 registers apart, at 22, 150 and 278. Since 278 + 128 =
                    // 406, this matches the data block length.
                    bizWaveformInstantaneous.WaveformA[i] = (short)rData.Buffer[22 + i];
                    bizWaveformInstantaneous.WaveformB[i] = (short)rData.Buffer[150 + i];
                    bizWaveformInstantaneous.WaveformC[i] = (short)rData.Buffer[278 + i];
                }
                return bizWaveformInstantaneous;
            }
        }

    }
}
