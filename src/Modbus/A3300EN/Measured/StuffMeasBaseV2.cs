/*
 * Decodes a meter's measurement screen from two Modbus register blocks into a StuffMeasBaseV2.
 * BizMeasBaseV2.GetRegistersRead fills a 284-register measurement block and a 9-register event
 * block, and MakeStuff then maps fixed buffer indices onto properties. Floats and 32-bit integers
 * take two registers each, so their indices step by 2, while phase-angle statuses and events take
 * one register each. The phase angles in degrees are not read from the device; they are computed
 * from the phasor X and Y pairs with _MethodsMeasure.GetAngle. BizMeasEvent reads only the event
 * block and fills a StuffMeasEvent with the same mapping. GetRegistersRead must run before
 * MakeStuff, because MakeStuff only reads the buffers.
 */
using LanvoNix.Modbus.Serial;
using System;

namespace LanvoNix.Modbus.A3300EN.Measured
{
    #region Simple data objects.

    /// <summary>
    /// Plain holder filled by BizMeasBaseV2.MakeStuff; the buffer index behind each property is
    /// given in that method.
    /// </summary>
    public class StuffMeasBaseV2
    {
        /// <summary>
        /// True when buffer index 0 equals 1. Because MakeStuff throws when it does not, every
        /// instance MakeStuff returns has this set to true.
        /// </summary>
        public bool Validity { get; set; }

        #region [Phase]
        /// <summary>
        /// Taken from the low four bits of buffer index 3 only.
        /// </summary>
        public PhaseSequenceMode Phase_Sequence_Status { get; set; }
        #endregion

        #region [V]
        /// <summary>
        /// Line-to-neutral voltages come from the float pairs at indices 4 to 10. Current sits at
        /// 12 to 18, between these and the line-to-line values at 20 to 26, so declaration order
        /// here does not follow buffer order.
        /// </summary>
        public float Voltage_LN_A { get; set; }

        public float Voltage_LN_B { get; set; }

        public float Voltage_LN_C { get; set; }

        public float Voltage_LN_Average { get; set; }

        public float Voltage_LL_AB { get; set; }

        public float Voltage_LL_BC { get; set; }

        public float Voltage_LL_CA { get; set; }

        public float Voltage_LL_Average { get; set; }
        #endregion

        #region [I]
        /// <summary>
        /// Currents are read from indices 12, 14, 16 and 18, ahead of the line-to-line voltages in
        /// the buffer.
        /// </summary>
        public float Current_A { get; set; }

        public float Current_B { get; set; }

        public float Current_C { get; set; }

        public float Current_Average { get; set; }
        #endregion

        #region [KW]
        /// <summary>
        /// Active, reactive and apparent power and power factor follow one another in groups of
        /// four floats, starting at 28, 36, 44 and 52.
        /// </summary>
        public float KW_A { get; set; }

        public float KW_B { get; set; }

        public float KW_C { get; set; }

        public float KW_Total { get; set; }
        #endregion

        #region [KVAR]
        public float KVAR_A { get; set; }

        public float KVAR_B { get; set; }

        public float KVAR_C { get; set; }

        public float KVAR_Total { get; set; }
        #endregion

        #region [KVA]
        public float KVA_A { get; set; }

        public float KVA_B { get; set; }

        public float KVA_C { get; set; }

        public float KVA_Total { get; set; }
        #endregion

        #region [PF]
        public float Power_Factor_A { get; set; }

        public float Power_Factor_B { get; set; }

        public float Power_Factor_C { get; set; }

        public float Power_Factor_Total { get; set; }
        #endregion

        #region Phase_Angle_Status
        /// <summary>
        /// Raw single registers at indices 60 to 63, cast to the enum from the A3300E namespace
        /// without a range check, so a value not listed in that enum becomes an undefined enum
        /// value.
        /// </summary>
        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_A { get; set; }

        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_B { get; set; }

        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_C { get; set; }

        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_Total { get; set; }
        #endregion

        #region [KWh]
        /// <summary>
        /// Energy counters are 32-bit integers read with ToInt32, not floats. The four totals sit
        /// at indices 64 to 70, and the per-phase received and delivered values sit at 82 to 92.
        /// </summary>
        public int KWh_Received { get; set; }
        public int KWh_Delivered { get; set; }
        public int KWh_Sum { get; set; }
        public int KWh_Net { get; set; }
        public int KWh_Received_A { get; set; }
        public int KWh_Received_B { get; set; }
        public int KWh_Received_C { get; set; }
        public int KWh_Delivered_A { get; set; }
        public int KWh_Delivered_B { get; set; }
        public int KWh_Delivered_C { get; set; }
        #endregion

