/*
 * Decodes one 206-register measurement snapshot into a StuffMainMeasuredData. GetBlocksRead
 * exposes the single read block. The caller fills its buffer and then calls MakeStuff, which only
 * indexes into that buffer and does no I/O of its own. The layout is fixed by offset: two
 * single-register status words, a run of two-register floats, four single-register phase states,
 * more floats, and then 32-bit energy counters.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
namespace LanvoNix.Modbus.A2700.Main
{
    public class BizMainMeasuredData : IBizGetter<StuffMainMeasuredData>
    {
        private readonly ModbusBlockRead _rMeasure;
        public BizMainMeasuredData()
        {
            // 206 is exactly the span of the layout decoded below: the last field, KVAh, reads
            // indices 204 and 205. Decoding any further field means enlarging this block first, or
            // the new read runs past the end of the buffer.
            _rMeasure = new ModbusBlockRead(0, 4001, 206);
        }
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rMeasure;
        }
        public StuffMainMeasuredData MakeStuff()
        {
            var data = new StuffMainMeasuredData();
            // Indices 0 and 1 are raw single registers copied as they are. Every float after them
            // takes two registers, which is why the offsets step by 2.
            data.Validity = _rMeasure.Buffer[0];
            data.Heart_Beat = _rMeasure.Buffer[1];
            data.Voltage_LN_A = _rMeasure.Buffer.ToFloat(2);
            data.Voltage_LN_B = _rMeasure.Buffer.ToFloat(4);
            data.Voltage_LN_C = _rMeasure.Buffer.ToFloat(6);
            data.Voltage_LN_Average = _rMeasure.Buffer.ToFloat(8);
            data.Voltage_LL_AB = _rMeasure.Buffer.ToFloat(10);
            data.Voltage_LL_BC = _rMeasure.Buffer.ToFloat(12);
            data.Voltage_LL_CA = _rMeasure.Buffer.ToFloat(14);
            data.Voltage_LL_Average = _rMeasure.Buffer.ToFloat(16);
            data.Voltage_Fundamental_A = _rMeasure.Buffer.ToFloat(18);
            data.Voltage_Fundamental_B = _rMeasure.Buffer.ToFloat(20);
            data.Voltage_Fundamental_C = _rMeasure.Buffer.ToFloat(22);
            data.Voltage_Fundamental_Average = _rMeasure.Buffer.ToFloat(24);
            // Phasor components come in X/Y pairs at 26 to 48. BizMainPhasorData reads these same
            // fields through a block whose start is 26 above this one's (4027 − 4001).
            data.Voltage_Fundamental_Phase_A_X = _rMeasure.Buffer.ToFloat(26);
            data.Voltage_Fundamental_Phase_A_Y = _rMeasure.Buffer.ToFloat(28);
            data.Voltage_Fundamental_Phase_B_X = _rMeasure.Buffer.ToFloat(30);
            data.Voltage_Fundamental_Phase_B_Y = _rMeasure.Buffer.ToFloat(32);
            data.Voltage_Fundamental_Phase_C_X = _rMeasure.Buffer.ToFloat(34);
            data.Voltage_Fundamental_Phase_C_Y = _rMeasure.Buffer.ToFloat(36);
            data.Voltage_Fundamental_Phase_AB_X = _rMeasure.Buffer.ToFloat(38);
            data.Voltage_Fundamental_Phase_AB_Y = _rMeasure.Buffer.ToFloat(40);
            data.Voltage_Fundamental_Phase_BC_X = _rMeasure.Buffer.ToFloat(42);
            data.Voltage_Fundamental_Phase_BC_Y = _rMeasure.Buffer.ToFloat(44);
            data.Voltage_Fundamental_Phase_CA_X = _rMeasure.Buffer.ToFloat(46);
            data.Voltage_Fundamental_Phase_CA_Y = _rMeasure.Buffer.ToFloat(48);
            data.Voltage_Positive_Sequence = _rMeasure.Buffer.ToFloat(50);
            data.Voltage_Negative_Sequence = _rMeasure.Buffer.ToFloat(52);
            data.Voltage_Zero_Sequence = _rMeasure.Buffer.ToFloat(54);
            data.Voltage_Unbalance_LN = _rMeasure.Buffer.ToFloat(56);
            data.Voltage_Unbalance_LL = _rMeasure.Buffer.ToFloat(58);
            data.Voltage_Unbalance_U0 = _rMeasure.Buffer.ToFloat(60);
            data.Voltage_Unbalance_U2 = _rMeasure.Buffer.ToFloat(62);
            data.Voltage_Thd_A = _rMeasure.Buffer.ToFloat(64);
            data.Voltage_Thd_B = _rMeasure.Buffer.ToFloat(66);
            data.Voltage_Thd_C = _rMeasure.Buffer.ToFloat(68);
            // Frequency sits at 70, between the voltage group (2 to 68) and the current group (72
            // to 134).
            data.Frequency = _rMeasure.Buffer.ToFloat(70);
            data.Current_A = _rMeasure.Buffer.ToFloat(72);
            data.Current_B = _rMeasure.Buffer.ToFloat(74);
            data.Current_C = _rMeasure.Buffer.ToFloat(76);
            data.Current_Average = _rMeasure.Buffer.ToFloat(78);
            data.Current_Fundamental_A = _rMeasure.Buffer.ToFloat(80);
            data.Current_Fundamental_B = _rMeasure.Buffer.ToFloat(82);
            data.Current_Fundamental_C = _rMeasure.Buffer.ToFloat(84);
            data.Current_Fundamental_Average = _rMeasure.Buffer.ToFloat(86);
            // Current phasor pairs occupy 88 to 98, matching the current block in
            // BizMainPhasorData, which starts 88 above this one (4089 − 4001).
            data.Current_Fundamental_Phase_A_X = _rMeasure.Buffer.ToFloat(88);
            data.Current_Fundamental_Phase_A_Y = _rMeasure.Buffer.ToFloat(90);
            data.Current_Fundamental_Phase_B_X = _rMeasure.Buffer.ToFloat(92);
            data.Current_Fundamental_Phase_B_Y = _rMeasure.Buffer.ToFloat(94);
            data.Current_Fundamental_Phase_C_X = _rMeasure.Buffer.ToFloat(96);
            data.Current_Fundamental_Phase_C_Y = _rMeasure.Buffer.ToFloat(98);
            data.Current_Positive_Sequence = _rMeasure.Buffer.ToFloat(100);
            data.Current_Negative_Sequence = _rMeasure.Buffer.ToFloat(102);
            data.Current_Zero_Sequence = _rMeasure.Buffer.ToFloat(104);
            data.Current_Unbalance = _rMeasure.Buffer.ToFloat(106);
            data.Current_Unbalance_U0 = _rMeasure.Buffer.ToFloat(108);
            data.Current_Unbalance_U2 = _rMeasure.Buffer.ToFloat(110);
            data.Current_Thd_A = _rMeasure.Buffer.ToFloat(112);
            data.Current_Thd_B = _rMeasure.Buffer.ToFloat(114);
            data.Current_Thd_C = _rMeasure.Buffer.ToFloat(116);
            data.Current_Tdd_A = _rMeasure.Buffer.ToFloat(118);
            data.Current_Tdd_B = _rMeasure.Buffer.ToFloat(120);
            data.Current_Tdd_C = _rMeasure.Buffer.ToFloat(122);
            data.Current_Crest_Factor_A = _rMeasure.Buffer.ToFloat(124);
            data.Current_Crest_Factor_B = _rMeasure.Buffer.ToFloat(126);
            data.Current_Crest_Factor_C = _rMeasure.Buffer.ToFloat(128);
            data.Current_K_Factor_A = _rMeasure.Buffer.ToFloat(130);
            data.Current_K_Factor_B = _rMeasure.Buffer.ToFloat(132);
            data.Current_K_Factor_C = _rMeasure.Buffer.ToFloat(134);
            // Power quantities come in groups of four floats, per phase and then total: kW at 136,
            // kVAR at 144, kVA at 152 and power factor at 160.
            data.KW_A = _rMeasure.Buffer.ToFloat(136);
            data.KW_B = _rMeasure.Buffer.ToFloat(138);
            data.KW_C = _rMeasure.Buffer.ToFloat(140);
            data.KW_Total = _rMeasure.Buffer.ToFloat(142);
            data.KVAR_A = _rMeasure.Buffer.ToFloat(144);
            data.KVAR_B = _rMeasure.Buffer.ToFloat(146);
            data.KVAR_C = _rMeasure.Buffer.ToFloat(148);
            data.KVAR_Total = _rMeasure.Buffer.ToFloat(150);
            data.KVA_A = _rMeasure.Buffer.ToFloat(152);
            data.KVA_B = _rMeasure.Buffer.ToFloat(154);
            data.KVA_C = _rMeasure.Buffer.ToFloat(156);
            data.KVA_Total = _rMeasure.Buffer.ToFloat(158);
            data.Power_Factor_A = _rMeasure.Buffer.ToFloat(160);
            data.Power_Factor_B = _rMeasure.Buffer.ToFloat(162);
            data.Power_Factor_C = _rMeasure.Buffer.ToFloat(164);
            data.Power_Factor_Total = _rMeasure.Buffer.ToFloat(166);
            // The phase states break the two-register pattern: each is one register, at 168 to
            // 171, cast straight to PhaseState. A number the enum does not define still casts, and
            // PhaseStateEx shows it in quotes.
            data.Phase_Angle_State_A = (PhaseState)_rMeasure.Buffer[168];
            data.Phase_Angle_State_B = (PhaseState)_rMeasure.Buffer[169];
            data.Phase_Angle_State_C = (PhaseState)_rMeasure.Buffer[170];
            data.Phase_Angle_State_Total = (PhaseState)_rMeasure.Buffer[171];
            // Float offsets resume at 172 because the four single-register states used exactly
            // four indices.
            data.Demand_KW_A = _rMeasure.Buffer.ToFloat(172);
            data.Demand_KW_B = _rMeasure.Buffer.ToFloat(174);
            data.Demand_KW_C = _rMeasure.Buffer.ToFloat(176);
            data.Demand_KW_Total = _rMeasure.Buffer.ToFloat(178);
            data.Demand_Current_A = _rMeasure.Buffer.ToFloat(180);
            data.Demand_Current_B = _rMeasure.Buffer.ToFloat(182);
            data.Demand_Current_C = _rMeasure.Buffer.ToFloat(184);
            data.Demand_Current_Average = _rMeasure.Buffer.ToFloat(186);
            // Energy counters are 32-bit integers rather than floats. Received and delivered are
            // read unsigned, while net and sum are read signed and so can hold negative values.
            data.KWh_Received = _rMeasure.Buffer.ToUInt32(188);
            data.KWh_Delivered = _rMeasure.Buffer.ToUInt32(190);
            data.KWh_Net = _rMeasure.Buffer.ToInt32(192);
            data.KWh_Sum = _rMeasure.Buffer.ToInt32(194);
            data.KVARh_Received = _rMeasure.Buffer.ToUInt32(196);
            data.KVARh_Delivered = _rMeasure.Buffer.ToUInt32(198);
            data.KVARh_Net = _rMeasure.Buffer.ToInt32(200);
            data.KVARh_Sum = _rMeasure.Buffer.ToInt32(202);
            data.KVAh = _rMeasure.Buffer.ToUInt32(204);
            return data;
        }
    }
}
