/*
 * Moves the current and leakage event settings of a current-measuring module between Modbus word
 * buffers and per-row objects. The constructor picks bricks by module type. MakeStuff decodes the
 * read buffers into a merged object holding either a Single row or Feeder1 to Feeder3. FillData
 * packs each non-null row back at strides of 10 words for current and 8 for leakage. CMD and CMM
 * modules leave the leakage brick out of transfer, backup and restore. Rated currents and the
 * external ZCT state come from separate measurement reads.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// Identifies the row a settings object belongs to; register offsets are not computed from it
    /// but passed separately as an order.
    /// </summary>
    public enum ModuleFeederType : ushort
    {
        None = 0,
        /// <summary>
        /// The row of a single-feeder module, the same value as None.
        /// </summary>
        Single = None,
        Feeder1 = 1,
        Feeder2 = 2,
        Feeder3 = 3,
    }
    public static class ModuleFeederTypeEx
    {
        public static string ToDisplayString(this ModuleFeederType it)
        {
            switch (it)
            {
                // Single has the same value as None, so single-feeder rows also show "-".
                case ModuleFeederType.None: return "-";
                case ModuleFeederType.Feeder1: return "1";
                case ModuleFeederType.Feeder2: return "2";
                case ModuleFeederType.Feeder3: return "3";
                default: return string.Format("({0})", it);
            }
        }
    }

    /// <summary>
    /// Settings of one row. Identity and rating fields are XmlIgnore, so only the trigger, delay,
    /// threshold, hysteresis, limit, leakage type and notification values are serialized.
    /// </summary>
    public class StuffUnitCmEventSetup : IStuff, IAddress
    {
        [XmlIgnore]
        public string IPAddress { get; set; }
        
        [XmlIgnore]
        public ushort ModuleID { get; set; }

        [XmlIgnore]
        public ModuleType ModuleType { get; set; }

        [XmlIgnore]
        public ModuleCmType ModuleTypeCm { get; set; }

        /// <summary>
        /// RatingCurrent and BaseCurrent are hidden from property grids as well as from XML.
        /// </summary>
        [XmlIgnore]
		[Browsable(false)]
        public ushort RatingCurrent { get; set; }
        
        [XmlIgnore]
		[Browsable(false)]
        public ushort BaseCurrent { get; set; }

        [XmlIgnore]
        public string Model { get; set; }

        [XmlIgnore]
        public ModuleFeederType FeederType { get; set; }

        public ModuleEventTrigger CurrentTrigger { get; set; }
        public ushort CurrentTimeDelay { get; set; }
        public float CurrentThreshold { get; set; }
        public float CurrentHysteresis { get; set; }
        public float CurrentLowLimit { get; set; }
        public ModuleDONotification CurrentNotification { get; set; }
        public ModuleEventTrigger LeakageTrigger { get; set; }
        public ushort LeakageTimeDelay { get; set; }
        public float LeakageThreshold { get; set; }
        public float LeakageHysteresis { get; set; }
        public ModuleEventLeakage LeakageCurrentType { get; set; }
        public ModuleDONotification LeakageNotification { get; set; }
        /// <summary>
        /// Stays NotApplicable unless MakeStuffFeeder is given Enable or Disable for a module that
        /// supports an external ZCT.
        /// </summary>
        [XmlIgnore]
        public ModuleExternalZct ExternalZct { get; set; } = ModuleExternalZct.NotApplicable;
    }

    /// <summary>
    /// MakeStuff fills Single only for CM1P, CM3P and CM3P4W, Feeder1 to Feeder3 for CM1P3F, and
    /// Feeder1 and Feeder2 for CM1P2F; the other rows stay null.
    /// </summary>
    public class StuffUnitCmEventSetupMerged
    {
        public string IPAddress { get; set; }

        public ushort ModuleID { get; set; }

        public ModuleType ModuleType { get; set; }

        public ModuleCmType ModuleTypeCm { get; set; }

        public VoltageType ModuleVoltage { get; set; }

        public ushort RatingCurrent { get; set; }

        public ushort BaseCurrent { get; set; }

        public string Model { get; set; }

        public StuffUnitCmEventSetup Single { get; set; }

        public StuffUnitCmEventSetup Feeder1 { get; set; }

        public StuffUnitCmEventSetup Feeder2 { get; set; }

        public StuffUnitCmEventSetup Feeder3 { get; set; }

        public List<StuffUnitInfoIO> ListIO { get; set; }
    }

    public class BizUnitCmEventSetupMerged : IBizGetter<StuffUnitCmEventSetupMerged>, IBizSetter<StuffUnitCmEventSetupMerged>, IBizBackup
    {
        /// <summary>
        /// The current and leakage event bricks are sized by whether the module has one row or
        /// feeder rows.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwCurr;
        private readonly ModbusBrickUnitReadWrite _rwLeak;

        /// <summary>
        /// The measurement words give the rating currents and the external ZCT state; they are read
        /// but never written, backed up or restored.
        /// </summary>
        private readonly ModbusBrickUnitRead _rMeas;
        /// <summary>
        /// A separate three-word block holding one AC rating per feeder, indexed 0 to 2.
        /// </summary>
        private readonly ModbusBlockRead _rMeasFeeder;
        /// <summary>
        /// Fixed at construction and true only for a CM3P module of CM type CM whose base current
        /// is in LIST_CURRENT_ZCT_EXTERNAL.
        /// </summary>
        private readonly bool _hasZctExternal;

        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get; private set; }
        public ModuleCmType ModuleTypeCm { get; private set; }
        public VoltageType ModuleVoltage { get; private set; }
        public ushort BaseCurrent { get; private set; }
        public string Model { get; private set; }


        /// <summary>
        /// Throws NotSupportedException for any module type other than the five CM types listed, so
        /// no instance is ever left with unset bricks.
        /// </summary>
        public BizUnitCmEventSetupMerged(ushort id, ModuleType type, ModuleCmType typeCm, VoltageType voltage, ushort baseCurrent, string model)
        {
            ModuleID = id;
            ModuleType = type;
            ModuleTypeCm = typeCm;
            ModuleVoltage = voltage;
            BaseCurrent = baseCurrent;
            Model = model;
            _hasZctExternal = type == ModuleType.CM3P && typeCm == ModuleCmType.CM &&
                _MyConstants.LIST_CURRENT_ZCT_EXTERNAL.Contains(baseCurrent);

            _rMeas = new ModbusBrickUnitRead(0, 4501, 16, id);
            _rMeasFeeder = new ModbusBlockRead(0, 4533, 3);

            switch (type)
            {
                case ModuleType.CM1P:
                case ModuleType.CM3P:
                case ModuleType.CM3P4W:
                    _rwCurr = new ModbusBrickUnitReadWrite(0, 5401, 12, id, 1);
                    _rwLeak = new ModbusBrickUnitReadWrite(0, 5421, 12, id, 1);
                    break;
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                    _rwCurr = new ModbusBrickUnitReadWrite(0, 5481, 34, id, 1);
                    _rwLeak = new ModbusBrickUnitReadWrite(0, 5521, 28, id, 1);
                    break;
                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// CMD and CMM skip the leakage brick. ToList builds a new list on each call instead of a
        /// lazy sequence.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksRead()
        {
            switch (ModuleTypeCm)
            {
                case ModuleCmType.CMD:
                case ModuleCmType.CMM:
                    return new IEnumerable<IModbusBlock>[] { _rwCurr.GetReadBlocks(), _rMeas.GetReadBlocks(), new[] { _rMeasFeeder } }
                        .SelectMany(f => f).ToList();
            }
            return new IEnumerable<IModbusBlock>[] { _rwCurr.GetReadBlocks(), _rwLeak.GetReadBlocks(), _rMeas.GetReadBlocks(), new[] { _rMeasFeeder } }
                        .SelectMany(f => f).ToList();
        }

        /// <summary>
        /// Only the event bricks are written, and CMD and CMM send the current brick alone.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            switch (ModuleTypeCm)
            {
                case ModuleCmType.CMD:
                case ModuleCmType.CMM:
                    return new[] { _rwCurr }
                        .SelectMany(f => f.GetWriteBlocks()).ToList();
            }
            return new[] { _rwCurr, _rwLeak }
                .SelectMany(f => f.GetWriteBlocks()).ToList();
        }

        /// <summary>
        /// Call after the read blocks are transferred. For AC modules the single rating comes from
        /// measurement word 3 and each feeder's from its own feeder-block word. For any other
        /// voltage type word 2 feeds every row, so a value of 50 there sets RatingCurrent 50 on the
        /// module and on all rows.
        /// </summary>
        public StuffUnitCmEventSetupMerged MakeStuff()
        {
            ushort iSingle, iFeeder1, iFeeder2, iFeeder3;
            if (ModuleVoltage == VoltageType.AC)
            {
                iSingle = _rMeas.BlockRead.Buffer[3];
                iFeeder1 = _rMeasFeeder.Buffer[0];
                iFeeder2 = _rMeasFeeder.Buffer[1];
                iFeeder3 = _rMeasFeeder.Buffer[2];
            }
            else
            {
                var rms = _rMeas.BlockRead.Buffer[2];
                iFeeder1 = iFeeder2 = iFeeder3 = iSingle = rms;
            }
            
            var ret = new StuffUnitCmEventSetupMerged
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                RatingCurrent = iSingle,
                BaseCurrent = BaseCurrent,
                Model = Model,
                Single = null,
                Feeder1 = null,
                Feeder2 = null,
                Feeder3 = null,
            };

            // Word 13 is consulted only when _hasZctExternal is set; otherwise every row gets
            // NotApplicable whatever the word holds.
            var f = _hasZctExternal
                ? (EnableState)_rMeas.BlockRead.Buffer[13] == EnableState.Enable
                    ? ModuleExternalZct.Enable
                    : ModuleExternalZct.Disable
                : ModuleExternalZct.NotApplicable;

            switch (ModuleType)
            {
                case ModuleType.CM1P:
                case ModuleType.CM3P:
                case ModuleType.CM3P4W:
                    {
                        // Single-row modules keep their notification pair in words 8 and 9 of both
                        // bricks, just past the record words MakeStuffFeeder reads.
                        ret.Single = MakeStuffFeeder(ModuleFeederType.None, 0, iSingle, f);

                        ret.Single.CurrentNotification = ReadNotification(_rwCurr.BlockRead.Buffer, 8);
                        ret.Single.LeakageNotification = ReadNotification(_rwLeak.BlockRead.Buffer, 8);
                    }
                    break;

                case ModuleType.CM1P3F:
                    {
                        ret.Feeder1 = MakeStuffFeeder(ModuleFeederType.Feeder1, 0, iFeeder1, f);
                        ret.Feeder2 = MakeStuffFeeder(ModuleFeederType.Feeder2, 1, iFeeder2, f);
                        ret.Feeder3 = MakeStuffFeeder(ModuleFeederType.Feeder3, 2, iFeeder3, f);

                        // Three-feeder modules share one notification pair per brick, placed after
                        // three records: 3 × 10 gives word 30 for current and 3 × 8 gives word 24
                        // for leakage. All rows receive that same value.
                        var current = ReadNotification(_rwCurr.BlockRead.Buffer, 30);
                        ret.Feeder1.CurrentNotification = ret.Feeder2.CurrentNotification = ret.Feeder3.CurrentNotification = current;

                        var leakage = ReadNotification(_rwLeak.BlockRead.Buffer, 24);
                        ret.Feeder1.LeakageNotification = ret.Feeder2.LeakageNotification = ret.Feeder3.LeakageNotification = leakage;
                    }
                    break;

                case ModuleType.CM1P2F:
                    {
                        ret.Feeder1 = MakeStuffFeeder(ModuleFeederType.Feeder1, 0, iFeeder1, f);
                        ret.Feeder2 = MakeStuffFeeder(ModuleFeederType.Feeder2, 1, iFeeder2, f);

                        // Two-feeder modules use the same words 30 and 24 as the three-feeder
                        // layout, although only two records are filled.
                        ret.Feeder1.CurrentNotification = ret.Feeder2.CurrentNotification = ReadNotification(_rwCurr.BlockRead.Buffer, 30);
                        ret.Feeder1.LeakageNotification = ret.Feeder2.LeakageNotification = ReadNotification(_rwLeak.BlockRead.Buffer, 24);
                    }
                    break;

                default:
                    throw new System.NotSupportedException();
            }

            return ret;
        }

        /// <summary>
        /// Decodes one row record. Current records are 10 words apart and leakage records 8, so
        /// order 2 reads current words 20 to 27 and leakage words 16 to 22. Each float spans two
        /// words.
        /// </summary>
        private StuffUnitCmEventSetup MakeStuffFeeder(ModuleFeederType feederType, int order, ushort iRated, ModuleExternalZct externalZct)
        {
            var offset1 = 10 * order;
            var offset2 = 8 * order;
            return new StuffUnitCmEventSetup
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                RatingCurrent = iRated,
                BaseCurrent = BaseCurrent,
                Model = Model,
                FeederType = feederType,
                ExternalZct = externalZct,

                CurrentTrigger = (ModuleEventTrigger)_rwCurr.BlockRead.Buffer[offset1],
                CurrentTimeDelay = _rwCurr.BlockRead.Buffer[offset1 + 1],
                CurrentThreshold = _rwCurr.BlockRead.Buffer.ToFloat(offset1 + 2),
                CurrentHysteresis = _rwCurr.BlockRead.Buffer.ToFloat(offset1 + 4),
                CurrentLowLimit = _rwCurr.BlockRead.Buffer.ToFloat(offset1 + 6),
                LeakageTrigger = (ModuleEventTrigger)_rwLeak.BlockRead.Buffer[offset2],
                LeakageTimeDelay = _rwLeak.BlockRead.Buffer[offset2 + 1],
                LeakageThreshold = _rwLeak.BlockRead.Buffer.ToFloat(offset2 + 2),
                LeakageHysteresis = _rwLeak.BlockRead.Buffer.ToFloat(offset2 + 4),
                LeakageCurrentType = (ModuleEventLeakage)_rwLeak.BlockRead.Buffer[offset2 + 6]
            };
        }

        /// <summary>
        /// ElementAtOrDefault yields 0 for an index past the end, so a short buffer gives a 0/0
        /// notification instead of throwing.
        /// </summary>
        private static ModuleDONotification ReadNotification(ushort[] buffer, int startIndex)
        {
            return new ModuleDONotification
            (
                buffer.ElementAtOrDefault(startIndex),
                buffer.ElementAtOrDefault(startIndex + 1)
            );
        }

        /// <summary>
        /// Stages every non-null row into the write buffers without transferring anything. Single
        /// and Feeder1 both use record 0, so when both are set, Feeder1 comes later in the array
        /// and overwrites Single's words.
        /// </summary>
        public void FillData(StuffUnitCmEventSetupMerged data)
        {
            var pairs = new[]
            {
                new { Feeder = data.Single, Order = 0 },
                new { Feeder = data.Feeder1, Order = 0 },
                new { Feeder = data.Feeder2, Order = 1 },
                new { Feeder = data.Feeder3, Order = 2 },
            };
            foreach (var pair in pairs)
            {
                if (pair.Feeder == null)
                {
                    continue;
                }

                // Each float becomes two words, high word first, placed in the slots
                // MakeStuffFeeder reads with ToFloat.
                var ia = FloatToShort(pair.Feeder.CurrentThreshold);
                var ib = FloatToShort(pair.Feeder.CurrentHysteresis);
                var ic = FloatToShort(pair.Feeder.CurrentLowLimit);
                int offset1 = 10 * pair.Order;
                _rwCurr.BlockWrite.Buffer[offset1 + 0] = (ushort)pair.Feeder.CurrentTrigger;
                _rwCurr.BlockWrite.Buffer[offset1 + 1] = pair.Feeder.CurrentTimeDelay;
                _rwCurr.BlockWrite.Buffer[offset1 + 2] = ia[0];
                _rwCurr.BlockWrite.Buffer[offset1 + 3] = ia[1];
                _rwCurr.BlockWrite.Buffer[offset1 + 4] = ib[0];
                _rwCurr.BlockWrite.Buffer[offset1 + 5] = ib[1];
                _rwCurr.BlockWrite.Buffer[offset1 + 6] = ic[0];
                _rwCurr.BlockWrite.Buffer[offset1 + 7] = ic[1];

                // Leakage values are staged even for CMD and CMM, although GetBlocksWrite and
                // GetBlockRestore leave that brick out for them.
                var ja = FloatToShort(pair.Feeder.LeakageThreshold);
                var jb = FloatToShort(pair.Feeder.LeakageHysteresis);
                int offset2 = 8 * pair.Order;
                _rwLeak.BlockWrite.Buffer[offset2 + 0] = (ushort)pair.Feeder.LeakageTrigger;
                _rwLeak.BlockWrite.Buffer[offset2 + 1] = pair.Feeder.LeakageTimeDelay;
                _rwLeak.BlockWrite.Buffer[offset2 + 2] = ja[0];
                _rwLeak.BlockWrite.Buffer[offset2 + 3] = ja[1];
                _rwLeak.BlockWrite.Buffer[offset2 + 4] = jb[0];
                _rwLeak.BlockWrite.Buffer[offset2 + 5] = jb[1];
                _rwLeak.BlockWrite.Buffer[offset2 + 6] = (ushort)pair.Feeder.LeakageCurrentType;
            }

            // Notifications come from Single or Feeder1 only, so those of Feeder2 and Feeder3 are
            // not written. A single-row type with a null Single, or a feeder type with a null
            // Feeder1, throws NullReferenceException here.
            switch (data.ModuleType)
            {
                case ModuleType.CM1P:
                case ModuleType.CM3P:
                case ModuleType.CM3P4W:
                    {
                        _rwCurr.BlockWrite.Buffer[8] = data.Single.CurrentNotification.ModuleID;
                        _rwCurr.BlockWrite.Buffer[9] = data.Single.CurrentNotification.ChannelID;

                        _rwLeak.BlockWrite.Buffer[8] = data.Single.LeakageNotification.ModuleID;
                        _rwLeak.BlockWrite.Buffer[9] = data.Single.LeakageNotification.ChannelID;
                    }
                    break;

                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                    {
                        _rwCurr.BlockWrite.Buffer[30] = data.Feeder1.CurrentNotification.ModuleID;
                        _rwCurr.BlockWrite.Buffer[31] = data.Feeder1.CurrentNotification.ChannelID;

                        _rwLeak.BlockWrite.Buffer[24] = data.Feeder1.LeakageNotification.ModuleID;
                        _rwLeak.BlockWrite.Buffer[25] = data.Feeder1.LeakageNotification.ChannelID;
                    }
                    break;
            }
        }

        /// <summary>
        /// BitConverter returns the float's bytes in host order. On a little-endian host, 1.0f
        /// (0x3F800000) gives bytes 00 00 80 3F and words {0x3F80, 0x0000}, high word first.
        /// </summary>
        private static ushort[] FloatToShort(float v)
        {
            var b = System.BitConverter.GetBytes(v);
            return new ushort[] { (ushort)(((b[3]) << 8) | b[2]), (ushort)(((b[1]) << 8) | b[0]) };
        }

        /// <summary>
        /// Backup covers only the event bricks, not the measurement blocks, and drops the leakage
        /// brick for CMD and CMM.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            switch (ModuleTypeCm)
            {
                case ModuleCmType.CMD:
                case ModuleCmType.CMM:
                    yield return _rwCurr.BlockRead;
                    break;

                default:
                    yield return _rwCurr.BlockRead;
                    yield return _rwLeak.BlockRead;
                    break;
            }
        }

        /// <summary>
        /// Mirrors GetBlockBackup, using the write blocks.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            switch (ModuleTypeCm)
            {
                case ModuleCmType.CMD:
                case ModuleCmType.CMM:
                    yield return _rwCurr.BlockWrite;
                    break;

                default:
                    yield return _rwCurr.BlockWrite;
                    yield return _rwLeak.BlockWrite;
                    break;
            }
        }
    }
}
