/*
 * Reads and writes one CM module's measurement setup over Modbus, choosing its register units once
 * from voltage type and module type. AC modules use a single measurement unit built with 4501, and
 * its third argument depends on the module type; DC CM1P/CM3P modules add a capacity unit built
 * with 4261. Callers send the blocks from GetBlocksRead or GetBlocksWrite. MakeStuff decodes
 * whatever the read buffers hold into a merged record that has either one Single setup or
 * per-feeder setups. FillData encodes such a record into the write buffers, so it goes before the
 * write blocks are sent. Backup and restore hand out those same read and write blocks.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module._Prev
{
    /// <summary>
    /// The getter, setter and backup roles all work on the buffers held by _rwMeas and _rwCapa, so
    /// a read, a FillData call or a restore affects what the other roles see.
    /// </summary>
    public class BizUnitCmMeasSetupMerged : IBizGetter<StuffUnitCmMeasSetupMerged>, IBizSetter<StuffUnitCmMeasSetupMerged>, IBizBackup
    {
        /// <summary>
        /// Stays null when the voltage and type match no constructor case, for example DC CM3P4W;
        /// the block getters then yield nothing, and MakeStuff returns only the identity fields.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwMeas;
        /// <summary>
        /// Created only for DC CM1P/CM3P. The block getters and the backup methods reach it only
        /// under that same test, and MakeStuff reaches it through null-conditional access.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwCapa;

        /// <summary>
        /// Identity values set once in the constructor and copied into every record and sub-setup
        /// that MakeStuff builds.
        /// </summary>
        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get; private set; }
        public ModuleCmType ModuleTypeCm { get; private set; }
        public VoltageType ModuleVoltage { get; private set; }
        public ushort RatingCurrent { get; private set; }
        public string Model { get; private set; }

        /// <summary>
        /// Nothing in this class reassigns the properties after construction, so the units chosen
        /// here stay consistent with the tests that the getters repeat later.
        /// </summary>
        public BizUnitCmMeasSetupMerged(ushort id, ModuleType type, ModuleCmType typeCm, VoltageType voltage, ushort ratingCurrent, string model)
        {
            ModuleID = id;
            ModuleType = type;
            ModuleTypeCm = typeCm;
            ModuleVoltage = voltage;
            RatingCurrent = ratingCurrent;
            Model = model;

            // Voltage types other than AC and DC leave both units null.
            switch (voltage)
            {
                case VoltageType.AC:
                    // The third argument tracks the highest buffer index that is used: 15 for the
                    // single-setup types (indices 0–12), 38 for three feeders (up to 32) and 26
                    // for two feeders (up to 20).
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P || ModuleType == ModuleType.CM3P4W)
                        _rwMeas = new ModbusBrickUnitReadWrite(0, 4501, 15, id, (ushort)type);
                    else if (ModuleType == ModuleType.CM1P3F)
                        _rwMeas = new ModbusBrickUnitReadWrite(0, 4501, 38, id, (ushort)type);
                    else if (ModuleType == ModuleType.CM1P2F)
                        _rwMeas = new ModbusBrickUnitReadWrite(0, 4501, 26, id, (ushort)type);
                    break;
                case VoltageType.DC:
                    // Only CM1P and CM3P are handled for DC. The capacity unit passes 1 as its
                    // last argument, where the measurement unit passes the module type.
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        _rwMeas = new ModbusBrickUnitReadWrite(0, 4501, 8, id, (ushort)type);
                        _rwCapa = new ModbusBrickUnitReadWrite(0, 4261, 5, id, 1);
                    }
                    break;
            }
        }

        #region [Reader/Writer]=>(Tcp)Onebase
        /// <summary>
        /// These type checks repeat the constructor's cases exactly, so a unit is dereferenced only
        /// where the constructor created one. The method is an iterator, so the checks run only
        /// when the result is enumerated.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P || ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM1P2F)
                        foreach (var x in _rwMeas.GetReadBlocks()) yield return x;
                    break;
                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        // The measurement blocks come first and the capacity blocks follow, and
                        // MakeStuff decodes both buffers once they hold data.
                        foreach (var x in _rwMeas.GetReadBlocks()) yield return x;
                        foreach (var x in _rwCapa.GetReadBlocks()) yield return x;
                    }
                    break;
            }
        }

        /// <summary>
        /// Uses the same selection as GetBlocksRead, but for write blocks. Their buffers carry
        /// whatever FillData last stored, or their earlier contents if FillData has not run.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P || ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM1P2F)
                        foreach (var x in _rwMeas.GetWriteBlocks()) yield return x;
                    break;
                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        foreach (var x in _rwMeas.GetWriteBlocks()) yield return x;
                        foreach (var x in _rwCapa.GetWriteBlocks()) yield return x;
                    }
                    break;
            }
        }

        /// <summary>
        /// Encodes a record into the write buffers by fixed index. If the setups a branch needs are
        /// null, it writes nothing and the earlier buffer contents stay in place.
        /// </summary>
        public void FillData(StuffUnitCmMeasSetupMerged r)
        {
            // The branch is chosen by r.ModuleVoltage, while the module type tests use this
            // instance's ModuleType.
            switch (r.ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P && r.Single != null
                        || ModuleType == ModuleType.CM3P && r.Single != null
                        || ModuleType == ModuleType.CM3P4W && r.Single != null)
                    {
                        // Indices 0–12 mirror MakeStuffSingle(bufMeas) one to one, so a read, edit
                        // and write round trip keeps every field at its index.
                        _rwMeas.BlockWrite.Buffer[0] = (ushort)r.Single.LoadDirection;
                        _rwMeas.BlockWrite.Buffer[1] = r.Single.CurrentMinMeasure;
                        _rwMeas.BlockWrite.Buffer[2] = r.Single.CtRatio;
                        _rwMeas.BlockWrite.Buffer[3] = r.Single.CurrentRated;
                        _rwMeas.BlockWrite.Buffer[4] = (ushort)r.Single.TddReference;
                        _rwMeas.BlockWrite.Buffer[5] = r.Single.TddCurrentNominal;
                        _rwMeas.BlockWrite.Buffer[6] = (ushort)r.Single.LoadMode;
                        _rwMeas.BlockWrite.Buffer[7] = (ushort)r.Single.PhaseSequence;
                        _rwMeas.BlockWrite.Buffer[8] = (ushort)r.Single.Phase1Selection;
                        _rwMeas.BlockWrite.Buffer[9] = (ushort)r.Single.Phase2Selection;
                        _rwMeas.BlockWrite.Buffer[10] = (ushort)r.Single.Phase3Selection;
                        _rwMeas.BlockWrite.Buffer[11] = r.Single.ZctMinMeasure;
                        _rwMeas.BlockWrite.Buffer[12] = (ushort)r.Single.ZctSubtrendType;
                    }
                    else if (ModuleType == ModuleType.CM1P3F && r.Feeder1 != null && r.Feeder2 != null && r.Feeder3 != null)
                    {
                        // Each feeder fills a 12-word stride starting at 0, 12 or 24. The words at
                        // stride offsets 9–11 are never written and keep their previous values.
                        _rwMeas.BlockWrite.Buffer[0] = (ushort)r.Feeder1.LoadDirection;
                        _rwMeas.BlockWrite.Buffer[1] = (ushort)r.Feeder1.Phase1Selection;
                        _rwMeas.BlockWrite.Buffer[2] = (ushort)r.Feeder1.ZctSubtrendType;
                        _rwMeas.BlockWrite.Buffer[3] = r.Feeder1.CurrentRated;
                        _rwMeas.BlockWrite.Buffer[4] = r.Feeder1.CurrentMinMeasure;
                        _rwMeas.BlockWrite.Buffer[5] = r.Feeder1.ZctMinMeasure;
                        // Stride offset 6 is always written as 0, and MakeStuffFeeder never reads
                        // it.
                        _rwMeas.BlockWrite.Buffer[6] = 0;
                        _rwMeas.BlockWrite.Buffer[7] = (ushort)r.Feeder1.TddReference;
                        _rwMeas.BlockWrite.Buffer[8] = r.Feeder1.TddCurrentNominal;
                        // Only the feeder's own phase selection goes at stride offset 1. For
                        // example, Feeder2 stores Phase2Selection at 12 + 1 = 13 and Feeder3
                        // stores Phase3Selection at 25, matching the switch in MakeStuffFeeder.
                        _rwMeas.BlockWrite.Buffer[12] = (ushort)r.Feeder2.LoadDirection;
                        _rwMeas.BlockWrite.Buffer[13] = (ushort)r.Feeder2.Phase2Selection;
                        _rwMeas.BlockWrite.Buffer[14] = (ushort)r.Feeder2.ZctSubtrendType;
                        _rwMeas.BlockWrite.Buffer[15] = r.Feeder2.CurrentRated;
                        _rwMeas.BlockWrite.Buffer[16] = r.Feeder2.CurrentMinMeasure;
                        _rwMeas.BlockWrite.Buffer[17] = r.Feeder2.ZctMinMeasure;
                        _rwMeas.BlockWrite.Buffer[18] = 0;
                        _rwMeas.BlockWrite.Buffer[19] = (ushort)r.Feeder2.TddReference;
                        _rwMeas.BlockWrite.Buffer[20] = r.Feeder2.TddCurrentNominal;
                        _rwMeas.BlockWrite.Buffer[24] = (ushort)r.Feeder3.LoadDirection;
                        _rwMeas.BlockWrite.Buffer[25] = (ushort)r.Feeder3.Phase3Selection;
                        _rwMeas.BlockWrite.Buffer[26] = (ushort)r.Feeder3.ZctSubtrendType;
                        _rwMeas.BlockWrite.Buffer[27] = r.Feeder3.CurrentRated;
                        _rwMeas.BlockWrite.Buffer[28] = r.Feeder3.CurrentMinMeasure;
                        _rwMeas.BlockWrite.Buffer[29] = r.Feeder3.ZctMinMeasure;
                        _rwMeas.BlockWrite.Buffer[30] = 0;
                        _rwMeas.BlockWrite.Buffer[31] = (ushort)r.Feeder3.TddReference;
                        _rwMeas.BlockWrite.Buffer[32] = r.Feeder3.TddCurrentNominal;
                    }
                    else if (ModuleType == ModuleType.CM1P2F && r.Feeder1 != null && r.Feeder2 != null)
                    {
                        // Two feeders use the same layout as three without the third stride, so
                        // indices 0–8 and 12–20 are written.
                        _rwMeas.BlockWrite.Buffer[0] = (ushort)r.Feeder1.LoadDirection;
                        _rwMeas.BlockWrite.Buffer[1] = (ushort)r.Feeder1.Phase1Selection;
                        _rwMeas.BlockWrite.Buffer[2] = (ushort)r.Feeder1.ZctSubtrendType;
                        _rwMeas.BlockWrite.Buffer[3] = r.Feeder1.CurrentRated;
                        _rwMeas.BlockWrite.Buffer[4] = r.Feeder1.CurrentMinMeasure;
                        _rwMeas.BlockWrite.Buffer[5] = r.Feeder1.ZctMinMeasure;
                        _rwMeas.BlockWrite.Buffer[6] = 0;
                        _rwMeas.BlockWrite.Buffer[7] = (ushort)r.Feeder1.TddReference;
                        _rwMeas.BlockWrite.Buffer[8] = r.Feeder1.TddCurrentNominal;
                        _rwMeas.BlockWrite.Buffer[12] = (ushort)r.Feeder2.LoadDirection;
                        _rwMeas.BlockWrite.Buffer[13] = (ushort)r.Feeder2.Phase2Selection;
                        _rwMeas.BlockWrite.Buffer[14] = (ushort)r.Feeder2.ZctSubtrendType;
                        _rwMeas.BlockWrite.Buffer[15] = r.Feeder2.CurrentRated;
                        _rwMeas.BlockWrite.Buffer[16] = r.Feeder2.CurrentMinMeasure;
                        _rwMeas.BlockWrite.Buffer[17] = r.Feeder2.ZctMinMeasure;
                        _rwMeas.BlockWrite.Buffer[18] = 0;
                        _rwMeas.BlockWrite.Buffer[19] = (ushort)r.Feeder2.TddReference;
                        _rwMeas.BlockWrite.Buffer[20] = r.Feeder2.TddCurrentNominal;
                    }
                    break;
                case VoltageType.DC:
                    // The DC layout stores LineDirection, CurrentMinMeasure, CurrentRated and
                    // three line selections in words 0–5; no CtRatio, TDD or phase fields are
                    // written here.
                    if (ModuleType == ModuleType.CM1P && r.Single != null || ModuleType == ModuleType.CM3P && r.Single != null)
                    {
                        _rwMeas.BlockWrite.Buffer[0] = (ushort)r.Single.LineDirection;
                        _rwMeas.BlockWrite.Buffer[1] = r.Single.CurrentMinMeasure;
                        _rwMeas.BlockWrite.Buffer[2] = r.Single.CurrentRated;
                        _rwMeas.BlockWrite.Buffer[3] = (ushort)r.Single.Line1Selection;
                        _rwMeas.BlockWrite.Buffer[4] = (ushort)r.Single.Line2Selection;
                        _rwMeas.BlockWrite.Buffer[5] = (ushort)r.Single.Line3Selection;

                        // The capacity buffer takes CapEstimation, CapVThreshold and CapIThreshold
                        // at indices 0–2, the same order the two-buffer MakeStuffSingle reads
                        // back.
                        _rwCapa.BlockWrite.Buffer[0] = (ushort)r.Single.CapEstimation;
                        _rwCapa.BlockWrite.Buffer[1] = r.Single.CapVThreshold;
                        _rwCapa.BlockWrite.Buffer[2] = r.Single.CapIThreshold;
                    }
                    break;
            }
        }

        /// <summary>
        /// Always fills the identity fields first. Single and Feeder1–3 start null, and only the
        /// branch matching the module type sets any of them, so a caller can tell the layout apart
        /// by which setups are non-null.
        /// </summary>
        public StuffUnitCmMeasSetupMerged MakeStuff()
        {
            var r = new StuffUnitCmMeasSetupMerged
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                ModuleVoltage = ModuleVoltage,
                RatingCurrent = RatingCurrent,
                Model = Model,
                Single = null,
                Feeder1 = null,
                Feeder2 = null,
                Feeder3 = null,
            };

            // With no measurement unit or buffer there is nothing to decode, so the record comes
            // back with every setup null.
            var bufMeas = _rwMeas?.BlockRead?.Buffer;
            if (bufMeas == null) return r;

            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P
                        || ModuleType == ModuleType.CM3P
                        || ModuleType == ModuleType.CM3P4W
                    )
                    {
                        // CM1P, CM3P and CM3P4W decode all 13 single-setup words.
                        r.Single = MakeStuffSingle(bufMeas);
                        return r;
                    }
                    else if (ModuleType == ModuleType.CM1P3F)
                    {
                        // Feeders are read at offsets 0, 12 and 24, matching the strides FillData
                        // writes. For example, Feeder2's CurrentRated comes from index 12 + 3 =
                        // 15.
                        r.Feeder1 = MakeStuffFeeder(ModuleFeederType.Feeder1, bufMeas, 0);
                        r.Feeder2 = MakeStuffFeeder(ModuleFeederType.Feeder2, bufMeas, 12);
                        r.Feeder3 = MakeStuffFeeder(ModuleFeederType.Feeder3, bufMeas, 24);

                        return r;
                    }
                    else if (ModuleType == ModuleType.CM1P2F)
                    {
                        r.Feeder1 = MakeStuffFeeder(ModuleFeederType.Feeder1, bufMeas, 0);
                        r.Feeder2 = MakeStuffFeeder(ModuleFeederType.Feeder2, bufMeas, 12);

                        return r;
                    }
                    break;
                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        // DC needs both buffers. Without the capacity buffer the record is
                        // returned with Single still null rather than half filled.
                        var bufCap = _rwCapa?.BlockRead?.Buffer;
                        if (bufCap == null) return r;

                        r.Single = MakeStuffSingle(bufMeas, bufCap);
                        return r;
                    }
                    break;
            }

            return r;
        }

        /// <summary>
        /// Needs at least 13 buffer words. Each enum cast succeeds even for a word outside the
        /// enum's named values and yields an unnamed value. FeederType None marks the setup as not
        /// belonging to a feeder.
        /// </summary>
        StuffUnitCmMeasSetup MakeStuffSingle(ushort[] bufMeas)
        {
            return new StuffUnitCmMeasSetup
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                ModuleVoltage = ModuleVoltage,
                RatingCurrent = RatingCurrent,
                Model = Model,
                FeederType = ModuleFeederType.None,
                // CM1P/CM3P/CM3P4W Measured
                LoadDirection = (ModuleLoadDirection)bufMeas[0],
                CurrentMinMeasure = bufMeas[1],
                CtRatio = bufMeas[2],
                CurrentRated = bufMeas[3],
                TddReference = (ModuleTddReference)bufMeas[4],
                TddCurrentNominal = bufMeas[5],
                LoadMode = (ModuleCmOperatingMode)bufMeas[6],
                PhaseSequence = (ModuleAcPhaseSequence)bufMeas[7],
                Phase1Selection = (ModuleAcFeeder)bufMeas[8],
                Phase2Selection = (ModuleAcFeeder)bufMeas[9],
                Phase3Selection = (ModuleAcFeeder)bufMeas[10],
                ZctMinMeasure = bufMeas[11],
                ZctSubtrendType = (ModuleAcZctSubTrend)bufMeas[12],
            };
        }

        /// <summary>
        /// Reads 6 measurement words and 3 capacity words. LineDirection reuses
        /// ModuleLoadDirection, and the AC-only fields such as CtRatio and the phase selections are
        /// not set here.
        /// </summary>
        StuffUnitCmMeasSetup MakeStuffSingle(ushort[] bufMeas, ushort[] bufCapa)
        {
            return new StuffUnitCmMeasSetup
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                ModuleVoltage = ModuleVoltage,
                RatingCurrent = RatingCurrent,
                Model = Model,
                FeederType = ModuleFeederType.None,
                // CM1P/CM3P DC Measured
                LineDirection = (ModuleLoadDirection)bufMeas[0],
                CurrentMinMeasure = bufMeas[1],
                CurrentRated = bufMeas[2],
                Line1Selection = (ModuleDcFeeder)bufMeas[3],
                Line2Selection = (ModuleDcFeeder)bufMeas[4],
                Line3Selection = (ModuleDcFeeder)bufMeas[5],
                // CM1P/CM3P DC Capacity
                CapEstimation = (EnableState)bufCapa[0],
                CapVThreshold = bufCapa[1],
                CapIThreshold = bufCapa[2],
            };
        }

        /// <summary>
        /// Reads one feeder from a 12-word stride that begins at offset. Offset + 6 is skipped, and
        /// offset + 1 is decoded separately because its target field depends on fd.
        /// </summary>
        StuffUnitCmMeasSetup MakeStuffFeeder(ModuleFeederType fd, ushort[] buffer, int offset)
        {
            var r = new StuffUnitCmMeasSetup
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                ModuleVoltage = ModuleVoltage,
                RatingCurrent = RatingCurrent,
                Model = Model,
                FeederType = fd,
                // CM1P3F/CM1P2F Measured
                LoadDirection = (ModuleLoadDirection)buffer[offset],
                ZctSubtrendType = (ModuleAcZctSubTrend)buffer[offset + 2],
                CurrentRated = buffer[offset + 3],
                CurrentMinMeasure = buffer[offset + 4],
                ZctMinMeasure = buffer[offset + 5],
                TddReference = (ModuleTddReference)buffer[offset + 7],
                TddCurrentNominal = buffer[offset + 8],
            };

            // Only the phase field that matches fd is assigned; the other two are not set here. An
            // fd outside Feeder1–3 assigns none of them.
            var ph = (ModuleAcFeeder)buffer[offset + 1];
            switch (fd)
            {
                case ModuleFeederType.Feeder1: r.Phase1Selection = ph; break;
                case ModuleFeederType.Feeder2: r.Phase2Selection = ph; break;
                case ModuleFeederType.Feeder3: r.Phase3Selection = ph; break;
            }

            return r;
        }
        #endregion

        #region [Backup/Restore]=>(Tcp)Onebase
        /// <summary>
        /// Yields the same BlockRead objects used for normal reads, measurement before capacity, so
        /// a backup captures the buffers MakeStuff decodes.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P || ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM1P2F)
                        yield return _rwMeas.BlockRead;
                    break;
                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        yield return _rwMeas.BlockRead;
                        yield return _rwCapa.BlockRead;
                    }
                    break;
            }
        }

        /// <summary>
        /// Yields the same write blocks that FillData fills, so a restore sends whatever those
        /// buffers hold at that moment.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P || ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM1P2F)
                        yield return _rwMeas.BlockWrite;
                    break;
                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        yield return _rwMeas.BlockWrite;
                        yield return _rwCapa.BlockWrite;
                    }
                    break;
            }
        }
        #endregion
    }
}
