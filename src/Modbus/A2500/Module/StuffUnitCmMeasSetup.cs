/*
 * Maps the AC and DC measurement setup of current-measurement modules to and from Modbus register
 * blocks, and gives display labels for four of the setup's enums. `BizUnitCmMeasSetupRevised`
 * builds its blocks once in the constructor, based on voltage and module type. AC CM variants get
 * an 18-register unit block at 4501 plus a 3-register feeder block at 4533. DC CM1P and CM3P get
 * an 8-register unit block at 4501 plus a 5-register capacitor block at 4261. Every method repeats
 * the same voltage and type test, so it only touches blocks that were built. Read blocks must run
 * before `MakeStuff`, and `FillData` must run before the write blocks are sent.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// Each method returns a fixed label for the two listed members and otherwise wraps the enum's
    /// own string form in parentheses. A named but unlisted member shows as "(Name)", and an
    /// undefined raw value such as 7 shows as "(7)".
    /// </summary>
    public static class StuffUnitCmMeasSetupEx
    {
        public static string ToDisplayString(this ModuleTddReference it)
        {
            switch (it)
            {
                case ModuleTddReference.TddNominalCurrent: return "TDD Nominal";
                case ModuleTddReference.PeakDemand: return "Peak Demand";
                default: return string.Format("({0})", it);
            }
        }
        public static string ToDisplayString(this ModuleCmOperatingMode it)
        {
            switch (it)
            {
                case ModuleCmOperatingMode.ThreePhase: return "3-Phase";
                case ModuleCmOperatingMode.OnePhase: return "1-Phase";
                default: return string.Format("({0})", it);
            }
        }
        public static string ToDisplayString(this ModuleAcPhaseSequence it)
        {
            switch (it)
            {
                case ModuleAcPhaseSequence.ABC: return "A-B-C";
                case ModuleAcPhaseSequence.CBA: return "C-B-A";
                default: return string.Format("({0})", it);
            }
        }
        public static string ToDisplayString(this ModuleAcZctSubTrend it)
        {
            switch (it)
            {
                case ModuleAcZctSubTrend.Rms: return "RMS";
                case ModuleAcZctSubTrend.Fundamental: return "Fund.";
                default: return string.Format("({0})", it);
            }
        }
    }
    /// <summary>
    /// Flat holder for both the AC and the DC fields; only the set matching the module's voltage is
    /// filled by `MakeStuff`. `Browsable(false)` hides a property from property grids. `XmlIgnore`
    /// leaves `IPAddress`, `ModuleVoltage`, `RatingCurrent` and `Model` out of XML, so a
    /// deserialized object has default values there.
    /// </summary>
    public class StuffUnitCmMeasSetupRevised : IStuff, IAddress
    {
        [XmlIgnore, Browsable(false)] 
        public string IPAddress { get; set; }
        public ushort ModuleID { get; set; }
        [Browsable(false)] public ModuleType ModuleType { get; set; }
        [Browsable(false)] public ModuleCmType ModuleTypeCm { get; set; }
        [XmlIgnore, Browsable(false)] public VoltageType ModuleVoltage { get; set; }
        [XmlIgnore, Browsable(false)] public ushort RatingCurrent { get; set; }
        [XmlIgnore] public string Model { get; set; }

        public ushort CurrentMinMeasure { get; set; }
        public ushort CurrentRated { get; set; }
        /// <summary>
        /// Defaults to 1 for a newly built object; `MakeStuff` overwrites it with the register
        /// value.
        /// </summary>
        public ushort CtRatio { get; set; } = 1;
        public ModuleTddReference TddReference { get; set; }
        public ushort TddCurrentNominal { get; set; }
        public ModuleLoadDirection LoadDirection { get; set; }

        // AC
        public ModuleCmOperatingMode LoadMode { get; set; }
        public ModuleAcPhaseSequence PhaseSequence { get; set; }
        /// <summary>
        /// The three phase selections map to AC unit-block registers 8, 9 and 10.
        /// </summary>
        public ModuleAcFeeder Phase1Selection { get; set; }
        public ModuleAcFeeder Phase2Selection { get; set; }
        public ModuleAcFeeder Phase3Selection { get; set; }

        public ushort ZctMinMeasure { get; set; }
        public ModuleAcZctSubTrend ZctSubtrendType { get; set; }
        public EnableState ZctExternal { get; set; }
        public ushort ZctResBurden { get; set; }
        public ushort ZctResInternal { get; set; }

        /// <summary>
        /// The feeder rated currents live in the separate feeder block at 4533, not in the AC unit
        /// block.
        /// </summary>
        public ushort CurrentRatedFd1 { get; set; }
        public ushort CurrentRatedFd2 { get; set; }
        public ushort CurrentRatedFd3 { get; set; }

        // DC
        public ModuleLoadDirection LineDirection { get; set; }
        /// <summary>
        /// The line selections map to DC unit-block registers 3, 4 and 5.
        /// </summary>
        public ModuleDcFeeder Line1Selection { get; set; }
        public ModuleDcFeeder Line2Selection { get; set; }
        public ModuleDcFeeder Line3Selection { get; set; }

        /// <summary>
        /// The capacitor fields map to registers 0 to 2 of the capacitor block at 4261.
        /// </summary>
        public EnableState CapEstimation { get; set; }
        public ushort CapVThreshold { get; set; }
        public ushort CapIThreshold { get; set; }
    }
    /// <summary>
    /// Wraps the register blocks for one module's measurement setup. Voltage and type are fixed at
    /// construction and decide which blocks exist and which branch every method takes.
    /// </summary>
    public class BizUnitCmMeasSetupRevised : IBizGetter<StuffUnitCmMeasSetupRevised>, IBizSetter<StuffUnitCmMeasSetupRevised>, IBizBackup
    {
        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get; private set; }
        public ModuleCmType ModuleTypeCm { get; private set; }
        public VoltageType ModuleVoltage { get; private set; }
        public ushort RatingCurrent { get; private set; }
        public string Model { get; private set; }

        private readonly ModbusBrickUnitReadWrite _rwMeasAc;
        private readonly ModbusBrickAddlReadWrite _rwMeasAcFeeder;
        private readonly ModbusBrickUnitReadWrite _rwMeasDc;
        private readonly ModbusBrickUnitReadWrite _rwMeasDcCapa;

        /// <summary>
        /// Only AC with a CM1P, CM3P, CM3P4W, CM1P3F or CM1P2F type, or DC with CM1P or CM3P,
        /// creates blocks. Any other combination leaves all four block fields null.
        /// </summary>
        public BizUnitCmMeasSetupRevised(ushort id, ModuleType type, ModuleCmType typeCm, VoltageType voltage, ushort ratingCurrent, string model)
        {
            ModuleID = id;
            ModuleType = type;
            ModuleTypeCm = typeCm;
            ModuleVoltage = voltage;
            RatingCurrent = ratingCurrent;
            Model = model;

            switch (voltage)
            {
                case VoltageType.AC:
                    if (type == ModuleType.CM1P || type == ModuleType.CM3P || type == ModuleType.CM3P4W || type == ModuleType.CM1P3F || type == ModuleType.CM1P2F)
                    {
                        // The module type itself is passed as the last argument. The block holds
                        // 18 registers, of which `FillData` and `MakeStuff` map registers 0 to 15.
                        _rwMeasAc = new ModbusBrickUnitReadWrite(0, 4501, 18, id, (ushort)type);
                        // The feeder block is built without a module ID or type argument, unlike
                        // the unit blocks.
                        _rwMeasAcFeeder = new ModbusBrickAddlReadWrite(0, 4533, 3);
                    }
                    break;

                case VoltageType.DC:
                    if (type == ModuleType.CM1P || type == ModuleType.CM3P)
                    {
                        // The DC unit block holds 8 registers, of which registers 0 to 5 are
                        // mapped.
                        _rwMeasDc = new ModbusBrickUnitReadWrite(0, 4501, 8, id, (ushort)type);
                        // The capacitor block holds 5 registers, of which registers 0 to 2 are
                        // mapped. It is passed 1 rather than the module type as its last argument.
                        _rwMeasDcCapa = new ModbusBrickUnitReadWrite(0, 4261, 5, id, 1);
                    }
                    break;
            }
        }
        /// <summary>
        /// For AC, the unit-block steps are listed one by one (select ID, fetch, read), and the
        /// feeder read comes last in the same sequence. For DC, each brick supplies its own read
        /// sequence through `GetReadBlocks`, first the unit block and then the capacitor block.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksRead()
        {
            VoltageType voltage = ModuleVoltage;
            switch (voltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P || ModuleType == ModuleType.CM3P4W ||
                        ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM1P2F)
                    {
                        yield return _rwMeasAc.BlockSetID;
                        yield return _rwMeasAc.BlockFetch;
                        yield return _rwMeasAc.BlockRead;
                        yield return _rwMeasAcFeeder.BlockRead;
                    }
                    break;

                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        foreach (var p in _rwMeasDc.GetReadBlocks())
                        { yield return p; }
                        foreach (var p in _rwMeasDcCapa.GetReadBlocks())
                        { yield return p; }
                    }
                    break;
            }
        }
        /// <summary>
        /// For AC, the sequence is: select ID, write the unit block, write the feeder block, then
        /// apply. Both data writes therefore precede the single apply. DC delegates to each brick's
        /// `GetWriteBlocks`, unit block first.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            VoltageType voltage = ModuleVoltage;
            switch (voltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P || ModuleType == ModuleType.CM3P4W ||
                        ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM1P2F)
                    {
                        yield return _rwMeasAc.BlockSetID;
                        yield return _rwMeasAc.BlockWrite;
                        yield return _rwMeasAcFeeder.BlockWrite;
                        yield return _rwMeasAc.BlockApply;
                    }
                    break;

                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        foreach (var p in _rwMeasDc.GetWriteBlocks())
                        { yield return p; }
                        foreach (var p in _rwMeasDcCapa.GetWriteBlocks())
                        { yield return p; }
                    }
                    break;
            }
        }

        /// <summary>
        /// The branch follows `r.ModuleVoltage` while the type test uses this instance's
        /// `ModuleType`. So `r` must carry the same voltage that was given to the constructor, or
        /// the blocks for that branch do not exist.
        /// </summary>
        public void FillData(StuffUnitCmMeasSetupRevised r)
        {
            switch (r.ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P ||
                        ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM1P2F)
                    {
                        // MEAS_AC
                        _rwMeasAc.BlockWrite.Buffer[0] = (ushort)r.LoadDirection;
                        // Registers 0 to 15 mirror the index order that `MakeStuff` reads back.
                        // Enum values are stored by their numeric value.
                        _rwMeasAc.BlockWrite.Buffer[1] = r.CurrentMinMeasure;
                        _rwMeasAc.BlockWrite.Buffer[2] = r.CtRatio;
                        _rwMeasAc.BlockWrite.Buffer[3] = r.CurrentRated;
                        _rwMeasAc.BlockWrite.Buffer[4] = (ushort)r.TddReference;
                        _rwMeasAc.BlockWrite.Buffer[5] = r.TddCurrentNominal;
                        _rwMeasAc.BlockWrite.Buffer[6] = (ushort)r.LoadMode;
                        _rwMeasAc.BlockWrite.Buffer[7] = (ushort)r.PhaseSequence;
                        _rwMeasAc.BlockWrite.Buffer[8] = (ushort)r.Phase1Selection;
                        _rwMeasAc.BlockWrite.Buffer[9] = (ushort)r.Phase2Selection;
                        _rwMeasAc.BlockWrite.Buffer[10] = (ushort)r.Phase3Selection;
                        _rwMeasAc.BlockWrite.Buffer[11] = r.ZctMinMeasure;
                        _rwMeasAc.BlockWrite.Buffer[12] = (ushort)r.ZctSubtrendType;
                        _rwMeasAc.BlockWrite.Buffer[13] = (ushort)r.ZctExternal;
                        _rwMeasAc.BlockWrite.Buffer[14] = r.ZctResBurden;
                        _rwMeasAc.BlockWrite.Buffer[15] = r.ZctResInternal;

                        // MEAS_AC_FEEDER
                        _rwMeasAcFeeder.BlockWrite.Buffer[0] = r.CurrentRatedFd1;
                        // The feeder block's registers 0 to 2 hold the three feeder rated
                        // currents.
                        _rwMeasAcFeeder.BlockWrite.Buffer[1] = r.CurrentRatedFd2;
                        _rwMeasAcFeeder.BlockWrite.Buffer[2] = r.CurrentRatedFd3;
                    }
                    break;
                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        // MEAS_DC
                        _rwMeasDc.BlockWrite.Buffer[0] = (ushort)r.LineDirection;
                        // DC reuses `CurrentMinMeasure` and `CurrentRated` but at registers 1 and
                        // 2, whereas the AC layout places `CtRatio` between them.
                        _rwMeasDc.BlockWrite.Buffer[1] = r.CurrentMinMeasure;
                        _rwMeasDc.BlockWrite.Buffer[2] = r.CurrentRated;
                        _rwMeasDc.BlockWrite.Buffer[3] = (ushort)r.Line1Selection;
                        _rwMeasDc.BlockWrite.Buffer[4] = (ushort)r.Line2Selection;
                        _rwMeasDc.BlockWrite.Buffer[5] = (ushort)r.Line3Selection;

                        // MEAS_DC_CAPA
                        _rwMeasDcCapa.BlockWrite.Buffer[0] = (ushort)r.CapEstimation;
                        // The capacitor block's registers 0 to 2 hold the estimation flag and the
                        // voltage and current thresholds.
                        _rwMeasDcCapa.BlockWrite.Buffer[1] = r.CapVThreshold;
                        _rwMeasDcCapa.BlockWrite.Buffer[2] = r.CapIThreshold;
                    }
                    break;
            }
        }
        /// <summary>
        /// Returns null when the voltage and type combination has no blocks, or when a needed read
        /// buffer is null. Otherwise the object combines the constructor's metadata with freshly
        /// decoded register values.
        /// </summary>
        public StuffUnitCmMeasSetupRevised MakeStuff()
        {
            switch (ModuleVoltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P ||
                        ModuleType == ModuleType.CM3P4W || ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM1P2F)
                    {
                        // MEAS_AC
                        ushort[] bufAC = _rwMeasAc?.BlockRead?.Buffer;
                        // MEAS_AC_FEEDER
                        ushort[] bufAcFd = _rwMeasAcFeeder?.BlockRead?.Buffer;

                        // Both buffers are required; a missing feeder buffer rejects the whole AC
                        // result rather than returning it partly filled.
                        if (bufAC == null || bufAcFd == null)
                            return null;

                        // Register values are cast straight to the enum types with no range check.
                        // An undefined value survives as a raw number and displays as "(n)"
                        // through the extensions above.
                        return new StuffUnitCmMeasSetupRevised()
                        {
                            ModuleID = ModuleID,
                            ModuleType = this.ModuleType,
                            ModuleTypeCm = ModuleTypeCm,
                            ModuleVoltage = ModuleVoltage,
                            RatingCurrent = RatingCurrent,
                            Model = Model,
                            LoadDirection = (ModuleLoadDirection)bufAC[0],
                            CurrentMinMeasure = bufAC[1],
                            CtRatio = bufAC[2],
                            CurrentRated = bufAC[3],
                            TddReference = (ModuleTddReference)bufAC[4],
                            TddCurrentNominal = bufAC[5],
                            LoadMode = (ModuleCmOperatingMode)bufAC[6],
                            PhaseSequence = (ModuleAcPhaseSequence)bufAC[7],
                            Phase1Selection = (ModuleAcFeeder)bufAC[8],
                            Phase2Selection = (ModuleAcFeeder)bufAC[9],
                            Phase3Selection = (ModuleAcFeeder)bufAC[10],
                            ZctMinMeasure = bufAC[11],
                            ZctSubtrendType = (ModuleAcZctSubTrend)bufAC[12],
                            ZctExternal = (EnableState)bufAC[13],
                            ZctResBurden = bufAC[14],
                            ZctResInternal = bufAC[15],
                            CurrentRatedFd1 = bufAcFd[0],
                            CurrentRatedFd2 = bufAcFd[1],
                            CurrentRatedFd3 = bufAcFd[2]
                        };
                    }
                    // A type that fails the AC test falls through to the final `return null`.
                    break;

                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        // MEAS_DC
                        ushort[] bufDC = _rwMeasDc?.BlockRead?.Buffer;
                        // MEAS_DC_CAPA
                        ushort[] bufDCCapa = _rwMeasDcCapa?.BlockRead?.Buffer;

                        // As in the AC branch, both the DC and the capacitor buffers must be
                        // present.
                        if (bufDC == null || bufDCCapa == null)
                            return null;

                        return new StuffUnitCmMeasSetupRevised()
                        {
                            ModuleID = ModuleID,
                            ModuleType = this.ModuleType,
                            ModuleTypeCm = this.ModuleTypeCm,
                            ModuleVoltage = this.ModuleVoltage,
                            RatingCurrent = this.RatingCurrent,
                            Model = Model,
                            LineDirection = (ModuleLoadDirection)bufDC[0],
                            CurrentMinMeasure = bufDC[1],
                            CurrentRated = bufDC[2],
                            Line1Selection = (ModuleDcFeeder)bufDC[3],
                            Line2Selection = (ModuleDcFeeder)bufDC[4],
                            Line3Selection = (ModuleDcFeeder)bufDC[5],
                            CapEstimation = (EnableState)bufDCCapa[0],
                            CapVThreshold = bufDCCapa[1],
                            CapIThreshold = bufDCCapa[2]
                        };
                    }
                    break;
            }

            // Reached for voltages other than AC and DC, and for types the branch tests reject.
            return null;
        }

        /// <summary>
        /// Backup yields only the data read blocks. The ID-select and fetch steps that
        /// `GetBlocksRead` adds for AC are not included.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            VoltageType voltage = ModuleVoltage;
            switch (voltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P || ModuleType == ModuleType.CM3P4W ||
                        ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM1P2F)
                    {
                        yield return _rwMeasAc.BlockRead;
                        yield return _rwMeasAcFeeder.BlockRead;
                    }
                    break;

                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        yield return _rwMeasDc.BlockRead;
                        yield return _rwMeasDcCapa.BlockRead;
                    }
                    break;
            }
        }

        /// <summary>
        /// Restore yields only the data write blocks, without the ID-select and apply steps that
        /// `GetBlocksWrite` sends for AC.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            VoltageType voltage = ModuleVoltage;
            switch (voltage)
            {
                case VoltageType.AC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P || ModuleType == ModuleType.CM3P4W ||
                        ModuleType == ModuleType.CM1P3F || ModuleType == ModuleType.CM1P2F)
                    {
                        yield return _rwMeasAc.BlockWrite;
                        yield return _rwMeasAcFeeder.BlockWrite;
                    }
                    break;

                case VoltageType.DC:
                    if (ModuleType == ModuleType.CM1P || ModuleType == ModuleType.CM3P)
                    {
                        yield return _rwMeasDc.BlockWrite;
                        yield return _rwMeasDcCapa.BlockWrite;
                    }
                    break;
            }
        }
    }
}