        #region [KVARh]
        /// <summary>
        /// Totals are at 72 to 78; per-phase positive values are at 94 to 98 and negative values at
        /// 100 to 104.
        /// </summary>
        public int KVARh_Received { get; set; }
        public int KVARh_Delivered { get; set; }
        public int KVARh_Sum { get; set; }
        public int KVARh_Net { get; set; }

        public int KVARh_Positive_A { get; set; }
        public int KVARh_Positive_B { get; set; }
        public int KVARh_Positive_C { get; set; }

        public int KVARh_Negative_A { get; set; }
        public int KVARh_Negative_B { get; set; }
        public int KVARh_Negative_C { get; set; }
        #endregion

        #region [KVAh]
        /// <summary>
        /// The total is at index 80, apart from the per-phase values at 106 to 110, with the
        /// per-phase KWh and KVARh blocks lying between them.
        /// </summary>
        public int KVAh_Total { get; set; }

        public int KVAh_A { get; set; }

        public int KVAh_B { get; set; }

        public int KVAh_C { get; set; }
        #endregion

        #region [KW Demand]
        /// <summary>
        /// Each demand group holds five floats, the fifth being the prediction. KW demand starts at
        /// 112, and the KVAR, KVA and current groups follow at steps of 10: 122, 132 and 142.
        /// </summary>
        public float Demand_KW_A { get; set; }
        public float Demand_KW_B { get; set; }
        public float Demand_KW_C { get; set; }
        public float Demand_KW_Total { get; set; }
        public float Demand_KW_Total_Prediction { get; set; }
        #endregion

        #region [KVAR Demand]
        public float Demand_KVAR_A { get; set; }
        public float Demand_KVAR_B { get; set; }
        public float Demand_KVAR_C { get; set; }
        public float Demand_KVAR_Total { get; set; }
        public float Demand_KVAR_Total_Prediction { get; set; }
        #endregion

        #region [KVA Demand]
        public float Demand_KVA_A { get; set; }
        public float Demand_KVA_B { get; set; }
        public float Demand_KVA_C { get; set; }
        public float Demand_KVA_Total { get; set; }
        public float Demand_KVA_Total_Prediction { get; set; }
        #endregion

        #region [Current Demand]
        public float Demand_Current_A { get; set; } 
        public float Demand_Current_B { get; set; }
        public float Demand_Current_C { get; set; }
        public float Demand_Current_Average { get; set; }
        public float Demand_Current_Average_Prediction { get; set; }
        #endregion

        #region [Fundamental Value]
        /// <summary>
        /// Fundamental voltages are at 192 to 198 and fundamental currents at 200 to 206.
        /// </summary>
        public float Fundamental_Voltage_A { get; set; }
        public float Fundamental_Voltage_B { get; set; }
        public float Fundamental_Voltage_C { get; set; }
        public float Fundamental_Voltage_Average { get; set; }

        public float Fundamental_Current_A { get; set; }
        public float Fundamental_Current_B { get; set; }
        public float Fundamental_Current_C { get; set; }
        public float Fundamental_Current_Average { get; set; }
        #endregion

        #region [THD, TDD]
        public float Voltage_THD_A { get; set; }
        public float Voltage_THD_B { get; set; }
        public float Voltage_THD_C { get; set; }
        public float Current_THD_A { get; set; }
        public float Current_THD_B { get; set; }
        public float Current_THD_C { get; set; }
        public float Current_TDD_A { get; set; }
        public float Current_TDD_B { get; set; }
        public float Current_TDD_C { get; set; }
        #endregion

        #region [Voltage & Current Phasor X, Y]
        /// <summary>
        /// Phasor components are read from 226 to 248. They are also the only inputs for VAngleA
        /// through IAngleC.
        /// </summary>
        public float Voltage_Phasor_A_X { get; set; }
        public float Voltage_Phasor_A_Y { get; set; }
        public float Voltage_Phasor_B_X { get; set; }
        public float Voltage_Phasor_B_Y { get; set; }
        public float Voltage_Phasor_C_X { get; set; }
        public float Voltage_Phasor_C_Y { get; set; }
        #endregion

