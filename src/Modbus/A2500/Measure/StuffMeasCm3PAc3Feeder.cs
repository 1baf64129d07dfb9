using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Three-phase CM measuring three single-phase feeders. Each feeder repeats the single-phase
    /// AC layout (StuffMeasCm1PAc, words 3..105) 160 words further on: feeder 2 at +160, feeder 3
    /// at +320. The totals and the average are taken over the feeders in use.
    /// </summary>
    public class StuffMeasCm3PAc3Feeder : StuffMeas, IMeasVolChild
    {
        public ushort? ModuleParent { get; set; }

        public ushort NumberOfFeeder { get; set; }

        public PhaseType PhaseInfo1 { get; set; }
        public float I1 { get; set; }
        public float IFund1 { get; set; }
        public float P1 { get; set; }
        public float Q1 { get; set; }
        public float S1 { get; set; }
        public float Pf1 { get; set; }
        public float DPf1 { get; set; }
        public float IThd1 { get; set; }
        public float ITdd1 { get; set; }
        public float CrestFactor1 { get; set; }
        public float KFactor1 { get; set; }
        public PfStatus PfStatus1 { get; set; }
        public float IDemand1 { get; set; }
        public float PDemand1 { get; set; }
        public float IDemandPrediction1 { get; set; }
        public float PDemandPrediction1 { get; set; }
        public int PERec1 { get; set; }
        public int PEDel1 { get; set; }
        public int PESum1 { get; set; }
        public int PENet1 { get; set; }
        public int QE11 { get; set; }
        public int QE21 { get; set; }
        public int QE31 { get; set; }
        public int QE41 { get; set; }
        public int QERec1 { get; set; }
        public int QEDel1 { get; set; }
        public int QESum1 { get; set; }
        public int QENet1 { get; set; }
        public int SE1 { get; set; }
        public uint PEIntervalRec1 { get; set; }
        public uint PEIntervalDel1 { get; set; }
        public float IPhasorX1 { get; set; }
        public float IPhasorY1 { get; set; }
        public float IAngle1 { get; set; }

        public PhaseType PhaseInfo2 { get; set; }
        public float I2 { get; set; }
        public float IFund2 { get; set; }
        public float P2 { get; set; }
        public float Q2 { get; set; }
        public float S2 { get; set; }
        public float Pf2 { get; set; }
        public float DPf2 { get; set; }
        public float IThd2 { get; set; }
        public float ITdd2 { get; set; }
        public float CrestFactor2 { get; set; }
        public float KFactor2 { get; set; }
        public PfStatus PfStatus2 { get; set; }
        public float IDemand2 { get; set; }
        public float PDemand2 { get; set; }
        public float IDemandPrediction2 { get; set; }
        public float PDemandPrediction2 { get; set; }
        public int PERec2 { get; set; }
        public int PEDel2 { get; set; }
        public int PESum2 { get; set; }
        public int PENet2 { get; set; }
        public int QE12 { get; set; }
        public int QE22 { get; set; }
        public int QE32 { get; set; }
        public int QE42 { get; set; }
        public int QERec2 { get; set; }
        public int QEDel2 { get; set; }
        public int QESum2 { get; set; }
        public int QENet2 { get; set; }
        public int SE2 { get; set; }
        public uint PEIntervalRec2 { get; set; }
        public uint PEIntervalDel2 { get; set; }
        public float IPhasorX2 { get; set; }
        public float IPhasorY2 { get; set; }
        public float IAngle2 { get; set; }

        public PhaseType PhaseInfo3 { get; set; }
        public float I3 { get; set; }
        public float IFund3 { get; set; }
        public float P3 { get; set; }
        public float Q3 { get; set; }
        public float S3 { get; set; }
        public float Pf3 { get; set; }
        public float DPf3 { get; set; }
        public float IThd3 { get; set; }
        public float ITdd3 { get; set; }
        public float CrestFactor3 { get; set; }
        public float KFactor3 { get; set; }
        public PfStatus PfStatus3 { get; set; }
        public float IDemand3 { get; set; }
        public float PDemand3 { get; set; }
        public float IDemandPrediction3 { get; set; }
        public float PDemandPrediction3 { get; set; }
        public int PERec3 { get; set; }
        public int PEDel3 { get; set; }
        public int PESum3 { get; set; }
        public int PENet3 { get; set; }
        public int QE13 { get; set; }
        public int QE23 { get; set; }
        public int QE33 { get; set; }
        public int QE43 { get; set; }
        public int QERec3 { get; set; }
        public int QEDel3 { get; set; }
        public int QESum3 { get; set; }
        public int QENet3 { get; set; }
        public int SE3 { get; set; }
        public uint PEIntervalRec3 { get; set; }
        public uint PEIntervalDel3 { get; set; }
        public float IPhasorX3 { get; set; }
        public float IPhasorY3 { get; set; }
        public float IAngle3 { get; set; }

        /// <summary>
        /// Never read: the feeders carry no impedance phasor.
        /// </summary>
        public float ZPhasorX { get; set; }
        public float ZPhasorY { get; set; }

        public float IAverage { get; set; }
        public float PTotal { get; set; }
        public float PfTotal { get; set; }
        public int PENetTotal { get; set; }

        // 490 - Square Magnitude
        public EnergyUnit EnergyUnit { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 3);
            for (int o = 0; o <= 320; o += 160)
            {
                yield return new ModbusBlockMeas((ushort)(o + 3), 24);
                yield return new ModbusBlockMeas((ushort)(o + 64), 42);
            }
            yield return new ModbusBlockMeas(490, 1);
        }

        public static StuffMeasCm3PAc3Feeder MakeStuff(ushort[] buffer)
        {
            if (buffer == null || buffer.Length < 500)
                return null;

            var b = buffer;
            var s = new StuffMeasCm3PAc3Feeder { NumberOfFeeder = b[0], EnergyUnit = (EnergyUnit)b[490] };

            s.PhaseInfo1 = (PhaseType)b[3]; s.I1 = b.ToFloat(4); s.IFund1 = b.ToFloat(6); s.P1 = b.ToFloat(8); s.Q1 = b.ToFloat(10); s.S1 = b.ToFloat(12);
            s.Pf1 = b.ToFloat(14); s.DPf1 = b.ToFloat(16); s.IThd1 = b.ToFloat(18); s.ITdd1 = b.ToFloat(20); s.CrestFactor1 = b.ToFloat(22); s.KFactor1 = b.ToFloat(24);
            s.PfStatus1 = (PfStatus)b[26];
            s.IDemand1 = b.ToFloat(64); s.PDemand1 = b.ToFloat(66); s.IDemandPrediction1 = b.ToFloat(68); s.PDemandPrediction1 = b.ToFloat(70);
            s.PERec1 = b.ToInt32(72); s.PEDel1 = b.ToInt32(74); s.PESum1 = b.ToInt32(76); s.PENet1 = b.ToInt32(78);
            s.QE11 = b.ToInt32(80); s.QE21 = b.ToInt32(82); s.QE31 = b.ToInt32(84); s.QE41 = b.ToInt32(86);
            s.QERec1 = b.ToInt32(88); s.QEDel1 = b.ToInt32(90); s.QESum1 = b.ToInt32(92); s.QENet1 = b.ToInt32(94); s.SE1 = b.ToInt32(96);
            s.PEIntervalRec1 = b.ToUInt32(98); s.PEIntervalDel1 = b.ToUInt32(100); s.IPhasorX1 = b.ToFloat(102); s.IPhasorY1 = b.ToFloat(104);

            s.PhaseInfo2 = (PhaseType)b[163]; s.I2 = b.ToFloat(164); s.IFund2 = b.ToFloat(166); s.P2 = b.ToFloat(168); s.Q2 = b.ToFloat(170); s.S2 = b.ToFloat(172);
            s.Pf2 = b.ToFloat(174); s.DPf2 = b.ToFloat(176); s.IThd2 = b.ToFloat(178); s.ITdd2 = b.ToFloat(180); s.CrestFactor2 = b.ToFloat(182); s.KFactor2 = b.ToFloat(184);
            s.PfStatus2 = (PfStatus)b[186];
            s.IDemand2 = b.ToFloat(224); s.PDemand2 = b.ToFloat(226); s.IDemandPrediction2 = b.ToFloat(228); s.PDemandPrediction2 = b.ToFloat(230);
            s.PERec2 = b.ToInt32(232); s.PEDel2 = b.ToInt32(234); s.PESum2 = b.ToInt32(236); s.PENet2 = b.ToInt32(238);
            s.QE12 = b.ToInt32(240); s.QE22 = b.ToInt32(242); s.QE32 = b.ToInt32(244); s.QE42 = b.ToInt32(246);
            s.QERec2 = b.ToInt32(248); s.QEDel2 = b.ToInt32(250); s.QESum2 = b.ToInt32(252); s.QENet2 = b.ToInt32(254); s.SE2 = b.ToInt32(256);
            s.PEIntervalRec2 = b.ToUInt32(258); s.PEIntervalDel2 = b.ToUInt32(260); s.IPhasorX2 = b.ToFloat(262); s.IPhasorY2 = b.ToFloat(264);

            s.PhaseInfo3 = (PhaseType)b[323]; s.I3 = b.ToFloat(324); s.IFund3 = b.ToFloat(326); s.P3 = b.ToFloat(328); s.Q3 = b.ToFloat(330); s.S3 = b.ToFloat(332);
            s.Pf3 = b.ToFloat(334); s.DPf3 = b.ToFloat(336); s.IThd3 = b.ToFloat(338); s.ITdd3 = b.ToFloat(340); s.CrestFactor3 = b.ToFloat(342); s.KFactor3 = b.ToFloat(344);
            s.PfStatus3 = (PfStatus)b[346];
            s.IDemand3 = b.ToFloat(384); s.PDemand3 = b.ToFloat(386); s.IDemandPrediction3 = b.ToFloat(388); s.PDemandPrediction3 = b.ToFloat(390);
            s.PERec3 = b.ToInt32(392); s.PEDel3 = b.ToInt32(394); s.PESum3 = b.ToInt32(396); s.PENet3 = b.ToInt32(398);
            s.QE13 = b.ToInt32(400); s.QE23 = b.ToInt32(402); s.QE33 = b.ToInt32(404); s.QE43 = b.ToInt32(406);
            s.QERec3 = b.ToInt32(408); s.QEDel3 = b.ToInt32(410); s.QESum3 = b.ToInt32(412); s.QENet3 = b.ToInt32(414); s.SE3 = b.ToInt32(416);
            s.PEIntervalRec3 = b.ToUInt32(418); s.PEIntervalDel3 = b.ToUInt32(420); s.IPhasorX3 = b.ToFloat(422); s.IPhasorY3 = b.ToFloat(424);

            s.IAngle1 = _MethodsMeasure.GetAngle(s.IPhasorY1, s.IPhasorX1);
            s.IAngle2 = _MethodsMeasure.GetAngle(s.IPhasorY2, s.IPhasorX2);
            s.IAngle3 = _MethodsMeasure.GetAngle(s.IPhasorY3, s.IPhasorX3);

            // Totals over the feeders in use (1..3).
            int n = s.NumberOfFeeder < 1 ? 1 : s.NumberOfFeeder > 3 ? 3 : s.NumberOfFeeder;
            var i = new[] { s.I1, s.I2, s.I3 };
            var p = new[] { s.P1, s.P2, s.P3 };
            var sa = new[] { s.S1, s.S2, s.S3 };
            var pe = new[] { s.PENet1, s.PENet2, s.PENet3 };
            float iSum = 0, pSum = 0, sSum = 0; int peSum = 0;
            for (int k = 0; k < n; k++) { iSum += i[k]; pSum += p[k]; sSum += sa[k]; peSum += pe[k]; }
            s.IAverage = iSum / n;
            s.PTotal = pSum;
            s.PfTotal = sSum == 0 ? 0 : pSum / sSum;
            s.PENetTotal = _MethodsMeasure.GetEnergy(peSum);
            return s;
        }
    }
}
