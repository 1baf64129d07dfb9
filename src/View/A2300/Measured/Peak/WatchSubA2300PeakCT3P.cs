/*
 * Maps a three-phase MeasuredPeakCT3P record onto XObject properties on the Watchable base:
 * identity fields, a block of maximum readings, a block of minimum readings, then two timestamp
 * blocks that repeat those readings in the same order, signs excluded. Most quantities come per
 * phase A, B and C; where a combined value exists, it is Total for power, demand kW and power
 * factor, and Average for current and demand current. Unlike the single-phase views, it adds Group
 * and GroupDetail and has no Phase property, and its power-factor signs sit at the end of each
 * value block.
 */
using LanvoNix.Modbus.A2300.Measured.Peak;

namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakCT3P : Watchable<MeasuredPeakCT3P>
    {
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }
        /// <summary>
        /// Among the peak classes here, Group and GroupDetail are found only in this three-phase
        /// view.
        /// </summary>
        public XObject Group { get; set; }
        public XObject GroupDetail { get; set; }
        /// <summary>
        /// Maximum block: 45 readings followed by four power-factor signs.
        /// </summary>
        public XObject Current_A_Max { get; set; }
        public XObject Current_B_Max { get; set; }
        public XObject Current_C_Max { get; set; }
        public XObject Current_Average_Max { get; set; }
        /// <summary>
        /// Zero-sequence current has no phase split; it has a single max and a single min, each
        /// with a timestamp.
        /// </summary>
        public XObject Zero_Sequence_Component_Current_Max { get; set; }
        /// <summary>
        /// THD and TDD come per phase only, with no combined value and no minimum.
        /// </summary>
        public XObject Current_THD_A_Max { get; set; }
        public XObject Current_THD_B_Max { get; set; }
        public XObject Current_THD_C_Max { get; set; }
        public XObject Current_TDD_A_Max { get; set; }
        public XObject Current_TDD_B_Max { get; set; }
        public XObject Current_TDD_C_Max { get; set; }
        /// <summary>
        /// The three unbalance figures are kept as maximums only, with no per-phase split and no
        /// minimum.
        /// </summary>
        public XObject Current_Unbalance_Max { get; set; }
        public XObject Current_U0_Unbalance_Max { get; set; }
        public XObject Current_U2_Unbalance_Max { get; set; }
        /// <summary>
        /// Crest factor and K factor are per phase only, with no combined value.
        /// </summary>
        public XObject Crest_Factor_A_Max { get; set; }
        public XObject Crest_Factor_B_Max { get; set; }
        public XObject Crest_Factor_C_Max { get; set; }
        public XObject K_Factor_A_Max { get; set; }
        public XObject K_Factor_B_Max { get; set; }
        public XObject K_Factor_C_Max { get; set; }
        public XObject KW_A_Max { get; set; }
        public XObject KW_B_Max { get; set; }
        public XObject KW_C_Max { get; set; }
        /// <summary>
        /// Power values end each A/B/C triple with a Total, so kW, kVAR and kVA add four properties
        /// each.
        /// </summary>
        public XObject KW_Total_Max { get; set; }
        public XObject KVAR_A_Max { get; set; }
        public XObject KVAR_B_Max { get; set; }
        public XObject KVAR_C_Max { get; set; }
        public XObject KVAR_Total_Max { get; set; }
        public XObject KVA_A_Max { get; set; }
        public XObject KVA_B_Max { get; set; }
        public XObject KVA_C_Max { get; set; }
        public XObject KVA_Total_Max { get; set; }
        /// <summary>
        /// ZCT current, like zero-sequence current, is a single value rather than a per-phase one.
        /// </summary>
        public XObject ZCT_Current_Max { get; set; }
        public XObject Demand_KW_A_Max { get; set; }
        public XObject Demand_KW_B_Max { get; set; }
        public XObject Demand_KW_C_Max { get; set; }
        public XObject Demand_KW_Total_Max { get; set; }
        public XObject Demand_Current_A_Max { get; set; }
        public XObject Demand_Current_B_Max { get; set; }
        public XObject Demand_Current_C_Max { get; set; }
        public XObject Demand_Current_Average_Max { get; set; }
        /// <summary>
        /// Power factor has A, B, C and Total maximums; each sign property below pairs with one of
        /// them by name.
        /// </summary>
        public XObject Power_Factor_A_Max { get; set; }
        public XObject Power_Factor_B_Max { get; set; }
        public XObject Power_Factor_C_Max { get; set; }
        public XObject Power_Factor_Total_Max { get; set; }
        /// <summary>
        /// The four sign properties close the max block and have no timestamp, so the max timestamp
        /// block has 45 entries for 49 properties.
        /// </summary>
        public XObject Power_Factor_A_Sign_Max { get; set; }
        public XObject Power_Factor_B_Sign_Max { get; set; }
        public XObject Power_Factor_C_Sign_Max { get; set; }
        public XObject Power_Factor_Total_Sign_Max { get; set; }

        /// <summary>
        /// Minimum block: 22 readings plus four signs; THD, TDD, unbalance, crest factor, K factor
        /// and demand have no minimum here.
        /// </summary>
        public XObject Current_A_Min { get; set; }
        public XObject Current_B_Min { get; set; }
        public XObject Current_C_Min { get; set; }
        public XObject Current_Average_Min { get; set; }
        public XObject Zero_Sequence_Component_Current_Min { get; set; }
        public XObject KW_A_Min { get; set; }
        public XObject KW_B_Min { get; set; }
        public XObject KW_C_Min { get; set; }
        public XObject KW_Total_Min { get; set; }
        public XObject KVAR_A_Min { get; set; }
        public XObject KVAR_B_Min { get; set; }
        public XObject KVAR_C_Min { get; set; }
        public XObject KVAR_Total_Min { get; set; }
        public XObject KVA_A_Min { get; set; }
        public XObject KVA_B_Min { get; set; }
        public XObject KVA_C_Min { get; set; }
        public XObject KVA_Total_Min { get; set; }
        public XObject ZCT_Current_Min { get; set; }
        public XObject Power_Factor_A_Min { get; set; }
        public XObject Power_Factor_B_Min { get; set; }
        public XObject Power_Factor_C_Min { get; set; }
        public XObject Power_Factor_Total_Min { get; set; }
        /// <summary>
        /// Minimum signs, again without timestamps.
        /// </summary>
        public XObject Power_Factor_A_Sign_Min { get; set; }
        public XObject Power_Factor_B_Sign_Min { get; set; }
        public XObject Power_Factor_C_Sign_Min { get; set; }
        public XObject Power_Factor_Total_Sign_Min { get; set; }

        /// <summary>
        /// Maximum timestamps, one per reading in the max block and in the same order, 45 in all.
        /// </summary>
        public XObject Current_A_Max_Timestamp { get; set; }
        public XObject Current_B_Max_Timestamp { get; set; }
        public XObject Current_C_Max_Timestamp { get; set; }
        public XObject Current_Average_Max_Timestamp { get; set; }
        /// <summary>
        /// Zero-sequence and ZCT timestamps are single entries, matching their single values.
        /// </summary>
        public XObject Zero_Sequence_Component_Current_Max_Timestamp { get; set; }
        public XObject Current_THD_A_Max_Timestamp { get; set; }
        public XObject Current_THD_B_Max_Timestamp { get; set; }
        public XObject Current_THD_C_Max_Timestamp { get; set; }
        public XObject Current_TDD_A_Max_Timestamp { get; set; }
        public XObject Current_TDD_B_Max_Timestamp { get; set; }
        public XObject Current_TDD_C_Max_Timestamp { get; set; }
        public XObject Current_Unbalance_Max_Timestamp { get; set; }
        public XObject Current_U0_Unbalance_Max_Timestamp { get; set; }
        public XObject Current_U2_Unbalance_Max_Timestamp { get; set; }
        public XObject Crest_Factor_A_Max_Timestamp { get; set; }
        public XObject Crest_Factor_B_Max_Timestamp { get; set; }
        public XObject Crest_Factor_C_Max_Timestamp { get; set; }
        public XObject K_Factor_A_Max_Timestamp { get; set; }
        public XObject K_Factor_B_Max_Timestamp { get; set; }
        public XObject K_Factor_C_Max_Timestamp { get; set; }
        /// <summary>
        /// Timestamps for per-phase and Total power follow the same A, B, C, Total order as their
        /// values.
        /// </summary>
        public XObject KW_A_Max_Timestamp { get; set; }
        public XObject KW_B_Max_Timestamp { get; set; }
        public XObject KW_C_Max_Timestamp { get; set; }
        public XObject KW_Total_Max_Timestamp { get; set; }
        public XObject KVAR_A_Max_Timestamp { get; set; }
        public XObject KVAR_B_Max_Timestamp { get; set; }
        public XObject KVAR_C_Max_Timestamp { get; set; }
        public XObject KVAR_Total_Max_Timestamp { get; set; }
        public XObject KVA_A_Max_Timestamp { get; set; }
        public XObject KVA_B_Max_Timestamp { get; set; }
        public XObject KVA_C_Max_Timestamp { get; set; }
        public XObject KVA_Total_Max_Timestamp { get; set; }
        public XObject ZCT_Current_Max_Timestamp { get; set; }
        public XObject Demand_KW_A_Max_Timestamp { get; set; }
        public XObject Demand_KW_B_Max_Timestamp { get; set; }
        public XObject Demand_KW_C_Max_Timestamp { get; set; }
        public XObject Demand_KW_Total_Max_Timestamp { get; set; }
        public XObject Demand_Current_A_Max_Timestamp { get; set; }
        public XObject Demand_Current_B_Max_Timestamp { get; set; }
        public XObject Demand_Current_C_Max_Timestamp { get; set; }
        /// <summary>
        /// The combined demand-current timestamp is likewise for the Average, not a Total.
        /// </summary>
        public XObject Demand_Current_Average_Max_Timestamp { get; set; }
        public XObject Power_Factor_A_Max_Timestamp { get; set; }
        public XObject Power_Factor_B_Max_Timestamp { get; set; }
        public XObject Power_Factor_C_Max_Timestamp { get; set; }
        public XObject Power_Factor_Total_Max_Timestamp { get; set; }

        /// <summary>
        /// Minimum timestamps, 22, in the order of the minimum block; the class ends here.
        /// </summary>
        public XObject Current_A_Min_Timestamp { get; set; }
        public XObject Current_B_Min_Timestamp { get; set; }
        public XObject Current_C_Min_Timestamp { get; set; }
        public XObject Current_Average_Min_Timestamp { get; set; }
        public XObject Zero_Sequence_Component_Current_Min_Timestamp { get; set; }
        public XObject KW_A_Min_Timestamp { get; set; }
        public XObject KW_B_Min_Timestamp { get; set; }
        public XObject KW_C_Min_Timestamp { get; set; }
        public XObject KW_Total_Min_Timestamp { get; set; }
        public XObject KVAR_A_Min_Timestamp { get; set; }
        public XObject KVAR_B_Min_Timestamp { get; set; }
        public XObject KVAR_C_Min_Timestamp { get; set; }
        public XObject KVAR_Total_Min_Timestamp { get; set; }
        public XObject KVA_A_Min_Timestamp { get; set; }
        public XObject KVA_B_Min_Timestamp { get; set; }
        public XObject KVA_C_Min_Timestamp { get; set; }
        public XObject KVA_Total_Min_Timestamp { get; set; }
        public XObject ZCT_Current_Min_Timestamp { get; set; }
        public XObject Power_Factor_A_Min_Timestamp { get; set; }
        public XObject Power_Factor_B_Min_Timestamp { get; set; }
        public XObject Power_Factor_C_Min_Timestamp { get; set; }
        public XObject Power_Factor_Total_Min_Timestamp { get; set; }
    }
}