        #region
        public float Current_Phasor_A_X { get; set; }
        public float Current_Phasor_A_Y { get; set; }
        public float Current_Phasor_B_X { get; set; }
        public float Current_Phasor_B_Y { get; set; }
        public float Current_Phasor_C_X { get; set; }
        public float Current_Phasor_C_Y { get; set; }
        #endregion

        #region [Residual]
        /// <summary>
        /// Residual values are at 250 and 252; the unbalance floats follow at 254 to 266.
        /// </summary>
        public float Residual_Voltage { get; set; }
        public float Residual_Current { get; set; }
        #endregion

        #region [Unbalance]
        public float Voltage_LN_Unbalance { get; set; }
        public float Voltage_LL_Unbalance { get; set; }
        public float Voltage_U0_Unbalance { get; set; }
        public float Voltage_U2_Unbalance { get; set; }
        public float Current_Unbalance { get; set; }
        public float Current_U0_Unbalance { get; set; }
        public float Current_U2_Unbalance { get; set; }
        #endregion

        #region [Others]

        public float Crest_Factor_A { get; set; }

        public float Crest_Factor_B { get; set; }

        public float Crest_Factor_C { get; set; }

        public float K_Factor_A { get; set; }

        public float K_Factor_B { get; set; }

        public float K_Factor_C { get; set; }
        #endregion

        #region [Sys. F & T]
        /// <summary>
        /// Frequency is at 280 and Temperature at 282. Temperature takes indices 282 and 283, the
        /// last two of the 284 registers read.
        /// </summary>
        public float Frequency { get; set; }

        public float Temperature { get; set; }
        #endregion

        #region [Angle]
        /// <summary>
        /// Degrees rounded to one decimal, between -180 and 180, computed from the phasor pairs.
        /// The value is 0 when both components of the pair are 0.
        /// </summary>
        public float VAngleA { get; set; }
        public float VAngleB { get; set; }
        public float VAngleC { get; set; }
        public float IAngleA { get; set; }
        public float IAngleB { get; set; }
        public float IAngleC { get; set; }
        #endregion

        #region [Event]
        /// <summary>
        /// Event fields come from the separate 9-register block, indices 0 to 8 in declaration
        /// order. Each value is cast to its enum without any check.
        /// </summary>
        public FuseFail FuseFailA { get; set; }
        public FuseFail FuseFailB { get; set; }
        public FuseFail FuseFailC { get; set; }
        public OpenPhase OpenPhaseA { get; set; }
        public OpenPhase OpenPhaseB { get; set; }
        public OpenPhase OpenPhaseC { get; set; }
        public TemperatureOver TemperatureOver { get; set; }

        public OnOffState EventLEDStatus { get; set; }
        public OnOffState EventBacklightStatus { get; set; }
        #endregion
    }
    #endregion
    /// <summary>
    /// 계측화면
    /// </summary>
    public sealed class BizMeasBaseV2 : IBizGetterRtu<StuffMeasBaseV2>
    {
        #region [Fields - Private]
        /// <summary>
        /// Created once with start 11010 and count 284; being readonly, the same reader object is
        /// reused by every GetRegistersRead call.
        /// </summary>
        private readonly ModbusRegisterRead _rMeasData;
        /// <summary>
        /// Event block with start 10380 and count 9; BizMeasEvent reads the same block with the
        /// same layout.
        /// </summary>
        private readonly ModbusRegisterRead _rMeasEvent;
        #endregion

        public BizMeasBaseV2()
        {
            _rMeasData = new ModbusRegisterRead(11010, 284);
            _rMeasEvent = new ModbusRegisterRead(10380, 9);
        }

        #region Methods

        /// <summary>
        /// Reads the measurement block before the event block. If the first read throws, the event
        /// reader is left unread.
        /// </summary>
        public void GetRegistersRead(IModbus client)
        {
            _rMeasData.ReadData(client);
            _rMeasEvent.ReadData(client);
        }

