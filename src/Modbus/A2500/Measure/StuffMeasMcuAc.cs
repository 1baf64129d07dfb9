/*
 * Holds one AC voltage module's readings, decoded from a flat array of 16-bit Modbus words.
 * MakeWords gives the two word ranges to fetch. MakeStuff takes a buffer indexed by absolute word
 * address and reads each float from a pair of words at a fixed even offset. It then derives six
 * fundamental angles from the X and Y phasor parts it has just filled. Most scalar readings carry
 * a MeasDefinition attribute; the per-cycle arrays, the cycle count and the wiring mode carry
 * none, and ModuleWiringValue reads and writes WiringAc.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Values arrive only through MakeStuff; a default instance leaves every float at zero and the
    /// three cycle arrays null.
    /// </summary>
    public class StuffMeasMcuAc : StuffMeas, IMeasWiring
    {
        #region // VTG
        /// <summary>
        /// MakeStuff reads the first block in this declaration order: VLNA at word 0 through
        /// VSeqRmsLLNegative at word 66, each two words wide.
        /// </summary>
        [MeasDefinition(Domain.VLN, Feeder.A)] public float VLNA { get; set; }
        [MeasDefinition(Domain.VLN, Feeder.B)] public float VLNB { get; set; }
        [MeasDefinition(Domain.VLN, Feeder.C)] public float VLNC { get; set; }
        [MeasDefinition(Domain.VLN, Trait.AVG)] public float VLNAverage { get; set; }
        [MeasDefinition(Domain.VLN, Trait.Res)] public float VLNResidual { get; set; }

        [MeasDefinition(Domain.VLL, Feeder.AB)] public float VLLAB { get; set; }
        [MeasDefinition(Domain.VLL, Feeder.BC)] public float VLLBC { get; set; }
        [MeasDefinition(Domain.VLL, Feeder.CA)] public float VLLCA { get; set; }
        [MeasDefinition(Domain.VLL, Trait.AVG)] public float VLLAverage { get; set; }

        [MeasDefinition(Domain.VFundLN, Feeder.A)] public float VFundLNA { get; set; }
        [MeasDefinition(Domain.VFundLN, Feeder.B)] public float VFundLNB { get; set; }
        [MeasDefinition(Domain.VFundLN, Feeder.C)] public float VFundLNC { get; set; }
        [MeasDefinition(Domain.VFundLN, Trait.AVG)] public float VFundLNAverage { get; set; }
        [MeasDefinition(Domain.VFundLN, Trait.Res)] public float VFundLNResidual { get; set; }

        [MeasDefinition(Domain.VFundLL, Feeder.AB)] public float VFundLLAB { get; set; }
        [MeasDefinition(Domain.VFundLL, Feeder.BC)] public float VFundLLBC { get; set; }
        [MeasDefinition(Domain.VFundLL, Feeder.CA)] public float VFundLLCA { get; set; }
        [MeasDefinition(Domain.VFundLL, Trait.AVG)] public float VFundLLAverage { get; set; }

        [MeasDefinition(Domain.Freq)] public float Frequency { get; set; }

        [MeasDefinition(Domain.VThdLN, Feeder.A)] public float VThdLNA { get; set; }
        [MeasDefinition(Domain.VThdLN, Feeder.B)] public float VThdLNB { get; set; }
        [MeasDefinition(Domain.VThdLN, Feeder.C)] public float VThdLNC { get; set; }

        [MeasDefinition(Domain.VThdLL, Feeder.AB)] public float VThdLLAB { get; set; }
        [MeasDefinition(Domain.VThdLL, Feeder.BC)] public float VThdLLBC { get; set; }
        [MeasDefinition(Domain.VThdLL, Feeder.CA)] public float VThdLLCA { get; set; }

        [MeasDefinition(Domain.VUnbalance, Trait.LN)] public float VLNUnbalance { get; set; }
        [MeasDefinition(Domain.VUnbalance, Trait.LL)] public float VLLUnbalance { get; set; }
        [MeasDefinition(Domain.VUnbalance, Trait.U0)] public float VLNUnbalanceU0 { get; set; }
        [MeasDefinition(Domain.VUnbalance, Trait.U2)] public float VLNUnbalanceU2 { get; set; }

        [MeasDefinition(Domain.VSeqRmsLN, Trait.POS)] public float VSeqRmsLNPositive { get; set; }
        [MeasDefinition(Domain.VSeqRmsLN, Trait.NEG)] public float VSeqRmsLNNegative { get; set; }
        [MeasDefinition(Domain.VSeqRmsLN, Trait.ZERO)] public float VSeqRmsLNZero { get; set; }
        [MeasDefinition(Domain.VSeqRmsLL, Trait.POS)] public float VSeqRmsLLPositive { get; set; }
        [MeasDefinition(Domain.VSeqRmsLL, Trait.NEG)] public float VSeqRmsLLNegative { get; set; }

        /// <summary>
        /// The phasor pairs open the second block at word 250, X before Y for each feeder, and end
        /// with the CA pair at 270 and 272; the angle properties below are computed from them.
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.A)] public float VFundPhasorLNAX { get; set; }
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.A)] public float VFundPhasorLNAY { get; set; }
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.B)] public float VFundPhasorLNBX { get; set; }
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.B)] public float VFundPhasorLNBY { get; set; }
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.C)] public float VFundPhasorLNCX { get; set; }
        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.C)] public float VFundPhasorLNCY { get; set; }
        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.AB)] public float VFundPhasorLLABX { get; set; }
        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.AB)] public float VFundPhasorLLABY { get; set; }
        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.BC)] public float VFundPhasorLLBCX { get; set; }
        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.BC)] public float VFundPhasorLLBCY { get; set; }
        /// <summary>
        /// This attribute names Feeder.CA, as do the property and its Y partner. Any
        /// lookup by attribute will therefore match each feeder once.
        /// </summary>
        [MeasDefinition(Domain.VPhasorLL, Trait.X, Feeder.CA)] public float VFundPhasorLLCAX { get; set; }
        [MeasDefinition(Domain.VPhasorLL, Trait.Y, Feeder.CA)] public float VFundPhasorLLCAY { get; set; }

        /// <summary>
        /// Each array gets 12 values from consecutive words: A from 274, B from 298 and C from 322.
        /// The starts are 24 words apart, so each value spans two words.
        /// </summary>
        public float[] VRmsCycleA { get; set; }
        public float[] VRmsCycleB { get; set; }
        public float[] VRmsCycleC { get; set; }
        /// <summary>
        /// Read as a raw word at 346, the last word of the second block, and capped at 12 in
        /// MakeStuff so it never exceeds the count requested for each cycle array; a device value
        /// of 20 becomes 12.
        /// </summary>
        public UInt16 NumberOfCycle { get; set; }
        #endregion
        #region // VTG_CALC
        /// <summary>
        /// These six angles are not read from the device; MakeStuff computes each from the Y and X
        /// parts of the matching phasor pair.
        /// </summary>
        [MeasDefinition(Domain.VFundAngleLN, Feeder.A)] public float VFundLNAngleA { get; set; }
        [MeasDefinition(Domain.VFundAngleLN, Feeder.B)] public float VFundLNAngleB { get; set; }
        [MeasDefinition(Domain.VFundAngleLN, Feeder.C)] public float VFundLNAngleC { get; set; }
        [MeasDefinition(Domain.VFundAngleLL, Feeder.AB)] public float VFundLLAngleAB { get; set; }
        [MeasDefinition(Domain.VFundAngleLL, Feeder.BC)] public float VFundLLAngleBC { get; set; }
        [MeasDefinition(Domain.VFundAngleLL, Feeder.CA)] public float VFundLLAngleCA { get; set; }
        #endregion

        #region // MODULE INFO
        public WiringModeAc WiringAc { get; set; }
        /// <summary>
        /// Casts directly between the word and the enum with no range check, so any ushort,
        /// including one with no named WiringModeAc member, round-trips unchanged.
        /// </summary>
        public UInt16 ModuleWiringValue
        {
            get { return (ushort)WiringAc; }
            set { WiringAc = (WiringModeAc)value; }
        }
        #endregion

        #region // SERIALIZE
        /// <summary>
        /// Each block is a start address and a word count. The first, 0 plus 68, covers words 0 to
        /// 67 and ends with the second word of VSeqRmsLLNegative. The second, 250 plus 97, covers
        /// 250 to 346, whose last word is NumberOfCycle.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 68);    // vtg
            yield return new ModbusBlockMeas(250, 97);  // vtg cal
        }

        /// <summary>
        /// The buffer must be indexed by absolute word address, so the two blocks from MakeWords
        /// land at their own offsets; words 68 to 249 are not read. Returns null for a null buffer
        /// or one shorter than 500 words, otherwise a filled instance.
        /// </summary>
        public static StuffMeasMcuAc MakeStuff(UInt16[] buffer)
        {
            if (buffer == null) return null;
            if (buffer.Length < 500) return null;

            var m = new StuffMeasMcuAc();
            // VTG
            m.VLNA = IDeviceEx.ToFloat(buffer, 0);
            m.VLNB = IDeviceEx.ToFloat(buffer, 2);
            m.VLNC = IDeviceEx.ToFloat(buffer, 4);
            m.VLNAverage = IDeviceEx.ToFloat(buffer, 6);
            m.VLNResidual = IDeviceEx.ToFloat(buffer, 8);
            m.VLLAB = IDeviceEx.ToFloat(buffer, 10);
            m.VLLBC = IDeviceEx.ToFloat(buffer, 12);
            m.VLLCA = IDeviceEx.ToFloat(buffer, 14);
            m.VLLAverage = IDeviceEx.ToFloat(buffer, 16);
            m.VFundLNA = IDeviceEx.ToFloat(buffer, 18);
            m.VFundLNB = IDeviceEx.ToFloat(buffer, 20);
            m.VFundLNC = IDeviceEx.ToFloat(buffer, 22);
            m.VFundLNAverage = IDeviceEx.ToFloat(buffer, 24);
            m.VFundLNResidual = IDeviceEx.ToFloat(buffer, 26);
            m.VFundLLAB = IDeviceEx.ToFloat(buffer, 28);
            m.VFundLLBC = IDeviceEx.ToFloat(buffer, 30);
            m.VFundLLCA = IDeviceEx.ToFloat(buffer, 32);
            m.VFundLLAverage = IDeviceEx.ToFloat(buffer, 34);
            m.Frequency = IDeviceEx.ToFloat(buffer, 36);
            m.VThdLNA = IDeviceEx.ToFloat(buffer, 38);
            m.VThdLNB = IDeviceEx.ToFloat(buffer, 40);
            m.VThdLNC = IDeviceEx.ToFloat(buffer, 42);
            m.VThdLLAB = IDeviceEx.ToFloat(buffer, 44);
            m.VThdLLBC = IDeviceEx.ToFloat(buffer, 46);
            m.VThdLLCA = IDeviceEx.ToFloat(buffer, 48);
            m.VLNUnbalance = IDeviceEx.ToFloat(buffer, 50);
            m.VLLUnbalance = IDeviceEx.ToFloat(buffer, 52);
            m.VLNUnbalanceU0 = IDeviceEx.ToFloat(buffer, 54);
            m.VLNUnbalanceU2 = IDeviceEx.ToFloat(buffer, 56);
            m.VSeqRmsLNPositive = IDeviceEx.ToFloat(buffer, 58);
            m.VSeqRmsLNNegative = IDeviceEx.ToFloat(buffer, 60);
            m.VSeqRmsLNZero = IDeviceEx.ToFloat(buffer, 62);
            m.VSeqRmsLLPositive = IDeviceEx.ToFloat(buffer, 64);
            m.VSeqRmsLLNegative = IDeviceEx.ToFloat(buffer, 66);
            m.VFundPhasorLNAX = IDeviceEx.ToFloat(buffer, 250);
            m.VFundPhasorLNAY = IDeviceEx.ToFloat(buffer, 252);
            m.VFundPhasorLNBX = IDeviceEx.ToFloat(buffer, 254);
            m.VFundPhasorLNBY = IDeviceEx.ToFloat(buffer, 256);
            m.VFundPhasorLNCX = IDeviceEx.ToFloat(buffer, 258);
            m.VFundPhasorLNCY = IDeviceEx.ToFloat(buffer, 260);
            m.VFundPhasorLLABX = IDeviceEx.ToFloat(buffer, 262);
            m.VFundPhasorLLABY = IDeviceEx.ToFloat(buffer, 264);
            m.VFundPhasorLLBCX = IDeviceEx.ToFloat(buffer, 266);
            m.VFundPhasorLLBCY = IDeviceEx.ToFloat(buffer, 268);
            m.VFundPhasorLLCAX = IDeviceEx.ToFloat(buffer, 270);
            m.VFundPhasorLLCAY = IDeviceEx.ToFloat(buffer, 272);
            // Array A ends at 297 (274 plus 24 words), B starts at 298, and C ends at 345, just
            // before the cycle count word.
            m.VRmsCycleA = IDeviceEx.ToFloatArray(buffer, 274, 12);
            m.VRmsCycleB = IDeviceEx.ToFloatArray(buffer, 298, 12);
            m.VRmsCycleC = IDeviceEx.ToFloatArray(buffer, 322, 12);
            m.NumberOfCycle = buffer[346];
            // A count above 12 is clipped; zero or any value up to 12 passes through unchanged.
            if (m.NumberOfCycle > 12)
                m.NumberOfCycle = 12;
            // VTG_CALC
            m.VFundLNAngleA = _MethodsMeasure.GetAngle(m.VFundPhasorLNAY, m.VFundPhasorLNAX);
            m.VFundLNAngleB = _MethodsMeasure.GetAngle(m.VFundPhasorLNBY, m.VFundPhasorLNBX);
            m.VFundLNAngleC = _MethodsMeasure.GetAngle(m.VFundPhasorLNCY, m.VFundPhasorLNCX);
            m.VFundLLAngleAB = _MethodsMeasure.GetAngle(m.VFundPhasorLLABY, m.VFundPhasorLLABX);
            m.VFundLLAngleBC = _MethodsMeasure.GetAngle(m.VFundPhasorLLBCY, m.VFundPhasorLLBCX);
            m.VFundLLAngleCA = _MethodsMeasure.GetAngle(m.VFundPhasorLLCAY, m.VFundPhasorLLCAX);
            return m;
        }
        #endregion
    }
}
