using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    /// <summary>
    /// Peak record of a 1P3F leakage module: the StuffMeasCm1P2FAcPeak layout with a third feeder
    /// 160 words after the second.
    /// </summary>
    public class StuffMeasCm1P3FAcPeak : StuffMeasPeak, IMeasVolChild
    {
        public ushort? ModuleParent { get; set; }

        public ushort NumberOfFeeder { get; set; }
        public PhaseType PhaseInfo1 { get; set; }
        public PhaseType PhaseInfo2 { get; set; }
        public PhaseType PhaseInfo3 { get; set; }

        public float I1_Max { get; set; }
        public float IFund1_Max { get; set; }
        public float P1_Max { get; set; }
        public float Q1_Max { get; set; }
        public float S1_Max { get; set; }
        public float Pf1_Max { get; set; }
        public PfStatus PfStatus1_Max { get; set; }
        public float IThd1_Max { get; set; }
        public float ITdd1_Max { get; set; }
        public float CrestFactor1_Max { get; set; }
        public float KFactor1_Max { get; set; }
        public float IDemand1_Max { get; set; }
        public float PDemand1_Max { get; set; }
        public float Z1_Max { get; set; }
        public float ZFund1_Max { get; set; }
        public float I1_Min { get; set; }
        public float IFund1_Min { get; set; }
        public float P1_Min { get; set; }
        public float Q1_Min { get; set; }
        public float S1_Min { get; set; }
        public float Pf1_Min { get; set; }
        public PfStatus PfStatus1_Min { get; set; }
        public uint I1_Max_TimeStamp { get; set; }
        public uint IFund1_Max_TimeStamp { get; set; }
        public uint P1_Max_TimeStamp { get; set; }
        public uint Q1_Max_TimeStamp { get; set; }
        public uint S1_Max_TimeStamp { get; set; }
        public uint Pf1_Max_TimeStamp { get; set; }
        public uint PfStatus1_Max_TimeStamp { get; set; }
        public uint IThd1_Max_TimeStamp { get; set; }
        public uint ITdd1_Max_TimeStamp { get; set; }
        public uint CrestFactor1_Max_TimeStamp { get; set; }
        public uint KFactor1_Max_TimeStamp { get; set; }
        public uint IDemand1_Max_TimeStamp { get; set; }
        public uint PDemand1_Max_TimeStamp { get; set; }
        public uint Z1_Max_TimeStamp { get; set; }
        public uint ZFund1_Max_TimeStamp { get; set; }
        public uint I1_Min_TimeStamp { get; set; }
        public uint IFund1_Min_TimeStamp { get; set; }
        public uint P1_Min_TimeStamp { get; set; }
        public uint Q1_Min_TimeStamp { get; set; }
        public uint S1_Min_TimeStamp { get; set; }
        public uint Pf1_Min_TimeStamp { get; set; }
        public uint PfStatus1_Min_TimeStamp { get; set; }

        public float I2_Max { get; set; }
        public float IFund2_Max { get; set; }
        public float P2_Max { get; set; }
        public float Q2_Max { get; set; }
        public float S2_Max { get; set; }
        public float Pf2_Max { get; set; }
        public PfStatus PfStatus2_Max { get; set; }
        public float IThd2_Max { get; set; }
        public float ITdd2_Max { get; set; }
        public float CrestFactor2_Max { get; set; }
        public float KFactor2_Max { get; set; }
        public float IDemand2_Max { get; set; }
        public float PDemand2_Max { get; set; }
        public float Z2_Max { get; set; }
        public float ZFund2_Max { get; set; }
        public float I2_Min { get; set; }
        public float IFund2_Min { get; set; }
        public float P2_Min { get; set; }
        public float Q2_Min { get; set; }
        public float S2_Min { get; set; }
        public float Pf2_Min { get; set; }
        public PfStatus PfStatus2_Min { get; set; }
        public uint I2_Max_TimeStamp { get; set; }
        public uint IFund2_Max_TimeStamp { get; set; }
        public uint P2_Max_TimeStamp { get; set; }
        public uint Q2_Max_TimeStamp { get; set; }
        public uint S2_Max_TimeStamp { get; set; }
        public uint Pf2_Max_TimeStamp { get; set; }
        public uint PfStatus2_Max_TimeStamp { get; set; }
        public uint IThd2_Max_TimeStamp { get; set; }
        public uint ITdd2_Max_TimeStamp { get; set; }
        public uint CrestFactor2_Max_TimeStamp { get; set; }
        public uint KFactor2_Max_TimeStamp { get; set; }
        public uint IDemand2_Max_TimeStamp { get; set; }
        public uint PDemand2_Max_TimeStamp { get; set; }
        public uint Z2_Max_TimeStamp { get; set; }
        public uint ZFund2_Max_TimeStamp { get; set; }
        public uint I2_Min_TimeStamp { get; set; }
        public uint IFund2_Min_TimeStamp { get; set; }
        public uint P2_Min_TimeStamp { get; set; }
        public uint Q2_Min_TimeStamp { get; set; }
        public uint S2_Min_TimeStamp { get; set; }
        public uint Pf2_Min_TimeStamp { get; set; }
        public uint PfStatus2_Min_TimeStamp { get; set; }

        public float I3_Max { get; set; }
        public float IFund3_Max { get; set; }
        public float P3_Max { get; set; }
        public float Q3_Max { get; set; }
        public float S3_Max { get; set; }
        public float Pf3_Max { get; set; }
        public PfStatus PfStatus3_Max { get; set; }
        public float IThd3_Max { get; set; }
        public float ITdd3_Max { get; set; }
        public float CrestFactor3_Max { get; set; }
        public float KFactor3_Max { get; set; }
        public float IDemand3_Max { get; set; }
        public float PDemand3_Max { get; set; }
        public float Z3_Max { get; set; }
        public float ZFund3_Max { get; set; }
        public float I3_Min { get; set; }
        public float IFund3_Min { get; set; }
        public float P3_Min { get; set; }
        public float Q3_Min { get; set; }
        public float S3_Min { get; set; }
        public float Pf3_Min { get; set; }
        public PfStatus PfStatus3_Min { get; set; }
        public uint I3_Max_TimeStamp { get; set; }
        public uint IFund3_Max_TimeStamp { get; set; }
        public uint P3_Max_TimeStamp { get; set; }
        public uint Q3_Max_TimeStamp { get; set; }
        public uint S3_Max_TimeStamp { get; set; }
        public uint Pf3_Max_TimeStamp { get; set; }
        public uint PfStatus3_Max_TimeStamp { get; set; }
        public uint IThd3_Max_TimeStamp { get; set; }
        public uint ITdd3_Max_TimeStamp { get; set; }
        public uint CrestFactor3_Max_TimeStamp { get; set; }
        public uint KFactor3_Max_TimeStamp { get; set; }
        public uint IDemand3_Max_TimeStamp { get; set; }
        public uint PDemand3_Max_TimeStamp { get; set; }
        public uint Z3_Max_TimeStamp { get; set; }
        public uint ZFund3_Max_TimeStamp { get; set; }
        public uint I3_Min_TimeStamp { get; set; }
        public uint IFund3_Min_TimeStamp { get; set; }
        public uint P3_Min_TimeStamp { get; set; }
        public uint Q3_Min_TimeStamp { get; set; }
        public uint S3_Min_TimeStamp { get; set; }
        public uint Pf3_Min_TimeStamp { get; set; }
        public uint PfStatus3_Min_TimeStamp { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 3);
            for (int o = 0; o < 3 * 160; o += 160)
            {
                yield return new ModbusBlockMeas((ushort)(o + 4), 30);
                yield return new ModbusBlockMeas((ushort)(o + 54), 14);
                yield return new ModbusBlockMeas((ushort)(o + 84), 30);
                yield return new ModbusBlockMeas((ushort)(o + 134), 14);
            }
        }

        public static StuffMeasCm1P3FAcPeak MakeStuff(ushort[] data)
        {
            if (data == null || data.Length < 500) return null;

            var a = new StuffMeasCm1P3FAcPeak();
            a.NumberOfFeeder = data[0];
            // One phase code per byte: word 1 low byte, then word 2 high and low bytes.
            a.PhaseInfo1 = (PhaseType)(ushort)(data[1] & 0xFF);
            a.PhaseInfo2 = (PhaseType)(ushort)(data[2] >> 8);
            a.PhaseInfo3 = (PhaseType)(ushort)(data[2] & 0xFF);

            // Feeder 1: maxima at 4, minima at 54, their time stamps 80 words after them.
            a.I1_Max = data.ToFloat(4);
            a.IFund1_Max = data.ToFloat(6);
            a.P1_Max = data.ToFloat(8);
            a.Q1_Max = data.ToFloat(10);
            a.S1_Max = data.ToFloat(12);
            a.Pf1_Max = data.ToFloat(14);
            a.PfStatus1_Max = (PfStatus)data[16];
            a.IThd1_Max = data.ToFloat(18);
            a.ITdd1_Max = data.ToFloat(20);
            a.CrestFactor1_Max = data.ToFloat(22);
            a.KFactor1_Max = data.ToFloat(24);
            a.IDemand1_Max = data.ToFloat(26);
            a.PDemand1_Max = data.ToFloat(28);
            a.Z1_Max = data.ToFloat(30);
            a.ZFund1_Max = data.ToFloat(32);
            a.I1_Min = data.ToFloat(54);
            a.IFund1_Min = data.ToFloat(56);
            a.P1_Min = data.ToFloat(58);
            a.Q1_Min = data.ToFloat(60);
            a.S1_Min = data.ToFloat(62);
            a.Pf1_Min = data.ToFloat(64);
            a.PfStatus1_Min = (PfStatus)data[66];
            a.I1_Max_TimeStamp = data.ToUInt32(84);
            a.IFund1_Max_TimeStamp = data.ToUInt32(86);
            a.P1_Max_TimeStamp = data.ToUInt32(88);
            a.Q1_Max_TimeStamp = data.ToUInt32(90);
            a.S1_Max_TimeStamp = data.ToUInt32(92);
            a.Pf1_Max_TimeStamp = data.ToUInt32(94);
            a.PfStatus1_Max_TimeStamp = data.ToUInt32(96);
            a.IThd1_Max_TimeStamp = data.ToUInt32(98);
            a.ITdd1_Max_TimeStamp = data.ToUInt32(100);
            a.CrestFactor1_Max_TimeStamp = data.ToUInt32(102);
            a.KFactor1_Max_TimeStamp = data.ToUInt32(104);
            a.IDemand1_Max_TimeStamp = data.ToUInt32(106);
            a.PDemand1_Max_TimeStamp = data.ToUInt32(108);
            a.Z1_Max_TimeStamp = data.ToUInt32(110);
            a.ZFund1_Max_TimeStamp = data.ToUInt32(112);
            a.I1_Min_TimeStamp = data.ToUInt32(134);
            a.IFund1_Min_TimeStamp = data.ToUInt32(136);
            a.P1_Min_TimeStamp = data.ToUInt32(138);
            a.Q1_Min_TimeStamp = data.ToUInt32(140);
            a.S1_Min_TimeStamp = data.ToUInt32(142);
            a.Pf1_Min_TimeStamp = data.ToUInt32(144);
            a.PfStatus1_Min_TimeStamp = data.ToUInt32(146);

            // Feeder 2: maxima at 164, minima at 214, their time stamps 80 words after them.
            a.I2_Max = data.ToFloat(164);
            a.IFund2_Max = data.ToFloat(166);
            a.P2_Max = data.ToFloat(168);
            a.Q2_Max = data.ToFloat(170);
            a.S2_Max = data.ToFloat(172);
            a.Pf2_Max = data.ToFloat(174);
            a.PfStatus2_Max = (PfStatus)data[176];
            a.IThd2_Max = data.ToFloat(178);
            a.ITdd2_Max = data.ToFloat(180);
            a.CrestFactor2_Max = data.ToFloat(182);
            a.KFactor2_Max = data.ToFloat(184);
            a.IDemand2_Max = data.ToFloat(186);
            a.PDemand2_Max = data.ToFloat(188);
            a.Z2_Max = data.ToFloat(190);
            a.ZFund2_Max = data.ToFloat(192);
            a.I2_Min = data.ToFloat(214);
            a.IFund2_Min = data.ToFloat(216);
            a.P2_Min = data.ToFloat(218);
            a.Q2_Min = data.ToFloat(220);
            a.S2_Min = data.ToFloat(222);
            a.Pf2_Min = data.ToFloat(224);
            a.PfStatus2_Min = (PfStatus)data[226];
            a.I2_Max_TimeStamp = data.ToUInt32(244);
            a.IFund2_Max_TimeStamp = data.ToUInt32(246);
            a.P2_Max_TimeStamp = data.ToUInt32(248);
            a.Q2_Max_TimeStamp = data.ToUInt32(250);
            a.S2_Max_TimeStamp = data.ToUInt32(252);
            a.Pf2_Max_TimeStamp = data.ToUInt32(254);
            a.PfStatus2_Max_TimeStamp = data.ToUInt32(256);
            a.IThd2_Max_TimeStamp = data.ToUInt32(258);
            a.ITdd2_Max_TimeStamp = data.ToUInt32(260);
            a.CrestFactor2_Max_TimeStamp = data.ToUInt32(262);
            a.KFactor2_Max_TimeStamp = data.ToUInt32(264);
            a.IDemand2_Max_TimeStamp = data.ToUInt32(266);
            a.PDemand2_Max_TimeStamp = data.ToUInt32(268);
            a.Z2_Max_TimeStamp = data.ToUInt32(270);
            a.ZFund2_Max_TimeStamp = data.ToUInt32(272);
            a.I2_Min_TimeStamp = data.ToUInt32(294);
            a.IFund2_Min_TimeStamp = data.ToUInt32(296);
            a.P2_Min_TimeStamp = data.ToUInt32(298);
            a.Q2_Min_TimeStamp = data.ToUInt32(300);
            a.S2_Min_TimeStamp = data.ToUInt32(302);
            a.Pf2_Min_TimeStamp = data.ToUInt32(304);
            a.PfStatus2_Min_TimeStamp = data.ToUInt32(306);

            // Feeder 3: maxima at 324, minima at 374, their time stamps 80 words after them.
            a.I3_Max = data.ToFloat(324);
            a.IFund3_Max = data.ToFloat(326);
            a.P3_Max = data.ToFloat(328);
            a.Q3_Max = data.ToFloat(330);
            a.S3_Max = data.ToFloat(332);
            a.Pf3_Max = data.ToFloat(334);
            a.PfStatus3_Max = (PfStatus)data[336];
            a.IThd3_Max = data.ToFloat(338);
            a.ITdd3_Max = data.ToFloat(340);
            a.CrestFactor3_Max = data.ToFloat(342);
            a.KFactor3_Max = data.ToFloat(344);
            a.IDemand3_Max = data.ToFloat(346);
            a.PDemand3_Max = data.ToFloat(348);
            a.Z3_Max = data.ToFloat(350);
            a.ZFund3_Max = data.ToFloat(352);
            a.I3_Min = data.ToFloat(374);
            a.IFund3_Min = data.ToFloat(376);
            a.P3_Min = data.ToFloat(378);
            a.Q3_Min = data.ToFloat(380);
            a.S3_Min = data.ToFloat(382);
            a.Pf3_Min = data.ToFloat(384);
            a.PfStatus3_Min = (PfStatus)data[386];
            a.I3_Max_TimeStamp = data.ToUInt32(404);
            a.IFund3_Max_TimeStamp = data.ToUInt32(406);
            a.P3_Max_TimeStamp = data.ToUInt32(408);
            a.Q3_Max_TimeStamp = data.ToUInt32(410);
            a.S3_Max_TimeStamp = data.ToUInt32(412);
            a.Pf3_Max_TimeStamp = data.ToUInt32(414);
            a.PfStatus3_Max_TimeStamp = data.ToUInt32(416);
            a.IThd3_Max_TimeStamp = data.ToUInt32(418);
            a.ITdd3_Max_TimeStamp = data.ToUInt32(420);
            a.CrestFactor3_Max_TimeStamp = data.ToUInt32(422);
            a.KFactor3_Max_TimeStamp = data.ToUInt32(424);
            a.IDemand3_Max_TimeStamp = data.ToUInt32(426);
            a.PDemand3_Max_TimeStamp = data.ToUInt32(428);
            a.Z3_Max_TimeStamp = data.ToUInt32(430);
            a.ZFund3_Max_TimeStamp = data.ToUInt32(432);
            a.I3_Min_TimeStamp = data.ToUInt32(454);
            a.IFund3_Min_TimeStamp = data.ToUInt32(456);
            a.P3_Min_TimeStamp = data.ToUInt32(458);
            a.Q3_Min_TimeStamp = data.ToUInt32(460);
            a.S3_Min_TimeStamp = data.ToUInt32(462);
            a.Pf3_Min_TimeStamp = data.ToUInt32(464);
            a.PfStatus3_Min_TimeStamp = data.ToUInt32(466);

            return a;
        }
    }
}