        public StuffMeasBaseV2 MakeStuff()
        {
            var stuff = new StuffMeasBaseV2();
            // Index 0 must equal 1. Any other value throws a plain Exception with no message
            // before any other field is decoded, so the caller gets no partial object.
            stuff.Validity = 1 == _rMeasData.Buffer[0];
            if (!stuff.Validity)
                throw new Exception();

            // Only the low nibble is kept: a register value of 0x0012 yields sequence mode 2.
            stuff.Phase_Sequence_Status = (PhaseSequenceMode)((ushort)(_rMeasData.Buffer[3] & 0x0F));
            #region [Voltage]
            // Each float occupies the register pair starting at the given index, which is why
            // consecutive indices differ by 2.
            stuff.Voltage_LN_A = _rMeasData.Buffer.ToFloat(04);
            stuff.Voltage_LN_B = _rMeasData.Buffer.ToFloat(06);
            stuff.Voltage_LN_C = _rMeasData.Buffer.ToFloat(08);
            stuff.Voltage_LN_Average = _rMeasData.Buffer.ToFloat(10);
            #endregion
            #region [Voltage_L-L]
            stuff.Voltage_LL_AB = _rMeasData.Buffer.ToFloat(20);
            stuff.Voltage_LL_BC = _rMeasData.Buffer.ToFloat(22);
            stuff.Voltage_LL_CA = _rMeasData.Buffer.ToFloat(24);
            stuff.Voltage_LL_Average = _rMeasData.Buffer.ToFloat(26);
            #endregion
            #region [Current]
            stuff.Current_A = _rMeasData.Buffer.ToFloat(12);
            stuff.Current_B = _rMeasData.Buffer.ToFloat(14);
            stuff.Current_C = _rMeasData.Buffer.ToFloat(16);
            stuff.Current_Average = _rMeasData.Buffer.ToFloat(18);
            #endregion
            #region [KW]
            stuff.KW_A = _rMeasData.Buffer.ToFloat(28);
            stuff.KW_B = _rMeasData.Buffer.ToFloat(30);
            stuff.KW_C = _rMeasData.Buffer.ToFloat(32);
            stuff.KW_Total = _rMeasData.Buffer.ToFloat(34);
            #endregion
            #region [KVAR]
            stuff.KVAR_A = _rMeasData.Buffer.ToFloat(36);
            stuff.KVAR_B = _rMeasData.Buffer.ToFloat(38);
            stuff.KVAR_C = _rMeasData.Buffer.ToFloat(40);
            stuff.KVAR_Total = _rMeasData.Buffer.ToFloat(42);
            #endregion
            #region [KVA]
            stuff.KVA_A = _rMeasData.Buffer.ToFloat(44);
            stuff.KVA_B = _rMeasData.Buffer.ToFloat(46);
            stuff.KVA_C = _rMeasData.Buffer.ToFloat(48);
            stuff.KVA_Total = _rMeasData.Buffer.ToFloat(50);
            #endregion
            #region [PF]
            stuff.Power_Factor_A = _rMeasData.Buffer.ToFloat(52);
            stuff.Power_Factor_B = _rMeasData.Buffer.ToFloat(54);
            stuff.Power_Factor_C = _rMeasData.Buffer.ToFloat(56);
            stuff.Power_Factor_Total = _rMeasData.Buffer.ToFloat(58);
            #endregion
            #region [Phase]
            // Single registers cast straight to the enum; no pairing is involved here.
            stuff.Phase_Angle_A = (LanvoNix.Modbus.A3300E.PhaseAngle)_rMeasData.Buffer[60];
            stuff.Phase_Angle_B = (LanvoNix.Modbus.A3300E.PhaseAngle)_rMeasData.Buffer[61];
            stuff.Phase_Angle_C = (LanvoNix.Modbus.A3300E.PhaseAngle)_rMeasData.Buffer[62];
            stuff.Phase_Angle_Total = (LanvoNix.Modbus.A3300E.PhaseAngle)_rMeasData.Buffer[63];
            #endregion
            #region [KWh]
            // ToInt32 also consumes a register pair, so these indices step by 2 as well.
            stuff.KWh_Received = _rMeasData.Buffer.ToInt32(64);
            stuff.KWh_Delivered = _rMeasData.Buffer.ToInt32(66);
            stuff.KWh_Sum = _rMeasData.Buffer.ToInt32(68);
            stuff.KWh_Net = _rMeasData.Buffer.ToInt32(70);
            #endregion
            #region [KVARh]
            stuff.KVARh_Received = _rMeasData.Buffer.ToInt32(72);
            stuff.KVARh_Delivered = _rMeasData.Buffer.ToInt32(74);
            stuff.KVARh_Sum = _rMeasData.Buffer.ToInt32(76);
            stuff.KVARh_Net = _rMeasData.Buffer.ToInt32(78);
            #endregion
            #region [KVAh]
            // KVAh_Total stands alone at 80, and the per-phase KVAh values are decoded later, from
            // 106.
            stuff.KVAh_Total = _rMeasData.Buffer.ToInt32(80);
            #endregion
            #region [KWh]
            stuff.KWh_Received_A = _rMeasData.Buffer.ToInt32(82);
            stuff.KWh_Received_B = _rMeasData.Buffer.ToInt32(84);
            stuff.KWh_Received_C = _rMeasData.Buffer.ToInt32(86);
            stuff.KWh_Delivered_A = _rMeasData.Buffer.ToInt32(88);
            stuff.KWh_Delivered_B = _rMeasData.Buffer.ToInt32(90);
            stuff.KWh_Delivered_C = _rMeasData.Buffer.ToInt32(92);
            #endregion
            #region [KVARh]
            stuff.KVARh_Positive_A = _rMeasData.Buffer.ToInt32(94);
            stuff.KVARh_Positive_B = _rMeasData.Buffer.ToInt32(96);
            stuff.KVARh_Positive_C = _rMeasData.Buffer.ToInt32(98);
            stuff.KVARh_Negative_A = _rMeasData.Buffer.ToInt32(100);
            stuff.KVARh_Negative_B = _rMeasData.Buffer.ToInt32(102);
            stuff.KVARh_Negative_C = _rMeasData.Buffer.ToInt32(104);
            #endregion
            #region [KVAh]
            stuff.KVAh_A = _rMeasData.Buffer.ToInt32(106);
            stuff.KVAh_B = _rMeasData.Buffer.ToInt32(108);
            stuff.KVAh_C = _rMeasData.Buffer.ToInt32(110);
            #endregion
            #region [KW Demand]
            // Prediction values close each demand group: 120, 130, 140 and 150.
            stuff.Demand_KW_A = _rMeasData.Buffer.ToFloat(112);
            stuff.Demand_KW_B = _rMeasData.Buffer.ToFloat(114);
            stuff.Demand_KW_C = _rMeasData.Buffer.ToFloat(116);
            stuff.Demand_KW_Total = _rMeasData.Buffer.ToFloat(118);
            stuff.Demand_KW_Total_Prediction = _rMeasData.Buffer.ToFloat(120);
            #endregion
            #region [KVAR Demand]
            stuff.Demand_KVAR_A = _rMeasData.Buffer.ToFloat(122);
            stuff.Demand_KVAR_B = _rMeasData.Buffer.ToFloat(124);
            stuff.Demand_KVAR_C = _rMeasData.Buffer.ToFloat(126);
            stuff.Demand_KVAR_Total = _rMeasData.Buffer.ToFloat(128);
            stuff.Demand_KVAR_Total_Prediction = _rMeasData.Buffer.ToFloat(130);
            #endregion
            #region [KVA Demand]
            stuff.Demand_KVA_A = _rMeasData.Buffer.ToFloat(132);
            stuff.Demand_KVA_B = _rMeasData.Buffer.ToFloat(134);
            stuff.Demand_KVA_C = _rMeasData.Buffer.ToFloat(136);
            stuff.Demand_KVA_Total = _rMeasData.Buffer.ToFloat(138);
            stuff.Demand_KVA_Total_Prediction = _rMeasData.Buffer.ToFloat(140);
            #endregion
            #region [Current Demand]
            stuff.Demand_Current_A = _rMeasData.Buffer.ToFloat(142);
            stuff.Demand_Current_B = _rMeasData.Buffer.ToFloat(144);
            stuff.Demand_Current_C = _rMeasData.Buffer.ToFloat(146);
            stuff.Demand_Current_Average = _rMeasData.Buffer.ToFloat(148);
            stuff.Demand_Current_Average_Prediction = _rMeasData.Buffer.ToFloat(150);
            #endregion
            #region [Fundamental Value]
            // The jump from 150 to 192 skips indices 152 to 191, which no property uses.
            stuff.Fundamental_Voltage_A = _rMeasData.Buffer.ToFloat(192);
            stuff.Fundamental_Voltage_B = _rMeasData.Buffer.ToFloat(194);
            stuff.Fundamental_Voltage_C = _rMeasData.Buffer.ToFloat(196);
            stuff.Fundamental_Voltage_Average = _rMeasData.Buffer.ToFloat(198);
            stuff.Fundamental_Current_A = _rMeasData.Buffer.ToFloat(200);
            stuff.Fundamental_Current_B = _rMeasData.Buffer.ToFloat(202);
            stuff.Fundamental_Current_C = _rMeasData.Buffer.ToFloat(204);
            stuff.Fundamental_Current_Average = _rMeasData.Buffer.ToFloat(206);
            #endregion
            #region [THD, TDD]
            stuff.Voltage_THD_A = _rMeasData.Buffer.ToFloat(208);
            stuff.Voltage_THD_B = _rMeasData.Buffer.ToFloat(210);
            stuff.Voltage_THD_C = _rMeasData.Buffer.ToFloat(212);
            stuff.Current_THD_A = _rMeasData.Buffer.ToFloat(214);
            stuff.Current_THD_B = _rMeasData.Buffer.ToFloat(216);
            stuff.Current_THD_C = _rMeasData.Buffer.ToFloat(218);
            stuff.Current_TDD_A = _rMeasData.Buffer.ToFloat(220);
            stuff.Current_TDD_B = _rMeasData.Buffer.ToFloat(222);
            stuff.Current_TDD_C = _rMeasData.Buffer.ToFloat(224);
            #endregion
            #region [Voltage & Current Phasor X, Y]
            // X comes first, then Y, for each phase, voltage then current.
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
            #endregion
            #region [Residual]
            // Residual voltage and current are single floats at 250 and 252.
            stuff.Residual_Voltage = _rMeasData.Buffer.ToFloat(250);
            stuff.Residual_Current = _rMeasData.Buffer.ToFloat(252);
            #endregion
            #region [Unbalance]
            // U0 and U2 unbalance values follow the line-to-neutral and line-to-line ones, for
            // voltage and then current.
            stuff.Voltage_LN_Unbalance = _rMeasData.Buffer.ToFloat(254);
            stuff.Voltage_LL_Unbalance = _rMeasData.Buffer.ToFloat(256);
            stuff.Voltage_U0_Unbalance = _rMeasData.Buffer.ToFloat(258);
            stuff.Voltage_U2_Unbalance = _rMeasData.Buffer.ToFloat(260);
            stuff.Current_Unbalance = _rMeasData.Buffer.ToFloat(262);
            stuff.Current_U0_Unbalance = _rMeasData.Buffer.ToFloat(264);
            stuff.Current_U2_Unbalance = _rMeasData.Buffer.ToFloat(266);
            #endregion
            #region [Others]
            // Crest factors are at 268 to 272 and K factors at 274 to 278.
            stuff.Crest_Factor_A = _rMeasData.Buffer.ToFloat(268);
            stuff.Crest_Factor_B = _rMeasData.Buffer.ToFloat(270);
            stuff.Crest_Factor_C = _rMeasData.Buffer.ToFloat(272);
            stuff.K_Factor_A = _rMeasData.Buffer.ToFloat(274);
            stuff.K_Factor_B = _rMeasData.Buffer.ToFloat(276);
            stuff.K_Factor_C = _rMeasData.Buffer.ToFloat(278);
            #endregion
            #region [Sys. F & T]
            // Temperature at 282 ends exactly at the last register of the 284-register block.
            stuff.Frequency = _rMeasData.Buffer.ToFloat(280);
            stuff.Temperature = _rMeasData.Buffer.ToFloat(282);
            #endregion
            #region [Angle]
            // These angles are computed rather than read. GetAngle takes Y first, then X, so a
            // phasor with X 0 and Y 1 gives 90.0 degrees, and X -1 with Y 0 gives 180.0.
            stuff.VAngleA = _MethodsMeasure.GetAngle(stuff.Voltage_Phasor_A_Y, stuff.Voltage_Phasor_A_X);
            stuff.VAngleB = _MethodsMeasure.GetAngle(stuff.Voltage_Phasor_B_Y, stuff.Voltage_Phasor_B_X);
            stuff.VAngleC = _MethodsMeasure.GetAngle(stuff.Voltage_Phasor_C_Y, stuff.Voltage_Phasor_C_X);
            stuff.IAngleA = _MethodsMeasure.GetAngle(stuff.Current_Phasor_A_Y, stuff.Current_Phasor_A_X);
            stuff.IAngleB = _MethodsMeasure.GetAngle(stuff.Current_Phasor_B_Y, stuff.Current_Phasor_B_X);
            stuff.IAngleC = _MethodsMeasure.GetAngle(stuff.Current_Phasor_C_Y, stuff.Current_Phasor_C_X);
            #endregion
            #region [Event]
            // Event registers are cast to their enums without range checks. The index order
            // matches BizMeasEvent.MakeStuff, so a layout change must be made in both.
            stuff.FuseFailA = (FuseFail)_rMeasEvent.Buffer[0];
            stuff.FuseFailB = (FuseFail)_rMeasEvent.Buffer[1];
            stuff.FuseFailC = (FuseFail)_rMeasEvent.Buffer[2];
            stuff.OpenPhaseA = (OpenPhase)_rMeasEvent.Buffer[3];
            stuff.OpenPhaseB = (OpenPhase)_rMeasEvent.Buffer[4];
            stuff.OpenPhaseC = (OpenPhase)_rMeasEvent.Buffer[5];
            stuff.TemperatureOver = (TemperatureOver)_rMeasEvent.Buffer[6];

            // Indices 7 and 8 hold the LED and backlight on/off states.
            stuff.EventLEDStatus = (OnOffState)_rMeasEvent.Buffer[7];
            stuff.EventBacklightStatus = (OnOffState)_rMeasEvent.Buffer[8];
            #endregion

            return stuff;
        }
        #endregion
    }
    #region Event

