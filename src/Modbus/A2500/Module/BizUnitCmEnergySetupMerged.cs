/*
 * Maps a module's energy-counter registers to per-feeder objects in both directions, choosing one
 * of five register layouts from the voltage type and module type. Reading goes through
 * GetBlocksRead, and MakeStuff then turns the read block's buffer of 16-bit registers into signed
 * 64-bit counters, one group of values per feeder. Writing goes the other way: FillData splits
 * each counter into four registers in the write block's buffer, and GetBlocksWrite hands that
 * block out. GetBlockBackup and GetBlockRestore expose the same single read or write block for
 * backup and restore. Every public method repeats the same selection, so all of them always agree
 * on which layout is used.
 */
using System;
using System.Collections.Generic;

using LanvoNix.Modbus.Common;


namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// Holds one read/write brick for each supported layout. Only the brick chosen by ModuleVoltage
    /// and ModuleType is ever handed out or touched. A voltage/type pair that matches no branch
    /// gets empty block lists, a null result from MakeStuff, and a FillData that does nothing.
    /// </summary>
    public class BizUnitCmEnergySetupMerged : IBizGetter<StuffUnitCmEnergySetupMerged>, IBizSetter<StuffUnitCmEnergySetupMerged>, IBizBackup
    {
        /// <summary>
        /// AC layout with three feeders, used for CM1P3F, CM3P4W and CM3P modules on AC.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwAc3Feeder;
        /// <summary>
        /// AC layout with two feeders, used only for CM1P2F on AC.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwAc2Feeder;
        /// <summary>
        /// AC layout with a single feeder, used for CM1P on AC.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwAc1Feeder;
        /// <summary>
        /// DC layout with three feeder slots, used for CM3P on DC. It is built with the same
        /// arguments as the three-feeder AC brick but is a separate instance, so the AC and DC
        /// buffers are not the same object.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwDc3Feeder;
        /// <summary>
        /// DC layout with a single feeder, used for CM1P on DC.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwDc1Feeder;


        /// <summary>
        /// Passed as the id argument to every brick and copied into the merged result and each
        /// feeder that MakeStuff builds.
        /// </summary>
        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get; private set; }
        /// <summary>
        /// Together with ModuleType, this picks the brick. Both have private setters and are
        /// assigned only in the constructor, so the selection cannot change after construction.
        /// </summary>
        public VoltageType ModuleVoltage { get; private set; }
        /// <summary>
        /// This is the only public setter. MakeStuff copies its value at call time, so a change
        /// shows up in the next result, and it has no effect on which brick is used.
        /// </summary>
        public string Model { get; set; }


        /// <summary>
        /// Builds all five bricks at once, whatever the module is, so that later calls only have to
        /// pick one. Every brick shares the same start address, device root and id.
        /// </summary>
        public BizUnitCmEnergySetupMerged(ushort id, ModuleType type, VoltageType voltage, string model)
        {
            this.ModuleID = id;
            this.ModuleType = type;
            this.ModuleVoltage = voltage;
            this.Model = model;

            // The third brick argument grows with the feeder count: 30, 58 and 86, that is 28 per
            // feeder plus 2. This matches the 28-register stride between feeders in the decode and
            // encode methods. A three-feeder AC layout uses registers 0..83, which fits inside 86.
            const ushort addressStart = 6101;
            const ushort deviceRoot = 1;

            // AC
            this._rwAc3Feeder = new ModbusBrickUnitReadWrite(0, addressStart, 86, id, deviceRoot);
            this._rwAc2Feeder = new ModbusBrickUnitReadWrite(0, addressStart, 58, id, deviceRoot);
            this._rwAc1Feeder = new ModbusBrickUnitReadWrite(0, addressStart, 30, id, deviceRoot);

            // DC
            this._rwDc3Feeder = new ModbusBrickUnitReadWrite(0, addressStart, 86, id, deviceRoot);
            this._rwDc1Feeder = new ModbusBrickUnitReadWrite(0, addressStart, 30, id, deviceRoot);
        }

        /// <summary>
        /// Returns the read blocks of the selected brick. These are the blocks that must be filled
        /// before MakeStuff decodes anything.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Inside each voltage case the type checks run in order and return on the first match.
            // CM3P reaches a different brick depending on whether the voltage is AC or DC.
            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P2F) return _rwAc2Feeder.GetReadBlocks();
                    if (ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM3P) return _rwAc3Feeder.GetReadBlocks();
                    if (ModuleType == ModuleType.CM1P) return _rwAc1Feeder.GetReadBlocks();
                    break;

                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM3P) return _rwDc3Feeder.GetReadBlocks();                    
                    if (ModuleType == ModuleType.CM1P) return _rwDc1Feeder.GetReadBlocks();
                    break;
            }

            // Fallback for an unmatched pair: an empty array rather than null, so callers can
            // still enumerate it.
            return new IModbusBlock[0];
        }

        /// <summary>
        /// Mirrors GetBlocksRead with the same selection, but returns the write blocks that
        /// FillData fills.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P2F) return _rwAc2Feeder.GetWriteBlocks();
                    if (ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM3P) return _rwAc3Feeder.GetWriteBlocks();
                    if (ModuleType == ModuleType.CM1P) return _rwAc1Feeder.GetWriteBlocks();
                    break;

                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM3P) return _rwDc3Feeder.GetWriteBlocks();
                    if (ModuleType == ModuleType.CM1P) return _rwDc1Feeder.GetWriteBlocks();
                    break;
            }

            return new IModbusBlock[0];
        }


        /// <summary>
        /// Decodes the selected brick's read buffer into a new merged object. It reads whatever
        /// that buffer holds at this moment, so it should be called after the read blocks have been
        /// loaded.
        /// </summary>
        public StuffUnitCmEnergySetupMerged MakeStuff()
        {
            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P2F) return MakeStuffAc2Feeder();
                    if (ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM3P) return MakeStuffAc3Feeder();
                    if (ModuleType == ModuleType.CM1P) return MakeStuffAc1Feeder();
                    break;

                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM3P) return MakeStuffDc3Feeder();
                    if (ModuleType == ModuleType.CM1P) return MakeStuffDc1Feeder();
                    break;
            }

            // Reached when the voltage/type pair matches no layout. Callers must handle a null
            // result.
            return null;
        }

        /// <summary>
        /// Three-feeder AC decode. Each feeder has seven 64-bit values, each taking four registers,
        /// so one feeder spans 28 registers. Feeder n therefore starts at register 28 × (n − 1),
        /// and a value's offset is the feeder start plus 4 × its position.
        /// </summary>
        private StuffUnitCmEnergySetupMerged MakeStuffAc3Feeder()
        {
            StuffUnitCmEnergySetupMerged r = new StuffUnitCmEnergySetupMerged();
            // All offsets below index into this buffer. The highest value read starts at 80, so
            // the buffer must hold at least 84 registers.
            ushort[] data = _rwAc3Feeder.BlockRead.Buffer;

            r.ModuleID = this.ModuleID;
            r.ModuleType = this.ModuleType;
            r.ModuleVoltage = this.ModuleVoltage;
            r.Model = this.Model;

            r.Feeder1 = new StuffUnitCmEnergySetup
            {
                ModuleID = this.ModuleID,
                ModuleType = this.ModuleType,
                ModuleVoltage = this.ModuleVoltage,
                Model = this.Model,
                FeederType = ModuleFeederType.Feeder1,

                AcEnergyPRec = IDeviceEx.ToInt64(data, 0),
                AcEnergyPDel = IDeviceEx.ToInt64(data, 4),
                AcEnergyQ1 = IDeviceEx.ToInt64(data, 8),
                AcEnergyQ2 = IDeviceEx.ToInt64(data, 12),
                AcEnergyQ3 = IDeviceEx.ToInt64(data, 16),
                AcEnergyQ4 = IDeviceEx.ToInt64(data, 20),
                AcEnergyS = IDeviceEx.ToInt64(data, 24),
            };

            // Feeder 2 starts at 28, which is 7 values × 4 registers. For example, AcEnergyQ2 sits
            // at 28 + 3 × 4 = 40.
            r.Feeder2 = new StuffUnitCmEnergySetup
            {
                ModuleID = this.ModuleID,
                ModuleType = this.ModuleType,
                ModuleVoltage = this.ModuleVoltage,
                Model = this.Model,
                FeederType = ModuleFeederType.Feeder2,

                AcEnergyPRec = IDeviceEx.ToInt64(data, 28),
                AcEnergyPDel = IDeviceEx.ToInt64(data, 32),
                AcEnergyQ1 = IDeviceEx.ToInt64(data, 36),
                AcEnergyQ2 = IDeviceEx.ToInt64(data, 40),
                AcEnergyQ3 = IDeviceEx.ToInt64(data, 44),
                AcEnergyQ4 = IDeviceEx.ToInt64(data, 48),
                AcEnergyS = IDeviceEx.ToInt64(data, 52),
            };

            // Feeder 3 starts at 56, which is 2 × 28. Its last value, AcEnergyS, starts at 80 and
            // ends at register 83.
            r.Feeder3 = new StuffUnitCmEnergySetup
            {
                ModuleID = this.ModuleID,
                ModuleType = this.ModuleType,
                ModuleVoltage = this.ModuleVoltage,
                Model = this.Model,
                FeederType = ModuleFeederType.Feeder3,

                AcEnergyPRec = IDeviceEx.ToInt64(data, 56),
                AcEnergyPDel = IDeviceEx.ToInt64(data, 60),
                AcEnergyQ1 = IDeviceEx.ToInt64(data, 64),
                AcEnergyQ2 = IDeviceEx.ToInt64(data, 68),
                AcEnergyQ3 = IDeviceEx.ToInt64(data, 72),
                AcEnergyQ4 = IDeviceEx.ToInt64(data, 76),
                AcEnergyS = IDeviceEx.ToInt64(data, 80),
            };

            return r;
        }

        /// <summary>
        /// Same offsets as the first two feeders of the three-feeder decode, 0..55, but read from
        /// the two-feeder brick. Feeder3 is never assigned here, so it keeps whatever value the
        /// result type starts with.
        /// </summary>
        private StuffUnitCmEnergySetupMerged MakeStuffAc2Feeder()
        {
            StuffUnitCmEnergySetupMerged r = new StuffUnitCmEnergySetupMerged();
            ushort[] data = _rwAc2Feeder.BlockRead.Buffer;

            r.ModuleID = this.ModuleID;
            r.ModuleType = this.ModuleType;
            r.ModuleVoltage = this.ModuleVoltage;
            r.Model = this.Model;

            r.Feeder1 = new StuffUnitCmEnergySetup
            {
                ModuleID = this.ModuleID,
                ModuleType = this.ModuleType,
                ModuleVoltage = this.ModuleVoltage,
                Model = this.Model,
                FeederType = ModuleFeederType.Feeder1,

                AcEnergyPRec = IDeviceEx.ToInt64(data, 0),
                AcEnergyPDel = IDeviceEx.ToInt64(data, 4),
                AcEnergyQ1 = IDeviceEx.ToInt64(data, 8),
                AcEnergyQ2 = IDeviceEx.ToInt64(data, 12),
                AcEnergyQ3 = IDeviceEx.ToInt64(data, 16),
                AcEnergyQ4 = IDeviceEx.ToInt64(data, 20),
                AcEnergyS = IDeviceEx.ToInt64(data, 24),
            };

            r.Feeder2 = new StuffUnitCmEnergySetup
            {
                ModuleID = this.ModuleID,
                ModuleType = this.ModuleType,
                ModuleVoltage = this.ModuleVoltage,
                Model = this.Model,
                FeederType = ModuleFeederType.Feeder2,

                AcEnergyPRec = IDeviceEx.ToInt64(data, 28),
                AcEnergyPDel = IDeviceEx.ToInt64(data, 32),
                AcEnergyQ1 = IDeviceEx.ToInt64(data, 36),
                AcEnergyQ2 = IDeviceEx.ToInt64(data, 40),
                AcEnergyQ3 = IDeviceEx.ToInt64(data, 44),
                AcEnergyQ4 = IDeviceEx.ToInt64(data, 48),
                AcEnergyS = IDeviceEx.ToInt64(data, 52),
            };

            return r;
        }

        /// <summary>
        /// Decodes only registers 0..27 from the one-feeder AC brick. The feeder uses the same
        /// seven-value layout as the multi-feeder variants.
        /// </summary>
        private StuffUnitCmEnergySetupMerged MakeStuffAc1Feeder()
        {
            StuffUnitCmEnergySetupMerged r = new StuffUnitCmEnergySetupMerged();
            ushort[] data = _rwAc1Feeder.BlockRead.Buffer;

            r.ModuleID = this.ModuleID;
            r.ModuleType = this.ModuleType;
            r.ModuleVoltage = this.ModuleVoltage;
            r.Model = this.Model;

            r.Feeder1 = new StuffUnitCmEnergySetup
            {
                ModuleID = this.ModuleID,
                ModuleType = this.ModuleType,
                ModuleVoltage = this.ModuleVoltage,
                Model = this.Model,
                FeederType = ModuleFeederType.Feeder1,
            
                AcEnergyPRec = IDeviceEx.ToInt64(data, 0),
                AcEnergyPDel = IDeviceEx.ToInt64(data, 4),
                AcEnergyQ1 = IDeviceEx.ToInt64(data, 8),
                AcEnergyQ2 = IDeviceEx.ToInt64(data, 12),
                AcEnergyQ3 = IDeviceEx.ToInt64(data, 16),
                AcEnergyQ4 = IDeviceEx.ToInt64(data, 20),
                AcEnergyS = IDeviceEx.ToInt64(data, 24),
            };

            // Set to null explicitly, so consumers of a one-feeder result must check Feeder2 and
            // Feeder3 before use.
            r.Feeder2 = null;
            r.Feeder3 = null;

            return r;
        }

        /// <summary>
        /// DC decode with three feeders. Each feeder has only four values at offsets 0, 4, 8 and 12
        /// from its start, but the feeders keep the 28-register stride of the AC layout. Registers
        /// 16..27 of each feeder slot are never read.
        /// </summary>
        private StuffUnitCmEnergySetupMerged MakeStuffDc3Feeder()
        {
            StuffUnitCmEnergySetupMerged r = new StuffUnitCmEnergySetupMerged();
            ushort[] data = _rwDc3Feeder.BlockRead.Buffer;

            r.ModuleID = this.ModuleID;
            r.ModuleType = this.ModuleType;
            r.ModuleVoltage = this.ModuleVoltage;
            r.Model = this.Model;

            r.Feeder1 = new StuffUnitCmEnergySetup
            {
                ModuleID = this.ModuleID,
                ModuleType = this.ModuleType,
                ModuleVoltage = this.ModuleVoltage,
                Model = this.Model,

                DcEnergyRec = IDeviceEx.ToInt64(data, 0),
                DcEnergyDel = IDeviceEx.ToInt64(data, 4),
                DcEnergyRealRec = IDeviceEx.ToInt64(data, 8),
                DcEnergyRealDel = IDeviceEx.ToInt64(data, 12),
                FeederType = ModuleFeederType.Feeder1,
            };

            // Feeder 2 starts at 28, the same start as in the AC layout. For example,
            // DcEnergyRealDel is at 28 + 12 = 40.
            r.Feeder2 = new StuffUnitCmEnergySetup
            {
                ModuleID = this.ModuleID,
                ModuleType = this.ModuleType,
                ModuleVoltage = this.ModuleVoltage,
                Model = this.Model,

                DcEnergyRec = IDeviceEx.ToInt64(data, 28),
                DcEnergyDel = IDeviceEx.ToInt64(data, 32),
                DcEnergyRealRec = IDeviceEx.ToInt64(data, 36),
                DcEnergyRealDel = IDeviceEx.ToInt64(data, 40),
                FeederType = ModuleFeederType.Feeder2,
            };

            // Feeder 3 starts at 56. Its last value starts at 68 and ends at 71, so registers
            // 72..85 of this brick are not used here.
            r.Feeder3 = new StuffUnitCmEnergySetup
            {
                ModuleID = this.ModuleID,
                ModuleType = this.ModuleType,
                ModuleVoltage = this.ModuleVoltage,
                Model = this.Model,

                DcEnergyRec = IDeviceEx.ToInt64(data, 56),
                DcEnergyDel = IDeviceEx.ToInt64(data, 60),
                DcEnergyRealRec = IDeviceEx.ToInt64(data, 64),
                DcEnergyRealDel = IDeviceEx.ToInt64(data, 68),
                FeederType = ModuleFeederType.Feeder3,
            };

            return r;
        }

        /// <summary>
        /// Reads only registers 0..15 of the one-feeder DC brick, then clears Feeder2 and Feeder3
        /// the same way the one-feeder AC decode does.
        /// </summary>
        private StuffUnitCmEnergySetupMerged MakeStuffDc1Feeder()
        {
            StuffUnitCmEnergySetupMerged r = new StuffUnitCmEnergySetupMerged();
            ushort[] data = _rwDc1Feeder.BlockRead.Buffer;

            r.ModuleID = this.ModuleID;
            r.ModuleType = this.ModuleType;
            r.ModuleVoltage = this.ModuleVoltage;
            r.Model = this.Model;

            r.Feeder1 = new StuffUnitCmEnergySetup
            {
                ModuleID = this.ModuleID,
                ModuleType = this.ModuleType,
                ModuleVoltage = this.ModuleVoltage,
                Model = this.Model,
                FeederType = ModuleFeederType.Feeder1,

                DcEnergyRec = IDeviceEx.ToInt64(data, 0),
                DcEnergyDel = IDeviceEx.ToInt64(data, 4),
                DcEnergyRealRec = IDeviceEx.ToInt64(data, 8),
                DcEnergyRealDel = IDeviceEx.ToInt64(data, 12),
            };

            r.Feeder2 = null;
            r.Feeder3 = null;

            return r;
        }


        /// <summary>
        /// Encodes r into the selected brick's write buffer, using the same selection as MakeStuff.
        /// Each break inside an if leaves the switch, so at most one encoder runs. Nothing is sent
        /// from here; the caller still has to write the blocks from GetBlocksWrite. An unmatched
        /// pair leaves every buffer untouched.
        /// </summary>
        public void FillData(StuffUnitCmEnergySetupMerged r)
        {
            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P2F) { FillDataAc2Feeder(r); break; }
                    if (ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM3P) { FillDataAc3Feeder(r); break; }
                    if (ModuleType == ModuleType.CM1P) { FillDataAc1Feeder(r); break; }
                    break;

                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM3P) { FillDataDc3Feeder(r); break; }                    
                    if (ModuleType == ModuleType.CM1P) { FillDataDc1Feeder(r); break; }
                    break;
            }
        }

        /// <summary>
        /// Three-feeder AC encode, the inverse of the decode layout. Each 64-bit value is split
        /// into four 16-bit registers, most significant first, at feeder start + 4 × position.
        /// r.Feeder1, r.Feeder2 and r.Feeder3 must all be non-null, because dereferencing a null
        /// feeder throws NullReferenceException. For a round trip, this word order must match the
        /// order IDeviceEx.ToInt64 expects.
        /// </summary>
        private void FillDataAc3Feeder(StuffUnitCmEnergySetupMerged r)
        {
            ushort[] data = _rwAc3Feeder.BlockWrite.Buffer;

            // Example: 0x0001000200030004 gives data[0]=1, data[1]=2, data[2]=3 and data[3]=4.
            // Because >> on a long is arithmetic and the cast keeps the low 16 bits, −1 gives
            // 0xFFFF in all four registers.
            data[0] = (ushort)(r.Feeder1.AcEnergyPRec >> 48);
            data[1] = (ushort)((r.Feeder1.AcEnergyPRec >> 32) & 0xFFFF);
            data[2] = (ushort)((r.Feeder1.AcEnergyPRec >> 16) & 0xFFFF);
            data[3] = (ushort)(r.Feeder1.AcEnergyPRec & 0xFFFF);

            data[4] = (ushort)(r.Feeder1.AcEnergyPDel >> 48);
            data[5] = (ushort)((r.Feeder1.AcEnergyPDel >> 32) & 0xFFFF);
            data[6] = (ushort)((r.Feeder1.AcEnergyPDel >> 16) & 0xFFFF);
            data[7] = (ushort)(r.Feeder1.AcEnergyPDel & 0xFFFF);

            data[8] = (ushort)(r.Feeder1.AcEnergyQ1 >> 48);
            data[9] = (ushort)((r.Feeder1.AcEnergyQ1 >> 32) & 0xFFFF);
            data[10] = (ushort)((r.Feeder1.AcEnergyQ1 >> 16) & 0xFFFF);
            data[11] = (ushort)(r.Feeder1.AcEnergyQ1 & 0xFFFF);

            data[12] = (ushort)(r.Feeder1.AcEnergyQ2 >> 48);
            data[13] = (ushort)((r.Feeder1.AcEnergyQ2 >> 32) & 0xFFFF);
            data[14] = (ushort)((r.Feeder1.AcEnergyQ2 >> 16) & 0xFFFF);
            data[15] = (ushort)(r.Feeder1.AcEnergyQ2 & 0xFFFF);

            data[16] = (ushort)(r.Feeder1.AcEnergyQ3 >> 48);
            data[17] = (ushort)((r.Feeder1.AcEnergyQ3 >> 32) & 0xFFFF);
            data[18] = (ushort)((r.Feeder1.AcEnergyQ3 >> 16) & 0xFFFF);
            data[19] = (ushort)(r.Feeder1.AcEnergyQ3 & 0xFFFF);

            data[20] = (ushort)(r.Feeder1.AcEnergyQ4 >> 48);
            data[21] = (ushort)((r.Feeder1.AcEnergyQ4 >> 32) & 0xFFFF);
            data[22] = (ushort)((r.Feeder1.AcEnergyQ4 >> 16) & 0xFFFF);
            data[23] = (ushort)(r.Feeder1.AcEnergyQ4 & 0xFFFF);

            data[24] = (ushort)(r.Feeder1.AcEnergyS >> 48);
            data[25] = (ushort)((r.Feeder1.AcEnergyS >> 32) & 0xFFFF);
            data[26] = (ushort)((r.Feeder1.AcEnergyS >> 16) & 0xFFFF);
            data[27] = (ushort)(r.Feeder1.AcEnergyS & 0xFFFF);

            // Feeder 2 starts at 28, matching the decode offsets.
            data[28] = (ushort)(r.Feeder2.AcEnergyPRec >> 48);
            data[29] = (ushort)((r.Feeder2.AcEnergyPRec >> 32) & 0xFFFF);
            data[30] = (ushort)((r.Feeder2.AcEnergyPRec >> 16) & 0xFFFF);
            data[31] = (ushort)(r.Feeder2.AcEnergyPRec & 0xFFFF);

            data[32] = (ushort)(r.Feeder2.AcEnergyPDel >> 48);
            data[33] = (ushort)((r.Feeder2.AcEnergyPDel >> 32) & 0xFFFF);
            data[34] = (ushort)((r.Feeder2.AcEnergyPDel >> 16) & 0xFFFF);
            data[35] = (ushort)(r.Feeder2.AcEnergyPDel & 0xFFFF);

            data[36] = (ushort)(r.Feeder2.AcEnergyQ1 >> 48);
            data[37] = (ushort)((r.Feeder2.AcEnergyQ1 >> 32) & 0xFFFF);
            data[38] = (ushort)((r.Feeder2.AcEnergyQ1 >> 16) & 0xFFFF);
            data[39] = (ushort)(r.Feeder2.AcEnergyQ1 & 0xFFFF);

            data[40] = (ushort)(r.Feeder2.AcEnergyQ2 >> 48);
            data[41] = (ushort)((r.Feeder2.AcEnergyQ2 >> 32) & 0xFFFF);
            data[42] = (ushort)((r.Feeder2.AcEnergyQ2 >> 16) & 0xFFFF);
            data[43] = (ushort)(r.Feeder2.AcEnergyQ2 & 0xFFFF);

            data[44] = (ushort)(r.Feeder2.AcEnergyQ3 >> 48);
            data[45] = (ushort)((r.Feeder2.AcEnergyQ3 >> 32) & 0xFFFF);
            data[46] = (ushort)((r.Feeder2.AcEnergyQ3 >> 16) & 0xFFFF);
            data[47] = (ushort)(r.Feeder2.AcEnergyQ3 & 0xFFFF);

            data[48] = (ushort)(r.Feeder2.AcEnergyQ4 >> 48);
            data[49] = (ushort)((r.Feeder2.AcEnergyQ4 >> 32) & 0xFFFF);
            data[50] = (ushort)((r.Feeder2.AcEnergyQ4 >> 16) & 0xFFFF);
            data[51] = (ushort)(r.Feeder2.AcEnergyQ4 & 0xFFFF);

            data[52] = (ushort)(r.Feeder2.AcEnergyS >> 48);
            data[53] = (ushort)((r.Feeder2.AcEnergyS >> 32) & 0xFFFF);
            data[54] = (ushort)((r.Feeder2.AcEnergyS >> 16) & 0xFFFF);
            data[55] = (ushort)(r.Feeder2.AcEnergyS & 0xFFFF);

            // Feeder 3 fills 56..83. Registers 84 and 85 of the brick are not written here.
            data[56] = (ushort)(r.Feeder3.AcEnergyPRec >> 48);
            data[57] = (ushort)((r.Feeder3.AcEnergyPRec >> 32) & 0xFFFF);
            data[58] = (ushort)((r.Feeder3.AcEnergyPRec >> 16) & 0xFFFF);
            data[59] = (ushort)(r.Feeder3.AcEnergyPRec & 0xFFFF);

            data[60] = (ushort)(r.Feeder3.AcEnergyPDel >> 48);
            data[61] = (ushort)((r.Feeder3.AcEnergyPDel >> 32) & 0xFFFF);
            data[62] = (ushort)((r.Feeder3.AcEnergyPDel >> 16) & 0xFFFF);
            data[63] = (ushort)(r.Feeder3.AcEnergyPDel & 0xFFFF);

            data[64] = (ushort)(r.Feeder3.AcEnergyQ1 >> 48);
            data[65] = (ushort)((r.Feeder3.AcEnergyQ1 >> 32) & 0xFFFF);
            data[66] = (ushort)((r.Feeder3.AcEnergyQ1 >> 16) & 0xFFFF);
            data[67] = (ushort)(r.Feeder3.AcEnergyQ1 & 0xFFFF);

            data[68] = (ushort)(r.Feeder3.AcEnergyQ2 >> 48);
            data[69] = (ushort)((r.Feeder3.AcEnergyQ2 >> 32) & 0xFFFF);
            data[70] = (ushort)((r.Feeder3.AcEnergyQ2 >> 16) & 0xFFFF);
            data[71] = (ushort)(r.Feeder3.AcEnergyQ2 & 0xFFFF);

            data[72] = (ushort)(r.Feeder3.AcEnergyQ3 >> 48);
            data[73] = (ushort)((r.Feeder3.AcEnergyQ3 >> 32) & 0xFFFF);
            data[74] = (ushort)((r.Feeder3.AcEnergyQ3 >> 16) & 0xFFFF);
            data[75] = (ushort)(r.Feeder3.AcEnergyQ3 & 0xFFFF);

            data[76] = (ushort)(r.Feeder3.AcEnergyQ4 >> 48);
            data[77] = (ushort)((r.Feeder3.AcEnergyQ4 >> 32) & 0xFFFF);
            data[78] = (ushort)((r.Feeder3.AcEnergyQ4 >> 16) & 0xFFFF);
            data[79] = (ushort)(r.Feeder3.AcEnergyQ4 & 0xFFFF);

            data[80] = (ushort)(r.Feeder3.AcEnergyS >> 48);
            data[81] = (ushort)((r.Feeder3.AcEnergyS >> 32) & 0xFFFF);
            data[82] = (ushort)((r.Feeder3.AcEnergyS >> 16) & 0xFFFF);
            data[83] = (ushort)(r.Feeder3.AcEnergyS & 0xFFFF);
        }

        /// <summary>
        /// Two-feeder AC encode, writing registers 0..55. Feeder3 is not read, so it may be null,
        /// but Feeder1 and Feeder2 must be set.
        /// </summary>
        private void FillDataAc2Feeder(StuffUnitCmEnergySetupMerged r)
        {
            ushort[] data = _rwAc2Feeder.BlockWrite.Buffer;

            data[0] = (ushort)(r.Feeder1.AcEnergyPRec >> 48);
            data[1] = (ushort)((r.Feeder1.AcEnergyPRec >> 32) & 0xFFFF);
            data[2] = (ushort)((r.Feeder1.AcEnergyPRec >> 16) & 0xFFFF);
            data[3] = (ushort)(r.Feeder1.AcEnergyPRec & 0xFFFF);

            data[4] = (ushort)(r.Feeder1.AcEnergyPDel >> 48);
            data[5] = (ushort)((r.Feeder1.AcEnergyPDel >> 32) & 0xFFFF);
            data[6] = (ushort)((r.Feeder1.AcEnergyPDel >> 16) & 0xFFFF);
            data[7] = (ushort)(r.Feeder1.AcEnergyPDel & 0xFFFF);

            data[8] = (ushort)(r.Feeder1.AcEnergyQ1 >> 48);
            data[9] = (ushort)((r.Feeder1.AcEnergyQ1 >> 32) & 0xFFFF);
            data[10] = (ushort)((r.Feeder1.AcEnergyQ1 >> 16) & 0xFFFF);
            data[11] = (ushort)(r.Feeder1.AcEnergyQ1 & 0xFFFF);

            data[12] = (ushort)(r.Feeder1.AcEnergyQ2 >> 48);
            data[13] = (ushort)((r.Feeder1.AcEnergyQ2 >> 32) & 0xFFFF);
            data[14] = (ushort)((r.Feeder1.AcEnergyQ2 >> 16) & 0xFFFF);
            data[15] = (ushort)(r.Feeder1.AcEnergyQ2 & 0xFFFF);

            data[16] = (ushort)(r.Feeder1.AcEnergyQ3 >> 48);
            data[17] = (ushort)((r.Feeder1.AcEnergyQ3 >> 32) & 0xFFFF);
            data[18] = (ushort)((r.Feeder1.AcEnergyQ3 >> 16) & 0xFFFF);
            data[19] = (ushort)(r.Feeder1.AcEnergyQ3 & 0xFFFF);

            data[20] = (ushort)(r.Feeder1.AcEnergyQ4 >> 48);
            data[21] = (ushort)((r.Feeder1.AcEnergyQ4 >> 32) & 0xFFFF);
            data[22] = (ushort)((r.Feeder1.AcEnergyQ4 >> 16) & 0xFFFF);
            data[23] = (ushort)(r.Feeder1.AcEnergyQ4 & 0xFFFF);

            data[24] = (ushort)(r.Feeder1.AcEnergyS >> 48);
            data[25] = (ushort)((r.Feeder1.AcEnergyS >> 32) & 0xFFFF);
            data[26] = (ushort)((r.Feeder1.AcEnergyS >> 16) & 0xFFFF);
            data[27] = (ushort)(r.Feeder1.AcEnergyS & 0xFFFF);

            data[28] = (ushort)(r.Feeder2.AcEnergyPRec >> 48);
            data[29] = (ushort)((r.Feeder2.AcEnergyPRec >> 32) & 0xFFFF);
            data[30] = (ushort)((r.Feeder2.AcEnergyPRec >> 16) & 0xFFFF);
            data[31] = (ushort)(r.Feeder2.AcEnergyPRec & 0xFFFF);

            data[32] = (ushort)(r.Feeder2.AcEnergyPDel >> 48);
            data[33] = (ushort)((r.Feeder2.AcEnergyPDel >> 32) & 0xFFFF);
            data[34] = (ushort)((r.Feeder2.AcEnergyPDel >> 16) & 0xFFFF);
            data[35] = (ushort)(r.Feeder2.AcEnergyPDel & 0xFFFF);

            data[36] = (ushort)(r.Feeder2.AcEnergyQ1 >> 48);
            data[37] = (ushort)((r.Feeder2.AcEnergyQ1 >> 32) & 0xFFFF);
            data[38] = (ushort)((r.Feeder2.AcEnergyQ1 >> 16) & 0xFFFF);
            data[39] = (ushort)(r.Feeder2.AcEnergyQ1 & 0xFFFF);

            data[40] = (ushort)(r.Feeder2.AcEnergyQ2 >> 48);
            data[41] = (ushort)((r.Feeder2.AcEnergyQ2 >> 32) & 0xFFFF);
            data[42] = (ushort)((r.Feeder2.AcEnergyQ2 >> 16) & 0xFFFF);
            data[43] = (ushort)(r.Feeder2.AcEnergyQ2 & 0xFFFF);

            data[44] = (ushort)(r.Feeder2.AcEnergyQ3 >> 48);
            data[45] = (ushort)((r.Feeder2.AcEnergyQ3 >> 32) & 0xFFFF);
            data[46] = (ushort)((r.Feeder2.AcEnergyQ3 >> 16) & 0xFFFF);
            data[47] = (ushort)(r.Feeder2.AcEnergyQ3 & 0xFFFF);

            data[48] = (ushort)(r.Feeder2.AcEnergyQ4 >> 48);
            data[49] = (ushort)((r.Feeder2.AcEnergyQ4 >> 32) & 0xFFFF);
            data[50] = (ushort)((r.Feeder2.AcEnergyQ4 >> 16) & 0xFFFF);
            data[51] = (ushort)(r.Feeder2.AcEnergyQ4 & 0xFFFF);

            data[52] = (ushort)(r.Feeder2.AcEnergyS >> 48);
            data[53] = (ushort)((r.Feeder2.AcEnergyS >> 32) & 0xFFFF);
            data[54] = (ushort)((r.Feeder2.AcEnergyS >> 16) & 0xFFFF);
            data[55] = (ushort)(r.Feeder2.AcEnergyS & 0xFFFF);
        }

        /// <summary>
        /// Writes only registers 0..27 from Feeder1. Feeder2 and Feeder3 are never read, so a
        /// one-feeder result from MakeStuff, with its null feeders, can be passed back in
        /// unchanged.
        /// </summary>
        private void FillDataAc1Feeder(StuffUnitCmEnergySetupMerged r)
        {
            ushort[] data = _rwAc1Feeder.BlockWrite.Buffer;

            data[0] = (ushort)(r.Feeder1.AcEnergyPRec >> 48);
            data[1] = (ushort)((r.Feeder1.AcEnergyPRec >> 32) & 0xFFFF);
            data[2] = (ushort)((r.Feeder1.AcEnergyPRec >> 16) & 0xFFFF);
            data[3] = (ushort)(r.Feeder1.AcEnergyPRec & 0xFFFF);

            data[4] = (ushort)(r.Feeder1.AcEnergyPDel >> 48);
            data[5] = (ushort)((r.Feeder1.AcEnergyPDel >> 32) & 0xFFFF);
            data[6] = (ushort)((r.Feeder1.AcEnergyPDel >> 16) & 0xFFFF);
            data[7] = (ushort)(r.Feeder1.AcEnergyPDel & 0xFFFF);

            data[8] = (ushort)(r.Feeder1.AcEnergyQ1 >> 48);
            data[9] = (ushort)((r.Feeder1.AcEnergyQ1 >> 32) & 0xFFFF);
            data[10] = (ushort)((r.Feeder1.AcEnergyQ1 >> 16) & 0xFFFF);
            data[11] = (ushort)(r.Feeder1.AcEnergyQ1 & 0xFFFF);

            data[12] = (ushort)(r.Feeder1.AcEnergyQ2 >> 48);
            data[13] = (ushort)((r.Feeder1.AcEnergyQ2 >> 32) & 0xFFFF);
            data[14] = (ushort)((r.Feeder1.AcEnergyQ2 >> 16) & 0xFFFF);
            data[15] = (ushort)(r.Feeder1.AcEnergyQ2 & 0xFFFF);

            data[16] = (ushort)(r.Feeder1.AcEnergyQ3 >> 48);
            data[17] = (ushort)((r.Feeder1.AcEnergyQ3 >> 32) & 0xFFFF);
            data[18] = (ushort)((r.Feeder1.AcEnergyQ3 >> 16) & 0xFFFF);
            data[19] = (ushort)(r.Feeder1.AcEnergyQ3 & 0xFFFF);

            data[20] = (ushort)(r.Feeder1.AcEnergyQ4 >> 48);
            data[21] = (ushort)((r.Feeder1.AcEnergyQ4 >> 32) & 0xFFFF);
            data[22] = (ushort)((r.Feeder1.AcEnergyQ4 >> 16) & 0xFFFF);
            data[23] = (ushort)(r.Feeder1.AcEnergyQ4 & 0xFFFF);

            data[24] = (ushort)(r.Feeder1.AcEnergyS >> 48);
            data[25] = (ushort)((r.Feeder1.AcEnergyS >> 32) & 0xFFFF);
            data[26] = (ushort)((r.Feeder1.AcEnergyS >> 16) & 0xFFFF);
            data[27] = (ushort)(r.Feeder1.AcEnergyS & 0xFFFF);
        }

        /// <summary>
        /// Three-feeder DC encode. It writes four values per feeder at the 28-register stride.
        /// Registers 16..27 and 44..55 are not assigned, so they keep whatever the write buffer
        /// already held. All three feeders must be non-null.
        /// </summary>
        private void FillDataDc3Feeder(StuffUnitCmEnergySetupMerged r)
        {
            ushort[] data = _rwDc3Feeder.BlockWrite.Buffer;

            data[0] = (ushort)(r.Feeder1.DcEnergyRec >> 48);
            data[1] = (ushort)((r.Feeder1.DcEnergyRec >> 32) & 0xFFFF);
            data[2] = (ushort)((r.Feeder1.DcEnergyRec >> 16) & 0xFFFF);
            data[3] = (ushort)(r.Feeder1.DcEnergyRec & 0xFFFF);

            data[4] = (ushort)(r.Feeder1.DcEnergyDel >> 48);
            data[5] = (ushort)((r.Feeder1.DcEnergyDel >> 32) & 0xFFFF);
            data[6] = (ushort)((r.Feeder1.DcEnergyDel >> 16) & 0xFFFF);
            data[7] = (ushort)(r.Feeder1.DcEnergyDel & 0xFFFF);

            data[8] = (ushort)(r.Feeder1.DcEnergyRealRec >> 48);
            data[9] = (ushort)((r.Feeder1.DcEnergyRealRec >> 32) & 0xFFFF);
            data[10] = (ushort)((r.Feeder1.DcEnergyRealRec >> 16) & 0xFFFF);
            data[11] = (ushort)(r.Feeder1.DcEnergyRealRec & 0xFFFF);

            data[12] = (ushort)(r.Feeder1.DcEnergyRealDel >> 48);
            data[13] = (ushort)((r.Feeder1.DcEnergyRealDel >> 32) & 0xFFFF);
            data[14] = (ushort)((r.Feeder1.DcEnergyRealDel >> 16) & 0xFFFF);
            data[15] = (ushort)(r.Feeder1.DcEnergyRealDel & 0xFFFF);

            // Feeder 2 values go to 28..43, the same positions the DC decode reads them from.
            data[28] = (ushort)(r.Feeder2.DcEnergyRec >> 48);
            data[29] = (ushort)((r.Feeder2.DcEnergyRec >> 32) & 0xFFFF);
            data[30] = (ushort)((r.Feeder2.DcEnergyRec >> 16) & 0xFFFF);
            data[31] = (ushort)(r.Feeder2.DcEnergyRec & 0xFFFF);

            data[32] = (ushort)(r.Feeder2.DcEnergyDel >> 48);
            data[33] = (ushort)((r.Feeder2.DcEnergyDel >> 32) & 0xFFFF);
            data[34] = (ushort)((r.Feeder2.DcEnergyDel >> 16) & 0xFFFF);
            data[35] = (ushort)(r.Feeder2.DcEnergyDel & 0xFFFF);

            data[36] = (ushort)(r.Feeder2.DcEnergyRealRec >> 48);
            data[37] = (ushort)((r.Feeder2.DcEnergyRealRec >> 32) & 0xFFFF);
            data[38] = (ushort)((r.Feeder2.DcEnergyRealRec >> 16) & 0xFFFF);
            data[39] = (ushort)(r.Feeder2.DcEnergyRealRec & 0xFFFF);

            data[40] = (ushort)(r.Feeder2.DcEnergyRealDel >> 48);
            data[41] = (ushort)((r.Feeder2.DcEnergyRealDel >> 32) & 0xFFFF);
            data[42] = (ushort)((r.Feeder2.DcEnergyRealDel >> 16) & 0xFFFF);
            data[43] = (ushort)(r.Feeder2.DcEnergyRealDel & 0xFFFF);

            // Feeder 3 values go to 56..71.
            data[56] = (ushort)(r.Feeder3.DcEnergyRec >> 48);
            data[57] = (ushort)((r.Feeder3.DcEnergyRec >> 32) & 0xFFFF);
            data[58] = (ushort)((r.Feeder3.DcEnergyRec >> 16) & 0xFFFF);
            data[59] = (ushort)(r.Feeder3.DcEnergyRec & 0xFFFF);

            data[60] = (ushort)(r.Feeder3.DcEnergyDel >> 48);
            data[61] = (ushort)((r.Feeder3.DcEnergyDel >> 32) & 0xFFFF);
            data[62] = (ushort)((r.Feeder3.DcEnergyDel >> 16) & 0xFFFF);
            data[63] = (ushort)(r.Feeder3.DcEnergyDel & 0xFFFF);

            data[64] = (ushort)(r.Feeder3.DcEnergyRealRec >> 48);
            data[65] = (ushort)((r.Feeder3.DcEnergyRealRec >> 32) & 0xFFFF);
            data[66] = (ushort)((r.Feeder3.DcEnergyRealRec >> 16) & 0xFFFF);
            data[67] = (ushort)(r.Feeder3.DcEnergyRealRec & 0xFFFF);

            data[68] = (ushort)(r.Feeder3.DcEnergyRealDel >> 48);
            data[69] = (ushort)((r.Feeder3.DcEnergyRealDel >> 32) & 0xFFFF);
            data[70] = (ushort)((r.Feeder3.DcEnergyRealDel >> 16) & 0xFFFF);
            data[71] = (ushort)(r.Feeder3.DcEnergyRealDel & 0xFFFF);
        }

        /// <summary>
        /// Writes Feeder1's four DC values into registers 0..15 only. Feeder2 and Feeder3 are not
        /// read.
        /// </summary>
        private void FillDataDc1Feeder(StuffUnitCmEnergySetupMerged r)
        {
            ushort[] data = _rwDc1Feeder.BlockWrite.Buffer;

            data[0] = (ushort)(r.Feeder1.DcEnergyRec >> 48);
            data[1] = (ushort)((r.Feeder1.DcEnergyRec >> 32) & 0xFFFF);
            data[2] = (ushort)((r.Feeder1.DcEnergyRec >> 16) & 0xFFFF);
            data[3] = (ushort)(r.Feeder1.DcEnergyRec & 0xFFFF);

            data[4] = (ushort)(r.Feeder1.DcEnergyDel >> 48);
            data[5] = (ushort)((r.Feeder1.DcEnergyDel >> 32) & 0xFFFF);
            data[6] = (ushort)((r.Feeder1.DcEnergyDel >> 16) & 0xFFFF);
            data[7] = (ushort)(r.Feeder1.DcEnergyDel & 0xFFFF);

            data[8] = (ushort)(r.Feeder1.DcEnergyRealRec >> 48);
            data[9] = (ushort)((r.Feeder1.DcEnergyRealRec >> 32) & 0xFFFF);
            data[10] = (ushort)((r.Feeder1.DcEnergyRealRec >> 16) & 0xFFFF);
            data[11] = (ushort)(r.Feeder1.DcEnergyRealRec & 0xFFFF);

            data[12] = (ushort)(r.Feeder1.DcEnergyRealDel >> 48);
            data[13] = (ushort)((r.Feeder1.DcEnergyRealDel >> 32) & 0xFFFF);
            data[14] = (ushort)((r.Feeder1.DcEnergyRealDel >> 16) & 0xFFFF);
            data[15] = (ushort)(r.Feeder1.DcEnergyRealDel & 0xFFFF);
        }


        /// <summary>
        /// An iterator that yields the selected brick's read block, or nothing for an unmatched
        /// pair. The yield break stops after a single block. The selection runs only when the
        /// sequence is enumerated, but the inputs are fixed at construction, so the result is the
        /// same each time.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P2F) { yield return _rwAc2Feeder.BlockRead; yield break; }
                    if (ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM3P) { yield return _rwAc3Feeder.BlockRead; yield break; }
                    if (ModuleType == ModuleType.CM1P) { yield return _rwAc1Feeder.BlockRead; yield break; }
                    break;

                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM3P) { yield return _rwDc3Feeder.BlockRead; yield break; }                                        
                    if (ModuleType == ModuleType.CM1P) { yield return _rwDc1Feeder.BlockRead; yield break; }
                    break;
            }
        }

        /// <summary>
        /// Same selection as GetBlockBackup, but yields the write block. The restore therefore
        /// sends whatever that write buffer currently holds, for example what FillData last put
        /// into it.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P2F) { yield return _rwAc2Feeder.BlockWrite; yield break; }
                    if (ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM3P) { yield return _rwAc3Feeder.BlockWrite; yield break; }
                    if (ModuleType == ModuleType.CM1P) { yield return _rwAc1Feeder.BlockWrite; yield break; }
                    break;

                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM3P) { yield return _rwDc3Feeder.BlockWrite; yield break; }                            
                    if (ModuleType == ModuleType.CM1P) { yield return _rwDc1Feeder.BlockWrite; yield break; }
                    break;
            }
        }
    }
}
