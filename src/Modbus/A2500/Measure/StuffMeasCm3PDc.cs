using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Three-phase CM on a DC load, measuring three feeders. Each feeder repeats the single-phase
    /// DC layout (StuffMeasCm1PDc) 160 words further on, as StuffMeasCm3PDcPeak does.
    /// </summary>
    public class StuffMeasCm3PDc : StuffMeas
    {
        public ushort NumberOfFeeder { get; set; }

        public PhaseType PhaseInfo1 { get; set; }
        public float IDC1 { get; set; }
        public float IRms1 { get; set; }
        public float PDC1 { get; set; }
        public float PReal1 { get; set; }
        public int EDCRec1 { get; set; }
        public int EDCDel1 { get; set; }
        public int EDCSum1 { get; set; }
        public int EDCNet1 { get; set; }
        public int ERealRec1 { get; set; }
        public int ERealDel1 { get; set; }
        public int ERealSum1 { get; set; }
        public int ERealNet1 { get; set; }
        public float[] ISubframeDC1 { get; set; }
        public ushort NumberOfCycle1 { get; set; }
        public bool C1Validity { get; set; }
        public ushort C1Estimation { get; set; }
        public float C1 { get; set; }
        public float R1 { get; set; }

        public PhaseType PhaseInfo2 { get; set; }
        public float IDC2 { get; set; }
        public float IRms2 { get; set; }
        public float PDC2 { get; set; }
        public float PReal2 { get; set; }
        public int EDCRec2 { get; set; }
        public int EDCDel2 { get; set; }
        public int EDCSum2 { get; set; }
        public int EDCNet2 { get; set; }
        public int ERealRec2 { get; set; }
        public int ERealDel2 { get; set; }
        public int ERealSum2 { get; set; }
        public int ERealNet2 { get; set; }
        public float[] ISubframeDC2 { get; set; }
        public ushort NumberOfCycle2 { get; set; }
        public bool C2Validity { get; set; }
        public ushort C2Estimation { get; set; }
        public float C2 { get; set; }
        public float R2 { get; set; }

        public PhaseType PhaseInfo3 { get; set; }
        public float IDC3 { get; set; }
        public float IRms3 { get; set; }
        public float PDC3 { get; set; }
        public float PReal3 { get; set; }
        public int EDCRec3 { get; set; }
        public int EDCDel3 { get; set; }
        public int EDCSum3 { get; set; }
        public int EDCNet3 { get; set; }
        public int ERealRec3 { get; set; }
        public int ERealDel3 { get; set; }
        public int ERealSum3 { get; set; }
        public int ERealNet3 { get; set; }
        public float[] ISubframeDC3 { get; set; }
        public ushort NumberOfCycle3 { get; set; }
        public bool C3Validity { get; set; }
        public ushort C3Estimation { get; set; }
        public float C3 { get; set; }
        public float R3 { get; set; }

        public float IDCAverage { get; set; }
        public float IRmsAverage { get; set; }
        public float PDCTotal { get; set; }
        public float PRealTotal { get; set; }
        public int EDCNetTotal { get; set; }
        public int ERealNetTotal { get; set; }

        // 490 - Square Magnitude
        public EnergyUnit EnergyUnit { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 3);
            for (int o = 0; o <= 320; o += 160)
            {
                yield return new ModbusBlockMeas((ushort)(o + 3), 9);
                yield return new ModbusBlockMeas((ushort)(o + 64), 48);
            }
            yield return new ModbusBlockMeas(490, 1);
        }

        public static StuffMeasCm3PDc MakeStuff(ushort[] buffer)
        {
            if (buffer == null || buffer.Length < 500)
                return null;

            var b = buffer;
            var s = new StuffMeasCm3PDc { NumberOfFeeder = b[0], EnergyUnit = (EnergyUnit)b[490] };

            s.PhaseInfo1 = (PhaseType)b[3]; s.IDC1 = b.ToFloat(4); s.IRms1 = b.ToFloat(6); s.PDC1 = b.ToFloat(8); s.PReal1 = b.ToFloat(10);
            s.EDCRec1 = b.ToInt32(64); s.EDCDel1 = b.ToInt32(66); s.EDCSum1 = b.ToInt32(68); s.EDCNet1 = b.ToInt32(70);
            s.ERealRec1 = b.ToInt32(72); s.ERealDel1 = b.ToInt32(74); s.ERealSum1 = b.ToInt32(76); s.ERealNet1 = b.ToInt32(78);
            s.ISubframeDC1 = b.ToFloatArray(80, MaxOfCycle); s.NumberOfCycle1 = b[104];
            s.C1Validity = b[106] == 1; s.C1Estimation = b[107]; s.C1 = b.ToFloat(108); s.R1 = b.ToFloat(110);

            s.PhaseInfo2 = (PhaseType)b[163]; s.IDC2 = b.ToFloat(164); s.IRms2 = b.ToFloat(166); s.PDC2 = b.ToFloat(168); s.PReal2 = b.ToFloat(170);
            s.EDCRec2 = b.ToInt32(224); s.EDCDel2 = b.ToInt32(226); s.EDCSum2 = b.ToInt32(228); s.EDCNet2 = b.ToInt32(230);
            s.ERealRec2 = b.ToInt32(232); s.ERealDel2 = b.ToInt32(234); s.ERealSum2 = b.ToInt32(236); s.ERealNet2 = b.ToInt32(238);
            s.ISubframeDC2 = b.ToFloatArray(240, MaxOfCycle); s.NumberOfCycle2 = b[264];
            s.C2Validity = b[266] == 1; s.C2Estimation = b[267]; s.C2 = b.ToFloat(268); s.R2 = b.ToFloat(270);

            s.PhaseInfo3 = (PhaseType)b[323]; s.IDC3 = b.ToFloat(324); s.IRms3 = b.ToFloat(326); s.PDC3 = b.ToFloat(328); s.PReal3 = b.ToFloat(330);
            s.EDCRec3 = b.ToInt32(384); s.EDCDel3 = b.ToInt32(386); s.EDCSum3 = b.ToInt32(388); s.EDCNet3 = b.ToInt32(390);
            s.ERealRec3 = b.ToInt32(392); s.ERealDel3 = b.ToInt32(394); s.ERealSum3 = b.ToInt32(396); s.ERealNet3 = b.ToInt32(398);
            s.ISubframeDC3 = b.ToFloatArray(400, MaxOfCycle); s.NumberOfCycle3 = b[424];
            s.C3Validity = b[426] == 1; s.C3Estimation = b[427]; s.C3 = b.ToFloat(428); s.R3 = b.ToFloat(430);

            // The cycle counts are capped at 12 to match the 12-value arrays.
            if (s.NumberOfCycle1 > MaxOfCycle) s.NumberOfCycle1 = MaxOfCycle;
            if (s.NumberOfCycle2 > MaxOfCycle) s.NumberOfCycle2 = MaxOfCycle;
            if (s.NumberOfCycle3 > MaxOfCycle) s.NumberOfCycle3 = MaxOfCycle;

            // Totals over the feeders in use (1..3).
            int n = s.NumberOfFeeder < 1 ? 1 : s.NumberOfFeeder > 3 ? 3 : s.NumberOfFeeder;
            var idc = new[] { s.IDC1, s.IDC2, s.IDC3 };
            var irms = new[] { s.IRms1, s.IRms2, s.IRms3 };
            var pdc = new[] { s.PDC1, s.PDC2, s.PDC3 };
            var preal = new[] { s.PReal1, s.PReal2, s.PReal3 };
            var edc = new[] { s.EDCNet1, s.EDCNet2, s.EDCNet3 };
            var ereal = new[] { s.ERealNet1, s.ERealNet2, s.ERealNet3 };
            for (int k = 0; k < n; k++)
            {
                s.IDCAverage += idc[k] / n; s.IRmsAverage += irms[k] / n;
                s.PDCTotal += pdc[k]; s.PRealTotal += preal[k];
                s.EDCNetTotal += edc[k]; s.ERealNetTotal += ereal[k];
            }
            s.EDCNetTotal = _MethodsMeasure.GetEnergy(s.EDCNetTotal);
            s.ERealNetTotal = _MethodsMeasure.GetEnergy(s.ERealNetTotal);
            return s;
        }
    }
}
