/*
 * Collects the fundamental voltage, current and impedance phasors of one measurement module over
 * Modbus and turns them into a StuffPhasor. The constructor derives register addresses from the
 * module's ID and its parent's ID and builds every block read once. GetBlocksRead then yields only
 * the blocks that the module type needs, and MakeStuff decodes their buffers. The caller has to
 * run the yielded reads before calling MakeStuff, because MakeStuff only reads each block's Buffer
 * and fetches nothing itself. Voltages come from the parent's register area, and currents and
 * impedances come from the module's own area.
 */
using LanvoNix.Modbus.Common;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    public class BizPhasor : IBizGetter<StuffPhasor>
    {
        public ushort ModuleID { get; private set; }

        public MeasModuleType ModuleType { get; private set; }

        public VoltageType ModuleVoltage { get; private set; }

        /// <summary>
        /// Starts at 0xFFFF, but the constructor always overwrites it; MakeStuff copies it into
        /// ModuleWiringValue.
        /// </summary>
        public ushort ModuleWiring { get; private set; } = 0xFFFF;

        /// <summary>
        /// Selects the register area the voltage blocks are read from; 0x64 (100) maps to the fixed
        /// base 10001 in the constructor.
        /// </summary>
        public ushort ParentModuleID { get; private set; } = 0x64;

        /// <summary>
        /// Line-to-neutral voltage phasors of the parent module: 12 registers, decoded as X and Y
        /// for phases A, B and C.
        /// </summary>
        private readonly ModbusBlockRead _rVLN;

        /// <summary>
        /// Line-to-line voltage phasors AB, BC and CA, taken from the 12 registers directly after
        /// _rVLN.
        /// </summary>
        private readonly ModbusBlockRead _rVLL;

        /// <summary>
        /// Two registers whose bytes give the phase of each current channel: the low byte of the
        /// first register for A, and the high and low bytes of the second register for B and C.
        /// </summary>
        private readonly ModbusBlockRead _rIFeederInfo;

        /// <summary>
        /// Single-phase current phasor X and Y; it covers the same register range as _rI3PFeeder1,
        /// base + 102.
        /// </summary>
        private readonly ModbusBlockRead _rI1P;

        /// <summary>
        /// Single-phase impedance phasor X and Y at base + 174.
        /// </summary>
        private readonly ModbusBlockRead _rZ1P;

        /// <summary>
        /// Three-phase current phasors, 12 registers decoded as X and Y for A, B and C.
        /// </summary>
        private readonly ModbusBlockRead _rI3P;

        /// <summary>
        /// Only four registers long, so just the phase A impedance X and Y are decoded from it.
        /// </summary>
        private readonly ModbusBlockRead _rZ3P;

        /// <summary>
        /// One current phasor per feeder for the three-phase modules of the OnePhase types; the
        /// feeders sit 160 registers apart, at offsets 102, 262 and 422.
        /// </summary>
        private readonly ModbusBlockRead _rI3PFeeder1;

        private readonly ModbusBlockRead _rI3PFeeder2;

        private readonly ModbusBlockRead _rI3PFeeder3;

        /// <summary>
        /// Feeder current phasors for the CMS1P types sit 140 registers apart (8, 148, 288); the
        /// matching impedance blocks start 34 registers later in each feeder (42, 182, 322).
        /// </summary>
        private readonly ModbusBlockRead _rI1P3FFeeder1;

        private readonly ModbusBlockRead _rI1P3FFeeder2;

        private readonly ModbusBlockRead _rI1P3FFeeder3;

        private readonly ModbusBlockRead _rZ1P3FFeeder1;

        private readonly ModbusBlockRead _rZ1P3FFeeder2;

        private readonly ModbusBlockRead _rZ1P3FFeeder3;

        /// <summary>
        /// Sixteen registers holding impedance X and Y for A, B, C and the residual, in that order.
        /// </summary>
        private readonly ModbusBlockRead _rSal;

        public BizPhasor(ushort id, ushort idParent, MeasModuleType moduleType, VoltageType moduleVoltage, ushort moduleWiring)
        {
            ModuleID = id;
            ModuleType = moduleType;
            ModuleVoltage = moduleVoltage;
            ModuleWiring = moduleWiring;
            ParentModuleID = idParent;

            // Module 100 always maps to 10001 and any other ID to 10501 + id × 500; for example,
            // id 3 gives 12001 and id 39 gives 30001.
            int addrMeasBase = id == 100 ? 10001 : 10501 + id * 500;
            // The voltage blocks use the parent's ID with the same formula, so a module whose
            // parent is 100 reads its voltages from 10251 onward.
            int addrVVal = idParent == 100 ? 10001 : 10501 + idParent * 500;

            _rVLN = new ModbusBlockRead(0, (uint)(addrVVal + 250), 12);
            _rVLL = new ModbusBlockRead(0, (uint)(addrVVal + 262), 12);
            _rIFeederInfo = new ModbusBlockRead(0, (uint)(addrMeasBase + 1), 2);

            _rI3PFeeder1 = new ModbusBlockRead(0, (uint)(addrMeasBase + 102), 4);
            _rI3PFeeder2 = new ModbusBlockRead(0, (uint)(addrMeasBase + 262), 4);
            _rI3PFeeder3 = new ModbusBlockRead(0, (uint)(addrMeasBase + 422), 4);

            // The three-phase current block runs from +304 to +315, and the impedance block
            // follows directly at +316.
            _rI3P = new ModbusBlockRead(0, (uint)(addrMeasBase + 304), 12);
            _rZ3P = new ModbusBlockRead(0, (uint)(addrMeasBase + 316), 4);

            _rI1P = new ModbusBlockRead(0, (uint)(addrMeasBase + 102), 4);
            _rZ1P = new ModbusBlockRead(0, (uint)(addrMeasBase + 174), 4);

            _rI1P3FFeeder1 = new ModbusBlockRead(0, (uint)(addrMeasBase + 8), 4);
            _rI1P3FFeeder2 = new ModbusBlockRead(0, (uint)(addrMeasBase + 148), 4);
            _rI1P3FFeeder3 = new ModbusBlockRead(0, (uint)(addrMeasBase + 288), 4);
            _rZ1P3FFeeder1 = new ModbusBlockRead(0, (uint)(addrMeasBase + 42), 4);
            _rZ1P3FFeeder2 = new ModbusBlockRead(0, (uint)(addrMeasBase + 182), 4);
            _rZ1P3FFeeder3 = new ModbusBlockRead(0, (uint)(addrMeasBase + 322), 4);

            _rSal = new ModbusBlockRead(0, (uint)(addrMeasBase + 112), 16);
        }

        /// <summary>
        /// Yields nothing for an out-of-range ID or a voltage other than AC, which matches
        /// the null that MakeStuff returns in those cases.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // ModuleID is unsigned, so this test accepts only 100 (0x64) or 0 through 39; an ID
            // such as 40 ends the sequence before any block is yielded.
            if (ModuleID != 0x64 && !(0 <= ModuleID && ModuleID <= 39))
            {
                yield break;
            }

            // Keep this guard identical to the one in MakeStuff, so that null from MakeStuff
            // matches an empty block list here.
            if (ModuleVoltage != VoltageType.AC)
            {
                yield break;
            }

            // Both voltage blocks are yielded for every accepted module type, VOL included.
            yield return _rVLN;
            yield return _rVLL;

            switch (ModuleType)
            {
                // CMM3P reads currents only and no impedance block.
                case MeasModuleType.CMM3P_ThreePhase:
                    yield return _rI3P;
                    break;
                case MeasModuleType.CM3P_ThreePhase:
                case MeasModuleType.CMZ3P_ThreePhase:
                case MeasModuleType.CMZ3P4W_ThreePhase:
                case MeasModuleType.CMMZ3P_ThreePhase:
                case MeasModuleType.CMS3P4W_ThreePhase:
                    yield return _rI3P;
                    yield return _rZ3P;
                    break;
                // These types report each current channel in its own feeder block, plus the feeder
                // info that names the phase of each channel.
                case MeasModuleType.CM3P_OnePhase:
                case MeasModuleType.CMZ3P_OnePhase:
                case MeasModuleType.CMD3P_OnePhase:
                case MeasModuleType.CMM3P_OnePhase:
                    yield return _rIFeederInfo;
                    yield return _rI3PFeeder1;
                    yield return _rI3PFeeder2;
                    yield return _rI3PFeeder3;
                    break;
                case MeasModuleType.CM1P_OnePhase:
                case MeasModuleType.CMD1P_OnePhase:
                case MeasModuleType.CMDR1P_OnePhase:
                    yield return _rIFeederInfo;
                    yield return _rI1P;
                    break;
                case MeasModuleType.CMZ1P_OnePhase:
                    yield return _rIFeederInfo;
                    yield return _rI1P;
                    yield return _rZ1P;
                    break;
                // CMS1P3F needs three current feeder blocks and three impedance feeder blocks;
                // CMS1P2F below takes only the first two of each.
                case MeasModuleType.CMS1P3F_OnePhase:
                    yield return _rIFeederInfo;
                    yield return _rI1P3FFeeder1;
                    yield return _rI1P3FFeeder2;
                    yield return _rI1P3FFeeder3;
                    yield return _rZ1P3FFeeder1;
                    yield return _rZ1P3FFeeder2;
                    yield return _rZ1P3FFeeder3;
                    break;
                case MeasModuleType.CMS1P2F_OnePhase:
                    yield return _rIFeederInfo;
                    yield return _rI1P3FFeeder1;
                    yield return _rI1P3FFeeder2;
                    yield return _rZ1P3FFeeder1;
                    yield return _rZ1P3FFeeder2;
                    break;
                // Apart from the voltages, SAL reads only its impedance block.
                case MeasModuleType.SAL:
                    yield return _rSal;
                    break;
                // VOL and any type not listed get the two voltage blocks alone.
                case MeasModuleType.VOL:
                default:
                    break;
            }
        }

        /// <summary>
        /// Decodes the buffers of the blocks that GetBlocksRead yielded, so those reads must have
        /// completed before this is called; it returns null under the same ID and voltage
        /// conditions.
        /// </summary>
        public StuffPhasor MakeStuff()
        {
            // Same accepted IDs as GetBlocksRead: 100, or 0 through 39.
            if (ModuleID != 0x64 && !(0 <= ModuleID && ModuleID <= 39))
            {
                return null;
            }

            if (ModuleVoltage != VoltageType.AC)
            {
                return null;
            }

            // The identity fields are copied from the values given to the constructor.
            StuffPhasor sPhasor = new StuffPhasor();
            sPhasor.ModuleID = ModuleID;
            sPhasor.ModuleType = ModuleType;
            sPhasor.ModuleVoltage = ModuleVoltage;
            sPhasor.ModuleWiringValue = ModuleWiring;
            sPhasor.ParentModuleID = ParentModuleID;

            // Each float spans two registers, so offsets step by two: 0 and 2 are X and Y of phase
            // A, 4 and 6 of B, and 8 and 10 of C.
            sPhasor.VFundPhasorLNAX = _rVLN.Buffer.ToFloat(0);
            sPhasor.VFundPhasorLNAY = _rVLN.Buffer.ToFloat(2);
            sPhasor.VFundPhasorLNBX = _rVLN.Buffer.ToFloat(4);
            sPhasor.VFundPhasorLNBY = _rVLN.Buffer.ToFloat(6);
            sPhasor.VFundPhasorLNCX = _rVLN.Buffer.ToFloat(8);
            sPhasor.VFundPhasorLNCY = _rVLN.Buffer.ToFloat(10);
            sPhasor.VFundPhasorLLABX = _rVLL.Buffer.ToFloat(0);
            sPhasor.VFundPhasorLLABY = _rVLL.Buffer.ToFloat(2);
            sPhasor.VFundPhasorLLBCX = _rVLL.Buffer.ToFloat(4);
            sPhasor.VFundPhasorLLBCY = _rVLL.Buffer.ToFloat(6);
            sPhasor.VFundPhasorLLCAX = _rVLL.Buffer.ToFloat(8);
            sPhasor.VFundPhasorLLCAY = _rVLL.Buffer.ToFloat(10);

            switch (ModuleType)
            {
                // Phases are fixed at A, B and C here, and no impedance is set.
                case MeasModuleType.CMM3P_ThreePhase:
                    sPhasor.IPhaseA = PhaseType.A;
                    sPhasor.IPhaseB = PhaseType.B;
                    sPhasor.IPhaseC = PhaseType.C;
                    sPhasor.IFundPhasorAX = _rI3P.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorAY = _rI3P.Buffer.ToFloat(2);
                    sPhasor.IFundPhasorBX = _rI3P.Buffer.ToFloat(4);
                    sPhasor.IFundPhasorBY = _rI3P.Buffer.ToFloat(6);
                    sPhasor.IFundPhasorCX = _rI3P.Buffer.ToFloat(8);
                    sPhasor.IFundPhasorCY = _rI3P.Buffer.ToFloat(10);
                    break;
                case MeasModuleType.CM3P_ThreePhase:
                case MeasModuleType.CMZ3P_ThreePhase:
                case MeasModuleType.CMZ3P4W_ThreePhase:
                case MeasModuleType.CMMZ3P_ThreePhase:
                case MeasModuleType.CMS3P4W_ThreePhase:
                    sPhasor.IPhaseA = PhaseType.A;
                    sPhasor.IPhaseB = PhaseType.B;
                    sPhasor.IPhaseC = PhaseType.C;
                    sPhasor.IFundPhasorAX = _rI3P.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorAY = _rI3P.Buffer.ToFloat(2);
                    sPhasor.IFundPhasorBX = _rI3P.Buffer.ToFloat(4);
                    sPhasor.IFundPhasorBY = _rI3P.Buffer.ToFloat(6);
                    sPhasor.IFundPhasorCX = _rI3P.Buffer.ToFloat(8);
                    sPhasor.IFundPhasorCY = _rI3P.Buffer.ToFloat(10);
                    // _rZ3P holds four registers, so only the phase A impedance is filled; B, C
                    // and residual stay at 0.
                    sPhasor.ZFundPhasorAX = _rZ3P.Buffer.ToFloat(0);
                    sPhasor.ZFundPhasorAY = _rZ3P.Buffer.ToFloat(2);
                    break;
                case MeasModuleType.CM3P_OnePhase:
                case MeasModuleType.CMZ3P_OnePhase:
                case MeasModuleType.CMD3P_OnePhase:
                case MeasModuleType.CMM3P_OnePhase:
                    // Phase labels come from the feeder info bytes; for example, a second register
                    // of 0x0203 gives B the value 2 and C the value 3, cast to PhaseType.
                    sPhasor.IPhaseA = (PhaseType)(byte)(_rIFeederInfo.Buffer[0x0] & 0xFF);
                    sPhasor.IPhaseB = (PhaseType)(byte)(_rIFeederInfo.Buffer[0x1] >> 8);
                    sPhasor.IPhaseC = (PhaseType)(byte)(_rIFeederInfo.Buffer[0x1] & 0xFF);
                    // Each feeder block holds one phasor, so every read starts at offset 0.
                    sPhasor.IFundPhasorAX = _rI3PFeeder1.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorAY = _rI3PFeeder1.Buffer.ToFloat(2);
                    sPhasor.IFundPhasorBX = _rI3PFeeder2.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorBY = _rI3PFeeder2.Buffer.ToFloat(2);
                    sPhasor.IFundPhasorCX = _rI3PFeeder3.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorCY = _rI3PFeeder3.Buffer.ToFloat(2);
                    break;
                case MeasModuleType.CM1P_OnePhase:
                case MeasModuleType.CMD1P_OnePhase:
                case MeasModuleType.CMDR1P_OnePhase:
                    // Only phase A is labelled and filled, and the B and C fields keep their
                    // defaults.
                    sPhasor.IPhaseA = (PhaseType)(byte)(_rIFeederInfo.Buffer[0x0] & 0xFF);
                    sPhasor.IFundPhasorAX = _rI1P.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorAY = _rI1P.Buffer.ToFloat(2);
                    break;
                case MeasModuleType.CMZ1P_OnePhase:
                    sPhasor.IPhaseA = (PhaseType)(byte)(_rIFeederInfo.Buffer[0x0] & 0xFF);
                    sPhasor.IFundPhasorAX = _rI1P.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorAY = _rI1P.Buffer.ToFloat(2);
                    sPhasor.ZFundPhasorAX = _rZ1P.Buffer.ToFloat(0);
                    sPhasor.ZFundPhasorAY = _rZ1P.Buffer.ToFloat(2);
                    break;
                case MeasModuleType.CMS1P3F_OnePhase:
                    sPhasor.IPhaseA = (PhaseType)(byte)(_rIFeederInfo.Buffer[0x0] & 0xFF);
                    sPhasor.IPhaseB = (PhaseType)(byte)(_rIFeederInfo.Buffer[0x1] >> 8);
                    sPhasor.IPhaseC = (PhaseType)(byte)(_rIFeederInfo.Buffer[0x1] & 0xFF);
                    sPhasor.IFundPhasorAX = _rI1P3FFeeder1.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorAY = _rI1P3FFeeder1.Buffer.ToFloat(2);
                    sPhasor.IFundPhasorBX = _rI1P3FFeeder2.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorBY = _rI1P3FFeeder2.Buffer.ToFloat(2);
                    sPhasor.IFundPhasorCX = _rI1P3FFeeder3.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorCY = _rI1P3FFeeder3.Buffer.ToFloat(2);
                    sPhasor.ZFundPhasorAX = _rZ1P3FFeeder1.Buffer.ToFloat(0);
                    sPhasor.ZFundPhasorAY = _rZ1P3FFeeder1.Buffer.ToFloat(2);
                    sPhasor.ZFundPhasorBX = _rZ1P3FFeeder2.Buffer.ToFloat(0);
                    sPhasor.ZFundPhasorBY = _rZ1P3FFeeder2.Buffer.ToFloat(2);
                    sPhasor.ZFundPhasorCX = _rZ1P3FFeeder3.Buffer.ToFloat(0);
                    sPhasor.ZFundPhasorCY = _rZ1P3FFeeder3.Buffer.ToFloat(2);
                    break;
                case MeasModuleType.CMS1P2F_OnePhase:
                    // CMS1P2F labels all three phases from the feeder info but fills currents and
                    // impedances only for A and B.
                    sPhasor.IPhaseA = (PhaseType)(byte)(_rIFeederInfo.Buffer[0x0] & 0xFF);
                    sPhasor.IPhaseB = (PhaseType)(byte)(_rIFeederInfo.Buffer[0x1] >> 8);
                    sPhasor.IPhaseC = (PhaseType)(byte)(_rIFeederInfo.Buffer[0x1] & 0xFF);
                    sPhasor.IFundPhasorAX = _rI1P3FFeeder1.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorAY = _rI1P3FFeeder1.Buffer.ToFloat(2);
                    sPhasor.IFundPhasorBX = _rI1P3FFeeder2.Buffer.ToFloat(0);
                    sPhasor.IFundPhasorBY = _rI1P3FFeeder2.Buffer.ToFloat(2);
                    sPhasor.ZFundPhasorAX = _rZ1P3FFeeder1.Buffer.ToFloat(0);
                    sPhasor.ZFundPhasorAY = _rZ1P3FFeeder1.Buffer.ToFloat(2);
                    sPhasor.ZFundPhasorBX = _rZ1P3FFeeder2.Buffer.ToFloat(0);
                    sPhasor.ZFundPhasorBY = _rZ1P3FFeeder2.Buffer.ToFloat(2);
                    break;
                // SAL has no current phasors; it labels phases A, B and C and fills the four
                // impedance pairs in block order A, B, C, residual.
                case MeasModuleType.SAL:
                    sPhasor.IPhaseA = PhaseType.A;
                    sPhasor.IPhaseB = PhaseType.B;
                    sPhasor.IPhaseC = PhaseType.C;
                    sPhasor.ZFundPhasorAX = _rSal.Buffer.ToFloat(0);
                    sPhasor.ZFundPhasorAY = _rSal.Buffer.ToFloat(2);
                    sPhasor.ZFundPhasorBX = _rSal.Buffer.ToFloat(4);
                    sPhasor.ZFundPhasorBY = _rSal.Buffer.ToFloat(6);
                    sPhasor.ZFundPhasorCX = _rSal.Buffer.ToFloat(8);
                    sPhasor.ZFundPhasorCY = _rSal.Buffer.ToFloat(10);
                    sPhasor.ZFundPhasorResX = _rSal.Buffer.ToFloat(12);
                    sPhasor.ZFundPhasorResY = _rSal.Buffer.ToFloat(14);
                    break;
                // VOL and unlisted types return the voltage phasors only.
                case MeasModuleType.VOL:
                default:
                    break;
            }

            return sPhasor;
        }
    }
}
