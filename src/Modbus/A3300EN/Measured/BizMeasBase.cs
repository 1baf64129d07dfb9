/*
 * Fetches the whole measurement snapshot in one read of 284 holding registers starting at 0x2B02
 * and decodes it into a StuffMeasBase. GetRegistersRead must run first, because MakeStuff only
 * parses the buffer that read filled. The buffer begins with a validity word and a phase-sequence
 * word. It then holds two-word floats for instantaneous values, single-word phase-angle codes,
 * two-word integer energy counters and two-word float demand values. After an undecoded gap come
 * fundamental, THD, TDD, phasor, unbalance, crest and K-factor values, then frequency and
 * temperature. The six voltage and current angles are derived last, from the decoded phasor
 * components.
 */
namespace LanvoNix.Modbus.A3300EN.Measured
{
    using System;

    using LanvoNix.Modbus.A3300E;
    using LanvoNix.Modbus.A3300EN.Main;
    using LanvoNix.Modbus.Serial;

    public sealed class BizMeasBase : IBizGetterRtu<StuffMeasBase>
    {
        private readonly ModbusRegisterRead _rMeasData;

        public BizMeasBase()
        {
            // 284 words is exactly enough for the last field: Temperature at index 282 uses words
            // 282 and 283, so shrinking the count would break the tail of MakeStuff.
            _rMeasData = new ModbusRegisterRead(0x2B02, 284);
        }

        public void GetRegistersRead(IModbus client)
        {
            _rMeasData.ReadData(client);
        }

