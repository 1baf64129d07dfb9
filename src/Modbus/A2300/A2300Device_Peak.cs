/*
 * Unpacks blocks of 16-bit Modbus register words into peak objects that hold maximum and minimum
 * readings, power-factor signs and timestamps. There is one layout for a three-phase CT, one for a
 * single-phase CT, and one for three single-phase CT channels. Each method takes the raw word
 * array, reads values at fixed offsets, and returns a new object. The methods share no state and
 * need no call order. Float and timestamp offsets step by two, so each of those values is taken
 * from a pair of adjacent words.
 */
using System;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {

        #region Peak

        /// <summary>
        /// Builds the three-phase peak record from one flat register block. Floats fill words 0
        /// through 133, the sign flags and sign words sit at 150 through 161, and the timestamps
        /// fill 170 through 303. Words 134 to 149 and 162 to 169 are skipped. The array must reach
        /// at least word 303, because the highest read is the two-word timestamp at 302.
        /// </summary>
        private MeasuredPeakCT3P MakePeakCT3P(UInt16[] data)
        {
            MeasuredPeakCT3P x = new MeasuredPeakCT3P();

            // The maximum values come first, in the order current, THD, TDD, unbalance, crest
            // factor, K-factor, kW, kVAR, kVA, ZCT current, demand and power factor. Each value
            // sits two words after the previous one, so the nth value starts at word 2*(n-1).
            x.Current_A_Max = data.ToFloat(0);
            x.Current_B_Max = data.ToFloat(2);
            x.Current_C_Max = data.ToFloat(4);
            x.Current_Average_Max = data.ToFloat(6);
            x.Zero_Sequence_Component_Current_Max = data.ToFloat(8);

            x.Current_THD_A_Max = data.ToFloat(10);
            x.Current_THD_B_Max = data.ToFloat(12);
            x.Current_THD_C_Max = data.ToFloat(14);

            x.Current_TDD_A_Max = data.ToFloat(16);
            x.Current_TDD_B_Max = data.ToFloat(18);
            x.Current_TDD_C_Max = data.ToFloat(20);

            x.Current_Unbalance_Max = data.ToFloat(22);
            x.Current_U0_Unbalance_Max = data.ToFloat(24);
            x.Current_U2_Unbalance_Max = data.ToFloat(26);

            x.Crest_Factor_A_Max = data.ToFloat(28);
            x.Crest_Factor_B_Max = data.ToFloat(30);
            x.Crest_Factor_C_Max = data.ToFloat(32);

            x.K_Factor_A_Max = data.ToFloat(34);
            x.K_Factor_B_Max = data.ToFloat(36);
            x.K_Factor_C_Max = data.ToFloat(38);

            x.KW_A_Max = data.ToFloat(40);
            x.KW_B_Max = data.ToFloat(42);
            x.KW_C_Max = data.ToFloat(44);
            x.KW_Total_Max = data.ToFloat(46);

            x.KVAR_A_Max = data.ToFloat(48);
            x.KVAR_B_Max = data.ToFloat(50);
            x.KVAR_C_Max = data.ToFloat(52);
            x.KVAR_Total_Max = data.ToFloat(54);

            x.KVA_A_Max = data.ToFloat(56);
            x.KVA_B_Max = data.ToFloat(58);
            x.KVA_C_Max = data.ToFloat(60);
            x.KVA_Total_Max = data.ToFloat(62);

            x.ZCT_Current_Max = data.ToFloat(64);

            x.Demand_KW_A_Max = data.ToFloat(66);
            x.Demand_KW_B_Max = data.ToFloat(68);
            x.Demand_KW_C_Max = data.ToFloat(70);
            x.Demand_KW_Total_Max = data.ToFloat(72);

            x.Demand_Current_A_Max = data.ToFloat(74);
            x.Demand_Current_B_Max = data.ToFloat(76);
            x.Demand_Current_C_Max = data.ToFloat(78);
            x.Demand_Current_Average_Max = data.ToFloat(80);

            x.Power_Factor_A_Max = data.ToFloat(82);
            x.Power_Factor_B_Max = data.ToFloat(84);
            x.Power_Factor_C_Max = data.ToFloat(86);
            x.Power_Factor_Total_Max = data.ToFloat(88);

            // The minimum values start at word 90, right after the last maximum
            // (Power_Factor_Total_Max at 88). There are fewer of them: THD, TDD, unbalance, crest,
            // K-factor and demand have no minimum in this block.
            x.Current_A_Min = data.ToFloat(90);
            x.Current_B_Min = data.ToFloat(92);
            x.Current_C_Min = data.ToFloat(94);
            x.Current_Average_Min = data.ToFloat(96);
            x.Zero_Sequence_Component_Current_Min = data.ToFloat(98);

            x.KW_A_Min = data.ToFloat(100);
            x.KW_B_Min = data.ToFloat(102);
            x.KW_C_Min = data.ToFloat(104);
            x.KW_Total_Min = data.ToFloat(106);

            x.KVAR_A_Min = data.ToFloat(108);
            x.KVAR_B_Min = data.ToFloat(110);
            x.KVAR_C_Min = data.ToFloat(112);
            x.KVAR_Total_Min = data.ToFloat(114);

            x.KVA_A_Min = data.ToFloat(116);
            x.KVA_B_Min = data.ToFloat(118);
            x.KVA_C_Min = data.ToFloat(120);
            x.KVA_Total_Min = data.ToFloat(122);

            x.ZCT_Current_Min = data.ToFloat(124);

            x.Power_Factor_A_Min = data.ToFloat(126);
            x.Power_Factor_B_Min = data.ToFloat(128);
            x.Power_Factor_C_Min = data.ToFloat(130);
            x.Power_Factor_Total_Min = data.ToFloat(132);

            // Words 150 to 153 are validity flags for the A, B, C and total power-factor signs. A
            // sign word is used only when its flag is exactly 1; any other flag value yields the
            // cast of UInt16.MaxValue instead. For example, with data[150] = 1 and data[154] = 2
            // the result is (MeasuredPFSign2)2, and with data[150] = 0 it is
            // (MeasuredPFSign2)65535.
            x.Power_Factor_A_Sign_Max = (MeasuredPFSign2)(data[150] == 1 ? data[154] : UInt16.MaxValue);
            x.Power_Factor_B_Sign_Max = (MeasuredPFSign2)(data[151] == 1 ? data[155] : UInt16.MaxValue);
            x.Power_Factor_C_Sign_Max = (MeasuredPFSign2)(data[152] == 1 ? data[156] : UInt16.MaxValue);
            x.Power_Factor_Total_Sign_Max = (MeasuredPFSign2)(data[153] == 1 ? data[157] : UInt16.MaxValue);

            // The minimum signs reuse the same flags as the maximum signs, so one flag word gates
            // both signs of a phase. The minimum sign words are four words further on, at 158 to
            // 161 against 154 to 157.
            x.Power_Factor_A_Sign_Min = (MeasuredPFSign2)(data[150] == 1 ? data[158] : UInt16.MaxValue);
            x.Power_Factor_B_Sign_Min = (MeasuredPFSign2)(data[151] == 1 ? data[159] : UInt16.MaxValue);
            x.Power_Factor_C_Sign_Min = (MeasuredPFSign2)(data[152] == 1 ? data[160] : UInt16.MaxValue);
            x.Power_Factor_Total_Sign_Min = (MeasuredPFSign2)(data[153] == 1 ? data[161] : UInt16.MaxValue);

            // Each timestamp is read as a 32-bit unsigned value from two words, in the same order
            // as the floats above. Max timestamps run from 170 to 259 and min timestamps from 260
            // to 303. As a worked case, KW_A_Max is the 21st float (word 40), and its timestamp is
            // at 170 + 2*20 = 210.
            x.Current_A_Max_Timestamp = data.ToUInt32(170);
            x.Current_B_Max_Timestamp = data.ToUInt32(172);
            x.Current_C_Max_Timestamp = data.ToUInt32(174);
            x.Current_Average_Max_Timestamp = data.ToUInt32(176);
            x.Zero_Sequence_Component_Current_Max_Timestamp = data.ToUInt32(178);
            x.Current_THD_A_Max_Timestamp = data.ToUInt32(180);
            x.Current_THD_B_Max_Timestamp = data.ToUInt32(182);
            x.Current_THD_C_Max_Timestamp = data.ToUInt32(184);
            x.Current_TDD_A_Max_Timestamp = data.ToUInt32(186);
            x.Current_TDD_B_Max_Timestamp = data.ToUInt32(188);
            x.Current_TDD_C_Max_Timestamp = data.ToUInt32(190);
            x.Current_Unbalance_Max_Timestamp = data.ToUInt32(192);
            x.Current_U0_Unbalance_Max_Timestamp = data.ToUInt32(194);
            x.Current_U2_Unbalance_Max_Timestamp = data.ToUInt32(196);
            x.Crest_Factor_A_Max_Timestamp = data.ToUInt32(198);
            x.Crest_Factor_B_Max_Timestamp = data.ToUInt32(200);
            x.Crest_Factor_C_Max_Timestamp = data.ToUInt32(202);
            x.K_Factor_A_Max_Timestamp = data.ToUInt32(204);
            x.K_Factor_B_Max_Timestamp = data.ToUInt32(206);
            x.K_Factor_C_Max_Timestamp = data.ToUInt32(208);
            x.KW_A_Max_Timestamp = data.ToUInt32(210);
            x.KW_B_Max_Timestamp = data.ToUInt32(212);
            x.KW_C_Max_Timestamp = data.ToUInt32(214);
            x.KW_Total_Max_Timestamp = data.ToUInt32(216);
            x.KVAR_A_Max_Timestamp = data.ToUInt32(218);
            x.KVAR_B_Max_Timestamp = data.ToUInt32(220);
            x.KVAR_C_Max_Timestamp = data.ToUInt32(222);
            x.KVAR_Total_Max_Timestamp = data.ToUInt32(224);
            x.KVA_A_Max_Timestamp = data.ToUInt32(226);
            x.KVA_B_Max_Timestamp = data.ToUInt32(228);
            x.KVA_C_Max_Timestamp = data.ToUInt32(230);
            x.KVA_Total_Max_Timestamp = data.ToUInt32(232);
            x.ZCT_Current_Max_Timestamp = data.ToUInt32(234);
            x.Demand_KW_A_Max_Timestamp = data.ToUInt32(236);
            x.Demand_KW_B_Max_Timestamp = data.ToUInt32(238);
            x.Demand_KW_C_Max_Timestamp = data.ToUInt32(240);
            x.Demand_KW_Total_Max_Timestamp = data.ToUInt32(242);
            x.Demand_Current_A_Max_Timestamp = data.ToUInt32(244);
            x.Demand_Current_B_Max_Timestamp = data.ToUInt32(246);
            x.Demand_Current_C_Max_Timestamp = data.ToUInt32(248);
            x.Demand_Current_Average_Max_Timestamp = data.ToUInt32(250);
            x.Power_Factor_A_Max_Timestamp = data.ToUInt32(252);
            x.Power_Factor_B_Max_Timestamp = data.ToUInt32(254);
            x.Power_Factor_C_Max_Timestamp = data.ToUInt32(256);
            x.Power_Factor_Total_Max_Timestamp = data.ToUInt32(258);
            x.Current_A_Min_Timestamp = data.ToUInt32(260);
            x.Current_B_Min_Timestamp = data.ToUInt32(262);
            x.Current_C_Min_Timestamp = data.ToUInt32(264);
            x.Current_Average_Min_Timestamp = data.ToUInt32(266);
            x.Zero_Sequence_Component_Current_Min_Timestamp = data.ToUInt32(268);
            x.KW_A_Min_Timestamp = data.ToUInt32(270);
            x.KW_B_Min_Timestamp = data.ToUInt32(272);
            x.KW_C_Min_Timestamp = data.ToUInt32(274);
            x.KW_Total_Min_Timestamp = data.ToUInt32(276);
            x.KVAR_A_Min_Timestamp = data.ToUInt32(278);
            x.KVAR_B_Min_Timestamp = data.ToUInt32(280);
            x.KVAR_C_Min_Timestamp = data.ToUInt32(282);
            x.KVAR_Total_Min_Timestamp = data.ToUInt32(284);
            x.KVA_A_Min_Timestamp = data.ToUInt32(286);
            x.KVA_B_Min_Timestamp = data.ToUInt32(288);
            x.KVA_C_Min_Timestamp = data.ToUInt32(290);
            x.KVA_Total_Min_Timestamp = data.ToUInt32(292);
            x.ZCT_Current_Min_Timestamp = data.ToUInt32(294);
            x.Power_Factor_A_Min_Timestamp = data.ToUInt32(296);
            x.Power_Factor_B_Min_Timestamp = data.ToUInt32(298);
            x.Power_Factor_C_Min_Timestamp = data.ToUInt32(300);
            x.Power_Factor_Total_Min_Timestamp = data.ToUInt32(302);

            return x;
        }

        /// <summary>
        /// Builds the single-phase peak record. Floats take words 0 to 35, words 36 to 39 are not
        /// read, the phase and sign words sit at 40 to 43, and the timestamps take words 46 to 81.
        /// The array therefore needs at least 82 words.
        /// </summary>
        private MeasuredPeakCT1P MakePeakCT1P(UInt16[] data)
        {
            MeasuredPeakCT1P x = new MeasuredPeakCT1P();

            // Each float sits two words after the previous one: 12 maximum values at words 0 to
            // 22, then six minimum values at words 24 to 34.
            x.Current_Max = data.ToFloat(0);

            x.Current_THD_Max = data.ToFloat(2);

            x.Current_TDD_Max = data.ToFloat(4);

            x.Crest_Factor_Max = data.ToFloat(6);

            x.K_Factor_Max = data.ToFloat(8);

            x.KW_Max = data.ToFloat(10);

            x.KVAR_Max = data.ToFloat(12);

            x.KVA_Max = data.ToFloat(14);

            x.ZCT_Current_Max = data.ToFloat(16);

            x.Demand_KW_Max = data.ToFloat(18);

            x.Demand_Current_Max = data.ToFloat(20);

            x.Power_Factor_Max = data.ToFloat(22);

            x.Current_Min = data.ToFloat(24);

            x.KW_Min = data.ToFloat(26);

            x.KVAR_Min = data.ToFloat(28);

            x.KVA_Min = data.ToFloat(30);

            x.ZCT_Current_Min = data.ToFloat(32);

            x.Power_Factor_Min = data.ToFloat(34);

            // The phase word is cast straight to the enum without a range check. A word with no
            // matching member still produces an enum value carrying that raw number.
            x.Phase = (MeasuredPhaseType)data[40];

            // Word 41 gates both signs. Only a flag of exactly 1 lets the sign words at 42 (max)
            // and 43 (min) through; otherwise both become the cast of UInt16.MaxValue.
            x.Power_Factor_Sign_Max = (MeasuredPFSign2)(data[41] == 1 ? data[42] : UInt16.MaxValue);

            x.Power_Factor_Sign_Min = (MeasuredPFSign2)(data[41] == 1 ? data[43] : UInt16.MaxValue);

            // The timestamps follow the float order. Each one sits at 46 plus the offset of its
            // float, so KW_Max at word 10 has its timestamp at 56.
            x.Current_Max_Timestamp = data.ToUInt32(46);
            x.Current_THD_Max_Timestamp = data.ToUInt32(48);
            x.Current_TDD_Max_Timestamp = data.ToUInt32(50);
            x.Crest_Factor_Max_Timestamp = data.ToUInt32(52);
            x.K_Factor_Max_Timestamp = data.ToUInt32(54);
            x.KW_Max_Timestamp = data.ToUInt32(56);
            x.KVAR_Max_Timestamp = data.ToUInt32(58);
            x.KVA_Max_Timestamp = data.ToUInt32(60);
            x.ZCT_Current_Max_Timestamp = data.ToUInt32(62);
            x.Demand_KW_Max_Timestamp = data.ToUInt32(64);
            x.Demand_Current_Max_Timestamp = data.ToUInt32(66);
            x.Power_Factor_Max_Timestamp = data.ToUInt32(68);
            x.Current_Min_Timestamp = data.ToUInt32(70);
            x.KW_Min_Timestamp = data.ToUInt32(72);
            x.KVAR_Min_Timestamp = data.ToUInt32(74);
            x.KVA_Min_Timestamp = data.ToUInt32(76);
            x.ZCT_Current_Min_Timestamp = data.ToUInt32(78);
            x.Power_Factor_Min_Timestamp = data.ToUInt32(80);

            return x;
        }
        /// <summary>
        /// Builds the record for three single-phase channels from one block. Each channel's values,
        /// phase and signs use the single-phase layout, placed in a 50-word slot at base 0, 50 or
        /// 100. The timestamps are gathered separately in 40-word runs at 150, 190 and 230. The
        /// highest read is the timestamp at 264, so the array needs at least 266 words.
        /// </summary>
        private MeasuredPeakCT1P3F MakePeakCT1P3F(UInt16[] data)
        {
            MeasuredPeakCT1P3F x = new MeasuredPeakCT1P3F();

            // The first channel's floats, phase and signs use exactly the same offsets as
            // MakePeakCT1P. Its timestamps do not: they start at 150 here instead of 46.
            x.Current_Max_1st = data.ToFloat(0);

            x.Current_THD_Max_1st = data.ToFloat(2);

            x.Current_TDD_Max_1st = data.ToFloat(4);

            x.Crest_Factor_Max_1st = data.ToFloat(6);

            x.K_Factor_Max_1st = data.ToFloat(8);

            x.KW_Max_1st = data.ToFloat(10);

            x.KVAR_Max_1st = data.ToFloat(12);

            x.KVA_Max_1st = data.ToFloat(14);

            x.ZCT_Current_Max_1st = data.ToFloat(16);

            x.Demand_KW_Max_1st = data.ToFloat(18);

            x.Demand_Current_Max_1st = data.ToFloat(20);

            x.Power_Factor_Max_1st = data.ToFloat(22);

            x.Current_Min_1st = data.ToFloat(24);

            x.KW_Min_1st = data.ToFloat(26);

            x.KVAR_Min_1st = data.ToFloat(28);

            x.KVA_Min_1st = data.ToFloat(30);

            x.ZCT_Current_Min_1st = data.ToFloat(32);

            x.Power_Factor_Min_1st = data.ToFloat(34);

            // The first channel's phase word at 40 is cast without validation, as in the
            // single-phase layout.
            x.Phase_1st = (MeasuredPhaseType)data[40];

            // Flag word 41 gates both first-channel signs. Any value other than 1 gives
            // (MeasuredPFSign2)UInt16.MaxValue for both the max and the min sign.
            x.Power_Factor_Sign_Max_1st = (MeasuredPFSign2)(data[41] == 1 ? data[42] : UInt16.MaxValue);

            x.Power_Factor_Sign_Min_1st = (MeasuredPFSign2)(data[41] == 1 ? data[43] : UInt16.MaxValue);

            // The first channel's timestamps occupy 150 to 185, at 150 plus the float offset. For
            // example, KW_Max_1st at word 10 has its timestamp at 160.
            x.Current_Max_Timestamp_1st = data.ToUInt32(150);
            x.Current_THD_Max_Timestamp_1st = data.ToUInt32(152);
            x.Current_TDD_Max_Timestamp_1st = data.ToUInt32(154);
            x.Crest_Factor_Max_Timestamp_1st = data.ToUInt32(156);
            x.K_Factor_Max_Timestamp_1st = data.ToUInt32(158);
            x.KW_Max_Timestamp_1st = data.ToUInt32(160);
            x.KVAR_Max_Timestamp_1st = data.ToUInt32(162);
            x.KVA_Max_Timestamp_1st = data.ToUInt32(164);
            x.ZCT_Current_Max_Timestamp_1st = data.ToUInt32(166);
            x.Demand_KW_Max_Timestamp_1st = data.ToUInt32(168);
            x.Demand_Current_Max_Timestamp_1st = data.ToUInt32(170);
            x.Power_Factor_Max_Timestamp_1st = data.ToUInt32(172);
            x.Current_Min_Timestamp_1st = data.ToUInt32(174);
            x.KW_Min_Timestamp_1st = data.ToUInt32(176);
            x.KVAR_Min_Timestamp_1st = data.ToUInt32(178);
            x.KVA_Min_Timestamp_1st = data.ToUInt32(180);
            x.ZCT_Current_Min_Timestamp_1st = data.ToUInt32(182);
            x.Power_Factor_Min_Timestamp_1st = data.ToUInt32(184);

            // The second channel repeats the first channel's float layout shifted by 50 words. For
            // example, KW_Max_2nd is at 50 + 10 = 60, and the phase, flag and sign words move to
            // 90 to 93.
            x.Current_Max_2nd = data.ToFloat(50);
            x.Current_THD_Max_2nd = data.ToFloat(52);
            x.Current_TDD_Max_2nd = data.ToFloat(54);
            x.Crest_Factor_Max_2nd = data.ToFloat(56);
            x.K_Factor_Max_2nd = data.ToFloat(58);
            x.KW_Max_2nd = data.ToFloat(60);
            x.KVAR_Max_2nd = data.ToFloat(62);
            x.KVA_Max_2nd = data.ToFloat(64);
            x.ZCT_Current_Max_2nd = data.ToFloat(66);
            x.Demand_KW_Max_2nd = data.ToFloat(68);
            x.Demand_Current_Max_2nd = data.ToFloat(70);
            x.Power_Factor_Max_2nd = data.ToFloat(72);
            x.Current_Min_2nd = data.ToFloat(74);
            x.KW_Min_2nd = data.ToFloat(76);
            x.KVAR_Min_2nd = data.ToFloat(78);
            x.KVA_Min_2nd = data.ToFloat(80);
            x.ZCT_Current_Min_2nd = data.ToFloat(82);
            x.Power_Factor_Min_2nd = data.ToFloat(84);
            x.Phase_2nd = (MeasuredPhaseType)data[90];
            // Flag word 91 gates only the second channel's signs. Any value other than 1 leaves
            // both of them at the cast of UInt16.MaxValue.
            x.Power_Factor_Sign_Max_2nd = (MeasuredPFSign2)(data[91] == 1 ? data[92] : UInt16.MaxValue);
            x.Power_Factor_Sign_Min_2nd = (MeasuredPFSign2)(data[91] == 1 ? data[93] : UInt16.MaxValue);

            // The second channel's timestamps start at 190, 40 words after the first channel's.
            // KW_Max_Timestamp_2nd is therefore at 190 + 10 = 200, matching KW_Max_2nd at 60.
            x.Current_Max_Timestamp_2nd = data.ToUInt32(190);
            x.Current_THD_Max_Timestamp_2nd = data.ToUInt32(192);
            x.Current_TDD_Max_Timestamp_2nd = data.ToUInt32(194);
            x.Crest_Factor_Max_Timestamp_2nd = data.ToUInt32(196);
            x.K_Factor_Max_Timestamp_2nd = data.ToUInt32(198);
            x.KW_Max_Timestamp_2nd = data.ToUInt32(200);
            x.KVAR_Max_Timestamp_2nd = data.ToUInt32(202);
            x.KVA_Max_Timestamp_2nd = data.ToUInt32(204);
            x.ZCT_Current_Max_Timestamp_2nd = data.ToUInt32(206);
            x.Demand_KW_Max_Timestamp_2nd = data.ToUInt32(208);
            x.Demand_Current_Max_Timestamp_2nd = data.ToUInt32(210);
            x.Power_Factor_Max_Timestamp_2nd = data.ToUInt32(212);
            x.Current_Min_Timestamp_2nd = data.ToUInt32(214);
            x.KW_Min_Timestamp_2nd = data.ToUInt32(216);
            x.KVAR_Min_Timestamp_2nd = data.ToUInt32(218);
            x.KVA_Min_Timestamp_2nd = data.ToUInt32(220);
            x.ZCT_Current_Min_Timestamp_2nd = data.ToUInt32(222);
            x.Power_Factor_Min_Timestamp_2nd = data.ToUInt32(224);

            // The third channel shifts the same layout by 100 words. Its floats are at 100 to 135,
            // and its phase, flag and sign words are at 140 to 143.
            x.Current_Max_3rd = data.ToFloat(100);
            x.Current_THD_Max_3rd = data.ToFloat(102);
            x.Current_TDD_Max_3rd = data.ToFloat(104);
            x.Crest_Factor_Max_3rd = data.ToFloat(106);
            x.K_Factor_Max_3rd = data.ToFloat(108);
            x.KW_Max_3rd = data.ToFloat(110);
            x.KVAR_Max_3rd = data.ToFloat(112);
            x.KVA_Max_3rd = data.ToFloat(114);
            x.ZCT_Current_Max_3rd = data.ToFloat(116);
            x.Demand_KW_Max_3rd = data.ToFloat(118);
            x.Demand_Current_Max_3rd = data.ToFloat(120);
            x.Power_Factor_Max_3rd = data.ToFloat(122);
            x.Current_Min_3rd = data.ToFloat(124);
            x.KW_Min_3rd = data.ToFloat(126);
            x.KVAR_Min_3rd = data.ToFloat(128);
            x.KVA_Min_3rd = data.ToFloat(130);
            x.ZCT_Current_Min_3rd = data.ToFloat(132);
            x.Power_Factor_Min_3rd = data.ToFloat(134);
            x.Phase_3rd = (MeasuredPhaseType)data[140];
            // Flag word 141 gates the third channel's signs in the same way. Only a value of
            // exactly 1 lets words 142 and 143 through.
            x.Power_Factor_Sign_Max_3rd = (MeasuredPFSign2)(data[141] == 1 ? data[142] : UInt16.MaxValue);
            x.Power_Factor_Sign_Min_3rd = (MeasuredPFSign2)(data[141] == 1 ? data[143] : UInt16.MaxValue);

            // The third channel's timestamps run from 230 to 265. KW_Max_Timestamp_3rd is at 230 +
            // 10 = 240, which pairs with KW_Max_3rd at 110.
            x.Current_Max_Timestamp_3rd = data.ToUInt32(230);
            x.Current_THD_Max_Timestamp_3rd = data.ToUInt32(232);
            x.Current_TDD_Max_Timestamp_3rd = data.ToUInt32(234);
            x.Crest_Factor_Max_Timestamp_3rd = data.ToUInt32(236);
            x.K_Factor_Max_Timestamp_3rd = data.ToUInt32(238);
            x.KW_Max_Timestamp_3rd = data.ToUInt32(240);
            x.KVAR_Max_Timestamp_3rd = data.ToUInt32(242);
            x.KVA_Max_Timestamp_3rd = data.ToUInt32(244);
            x.ZCT_Current_Max_Timestamp_3rd = data.ToUInt32(246);
            x.Demand_KW_Max_Timestamp_3rd = data.ToUInt32(248);
            x.Demand_Current_Max_Timestamp_3rd = data.ToUInt32(250);
            x.Power_Factor_Max_Timestamp_3rd = data.ToUInt32(252);
            x.Current_Min_Timestamp_3rd = data.ToUInt32(254);
            x.KW_Min_Timestamp_3rd = data.ToUInt32(256);
            x.KVAR_Min_Timestamp_3rd = data.ToUInt32(258);
            x.KVA_Min_Timestamp_3rd = data.ToUInt32(260);
            x.ZCT_Current_Min_Timestamp_3rd = data.ToUInt32(262);
            x.Power_Factor_Min_Timestamp_3rd = data.ToUInt32(264);

            // The result is a new object on every call, and the input array is only read, never
            // changed.
            return x;
        }

        #endregion
    }
}
