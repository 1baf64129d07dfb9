/*
 * Holds one snapshot of three-phase readings, each stored as read: voltages, currents, harmonic
 * factors, powers, power factors, demand values and energy counters. The only derived members are
 * nine read-only angles. They are computed on every get from X/Y component pairs through GetAngle,
 * so they follow the latest components and cost one trigonometric call per read. Unlike
 * StuffMainHarmonicsData, the THD values here are stored, not calculated.
 */
using System;

namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainMeasuredData
    {
        /// <summary>
        /// Validity is a raw number here, not a bool as in StuffMainHarmonicsData.
        /// </summary>
        public ushort Validity { get; set; }
        public ushort Heart_Beat { get; set; }
        public float Voltage_LN_A { get; set; }
        public float Voltage_LN_B { get; set; }
        public float Voltage_LN_C { get; set; }
        public float Voltage_LN_Average { get; set; }
        public float Voltage_LL_AB { get; set; }
        public float Voltage_LL_BC { get; set; }
        public float Voltage_LL_CA { get; set; }
        public float Voltage_LL_Average { get; set; }
        public float Voltage_Fundamental_A { get; set; }
        public float Voltage_Fundamental_B { get; set; }
        public float Voltage_Fundamental_C { get; set; }
        public float Voltage_Fundamental_Average { get; set; }
        /// <summary>
        /// Each X/Y pair is one vector; the matching Angle property below passes Y first and X
        /// second to GetAngle.
        /// </summary>
        public float Voltage_Fundamental_Phase_A_X { get; set; }
        public float Voltage_Fundamental_Phase_A_Y { get; set; }
        public float Voltage_Fundamental_Phase_B_X { get; set; }
        public float Voltage_Fundamental_Phase_B_Y { get; set; }
        public float Voltage_Fundamental_Phase_C_X { get; set; }
        public float Voltage_Fundamental_Phase_C_Y { get; set; }
        /// <summary>
        /// Line-to-line pairs feed the LL angle properties in the same way.
        /// </summary>
        public float Voltage_Fundamental_Phase_AB_X { get; set; }
        public float Voltage_Fundamental_Phase_AB_Y { get; set; }
        public float Voltage_Fundamental_Phase_BC_X { get; set; }
        public float Voltage_Fundamental_Phase_BC_Y { get; set; }
        public float Voltage_Fundamental_Phase_CA_X { get; set; }
        public float Voltage_Fundamental_Phase_CA_Y { get; set; }
        /// <summary>
        /// Sequence components and the four voltage unbalance figures are stored as read; none is
        /// derived from the phase values here.
        /// </summary>
        public float Voltage_Positive_Sequence { get; set; }
        public float Voltage_Negative_Sequence { get; set; }
        public float Voltage_Zero_Sequence { get; set; }
        public float Voltage_Unbalance_LN { get; set; }
        public float Voltage_Unbalance_LL { get; set; }
        public float Voltage_Unbalance_U0 { get; set; }
        public float Voltage_Unbalance_U2 { get; set; }
        public float Voltage_Thd_A { get; set; }
        public float Voltage_Thd_B { get; set; }
        public float Voltage_Thd_C { get; set; }
        /// <summary>
        /// Frequency is a single value, not one per phase.
        /// </summary>
        public float Frequency { get; set; }
                
        public float Current_A { get; set; }
        public float Current_B { get; set; }
        public float Current_C { get; set; }
        public float Current_Average { get; set; }
        public float Current_Fundamental_A { get; set; }
        public float Current_Fundamental_B { get; set; }
        public float Current_Fundamental_C { get; set; }
        public float Current_Fundamental_Average { get; set; }
        /// <summary>
        /// Current has only three per-phase pairs; there are no line-to-line current components.
        /// </summary>
        public float Current_Fundamental_Phase_A_X { get; set; }
        public float Current_Fundamental_Phase_A_Y { get; set; }
        public float Current_Fundamental_Phase_B_X { get; set; }
        public float Current_Fundamental_Phase_B_Y { get; set; }
        public float Current_Fundamental_Phase_C_X { get; set; }
        public float Current_Fundamental_Phase_C_Y { get; set; }
        public float Current_Positive_Sequence { get; set; }
        public float Current_Negative_Sequence { get; set; }
        public float Current_Zero_Sequence { get; set; }
        public float Current_Unbalance { get; set; }
        public float Current_Unbalance_U0 { get; set; }
        public float Current_Unbalance_U2 { get; set; }
        public float Current_Thd_A { get; set; }
        public float Current_Thd_B { get; set; }
        public float Current_Thd_C { get; set; }
        public float Current_Tdd_A { get; set; }
        public float Current_Tdd_B { get; set; }
        public float Current_Tdd_C { get; set; }
        public float Current_Crest_Factor_A { get; set; }
        public float Current_Crest_Factor_B { get; set; }
        public float Current_Crest_Factor_C { get; set; }
        public float Current_K_Factor_A { get; set; }
        public float Current_K_Factor_B { get; set; }
        public float Current_K_Factor_C { get; set; }
        public float KW_A { get; set; }
        public float KW_B { get; set; }
        public float KW_C { get; set; }
        public float KW_Total { get; set; }
        public float KVAR_A { get; set; }
        public float KVAR_B { get; set; }
        public float KVAR_C { get; set; }
        public float KVAR_Total { get; set; }
        public float KVA_A { get; set; }
        public float KVA_B { get; set; }
        public float KVA_C { get; set; }
        public float KVA_Total { get; set; }
        public float Power_Factor_A { get; set; }
        public float Power_Factor_B { get; set; }
        public float Power_Factor_C { get; set; }
        public float Power_Factor_Total { get; set; }
        /// <summary>
        /// Phase state is an enum per phase plus a total, kept apart from the power factor floats.
        /// </summary>
        public PhaseState Phase_Angle_State_A { get; set; }
        public PhaseState Phase_Angle_State_B { get; set; }
        public PhaseState Phase_Angle_State_C { get; set; }
        public PhaseState Phase_Angle_State_Total { get; set; }
        /// <summary>
        /// These demand values are separate from the instantaneous KW and current readings above;
        /// StuffMainMeasuredPeak has matching _Max fields for them.
        /// </summary>
        public float Demand_KW_A { get; set; }
        public float Demand_KW_B { get; set; }
        public float Demand_KW_C { get; set; }
        public float Demand_KW_Total { get; set; }
        public float Demand_Current_A { get; set; }
        public float Demand_Current_B { get; set; }
        public float Demand_Current_C { get; set; }
        public float Demand_Current_Average { get; set; }
        
        /// <summary>
        /// Received and delivered counters are unsigned, while net and sum are signed ints, so net
        /// can hold a negative total. All are 32-bit, narrower than the long totals in
        /// StuffMainEnergySetup.
        /// </summary>
        public uint KWh_Received { get; set; }
        public uint KWh_Delivered { get; set; }
        public int KWh_Net { get; set; }
        public int KWh_Sum { get; set; }
        public uint KVARh_Received { get; set; }
        public uint KVARh_Delivered { get; set; }
        public int KVARh_Net { get; set; }
        public int KVARh_Sum { get; set; }

        /// <summary>
        /// KVAh has no received, delivered or net split.
        /// </summary>
        public uint KVAh { get; set; }

        /// <summary>
        /// Angles are in degrees from -180 to 180; for example Y = 1, X = 1 gives 45, and Y = 0, X
        /// = -1 gives 180.
        /// </summary>
        public float Voltage_Fundamental_Angle_LN_A { get { return GetAngle(Voltage_Fundamental_Phase_A_Y, Voltage_Fundamental_Phase_A_X); } }
        public float Voltage_Fundamental_Angle_LN_B { get { return GetAngle(Voltage_Fundamental_Phase_B_Y, Voltage_Fundamental_Phase_B_X); } }
        public float Voltage_Fundamental_Angle_LN_C { get { return GetAngle(Voltage_Fundamental_Phase_C_Y, Voltage_Fundamental_Phase_C_X); } }
        /// <summary>
        /// Line-to-line angles use the AB, BC and CA pairs.
        /// </summary>
        public float Voltage_Fundamental_Angle_LL_AB { get { return GetAngle(Voltage_Fundamental_Phase_AB_Y, Voltage_Fundamental_Phase_AB_X); } }
        public float Voltage_Fundamental_Angle_LL_BC { get { return GetAngle(Voltage_Fundamental_Phase_BC_Y, Voltage_Fundamental_Phase_BC_X); } }
        public float Voltage_Fundamental_Angle_LL_CA { get { return GetAngle(Voltage_Fundamental_Phase_CA_Y, Voltage_Fundamental_Phase_CA_X); } }
        /// <summary>
        /// Current angles come from the current component pairs.
        /// </summary>
        public float Current_Fundamental_Angle_A { get { return GetAngle(Current_Fundamental_Phase_A_Y, Current_Fundamental_Phase_A_X); } }
        public float Current_Fundamental_Angle_B { get { return GetAngle(Current_Fundamental_Phase_B_Y, Current_Fundamental_Phase_B_X); } }
        public float Current_Fundamental_Angle_C { get { return GetAngle(Current_Fundamental_Phase_C_Y, Current_Fundamental_Phase_C_X); } }

        /// <summary>
        /// Takes doubles, so the float components widen before Atan2, and casts the degree result
        /// back to float.
        /// </summary>
        private float GetAngle(double y, double x)
        {
            // Both components zero means there is no vector, and the angle is reported as 0.
            if (x == 0 && y == 0) return 0;
            // Atan2 returns radians, and multiplying by 180/PI converts them; e.g. PI/2 becomes 90
            // and -PI/2 becomes -90.
            return (float)(Math.Atan2(y, x) * (180 / Math.PI));
        }
    }
}