        public StuffMeasBase MakeStuff()
        {
            StuffMeasBase stuff = new StuffMeasBase();

            // Word 0 equal to 1 marks the snapshot valid; any other value, including 0, counts as
            // invalid.
            stuff.Validity = (_rMeasData.Buffer[0] == 1);

            // An invalid snapshot throws a bare Exception before any other field is decoded, so
            // callers never receive a StuffMeasBase with Validity false and must catch this to
            // tell a bad reading apart.
            if (!stuff.Validity) throw new Exception();

            // Words 1 and 2 are skipped, and only the low four bits of word 3 give the phase
            // sequence. Example: 0x0012 & 0x0f = 0x02, so the upper bits are ignored.
            stuff.Phase_Sequence_Status = (A3300EN.PhaseSequenceMode)(ushort)( _rMeasData.Buffer[3] & 0x0f);

            // From here each ToFloat call takes an even start index and the next field starts two
            // words later, so every float spans two registers; e.g. Voltage_LN_B at 6 covers words
            // 6 and 7.
            stuff.Voltage_LN_A = _rMeasData.Buffer.ToFloat(4);
            stuff.Voltage_LN_B = _rMeasData.Buffer.ToFloat(6);
            stuff.Voltage_LN_C = _rMeasData.Buffer.ToFloat(8);
            stuff.Voltage_LN_Average = _rMeasData.Buffer.ToFloat(10);

            // Each group of four is phases A, B and C followed by the average or total, so each
            // group is eight words; e.g. Current starts at 12 = 4 + 8.
            stuff.Current_A = _rMeasData.Buffer.ToFloat(12);
            stuff.Current_B = _rMeasData.Buffer.ToFloat(14);
            stuff.Current_C = _rMeasData.Buffer.ToFloat(16);
            stuff.Current_Average = _rMeasData.Buffer.ToFloat(18);

            stuff.Voltage_LL_AB = _rMeasData.Buffer.ToFloat(20);
            stuff.Voltage_LL_BC = _rMeasData.Buffer.ToFloat(22);
            stuff.Voltage_LL_CA = _rMeasData.Buffer.ToFloat(24);
            stuff.Voltage_LL_Average = _rMeasData.Buffer.ToFloat(26);

            stuff.KW_A = _rMeasData.Buffer.ToFloat(28);
            stuff.KW_B = _rMeasData.Buffer.ToFloat(30);
            stuff.KW_C = _rMeasData.Buffer.ToFloat(32);
            stuff.KW_Total = _rMeasData.Buffer.ToFloat(34);

            stuff.KVAR_A = _rMeasData.Buffer.ToFloat(36);
            stuff.KVAR_B = _rMeasData.Buffer.ToFloat(38);
            stuff.KVAR_C = _rMeasData.Buffer.ToFloat(40);
            stuff.KVAR_Total = _rMeasData.Buffer.ToFloat(42);

            stuff.KVA_A = _rMeasData.Buffer.ToFloat(44);
            stuff.KVA_B = _rMeasData.Buffer.ToFloat(46);
            stuff.KVA_C = _rMeasData.Buffer.ToFloat(48);
            stuff.KVA_Total = _rMeasData.Buffer.ToFloat(50);

            stuff.Power_Factor_A = _rMeasData.Buffer.ToFloat(52);
            stuff.Power_Factor_B = _rMeasData.Buffer.ToFloat(54);
            stuff.Power_Factor_C = _rMeasData.Buffer.ToFloat(56);
            stuff.Power_Factor_Total = _rMeasData.Buffer.ToFloat(58);

            // Phase angles are single words at 60 to 63, one per phase plus total, cast straight
            // to PhaseAngle without a range check.
            stuff.Phase_Angle_A = (PhaseAngle)_rMeasData.Buffer[60];
            stuff.Phase_Angle_B = (PhaseAngle)_rMeasData.Buffer[61];
            stuff.Phase_Angle_C = (PhaseAngle)_rMeasData.Buffer[62];
            stuff.Phase_Angle_Total = (PhaseAngle)_rMeasData.Buffer[63];

            // Energy counters are two-word integers at 64 to 111, decoded with ToInt32; the stride
            // is still two, so inserting a field shifts every later index.
            stuff.KWh_Received = _rMeasData.Buffer.ToInt32(64);
            stuff.KWh_Delivered = _rMeasData.Buffer.ToInt32(66);
            stuff.KWh_Sum = _rMeasData.Buffer.ToInt32(68);
            stuff.KWh_Net = _rMeasData.Buffer.ToInt32(70);

            stuff.KVARh_Received = _rMeasData.Buffer.ToInt32(72);
            stuff.KVARh_Delivered = _rMeasData.Buffer.ToInt32(74);
            stuff.KVARh_Sum = _rMeasData.Buffer.ToInt32(76);
            stuff.KVARh_Net = _rMeasData.Buffer.ToInt32(78);

            stuff.KVAh_Total = _rMeasData.Buffer.ToInt32(80);

            stuff.KWh_Received_A = _rMeasData.Buffer.ToInt32(82);
            stuff.KWh_Received_B = _rMeasData.Buffer.ToInt32(84);
            stuff.KWh_Received_C = _rMeasData.Buffer.ToInt32(86);

            stuff.KWh_Delivered_A = _rMeasData.Buffer.ToInt32(88);
            stuff.KWh_Delivered_B = _rMeasData.Buffer.ToInt32(90);
            stuff.KWh_Delivered_C = _rMeasData.Buffer.ToInt32(92);

            stuff.KVARh_Positive_A = _rMeasData.Buffer.ToInt32(94);
            stuff.KVARh_Positive_B = _rMeasData.Buffer.ToInt32(96);
            stuff.KVARh_Positive_C = _rMeasData.Buffer.ToInt32(98);

            stuff.KVARh_Negative_A = _rMeasData.Buffer.ToInt32(100);
            stuff.KVARh_Negative_B = _rMeasData.Buffer.ToInt32(102);
            stuff.KVARh_Negative_C = _rMeasData.Buffer.ToInt32(104);

            stuff.KVAh_A = _rMeasData.Buffer.ToInt32(106);
            stuff.KVAh_B = _rMeasData.Buffer.ToInt32(108);
            stuff.KVAh_C = _rMeasData.Buffer.ToInt32(110);

            // Each demand group has five floats: three phases, a total or average, and a
            // prediction, which makes ten words per group; e.g. the KVAR group starts at 122 = 112
            // + 10.
            stuff.Demand_KW_A = _rMeasData.Buffer.ToFloat(112);
            stuff.Demand_KW_B = _rMeasData.Buffer.ToFloat(114);
            stuff.Demand_KW_C = _rMeasData.Buffer.ToFloat(116);
            stuff.Demand_KW_Total = _rMeasData.Buffer.ToFloat(118);
            stuff.Demand_KW_Total_Prediction = _rMeasData.Buffer.ToFloat(120);

            stuff.Demand_KVAR_A = _rMeasData.Buffer.ToFloat(122);
            stuff.Demand_KVAR_B = _rMeasData.Buffer.ToFloat(124);
            stuff.Demand_KVAR_C = _rMeasData.Buffer.ToFloat(126);
            stuff.Demand_KVAR_Total = _rMeasData.Buffer.ToFloat(128);
            stuff.Demand_KVAR_Total_Prediction = _rMeasData.Buffer.ToFloat(130);

            stuff.Demand_KVA_A = _rMeasData.Buffer.ToFloat(132);
            stuff.Demand_KVA_B = _rMeasData.Buffer.ToFloat(134);
            stuff.Demand_KVA_C = _rMeasData.Buffer.ToFloat(136);
            stuff.Demand_KVA_Total = _rMeasData.Buffer.ToFloat(138);
            stuff.Demand_KVA_Total_Prediction = _rMeasData.Buffer.ToFloat(140);

            stuff.Demand_Current_A = _rMeasData.Buffer.ToFloat(142);
            stuff.Demand_Current_B = _rMeasData.Buffer.ToFloat(144);
            stuff.Demand_Current_C = _rMeasData.Buffer.ToFloat(146);
            stuff.Demand_Current_Average = _rMeasData.Buffer.ToFloat(148);
            stuff.Demand_Current_Average_Prediction = _rMeasData.Buffer.ToFloat(150);

            // Words 152 to 191 are not decoded; the next field starts at 192.
            stuff.Fundamental_Voltage_A = _rMeasData.Buffer.ToFloat(192);
            stuff.Fundamental_Voltage_B = _rMeasData.Buffer.ToFloat(194);
            stuff.Fundamental_Voltage_C = _rMeasData.Buffer.ToFloat(196);
            stuff.Fundamental_Voltage_Average = _rMeasData.Buffer.ToFloat(198);

            stuff.Fundamental_Current_A = _rMeasData.Buffer.ToFloat(200);
            stuff.Fundamental_Current_B = _rMeasData.Buffer.ToFloat(202);
            stuff.Fundamental_Current_C = _rMeasData.Buffer.ToFloat(204);
            stuff.Fundamental_Current_Average = _rMeasData.Buffer.ToFloat(206);

            stuff.Voltage_THD_A = _rMeasData.Buffer.ToFloat(208);
            stuff.Voltage_THD_B = _rMeasData.Buffer.ToFloat(210);
            stuff.Voltage_THD_C = _rMeasData.Buffer.ToFloat(212);

            stuff.Current_THD_A = _rMeasData.Buffer.ToFloat(214);
            stuff.Current_THD_B = _rMeasData.Buffer.ToFloat(216);
            stuff.Current_THD_C = _rMeasData.Buffer.ToFloat(218);

            stuff.Current_TDD_A = _rMeasData.Buffer.ToFloat(220);
            stuff.Current_TDD_B = _rMeasData.Buffer.ToFloat(222);
            stuff.Current_TDD_C = _rMeasData.Buffer.ToFloat(224);

            // Phasor components are stored X then Y for each phase, with voltage at 226 to 237 and
            // current at 238 to 249; the angle calculations below read these values back.
            stuff.Voltage_Phasor_A_X = _rMeasData.Buffer.ToFloat(226);
            stuff.Voltage_Phasor_A_Y = _rMeasData.Buffer.ToFloat(228);
            stuff.Voltage_Phasor_B_X = _rMeasData.Buffer.ToFloat(230);
            stuff.Voltage_Phasor_B_Y = _rMeasData.Buffer.ToFloat(232);
            stuff.Voltage_Phasor_C_X = _rMeasData.Buffer.ToFloat(234);
            stuff.Voltage_Phasor_C_Y = _rMeasData.Buffer.ToFloat(236);

            stuff.Current_Phasor_A_X = _rMeasData.Buffer.ToFloat(238);
            stuff.Current_Phasor_A_Y = _rMeasData.Buffer.ToFloat(240);
            stuff.Current_Phasor_B_X = _rMeasData.Buffer.ToFloat(242);
            stuff.Current_Phasor_B_Y = _rMeasData.Buffer.ToFloat(244);
            stuff.Current_Phasor_C_X = _rMeasData.Buffer.ToFloat(246);
            stuff.Current_Phasor_C_Y = _rMeasData.Buffer.ToFloat(248);

            // The residual, unbalance, crest-factor and K-factor values follow in two-word steps
            // from 250 to 279 with no gaps.
            stuff.Residual_Voltage = _rMeasData.Buffer.ToFloat(250);
            stuff.Residual_Current = _rMeasData.Buffer.ToFloat(252);

            stuff.Voltage_LN_Unbalance = _rMeasData.Buffer.ToFloat(254);
            stuff.Voltage_LL_Unbalance = _rMeasData.Buffer.ToFloat(256);
            stuff.Voltage_U0_Unbalance = _rMeasData.Buffer.ToFloat(258);
            stuff.Voltage_U2_Unbalance = _rMeasData.Buffer.ToFloat(260);

            stuff.Current_Unbalance = _rMeasData.Buffer.ToFloat(262);
            stuff.Current_U0_Unbalance = _rMeasData.Buffer.ToFloat(264);
            stuff.Current_U2_Unbalance = _rMeasData.Buffer.ToFloat(266);

            stuff.Crest_Factor_A = _rMeasData.Buffer.ToFloat(268);
            stuff.Crest_Factor_B = _rMeasData.Buffer.ToFloat(270);
            stuff.Crest_Factor_C = _rMeasData.Buffer.ToFloat(272);

            stuff.K_Factor_A = _rMeasData.Buffer.ToFloat(274);
            stuff.K_Factor_B = _rMeasData.Buffer.ToFloat(276);
            stuff.K_Factor_C = _rMeasData.Buffer.ToFloat(278);

            stuff.Frequency = _rMeasData.Buffer.ToFloat(280);

            stuff.Temperature = _rMeasData.Buffer.ToFloat(282);

            // The angles are derived only after all phasor fields are set, since each call reads
            // them back from stuff; named arguments keep the Y and X values on the right
            // parameters.
            stuff.VAngleA = _MethodsMeasure.GetAngle(
                y: stuff.Voltage_Phasor_A_Y,
                x: stuff.Voltage_Phasor_A_X
                );

            stuff.VAngleB = _MethodsMeasure.GetAngle(
                y: stuff.Voltage_Phasor_B_Y,
                x: stuff.Voltage_Phasor_B_X
                );

            stuff.VAngleC = _MethodsMeasure.GetAngle(
                y: stuff.Voltage_Phasor_C_Y,
                x: stuff.Voltage_Phasor_C_X
                );

            stuff.IAngleA = _MethodsMeasure.GetAngle(
                y: stuff.Current_Phasor_A_Y,
                x: stuff.Current_Phasor_A_X
                );

            stuff.IAngleB = _MethodsMeasure.GetAngle(
                y: stuff.Current_Phasor_B_Y,
                x: stuff.Current_Phasor_B_X
                );

            stuff.IAngleC = _MethodsMeasure.GetAngle(
                y: stuff.Current_Phasor_C_Y,
                x: stuff.Current_Phasor_C_X
                );

            // Nothing in this method keeps the result, so each call decodes the current buffer
            // afresh.
            return stuff;
        }
    }
}