    /// <summary>
    /// Carries the same event fields as StuffMeasBaseV2, for callers that need only the event
    /// block.
    /// </summary>
    public class StuffMeasEvent
    {
        #region [Event]
        public FuseFail FuseFailA { get; set; }
        public FuseFail FuseFailB { get; set; }
        public FuseFail FuseFailC { get; set; }
        public OpenPhase OpenPhaseA { get; set; }
        public OpenPhase OpenPhaseB { get; set; }
        public OpenPhase OpenPhaseC { get; set; }
        public TemperatureOver TemperatureOver { get; set; }

        public OnOffState EventLEDStatus { get; set; }
        public OnOffState EventBacklightStatus { get; set; }
        #endregion
    }

    /// <summary>
    /// Reads only the 9-register event block at 10380. Unlike BizMeasBaseV2, it has no validity
    /// check, so MakeStuff never throws on content.
    /// </summary>
    public sealed class BizMeasEvent : IBizGetterRtu<StuffMeasEvent>
    {
        #region [Fields - Private]
        private readonly ModbusRegisterRead _rMeasEvent;
        #endregion

        public BizMeasEvent()
        {
            _rMeasEvent = new ModbusRegisterRead(10380, 9);
        }

        #region Methods

        public void GetRegistersRead(IModbus client)
        {
            // Must run before MakeStuff; MakeStuff only reads the buffer this fills.
            _rMeasEvent.ReadData(client);
        }

        /// <summary>
        /// Indices 0 to 8 map in the same order as the event part of BizMeasBaseV2.MakeStuff.
        /// </summary>
        public StuffMeasEvent MakeStuff()
        {
            var stuff = new StuffMeasEvent();
            #region [Event]
            stuff.FuseFailA = (FuseFail)_rMeasEvent.Buffer[0];
            stuff.FuseFailB = (FuseFail)_rMeasEvent.Buffer[1];
            stuff.FuseFailC = (FuseFail)_rMeasEvent.Buffer[2];
            stuff.OpenPhaseA = (OpenPhase)_rMeasEvent.Buffer[3];
            stuff.OpenPhaseB = (OpenPhase)_rMeasEvent.Buffer[4];
            stuff.OpenPhaseC = (OpenPhase)_rMeasEvent.Buffer[5];
            stuff.TemperatureOver = (TemperatureOver)_rMeasEvent.Buffer[6];

            stuff.EventLEDStatus = (OnOffState)_rMeasEvent.Buffer[7];
            stuff.EventBacklightStatus = (OnOffState)_rMeasEvent.Buffer[8];
            #endregion

            return stuff;
        }
        #endregion
    }
    #endregion
}
