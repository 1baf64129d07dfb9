/*
 * Decodes one snapshot of AC voltage measurements from a 16-bit Modbus word buffer into a
 * StuffMeasVolAc object. MakeWords names the two word ranges to read, and MakeStuff takes values
 * from a buffer indexed by those same absolute addresses, so both must change together. Floats
 * span two words each. The phase angles are not read at all but derived from the phasor X and Y
 * pairs once those are filled in. The wiring mode and the child list do not come from the buffer:
 * MakeStuff sets the wiring to enum value 0 and leaves ModuleChildren null.
 */
using System;
using System.Collections.Generic;

using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.Modbus.A2500.Measure
{
    public class StuffMeasVolAc : StuffMeas, IMeasVolParent
    {
        /// <summary>
        /// MakeStuff leaves this null.
        /// </summary>
        public List<StuffSubunitInfoVol> ModuleChildren { get; set; }
        [MeasDefinition(Domain.VLN, Feeder.A)]
        public float VLNA { get; set; }
        [MeasDefinition(Domain.VLN, Feeder.B)]
        public float VLNB { get; set; }
        [MeasDefinition(Domain.VLN, Feeder.C)]
        public float VLNC { get; set; }
        [MeasDefinition(Domain.VLN, Trait.AVG)]
        public float VLNAverage { get; set; }
        [MeasDefinition(Domain.VLN, Trait.Res)]
        public float VLNResidual { get; set; }
        [MeasDefinition(Domain.VLL, Feeder.AB)]
        public float VLLAB { get; set; }
        [MeasDefinition(Domain.VLL, Feeder.BC)]
        public float VLLBC { get; set; }
        [MeasDefinition(Domain.VLL, Feeder.CA)]
        public float VLLCA { get; set; }
        [MeasDefinition(Domain.VLL, Trait.AVG)]
        public float VLLAverage { get; set; }
        [MeasDefinition(Domain.VFundLN, Feeder.A)]
        public float VFundLNA { get; set; }
        [MeasDefinition(Domain.VFundLN, Feeder.B)]
        public float VFundLNB { get; set; }
        [MeasDefinition(Domain.VFundLN, Feeder.C)]
        public float VFundLNC { get; set; }
        [MeasDefinition(Domain.VFundLN, Trait.AVG)]
        public float VFundLNAverage { get; set; }
        [MeasDefinition(Domain.VFundLN, Trait.Res)]
        public float VFundLNResidual { get; set; }
        [MeasDefinition(Domain.VFundLL, Feeder.AB)]
        public float VFundLLAB { get; set; }
        [MeasDefinition(Domain.VFundLL, Feeder.BC)]
        public float VFundLLBC { get; set; }
        [MeasDefinition(Domain.VFundLL, Feeder.CA)]
        public float VFundLLCA { get; set; }
        [MeasDefinition(Domain.VFundLL, Trait.AVG)]
        public float VFundLLAverage { get; set; }
        [MeasDefinition(Domain.Freq)]
        public float Frequency { get; set; }
        [MeasDefinition(Domain.VThdLN, Feeder.A)]
        public float VThdLNA { get; set; }
        [MeasDefinition(Domain.VThdLN, Feeder.B)]
        public float VThdLNB { get; set; }
        [MeasDefinition(Domain.VThdLN, Feeder.C)]
        public float VThdLNC { get; set; }
        [MeasDefinition(Domain.VThdLL, Feeder.AB)]
        public float VThdLLAB { get; set; }
        [MeasDefinition(Domain.VThdLL, Feeder.BC)]
        public float VThdLLBC { get; set; }
        [MeasDefinition(Domain.VThdLL, Feeder.CA)]
        public float VThdLLCA { get; set; }
        [MeasDefinition(Domain.VUnbalance, Trait.LN)]
        public float VLNUnbalance { get; set; }
        [MeasDefinition(Domain.VUnbalance, Trait.LL)]
        public float VLLUnbalance { get; set; }
        [MeasDefinition(Domain.VUnbalance, Trait.U0)]
        public float VLNUnbalanceU0 { get; set; }
        [MeasDefinition(Domain.VUnbalance, Trait.U2)]
        public float VLNUnbalanceU2 { get; set; }
        [MeasDefinition(Domain.VSeqRmsLN, Trait.POS)]
        public float VSeqRmsLNPositive { get; set; }
        [MeasDefinition(Domain.VSeqRmsLN, Trait.NEG)]
        public float VSeqRmsLNNegative { get; set; }
        [MeasDefinition(Domain.VSeqRmsLN, Trait.ZERO)]
        public float VSeqRmsLNZero { get; set; }
        [MeasDefinition(Domain.VSeqRmsLL, Trait.POS)]
        public float VSeqRmsLLPositive { get; set; }
        [MeasDefinition(Domain.VSeqRmsLL, Trait.NEG)]
        public float VSeqRmsLLNegative { get; set; }
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.A)]
        public float VFundPhasorLNAX { get; set; }
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.A)]
        public float VFundPhasorLNAY { get; set; }
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.B)]
        public float VFundPhasorLNBX { get; set; }
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.B)]
        public float VFundPhasorLNBY { get; set; }
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.C)]
        public float VFundPhasorLNCX { get; set; }
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.C)]
        public float VFundPhasorLNCY { get; set; }
        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.AB)]
        public float VFundPhasorLLABX { get; set; }
        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.AB)]
        public float VFundPhasorLLABY { get; set; }
        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.BC)]
        public float VFundPhasorLLBCX { get; set; }
        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.BC)]
        public float VFundPhasorLLBCY { get; set; }
        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.CA)]
        public float VFundPhasorLLCAX { get; set; }
        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.CA)]
        public float VFundPhasorLLCAY { get; set; }
        /// <summary>
        /// Each array holds 12 floats read from 24 consecutive words. NumberOfCycle is capped at 12
        /// in MakeStuff, so it never exceeds that length.
        /// </summary>
        public float[] VRmsCycleA { get; set; }
        public float[] VRmsCycleB { get; set; }
        public float[] VRmsCycleC { get; set; }
        public UInt16 NumberOfCycle { get; set; }
        /// <summary>
        /// These six angles are computed by MakeStuff from the phasor pairs rather than read from
        /// the buffer.
        /// </summary>
        [MeasDefinition(Domain.VFundAngleLN, Feeder.A)]
        public float VFundLNAngleA { get; set; }
        [MeasDefinition(Domain.VFundAngleLN, Feeder.B)]
        public float VFundLNAngleB { get; set; }
        [MeasDefinition(Domain.VFundAngleLN, Feeder.C)]
        public float VFundLNAngleC { get; set; }
        [MeasDefinition(Domain.VFundAngleLL, Feeder.AB)]
        public float VFundLLAngleAB { get; set; }
        [MeasDefinition(Domain.VFundAngleLL, Feeder.BC)]
        public float VFundLLAngleBC { get; set; }
        [MeasDefinition(Domain.VFundAngleLL, Feeder.CA)]
        public float VFundLLAngleCA { get; set; }
        /// <summary>
        /// ModuleWiringValue is a UInt16 view of this enum. The cast does not check membership, so
        /// any raw value is stored even if no named member has it, and reading it back returns the
        /// same number.
        /// </summary>
        public WiringModeAc WiringAc { get; set; }
        public UInt16 ModuleWiringValue
        {
            get { return (UInt16)WiringAc; }
            set { WiringAc = (WiringModeAc)value; }
        }

        /// <summary>
        /// Taken as start word and word count, 0,68 spans words 0 to 67, ending with the second
        /// word of VSeqRmsLLNegative at 66. 250,97 spans 250 to 346, ending at NumberOfCycle. Words
        /// 68 to 249 are never requested.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 68);
            yield return new ModbusBlockMeas(250, 97);
        }
        public static StuffMeasVolAc MakeStuff(UInt16[] buffer)
        {
            // Null or a buffer shorter than 500 words gives null. Indices are absolute word
            // addresses, so the second block must sit at index 250 onward.
            if (buffer == null || buffer.Length < 500) return null;
            var it = new StuffMeasVolAc();
            // Sets WiringAc to the enum value 0 through the UInt16 setter; the buffer supplies no
            // wiring value.
            it.ModuleWiringValue = 0;

            // Words 0 to 67 hold 34 consecutive floats with no gaps, from VLNA at 0 to
            // VSeqRmsLLNegative at 66.
            it.VLNA = buffer.ToFloat(0);
            it.VLNB = buffer.ToFloat(2);
            it.VLNC = buffer.ToFloat(4);
            it.VLNAverage = buffer.ToFloat(6);
            it.VLNResidual = buffer.ToFloat(8);
            it.VLLAB = buffer.ToFloat(10);
            it.VLLBC = buffer.ToFloat(12);
            it.VLLCA = buffer.ToFloat(14);
            it.VLLAverage = buffer.ToFloat(16);
            it.VFundLNA = buffer.ToFloat(18);
            it.VFundLNB = buffer.ToFloat(20);
            it.VFundLNC = buffer.ToFloat(22);
            it.VFundLNAverage = buffer.ToFloat(24);
            it.VFundLNResidual = buffer.ToFloat(26);
            it.VFundLLAB = buffer.ToFloat(28);
            it.VFundLLBC = buffer.ToFloat(30);
            it.VFundLLCA = buffer.ToFloat(32);
            it.VFundLLAverage = buffer.ToFloat(34);
            it.Frequency = buffer.ToFloat(36);
            it.VThdLNA = buffer.ToFloat(38);
            it.VThdLNB = buffer.ToFloat(40);
            it.VThdLNC = buffer.ToFloat(42);
            it.VThdLLAB = buffer.ToFloat(44);
            it.VThdLLBC = buffer.ToFloat(46);
            it.VThdLLCA = buffer.ToFloat(48);
            it.VLNUnbalance = buffer.ToFloat(50);
            it.VLLUnbalance = buffer.ToFloat(52);
            it.VLNUnbalanceU0 = buffer.ToFloat(54);
            it.VLNUnbalanceU2 = buffer.ToFloat(56);
            it.VSeqRmsLNPositive = buffer.ToFloat(58);
            it.VSeqRmsLNNegative = buffer.ToFloat(60);
            it.VSeqRmsLNZero = buffer.ToFloat(62);
            it.VSeqRmsLLPositive = buffer.ToFloat(64);
            it.VSeqRmsLLNegative = buffer.ToFloat(66);

            // Twelve phasor floats fill words 250 to 273: an X then a Y for each of three
            // line-to-neutral and three line-to-line quantities.
            it.VFundPhasorLNAX = buffer.ToFloat(250);
            it.VFundPhasorLNAY = buffer.ToFloat(252);
            it.VFundPhasorLNBX = buffer.ToFloat(254);
            it.VFundPhasorLNBY = buffer.ToFloat(256);
            it.VFundPhasorLNCX = buffer.ToFloat(258);
            it.VFundPhasorLNCY = buffer.ToFloat(260);
            it.VFundPhasorLLABX = buffer.ToFloat(262);
            it.VFundPhasorLLABY = buffer.ToFloat(264);
            it.VFundPhasorLLBCX = buffer.ToFloat(266);
            it.VFundPhasorLLBCY = buffer.ToFloat(268);
            it.VFundPhasorLLCAX = buffer.ToFloat(270);
            it.VFundPhasorLLCAY = buffer.ToFloat(272);

            // Each array is 12 floats over 24 words: A at 274-297, B at 298-321 and C at 322-345.
            // That puts NumberOfCycle at 346, the last requested word.
            it.VRmsCycleA = buffer.ToFloatArray(274, 12);
            it.VRmsCycleB = buffer.ToFloatArray(298, 12);
            it.VRmsCycleC = buffer.ToFloatArray(322, 12);
            it.NumberOfCycle = buffer[346];
            // Caps the count at 12, the length of each cycle array. For example, a raw 15 becomes
            // 12, while 0 to 12 pass unchanged.
            if (it.NumberOfCycle > 12) it.NumberOfCycle = 12;

            // Must run after the phasor assignments above, since each angle is computed from the
            // stored Y and X of the same phasor, passed Y first. If moved earlier, every angle
            // would be computed from 0 and 0.
            it.VFundLNAngleA = _MethodsMeasure.GetAngle(it.VFundPhasorLNAY, it.VFundPhasorLNAX);
            it.VFundLNAngleB = _MethodsMeasure.GetAngle(it.VFundPhasorLNBY, it.VFundPhasorLNBX);
            it.VFundLNAngleC = _MethodsMeasure.GetAngle(it.VFundPhasorLNCY, it.VFundPhasorLNCX);
            it.VFundLLAngleAB = _MethodsMeasure.GetAngle(it.VFundPhasorLLABY, it.VFundPhasorLLABX);
            it.VFundLLAngleBC = _MethodsMeasure.GetAngle(it.VFundPhasorLLBCY, it.VFundPhasorLLBCX);
            it.VFundLLAngleCA = _MethodsMeasure.GetAngle(it.VFundPhasorLLCAY, it.VFundPhasorLLCAX);

            return it;
        }
    }
}
