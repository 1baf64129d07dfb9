using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    /// <summary>
    /// Peak record of a three-phase CM: the maxima from word 0 and the minima from 130, in the order of
    /// StuffMeasCm3PAc3Phase, two words per value; their time stamps follow at 200 and 330.
    /// </summary>
    public class StuffMeasCm3PAc3PhasePeak : StuffMeasPeak, IMeasVolChild
    {
        public ushort? ModuleParent { get; set; }

        public float IA_Max { get; set; }
        public float IB_Max { get; set; }
        public float IC_Max { get; set; }
        public float IAverage_Max { get; set; }
        public float IResidual_Max { get; set; }
        public float IFundA_Max { get; set; }
        public float IFundB_Max { get; set; }
        public float IFundC_Max { get; set; }
        public float IFundAverage_Max { get; set; }
        public float IFundResidual_Max { get; set; }
        public float PA_Max { get; set; }
        public float PB_Max { get; set; }
        public float PC_Max { get; set; }
        public float PTotal_Max { get; set; }
        public float QA_Max { get; set; }
        public float QB_Max { get; set; }
        public float QC_Max { get; set; }
        public float QTotal_Max { get; set; }
        public float SA_Max { get; set; }
        public float SB_Max { get; set; }
        public float SC_Max { get; set; }
        public float STotal_Max { get; set; }
        public float PfA_Max { get; set; }
        public float PfB_Max { get; set; }
        public float PfC_Max { get; set; }
        public float PfTotal_Max { get; set; }
        public PfStatus PfStatusA_Max { get; set; }
        public PfStatus PfStatusB_Max { get; set; }
        public PfStatus PfStatusC_Max { get; set; }
        public PfStatus PfStatusTotal_Max { get; set; }
        public float IThdA_Max { get; set; }
        public float IThdB_Max { get; set; }
        public float IThdC_Max { get; set; }
        public float ITddA_Max { get; set; }
        public float ITddB_Max { get; set; }
        public float ITddC_Max { get; set; }
        public float CrestFactorA_Max { get; set; }
        public float CrestFactorB_Max { get; set; }
        public float CrestFactorC_Max { get; set; }
        public float KFactorA_Max { get; set; }
        public float KFactorB_Max { get; set; }
        public float KFactorC_Max { get; set; }
        public float IUnbalance_Max { get; set; }
        public float IUnbalanceU0_Max { get; set; }
        public float IUnbalanceU2_Max { get; set; }
        public float IDemandA_Max { get; set; }
        public float IDemandB_Max { get; set; }
        public float IDemandC_Max { get; set; }
        public float IDemandAverage_Max { get; set; }
        public float ISeqRmsPositive_Max { get; set; }
        public float ISeqRmsNegative_Max { get; set; }
        public float ISeqRmsZero_Max { get; set; }
        public float PDemandA_Max { get; set; }
        public float PDemandB_Max { get; set; }
        public float PDemandC_Max { get; set; }
        public float PDemandTotal_Max { get; set; }
        public float Z_Max { get; set; }
        public float ZFund_Max { get; set; }
        public float ZPeakWave_Max { get; set; }
        public float ZPeakCycle_Max { get; set; }
        public float ZFundPeakCycle_Max { get; set; }
        public float IA_Min { get; set; }
        public float IB_Min { get; set; }
        public float IC_Min { get; set; }
        public float IAverage_Min { get; set; }
        public float IResidual_Min { get; set; }
        public float IFundA_Min { get; set; }
        public float IFundB_Min { get; set; }
        public float IFundC_Min { get; set; }
        public float IFundAverage_Min { get; set; }
        public float IFundResidual_Min { get; set; }
        public float PA_Min { get; set; }
        public float PB_Min { get; set; }
        public float PC_Min { get; set; }
        public float PTotal_Min { get; set; }
        public float QA_Min { get; set; }
        public float QB_Min { get; set; }
        public float QC_Min { get; set; }
        public float QTotal_Min { get; set; }
        public float SA_Min { get; set; }
        public float SB_Min { get; set; }
        public float SC_Min { get; set; }
        public float STotal_Min { get; set; }
        public float PfA_Min { get; set; }
        public float PfB_Min { get; set; }
        public float PfC_Min { get; set; }
        public float PfTotal_Min { get; set; }
        public PfStatus PfStatusA_Min { get; set; }
        public PfStatus PfStatusB_Min { get; set; }
        public PfStatus PfStatusC_Min { get; set; }
        public PfStatus PfStatusTotal_Min { get; set; }
        public float Z_Min { get; set; }
        public float ZFund_Min { get; set; }
        public uint IA_Max_TimeStamp { get; set; }
        public uint IB_Max_TimeStamp { get; set; }
        public uint IC_Max_TimeStamp { get; set; }
        public uint IAverage_Max_TimeStamp { get; set; }
        public uint IResidual_Max_TimeStamp { get; set; }
        public uint IFundA_Max_TimeStamp { get; set; }
        public uint IFundB_Max_TimeStamp { get; set; }
        public uint IFundC_Max_TimeStamp { get; set; }
        public uint IFundAverage_Max_TimeStamp { get; set; }
        public uint IFundResidual_Max_TimeStamp { get; set; }
        public uint PA_Max_TimeStamp { get; set; }
        public uint PB_Max_TimeStamp { get; set; }
        public uint PC_Max_TimeStamp { get; set; }
        public uint PTotal_Max_TimeStamp { get; set; }
        public uint QA_Max_TimeStamp { get; set; }
        public uint QB_Max_TimeStamp { get; set; }
        public uint QC_Max_TimeStamp { get; set; }
        public uint QTotal_Max_TimeStamp { get; set; }
        public uint SA_Max_TimeStamp { get; set; }
        public uint SB_Max_TimeStamp { get; set; }
        public uint SC_Max_TimeStamp { get; set; }
        public uint STotal_Max_TimeStamp { get; set; }
        public uint PfA_Max_TimeStamp { get; set; }
        public uint PfB_Max_TimeStamp { get; set; }
        public uint PfC_Max_TimeStamp { get; set; }
        public uint PfTotal_Max_TimeStamp { get; set; }
        public uint PfStatusA_Max_TimeStamp { get; set; }
        public uint PfStatusB_Max_TimeStamp { get; set; }
        public uint PfStatusC_Max_TimeStamp { get; set; }
        public uint PfStatusTotal_Max_TimeStamp { get; set; }
        public uint IThdA_Max_TimeStamp { get; set; }
        public uint IThdB_Max_TimeStamp { get; set; }
        public uint IThdC_Max_TimeStamp { get; set; }
        public uint ITddA_Max_TimeStamp { get; set; }
        public uint ITddB_Max_TimeStamp { get; set; }
        public uint ITddC_Max_TimeStamp { get; set; }
        public uint CrestFactorA_Max_TimeStamp { get; set; }
        public uint CrestFactorB_Max_TimeStamp { get; set; }
        public uint CrestFactorC_Max_TimeStamp { get; set; }
        public uint KFactorA_Max_TimeStamp { get; set; }
        public uint KFactorB_Max_TimeStamp { get; set; }
        public uint KFactorC_Max_TimeStamp { get; set; }
        public uint IUnbalance_Max_TimeStamp { get; set; }
        public uint IUnbalanceU0_Max_TimeStamp { get; set; }
        public uint IUnbalanceU2_Max_TimeStamp { get; set; }
        public uint IDemandA_Max_TimeStamp { get; set; }
        public uint IDemandB_Max_TimeStamp { get; set; }
        public uint IDemandC_Max_TimeStamp { get; set; }
        public uint IDemandAverage_Max_TimeStamp { get; set; }
        public uint ISeqRmsPositive_Max_TimeStamp { get; set; }
        public uint ISeqRmsNegative_Max_TimeStamp { get; set; }
        public uint ISeqRmsZero_Max_TimeStamp { get; set; }
        public uint PDemandA_Max_TimeStamp { get; set; }
        public uint PDemandB_Max_TimeStamp { get; set; }
        public uint PDemandC_Max_TimeStamp { get; set; }
        public uint PDemandTotal_Max_TimeStamp { get; set; }
        public uint Z_Max_TimeStamp { get; set; }
        public uint ZFund_Max_TimeStamp { get; set; }
        public uint ZPeakWave_Max_TimeStamp { get; set; }
        public uint ZPeakCycle_Max_TimeStamp { get; set; }
        public uint ZFundPeakCycle_Max_TimeStamp { get; set; }
        public uint IA_Min_TimeStamp { get; set; }
        public uint IB_Min_TimeStamp { get; set; }
        public uint IC_Min_TimeStamp { get; set; }
        public uint IAverage_Min_TimeStamp { get; set; }
        public uint IResidual_Min_TimeStamp { get; set; }
        public uint IFundA_Min_TimeStamp { get; set; }
        public uint IFundB_Min_TimeStamp { get; set; }
        public uint IFundC_Min_TimeStamp { get; set; }
        public uint IFundAverage_Min_TimeStamp { get; set; }
        public uint IFundResidual_Min_TimeStamp { get; set; }
        public uint PA_Min_TimeStamp { get; set; }
        public uint PB_Min_TimeStamp { get; set; }
        public uint PC_Min_TimeStamp { get; set; }
        public uint PTotal_Min_TimeStamp { get; set; }
        public uint QA_Min_TimeStamp { get; set; }
        public uint QB_Min_TimeStamp { get; set; }
        public uint QC_Min_TimeStamp { get; set; }
        public uint QTotal_Min_TimeStamp { get; set; }
        public uint SA_Min_TimeStamp { get; set; }
        public uint SB_Min_TimeStamp { get; set; }
        public uint SC_Min_TimeStamp { get; set; }
        public uint STotal_Min_TimeStamp { get; set; }
        public uint PfA_Min_TimeStamp { get; set; }
        public uint PfB_Min_TimeStamp { get; set; }
        public uint PfC_Min_TimeStamp { get; set; }
        public uint PfTotal_Min_TimeStamp { get; set; }
        public uint PfStatusA_Min_TimeStamp { get; set; }
        public uint PfStatusB_Min_TimeStamp { get; set; }
        public uint PfStatusC_Min_TimeStamp { get; set; }
        public uint PfStatusTotal_Min_TimeStamp { get; set; }
        public uint Z_Min_TimeStamp { get; set; }
        public uint ZFund_Min_TimeStamp { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 122);
            yield return new ModbusBlockMeas(130, 64);
            yield return new ModbusBlockMeas(200, 122);
            yield return new ModbusBlockMeas(330, 64);
        }

        public static StuffMeasCm3PAc3PhasePeak MakeStuff(ushort[] data)
        {
            if (data == null || data.Length < 500) return null;

            var a = new StuffMeasCm3PAc3PhasePeak();
            a.IA_Max = data.ToFloat(0);
            a.IB_Max = data.ToFloat(2);
            a.IC_Max = data.ToFloat(4);
            a.IAverage_Max = data.ToFloat(6);
            a.IResidual_Max = data.ToFloat(8);
            a.IFundA_Max = data.ToFloat(10);
            a.IFundB_Max = data.ToFloat(12);
            a.IFundC_Max = data.ToFloat(14);
            a.IFundAverage_Max = data.ToFloat(16);
            a.IFundResidual_Max = data.ToFloat(18);
            a.PA_Max = data.ToFloat(20);
            a.PB_Max = data.ToFloat(22);
            a.PC_Max = data.ToFloat(24);
            a.PTotal_Max = data.ToFloat(26);
            a.QA_Max = data.ToFloat(28);
            a.QB_Max = data.ToFloat(30);
            a.QC_Max = data.ToFloat(32);
            a.QTotal_Max = data.ToFloat(34);
            a.SA_Max = data.ToFloat(36);
            a.SB_Max = data.ToFloat(38);
            a.SC_Max = data.ToFloat(40);
            a.STotal_Max = data.ToFloat(42);
            a.PfA_Max = data.ToFloat(44);
            a.PfB_Max = data.ToFloat(46);
            a.PfC_Max = data.ToFloat(48);
            a.PfTotal_Max = data.ToFloat(50);
            a.PfStatusA_Max = (PfStatus)data[52];
            a.PfStatusB_Max = (PfStatus)data[54];
            a.PfStatusC_Max = (PfStatus)data[56];
            a.PfStatusTotal_Max = (PfStatus)data[58];
            a.IThdA_Max = data.ToFloat(60);
            a.IThdB_Max = data.ToFloat(62);
            a.IThdC_Max = data.ToFloat(64);
            a.ITddA_Max = data.ToFloat(66);
            a.ITddB_Max = data.ToFloat(68);
            a.ITddC_Max = data.ToFloat(70);
            a.CrestFactorA_Max = data.ToFloat(72);
            a.CrestFactorB_Max = data.ToFloat(74);
            a.CrestFactorC_Max = data.ToFloat(76);
            a.KFactorA_Max = data.ToFloat(78);
            a.KFactorB_Max = data.ToFloat(80);
            a.KFactorC_Max = data.ToFloat(82);
            a.IUnbalance_Max = data.ToFloat(84);
            a.IUnbalanceU0_Max = data.ToFloat(86);
            a.IUnbalanceU2_Max = data.ToFloat(88);
            a.IDemandA_Max = data.ToFloat(90);
            a.IDemandB_Max = data.ToFloat(92);
            a.IDemandC_Max = data.ToFloat(94);
            a.IDemandAverage_Max = data.ToFloat(96);
            a.ISeqRmsPositive_Max = data.ToFloat(98);
            a.ISeqRmsNegative_Max = data.ToFloat(100);
            a.ISeqRmsZero_Max = data.ToFloat(102);
            a.PDemandA_Max = data.ToFloat(104);
            a.PDemandB_Max = data.ToFloat(106);
            a.PDemandC_Max = data.ToFloat(108);
            a.PDemandTotal_Max = data.ToFloat(110);
            a.Z_Max = data.ToFloat(112);
            a.ZFund_Max = data.ToFloat(114);
            a.ZPeakWave_Max = data.ToFloat(116);
            a.ZPeakCycle_Max = data.ToFloat(118);
            a.ZFundPeakCycle_Max = data.ToFloat(120);
            a.IA_Min = data.ToFloat(130);
            a.IB_Min = data.ToFloat(132);
            a.IC_Min = data.ToFloat(134);
            a.IAverage_Min = data.ToFloat(136);
            a.IResidual_Min = data.ToFloat(138);
            a.IFundA_Min = data.ToFloat(140);
            a.IFundB_Min = data.ToFloat(142);
            a.IFundC_Min = data.ToFloat(144);
            a.IFundAverage_Min = data.ToFloat(146);
            a.IFundResidual_Min = data.ToFloat(148);
            a.PA_Min = data.ToFloat(150);
            a.PB_Min = data.ToFloat(152);
            a.PC_Min = data.ToFloat(154);
            a.PTotal_Min = data.ToFloat(156);
            a.QA_Min = data.ToFloat(158);
            a.QB_Min = data.ToFloat(160);
            a.QC_Min = data.ToFloat(162);
            a.QTotal_Min = data.ToFloat(164);
            a.SA_Min = data.ToFloat(166);
            a.SB_Min = data.ToFloat(168);
            a.SC_Min = data.ToFloat(170);
            a.STotal_Min = data.ToFloat(172);
            a.PfA_Min = data.ToFloat(174);
            a.PfB_Min = data.ToFloat(176);
            a.PfC_Min = data.ToFloat(178);
            a.PfTotal_Min = data.ToFloat(180);
            a.PfStatusA_Min = (PfStatus)data[182];
            a.PfStatusB_Min = (PfStatus)data[184];
            a.PfStatusC_Min = (PfStatus)data[186];
            a.PfStatusTotal_Min = (PfStatus)data[188];
            a.Z_Min = data.ToFloat(190);
            a.ZFund_Min = data.ToFloat(192);
            a.IA_Max_TimeStamp = data.ToUInt32(200);
            a.IB_Max_TimeStamp = data.ToUInt32(202);
            a.IC_Max_TimeStamp = data.ToUInt32(204);
            a.IAverage_Max_TimeStamp = data.ToUInt32(206);
            a.IResidual_Max_TimeStamp = data.ToUInt32(208);
            a.IFundA_Max_TimeStamp = data.ToUInt32(210);
            a.IFundB_Max_TimeStamp = data.ToUInt32(212);
            a.IFundC_Max_TimeStamp = data.ToUInt32(214);
            a.IFundAverage_Max_TimeStamp = data.ToUInt32(216);
            a.IFundResidual_Max_TimeStamp = data.ToUInt32(218);
            a.PA_Max_TimeStamp = data.ToUInt32(220);
            a.PB_Max_TimeStamp = data.ToUInt32(222);
            a.PC_Max_TimeStamp = data.ToUInt32(224);
            a.PTotal_Max_TimeStamp = data.ToUInt32(226);
            a.QA_Max_TimeStamp = data.ToUInt32(228);
            a.QB_Max_TimeStamp = data.ToUInt32(230);
            a.QC_Max_TimeStamp = data.ToUInt32(232);
            a.QTotal_Max_TimeStamp = data.ToUInt32(234);
            a.SA_Max_TimeStamp = data.ToUInt32(236);
            a.SB_Max_TimeStamp = data.ToUInt32(238);
            a.SC_Max_TimeStamp = data.ToUInt32(240);
            a.STotal_Max_TimeStamp = data.ToUInt32(242);
            a.PfA_Max_TimeStamp = data.ToUInt32(244);
            a.PfB_Max_TimeStamp = data.ToUInt32(246);
            a.PfC_Max_TimeStamp = data.ToUInt32(248);
            a.PfTotal_Max_TimeStamp = data.ToUInt32(250);
            a.PfStatusA_Max_TimeStamp = data.ToUInt32(252);
            a.PfStatusB_Max_TimeStamp = data.ToUInt32(254);
            a.PfStatusC_Max_TimeStamp = data.ToUInt32(256);
            a.PfStatusTotal_Max_TimeStamp = data.ToUInt32(258);
            a.IThdA_Max_TimeStamp = data.ToUInt32(260);
            a.IThdB_Max_TimeStamp = data.ToUInt32(262);
            a.IThdC_Max_TimeStamp = data.ToUInt32(264);
            a.ITddA_Max_TimeStamp = data.ToUInt32(266);
            a.ITddB_Max_TimeStamp = data.ToUInt32(268);
            a.ITddC_Max_TimeStamp = data.ToUInt32(270);
            a.CrestFactorA_Max_TimeStamp = data.ToUInt32(272);
            a.CrestFactorB_Max_TimeStamp = data.ToUInt32(274);
            a.CrestFactorC_Max_TimeStamp = data.ToUInt32(276);
            a.KFactorA_Max_TimeStamp = data.ToUInt32(278);
            a.KFactorB_Max_TimeStamp = data.ToUInt32(280);
            a.KFactorC_Max_TimeStamp = data.ToUInt32(282);
            a.IUnbalance_Max_TimeStamp = data.ToUInt32(284);
            a.IUnbalanceU0_Max_TimeStamp = data.ToUInt32(286);
            a.IUnbalanceU2_Max_TimeStamp = data.ToUInt32(288);
            a.IDemandA_Max_TimeStamp = data.ToUInt32(290);
            a.IDemandB_Max_TimeStamp = data.ToUInt32(292);
            a.IDemandC_Max_TimeStamp = data.ToUInt32(294);
            a.IDemandAverage_Max_TimeStamp = data.ToUInt32(296);
            a.ISeqRmsPositive_Max_TimeStamp = data.ToUInt32(298);
            a.ISeqRmsNegative_Max_TimeStamp = data.ToUInt32(300);
            a.ISeqRmsZero_Max_TimeStamp = data.ToUInt32(302);
            a.PDemandA_Max_TimeStamp = data.ToUInt32(304);
            a.PDemandB_Max_TimeStamp = data.ToUInt32(306);
            a.PDemandC_Max_TimeStamp = data.ToUInt32(308);
            a.PDemandTotal_Max_TimeStamp = data.ToUInt32(310);
            a.Z_Max_TimeStamp = data.ToUInt32(312);
            a.ZFund_Max_TimeStamp = data.ToUInt32(314);
            a.ZPeakWave_Max_TimeStamp = data.ToUInt32(316);
            a.ZPeakCycle_Max_TimeStamp = data.ToUInt32(318);
            a.ZFundPeakCycle_Max_TimeStamp = data.ToUInt32(320);
            a.IA_Min_TimeStamp = data.ToUInt32(330);
            a.IB_Min_TimeStamp = data.ToUInt32(332);
            a.IC_Min_TimeStamp = data.ToUInt32(334);
            a.IAverage_Min_TimeStamp = data.ToUInt32(336);
            a.IResidual_Min_TimeStamp = data.ToUInt32(338);
            a.IFundA_Min_TimeStamp = data.ToUInt32(340);
            a.IFundB_Min_TimeStamp = data.ToUInt32(342);
            a.IFundC_Min_TimeStamp = data.ToUInt32(344);
            a.IFundAverage_Min_TimeStamp = data.ToUInt32(346);
            a.IFundResidual_Min_TimeStamp = data.ToUInt32(348);
            a.PA_Min_TimeStamp = data.ToUInt32(350);
            a.PB_Min_TimeStamp = data.ToUInt32(352);
            a.PC_Min_TimeStamp = data.ToUInt32(354);
            a.PTotal_Min_TimeStamp = data.ToUInt32(356);
            a.QA_Min_TimeStamp = data.ToUInt32(358);
            a.QB_Min_TimeStamp = data.ToUInt32(360);
            a.QC_Min_TimeStamp = data.ToUInt32(362);
            a.QTotal_Min_TimeStamp = data.ToUInt32(364);
            a.SA_Min_TimeStamp = data.ToUInt32(366);
            a.SB_Min_TimeStamp = data.ToUInt32(368);
            a.SC_Min_TimeStamp = data.ToUInt32(370);
            a.STotal_Min_TimeStamp = data.ToUInt32(372);
            a.PfA_Min_TimeStamp = data.ToUInt32(374);
            a.PfB_Min_TimeStamp = data.ToUInt32(376);
            a.PfC_Min_TimeStamp = data.ToUInt32(378);
            a.PfTotal_Min_TimeStamp = data.ToUInt32(380);
            a.PfStatusA_Min_TimeStamp = data.ToUInt32(382);
            a.PfStatusB_Min_TimeStamp = data.ToUInt32(384);
            a.PfStatusC_Min_TimeStamp = data.ToUInt32(386);
            a.PfStatusTotal_Min_TimeStamp = data.ToUInt32(388);
            a.Z_Min_TimeStamp = data.ToUInt32(390);
            a.ZFund_Min_TimeStamp = data.ToUInt32(392);

            return a;
        }
    }
}
