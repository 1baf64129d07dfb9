/*
 * Holds one snapshot of three-phase current, power, energy and related readings, built from a
 * buffer of 16-bit register words. MakeWords names the four word ranges to fetch. MakeStuff takes
 * a buffer indexed by those same word addresses and turns each range into typed properties: floats
 * and 32-bit integers from word pairs, and enums and flags from single words. Most properties
 * carry a MeasDefinition attribute pairing a domain with a feeder or trait, and the rest are
 * filled without one. The current angles and the Z angle are not read but computed from the phasor
 * parts after those are parsed, so MakeStuff must set the phasors first.
 */
using System.Collections.Generic;
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure
{
    public class StuffMeasCm3PAc3Phase : StuffMeas, IMeasVolChild
    {
        /// <summary>
        /// The first float group occupies words 0 through 9 in MakeStuff, two words per value, in
        /// the order declared here: A, B, C, average, residual.
        /// </summary>
        [MeasDefinition(Domain.I, Feeder.A)]
        public float IA { get; set; }
        [MeasDefinition(Domain.I, Feeder.B)]
        public float IB { get; set; }
        [MeasDefinition(Domain.I, Feeder.C)]
        public float IC { get; set; }
        [MeasDefinition(Domain.I, Trait.AVG)]
        public float IAverage { get; set; }
        [MeasDefinition(Domain.I, Trait.Res)]
        public float IResidual { get; set; }

        /// <summary>
        /// The fundamental group follows directly at words 10 to 19 with the same five-value layout
        /// as the group above.
        /// </summary>
        [MeasDefinition(Domain.IFund, Feeder.A)]
        public float IFundA { get; set; }
        [MeasDefinition(Domain.IFund, Feeder.B)]
        public float IFundB { get; set; }
        [MeasDefinition(Domain.IFund, Feeder.C)]
        public float IFundC { get; set; }
        [MeasDefinition(Domain.IFund, Trait.AVG)]
        public float IFundAverage { get; set; }
        [MeasDefinition(Domain.IFund, Trait.Res)]
        public float IFundResidual { get; set; }
        
        /// <summary>
        /// P, Q, S, PF and DPF each use four floats, A, B, C and total, packed back to back from
        /// word 20 to word 59.
        /// </summary>
        [MeasDefinition(Domain.P, Feeder.A)]
        public float PA { get; set; }
        [MeasDefinition(Domain.P, Feeder.B)]
        public float PB { get; set; }
        [MeasDefinition(Domain.P, Feeder.C)]
        public float PC { get; set; }
        [MeasDefinition(Domain.P, Trait.TOT)]
        public float PTotal { get; set; }
        
        [MeasDefinition(Domain.Q, Feeder.A)]
        public float QA { get; set; }
        [MeasDefinition(Domain.Q, Feeder.B)]
        public float QB { get; set; }
        [MeasDefinition(Domain.Q, Feeder.C)]
        public float QC { get; set; }
        [MeasDefinition(Domain.Q, Trait.TOT)]
        public float QTotal { get; set; }
        
        [MeasDefinition(Domain.S, Feeder.A)]
        public float SA { get; set; }
        [MeasDefinition(Domain.S, Feeder.B)]
        public float SB { get; set; }
        [MeasDefinition(Domain.S, Feeder.C)]
        public float SC { get; set; }
        [MeasDefinition(Domain.S, Trait.TOT)]
        public float STotal { get; set; }
        
        [MeasDefinition(Domain.PF, Feeder.A)]
        public float PfA { get; set; }
        [MeasDefinition(Domain.PF, Feeder.B)]
        public float PfB { get; set; }
        [MeasDefinition(Domain.PF, Feeder.C)]
        public float PfC { get; set; }
        [MeasDefinition(Domain.PF, Trait.TOT)]
        public float PfTotal { get; set; }

        [MeasDefinition(Domain.DPF, Feeder.A)]
        public float DPfA { get; set; }
        [MeasDefinition(Domain.DPF, Feeder.B)]
        public float DPfB { get; set; }
        [MeasDefinition(Domain.DPF, Feeder.C)]
        public float DPfC { get; set; }
        [MeasDefinition(Domain.DPF, Trait.TOT)]
        public float DPfTotal { get; set; }
        
        [MeasDefinition(Domain.IThd, Feeder.A)]
        public float IThdA { get; set; }
        [MeasDefinition(Domain.IThd, Feeder.B)]
        public float IThdB { get; set; }
        [MeasDefinition(Domain.IThd, Feeder.C)]
        public float IThdC { get; set; }
        
        [MeasDefinition(Domain.ITdd, Feeder.A)]
        public float ITddA { get; set; }
        [MeasDefinition(Domain.ITdd, Feeder.B)]
        public float ITddB { get; set; }
        [MeasDefinition(Domain.ITdd, Feeder.C)]
        public float ITddC { get; set; }

        [MeasDefinition(Domain.Crest, Feeder.A)]
        public float CrestFactorA { get; set; }
        [MeasDefinition(Domain.Crest, Feeder.B)]
        public float CrestFactorB { get; set; }
        [MeasDefinition(Domain.Crest, Feeder.C)]
        public float CrestFactorC { get; set; }
       
        [MeasDefinition(Domain.K, Feeder.A)]
        public float KFactorA { get; set; }
        [MeasDefinition(Domain.K, Feeder.B)]
        public float KFactorB { get; set; }
        [MeasDefinition(Domain.K, Feeder.C)]
        public float KFactorC { get; set; }

        /// <summary>
        /// The unbalance and sequence values fill words 84 to 95, just before the four single-word
        /// statuses.
        /// </summary>
        [MeasDefinition(Domain.IUnbalance, Trait.LN)]
        public float IUnbalance { get; set; }
        [MeasDefinition(Domain.IUnbalance, Trait.U0)]
        public float IUnbalanceU0 { get; set; }
        [MeasDefinition(Domain.IUnbalance, Trait.U2)]
        public float IUnbalanceU2 { get; set; }

        [MeasDefinition(Domain.ISeqRms, Trait.POS)]
        public float ISeqRmsPositive { get; set; }
        [MeasDefinition(Domain.ISeqRms, Trait.NEG)]
        public float ISeqRmsNegative { get; set; }
        [MeasDefinition(Domain.ISeqRms, Trait.ZERO)]
        public float ISeqRmsZero { get; set; }

        [MeasDefinition(Domain.Z)]
        public float Z { get; set; }
        [MeasDefinition(Domain.Z, Trait.Fund)]
        public float ZFund { get; set; }
        /// <summary>
        /// Z and ZFund are tagged, but these three peak values, read from words 104 to 109, carry
        /// no MeasDefinition.
        /// </summary>
        public float ZPeakWave { get; set; }
        public float ZPeakCycle { get; set; }
        public float ZFundPeakCycle { get; set; }
        
        /// <summary>
        /// Each status is one raw word, 96 to 99, cast straight to PfStatus, so a word that matches
        /// no named member still gives an enum value with that number.
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.A)]
        public PfStatus PfStatusA { get; set; }
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.B)]
        public PfStatus PfStatusB { get; set; }
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.C)]
        public PfStatus PfStatusC { get; set; }
        [MeasDefinition(Domain.PF, Trait.Status, Trait.TOT)]
        public PfStatus PfStatusTotal { get; set; }
        
        /// <summary>
        /// Demand values start at word 254, the first word of the third block, with the predictions
        /// following at 270 and 272.
        /// </summary>
        [MeasDefinition(Domain.IDemand, Feeder.A)]
        public float IDemandA { get; set; }
        [MeasDefinition(Domain.IDemand, Feeder.B)]
        public float IDemandB { get; set; }
        [MeasDefinition(Domain.IDemand, Feeder.C)]
        public float IDemandC { get; set; }
        [MeasDefinition(Domain.IDemand, Trait.AVG)]
        public float IDemandAverage { get; set; }

        [MeasDefinition(Domain.PDemand, Feeder.A)]
        public float PDemandA { get; set; }
        [MeasDefinition(Domain.PDemand, Feeder.B)]
        public float PDemandB { get; set; }
        [MeasDefinition(Domain.PDemand, Feeder.C)]
        public float PDemandC { get; set; }
        [MeasDefinition(Domain.PDemand, Trait.TOT)]
        public float PDemandTotal { get; set; }

        [MeasDefinition(Domain.IDemand, Trait.Pred)]
        public float IDemandPrediction { get; set; }
        [MeasDefinition(Domain.PDemand, Trait.Pred)]
        public float PDemandPrediction { get; set; }

        /// <summary>
        /// Energy counters are signed 32-bit integers read by ToInt32 from word pairs 274 to 299.
        /// Their unit is not applied here; it is kept separately in EnergyUnit, read from word 490.
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC)]
        public int PERec { get; set; }
        [MeasDefinition(Domain.PE, Trait.DEL)]
        public int PEDel { get; set; }
        [MeasDefinition(Domain.PE, Trait.SUM)]
        public int PESum { get; set; }
        [MeasDefinition(Domain.PE, Trait.NET)]
        public int PENet { get; set; }
        
        [MeasDefinition(Domain.QE, Trait.Q1)]
        public int QE1 { get; set; }
        [MeasDefinition(Domain.QE, Trait.Q2)]
        public int QE2 { get; set; }
        [MeasDefinition(Domain.QE, Trait.Q3)]
        public int QE3 { get; set; }
        [MeasDefinition(Domain.QE, Trait.Q4)]
        public int QE4 { get; set; }
        [MeasDefinition(Domain.QE, Trait.REC)]
        public int QERec { get; set; }
        [MeasDefinition(Domain.QE, Trait.DEL)]
        public int QEDel { get; set; }
        [MeasDefinition(Domain.QE, Trait.SUM)]
        public int QESum { get; set; }
        [MeasDefinition(Domain.QE, Trait.NET)]
        public int QENet { get; set; }
        
        [MeasDefinition(Domain.SE)]
        public int SE { get; set; }


        /// <summary>
        /// These two interval counters are read as unsigned 32-bit values from words 300 to 303 and
        /// have no MeasDefinition.
        /// </summary>
        public uint PEIntervalRec { get; set; }
        public uint PEIntervalDel { get; set; }

        /// <summary>
        /// Phasor components are raw X and Y parts read from words 304 to 319. The matching angles
        /// further down are derived from them, not read.
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.A)]
        public float IAPhasorX { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.A)]
        public float IAPhasorY { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.B)]
        public float IBPhasorX { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.B)]
        public float IBPhasorY { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.C)]
        public float ICPhasorX { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.C)]
        public float ICPhasorY { get; set; }
        
        [MeasDefinition(Domain.ZPhasor, Trait.X)]
        public float ZPhasorX { get; set; }
        [MeasDefinition(Domain.ZPhasor, Trait.Y)]
        public float ZPhasorY { get; set; }

        /// <summary>
        /// Each array holds 12 floats taken from 24 consecutive words. For example, A runs from
        /// word 320 to 343, so B starts at 344.
        /// </summary>
        public float[] IRmsCycleA { get; set; }
        public float[] IRmsCycleB { get; set; }
        public float[] IRmsCycleC { get; set; }
        public float[] IRmsCycleZ { get; set; }

        /// <summary>
        /// MakeStuff clamps this to at most 12, the length of each cycle array, so a larger device
        /// value never exceeds the array size.
        /// </summary>
        public ushort NumberOfCycle { get; set; }
        public float Temperature { get; set; }
        public ushort DIStatus1 { get; set; }
        public ushort DIStatus2 { get; set; }
        public EnergyUnit EnergyUnit { get; set; }
        public TempUnit TempUnit { get; set; }
        /// <summary>
        /// Tagged like measured values but computed in MakeStuff by _MethodsMeasure.GetAngle from
        /// the Y and X phasor parts of the same feeder.
        /// </summary>
        [MeasDefinition(Domain.IFundAngle, Feeder.A)]
        public float IAAngle { get; set; }
        [MeasDefinition(Domain.IFundAngle, Feeder.B)]
        public float IBAngle { get; set; }
        [MeasDefinition(Domain.IFundAngle, Feeder.C)]
        public float ICAngle { get; set; }
        [MeasDefinition(Domain.ZFundAngle)]
        public float ZAngle { get; set; }
        /// <summary>
        /// True only when word 110 equals exactly 1. Any other raw value, such as 0 or 2, gives
        /// false.
        /// </summary>
        public bool ZctValidity { get; set; }
        public MccbState MccbState { get; set; }
        /// <summary>
        /// MakeStuff never assigns this, so a freshly parsed instance has null here.
        /// </summary>
        public ushort? ModuleParent { get; set; }

        /// <summary>
        /// Lists the word ranges to request. Read as start and length, they cover exactly the words
        /// MakeStuff reads, and gaps such as 114 to 199 are never fetched.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Words 0 to 113 hold currents, powers, power factors, harmonics, unbalance, statuses,
            // Z values, validity, breaker state and temperature. The temperature float ends at
            // word 113.
            yield return new ModbusBlockMeas(0, 114);
            // Words 200 and 201 hold the two digital input status words.
            yield return new ModbusBlockMeas(200, 2);
            // Words 254 to 416 hold demand, energy, phasors, the four cycle arrays and the cycle
            // count at 416. 254 plus 163 gives 417, one past that last word.
            yield return new ModbusBlockMeas(254, 163);
            // Words 490 and 491 hold the energy and temperature unit codes.
            yield return new ModbusBlockMeas(490, 2);
        }

        /// <summary>
        /// The buffer index is the word address, so index 254 must hold word 254 even though words
        /// 114 to 199 were never requested. Returns null instead of throwing when the buffer is
        /// missing or too short.
        /// </summary>
        public static StuffMeasCm3PAc3Phase MakeStuff(ushort[] buffer)
        {
            // The limit is 500 even though the highest word read is 491, so a buffer of 492 to 499
            // words is also rejected.
            if (buffer == null ||
                buffer.Length < 500)
                return null;

            var s = new StuffMeasCm3PAc3Phase();

            // Each ToFloat call reads a pair, the given index and the next one, which is why
            // offsets step by 2: IA uses words 0 and 1, IB uses 2 and 3.
            s.IA = IDeviceEx.ToFloat(buffer, 0);
            s.IB = IDeviceEx.ToFloat(buffer, 2);
            s.IC = IDeviceEx.ToFloat(buffer, 4);
            s.IAverage = IDeviceEx.ToFloat(buffer, 6);
            s.IResidual = IDeviceEx.ToFloat(buffer, 8);

            s.IFundA = IDeviceEx.ToFloat(buffer, 10);
            s.IFundB = IDeviceEx.ToFloat(buffer, 12);
            s.IFundC = IDeviceEx.ToFloat(buffer, 14);
            s.IFundAverage = IDeviceEx.ToFloat(buffer, 16);
            s.IFundResidual = IDeviceEx.ToFloat(buffer, 18);

            s.PA = IDeviceEx.ToFloat(buffer, 20);
            s.PB = IDeviceEx.ToFloat(buffer, 22);
            s.PC = IDeviceEx.ToFloat(buffer, 24);
            s.PTotal = IDeviceEx.ToFloat(buffer, 26);

            s.QA = IDeviceEx.ToFloat(buffer, 28);
            s.QB = IDeviceEx.ToFloat(buffer, 30);
            s.QC = IDeviceEx.ToFloat(buffer, 32);
            s.QTotal = IDeviceEx.ToFloat(buffer, 34);

            s.SA = IDeviceEx.ToFloat(buffer, 36);
            s.SB = IDeviceEx.ToFloat(buffer, 38);
            s.SC = IDeviceEx.ToFloat(buffer, 40);
            s.STotal = IDeviceEx.ToFloat(buffer, 42);

            s.PfA = IDeviceEx.ToFloat(buffer, 44);
            s.PfB = IDeviceEx.ToFloat(buffer, 46);
            s.PfC = IDeviceEx.ToFloat(buffer, 48);
            s.PfTotal = IDeviceEx.ToFloat(buffer, 50);

            s.DPfA = IDeviceEx.ToFloat(buffer, 52);
            s.DPfB = IDeviceEx.ToFloat(buffer, 54);
            s.DPfC = IDeviceEx.ToFloat(buffer, 56);
            s.DPfTotal = IDeviceEx.ToFloat(buffer, 58);

            s.IThdA = IDeviceEx.ToFloat(buffer, 60);
            s.IThdB = IDeviceEx.ToFloat(buffer, 62);
            s.IThdC = IDeviceEx.ToFloat(buffer, 64);
            s.ITddA = IDeviceEx.ToFloat(buffer, 66);
            s.ITddB = IDeviceEx.ToFloat(buffer, 68);
            s.ITddC = IDeviceEx.ToFloat(buffer, 70);

            s.CrestFactorA  = IDeviceEx.ToFloat(buffer, 72);
            s.CrestFactorB  = IDeviceEx.ToFloat(buffer, 74);
            s.CrestFactorC  = IDeviceEx.ToFloat(buffer, 76);
            s.KFactorA      = IDeviceEx.ToFloat(buffer, 78);
            s.KFactorB      = IDeviceEx.ToFloat(buffer, 80);
            s.KFactorC      = IDeviceEx.ToFloat(buffer, 82);

            s.IUnbalance = IDeviceEx.ToFloat(buffer, 84);
            s.IUnbalanceU0 = IDeviceEx.ToFloat(buffer, 86);
            s.IUnbalanceU2 = IDeviceEx.ToFloat(buffer, 88);
            s.ISeqRmsPositive = IDeviceEx.ToFloat(buffer, 90);
            s.ISeqRmsNegative = IDeviceEx.ToFloat(buffer, 92);
            s.ISeqRmsZero = IDeviceEx.ToFloat(buffer, 94);
            
            // The statuses are single words, so the float layout resumes at word 100, right after
            // these four.
            s.PfStatusA = (PfStatus)buffer[96];
            s.PfStatusB = (PfStatus)buffer[97];
            s.PfStatusC = (PfStatus)buffer[98];
            s.PfStatusTotal = (PfStatus)buffer[99];
            
            s.Z = IDeviceEx.ToFloat(buffer, 100);
            s.ZFund = IDeviceEx.ToFloat(buffer, 102);
            s.ZPeakWave = IDeviceEx.ToFloat(buffer, 104);
            s.ZPeakCycle = IDeviceEx.ToFloat(buffer, 106);
            s.ZFundPeakCycle = IDeviceEx.ToFloat(buffer, 108);
            s.ZctValidity = buffer[110] == 1;
            // The breaker state is a raw word cast to MccbState with no range check.
            s.MccbState = (MccbState)buffer[111];
            // Temperature is taken as the device sends it; TempUnit, read later from word 491,
            // records the unit without any conversion here.
            s.Temperature = IDeviceEx.ToFloat(buffer, 112);
            
            // Digital input words are kept as raw 16-bit values; individual bits are not split out
            // here.
            s.DIStatus1 = buffer[200];
            s.DIStatus2 = buffer[201];
            
            s.IDemandA = IDeviceEx.ToFloat(buffer, 254);
            s.IDemandB = IDeviceEx.ToFloat(buffer, 256);
            s.IDemandC = IDeviceEx.ToFloat(buffer, 258);
            s.IDemandAverage = IDeviceEx.ToFloat(buffer, 260);

            s.PDemandA = IDeviceEx.ToFloat(buffer, 262);
            s.PDemandB = IDeviceEx.ToFloat(buffer, 264);
            s.PDemandC = IDeviceEx.ToFloat(buffer, 266);
            s.PDemandTotal = IDeviceEx.ToFloat(buffer, 268);

            s.IDemandPrediction = IDeviceEx.ToFloat(buffer, 270);
            s.PDemandPrediction = IDeviceEx.ToFloat(buffer, 272);

            // From here, values use ToInt32 with the same two-word step as floats, but as 32-bit
            // integers; SE at word 298 is the last of them.
            s.PERec = IDeviceEx.ToInt32(buffer, 274);
            s.PEDel = IDeviceEx.ToInt32(buffer, 276);
            s.PESum = IDeviceEx.ToInt32(buffer, 278);
            s.PENet = IDeviceEx.ToInt32(buffer, 280);
            
            s.QE1 = IDeviceEx.ToInt32(buffer, 282);
            s.QE2 = IDeviceEx.ToInt32(buffer, 284);
            s.QE3 = IDeviceEx.ToInt32(buffer, 286);
            s.QE4 = IDeviceEx.ToInt32(buffer, 288);
            s.QERec = IDeviceEx.ToInt32(buffer, 290);
            s.QEDel = IDeviceEx.ToInt32(buffer, 292);
            s.QESum = IDeviceEx.ToInt32(buffer, 294);
            s.QENet = IDeviceEx.ToInt32(buffer, 296);

            s.SE = IDeviceEx.ToInt32(buffer, 298);

            s.PEIntervalRec = IDeviceEx.ToUInt32(buffer, 300);
            s.PEIntervalDel = IDeviceEx.ToUInt32(buffer, 302);
            
            s.IAPhasorX = IDeviceEx.ToFloat(buffer, 304);
            s.IAPhasorY = IDeviceEx.ToFloat(buffer, 306);
            s.IBPhasorX = IDeviceEx.ToFloat(buffer, 308);
            s.IBPhasorY = IDeviceEx.ToFloat(buffer, 310);
            s.ICPhasorX = IDeviceEx.ToFloat(buffer, 312);
            s.ICPhasorY = IDeviceEx.ToFloat(buffer, 314);
            
            s.ZPhasorX = IDeviceEx.ToFloat(buffer, 316);
            s.ZPhasorY = IDeviceEx.ToFloat(buffer, 318);

            // Each ToFloatArray call takes a start word and a float count. 12 floats span 24
            // words, so the four arrays fill words 320 to 415 back to back.
            s.IRmsCycleA = IDeviceEx.ToFloatArray(buffer, 320, 12);
            s.IRmsCycleB = IDeviceEx.ToFloatArray(buffer, 344, 12);
            s.IRmsCycleC = IDeviceEx.ToFloatArray(buffer, 368, 12);
            s.IRmsCycleZ = IDeviceEx.ToFloatArray(buffer, 392, 12);

            // Read raw here and clamped further down. The unit reads in between touch other
            // properties, so the order between them does not matter.
            s.NumberOfCycle = buffer[416];
            s.EnergyUnit = (EnergyUnit)buffer[490];
            s.TempUnit = (TempUnit)buffer[491];

            // A device value of 20 becomes 12, while values from 0 to 12 pass unchanged.
            if(s.NumberOfCycle > 12)
                s.NumberOfCycle = 12;
            
            // These calls must run after the phasor parts are set above; placed earlier, they
            // would compute angles from zero values. Y is passed before X in each call.
            s.IAAngle = _MethodsMeasure.GetAngle(s.IAPhasorY, s.IAPhasorX);
            s.IBAngle = _MethodsMeasure.GetAngle(s.IBPhasorY, s.IBPhasorX);
            s.ICAngle = _MethodsMeasure.GetAngle(s.ICPhasorY, s.ICPhasorX);
            s.ZAngle = _MethodsMeasure.GetAngle(s.ZPhasorY, s.ZPhasorX);

            // The caller gets a fully populated object except ModuleParent, which stays null.
            return s;
        }
    }
}
