/*
 * Holds maximum values for most readings in StuffMainMeasuredData, plus a single minimum,
 * Frequency_Min. It has no derived members, no fundamental, phase-angle or power-factor fields,
 * and no energy counters, so only the quantities listed here have peaks.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainMeasuredPeak
    {
        /// <summary>
        /// Validity is a raw number, as in StuffMainMeasuredData.
        /// </summary>
        public ushort Validity { get; set; }
        public float Voltage_LN_A_Max { get; set; }
        public float Voltage_LN_B_Max { get; set; }
        public float Voltage_LN_C_Max { get; set; }
        public float Voltage_LN_Average_Max { get; set; }
        public float Voltage_LL_AB_Max { get; set; }
        public float Voltage_LL_BC_Max { get; set; }
        public float Voltage_LL_CA_Max { get; set; }
        public float Voltage_LL_Average_Max { get; set; }
        /// <summary>
        /// Sequence maxima append _Max directly, unlike the unbalance fields below.
        /// </summary>
        public float Voltage_Positive_Sequence_Max { get; set; }
        public float Voltage_Negative_Sequence_Max { get; set; }
        public float Voltage_Zero_Sequence_Max { get; set; }
        /// <summary>
        /// Names here put the qualifier first, so Voltage_Unbalance_LN maps to
        /// Voltage_LN_Unbalance_Max and Voltage_Unbalance_U0 to Voltage_U0_Unbalance_Max; mapping
        /// code must follow these names, not a suffix rule.
        /// </summary>
        public float Voltage_LN_Unbalance_Max { get; set; }
        public float Voltage_LL_Unbalance_Max { get; set; }
        public float Voltage_U0_Unbalance_Max { get; set; }
        public float Voltage_U2_Unbalance_Max { get; set; }
        public float Voltage_A_Thd_Max { get; set; }
        public float Voltage_B_Thd_Max { get; set; }
        public float Voltage_C_Thd_Max { get; set; }
        public float Frequency_Max { get; set; }
        
        public float Current_A_Max { get; set; }
        public float Current_B_Max { get; set; }
        public float Current_C_Max { get; set; }
        public float Current_Average_Max { get; set; }
        public float Current_Positive_Sequence_Max { get; set; }
        public float Current_Negative_Sequence_Max { get; set; }
        public float Current_Zero_Sequence_Max { get; set; }
        /// <summary>
        /// Current_Unbalance_Max matches the single Current_Unbalance reading.
        /// </summary>
        public float Current_Unbalance_Max { get; set; }
        public float Current_U0_Unbalance_Max { get; set; }
        public float Current_U2_Unbalance_Max { get; set; }
        /// <summary>
        /// Current THD, TDD, crest and K factor maxima insert Phase_, so Current_Thd_A corresponds
        /// to Current_Phase_A_Thd_Max.
        /// </summary>
        public float Current_Phase_A_Thd_Max { get; set; }
        public float Current_Phase_B_Thd_Max { get; set; }
        public float Current_Phase_C_Thd_Max { get; set; }
        public float Current_Phase_A_Tdd_Max { get; set; }
        public float Current_Phase_B_Tdd_Max { get; set; }
        public float Current_Phase_C_Tdd_Max { get; set; }
        public float Current_Phase_A_Crest_Factor_Max { get; set; }
        public float Current_Phase_B_Crest_Factor_Max { get; set; }
        public float Current_Phase_C_Crest_Factor_Max { get; set; }
        public float Current_Phase_A_K_Factor_Max { get; set; }
        public float Current_Phase_B_K_Factor_Max { get; set; }
        public float Current_Phase_C_K_Factor_Max { get; set; }
        /// <summary>
        /// Power maxima keep the reading name and add _Max.
        /// </summary>
        public float KW_A_Max { get; set; }
        public float KW_B_Max { get; set; }
        public float KW_C_Max { get; set; }
        public float KW_Total_Max { get; set; }
        public float KVAR_A_Max { get; set; }
        public float KVAR_B_Max { get; set; }
        public float KVAR_C_Max { get; set; }
        public float KVAR_Total_Max { get; set; }
        public float KVA_A_Max { get; set; }
        public float KVA_B_Max { get; set; }
        public float KVA_C_Max { get; set; }
        public float KVA_Total_Max { get; set; }
        /// <summary>
        /// Demand maxima follow the same pattern as the power maxima.
        /// </summary>
        public float Demand_KW_A_Max { get; set; }
        public float Demand_KW_B_Max { get; set; }
        public float Demand_KW_C_Max { get; set; }
        public float Demand_KW_Total_Max { get; set; }
        public float Demand_Current_A_Max { get; set; }
        public float Demand_Current_B_Max { get; set; }
        public float Demand_Current_C_Max { get; set; }
        public float Demand_Current_Average_Max { get; set; }

        /// <summary>
        /// Frequency is the only quantity with both a maximum and a minimum.
        /// </summary>
        public float Frequency_Min { get; set; }
    }
}
