namespace LanvoNix.View.A2700.Common.Measure
{
    /// <summary>
    /// The fields of StuffUnitMeasuredPeak the views bind, one XObject each.
    /// </summary>
    public class MeasurePeakWatchUnit : Watchable<LanvoNix.Modbus.A2700.Unit.StuffUnitMeasuredPeak>
    {
        public XObject Voltage_LL_AB_Max { get; set; }
        public XObject Voltage_LL_BC_Max { get; set; }
        public XObject Voltage_LL_CA_Max { get; set; }
        public XObject Voltage_LL_Average_Max { get; set; }
        public XObject Voltage_LN_A_Max { get; set; }
        public XObject Voltage_LN_B_Max { get; set; }
        public XObject Voltage_LN_C_Max { get; set; }
        public XObject Voltage_LN_Average_Max { get; set; }
        public XObject Voltage_Positive_Sequence_Max { get; set; }
        public XObject Voltage_Negative_Sequence_Max { get; set; }
        public XObject Voltage_Zero_Sequence_Max { get; set; }
        public XObject Voltage_LN_Unbalance_Max { get; set; }
        public XObject Voltage_LL_Unbalance_Max { get; set; }
        public XObject Voltage_U2_Unbalance_Max { get; set; }
        public XObject Voltage_U0_Unbalance_Max { get; set; }
        public XObject Frequency_Max { get; set; }
        public XObject Frequency_Min { get; set; }
        public XObject Current_A_Starting_Max { get; set; }
        public XObject Current_B_Starting_Max { get; set; }
        public XObject Current_C_Starting_Max { get; set; }
        public XObject Current_Starting_Average_Max { get; set; }
        public XObject Current_A_Running_Max { get; set; }
        public XObject Current_B_Running_Max { get; set; }
        public XObject Current_C_Running_Max { get; set; }
        public XObject Current_Running_Average_Max { get; set; }
        public XObject Ground_Current_Max { get; set; }
        public XObject Residual_Ground_Current_Max { get; set; }
        public XObject Current_Positive_Sequence { get; set; }
        public XObject Current_Negative_Sequence { get; set; }
        public XObject Current_Zero_Sequence { get; set; }
        public XObject Current_Unbalance_Max { get; set; }
        public XObject Current_U2_Unbalance_Max { get; set; }
        public XObject Current_U0_Unbalance_Max { get; set; }
        public XObject Current_Phase_A_Thd_Max { get; set; }
        public XObject Current_Phase_B_Thd_Max { get; set; }
        public XObject Current_Phase_C_Thd_Max { get; set; }
        public XObject Current_Phase_A_Tdd_Max { get; set; }
        public XObject Current_Phase_B_Tdd_Max { get; set; }
        public XObject Current_Phase_C_Tdd_Max { get; set; }
        public XObject Current_Phase_A_Crest_Factor_Max { get; set; }
        public XObject Current_Phase_B_Crest_Factor_Max { get; set; }
        public XObject Current_Phase_C_Crest_Factor_Max { get; set; }
        public XObject Current_Phase_A_K_Factor_Max { get; set; }
        public XObject Current_Phase_B_K_Factor_Max { get; set; }
        public XObject Current_Phase_C_K_Factor_Max { get; set; }
        public XObject Demand_Current_A_Max { get; set; }
        public XObject Demand_Current_B_Max { get; set; }
        public XObject Demand_Current_C_Max { get; set; }
        public XObject Demand_Current_Average_Max { get; set; }
        public XObject KW_A_Starting_Max { get; set; }
        public XObject KW_B_Starting_Max { get; set; }
        public XObject KW_C_Starting_Max { get; set; }
        public XObject KW_Total_Starting_Max { get; set; }
        public XObject KVAR_A_Starting_Max { get; set; }
        public XObject KVAR_B_Starting_Max { get; set; }
        public XObject KVAR_C_Starting_Max { get; set; }
        public XObject KVAR_Total_Starting_Max { get; set; }
        public XObject KVA_A_Starting_Max { get; set; }
        public XObject KVA_B_Starting_Max { get; set; }
        public XObject KVA_C_Starting_Max { get; set; }
        public XObject KVA_Total_Starting_Max { get; set; }
        public XObject KW_A_Running_Max { get; set; }
        public XObject KW_B_Running_Max { get; set; }
        public XObject KW_C_Running_Max { get; set; }
        public XObject KW_Total_Running_Max { get; set; }
        public XObject KVAR_A_Running_Max { get; set; }
        public XObject KVAR_B_Running_Max { get; set; }
        public XObject KVAR_C_Running_Max { get; set; }
        public XObject KVAR_Total_Running_Max { get; set; }
        public XObject KVA_A_Running_Max { get; set; }
        public XObject KVA_B_Running_Max { get; set; }
        public XObject KVA_C_Running_Max { get; set; }
        public XObject KVA_Total_Running_Max { get; set; }
        public XObject Demand_KW_A_Max { get; set; }
        public XObject Demand_KW_B_Max { get; set; }
        public XObject Demand_KW_C_Max { get; set; }
        public XObject Demand_KW_Total_Max { get; set; }
        public XObject Daldadex_2750P_Temperature_Max { get; set; }
        public XObject Daldadex_2750P_Temperature_Min { get; set; }
        public XObject Voltage_LL_AB_Max_Time { get; set; }
        public XObject Voltage_LL_BC_Max_Time { get; set; }
        public XObject Voltage_LL_CA_Max_Time { get; set; }
        public XObject Voltage_LL_Average_Max_Time { get; set; }
        public XObject Voltage_LN_A_Max_Time { get; set; }
        public XObject Voltage_LN_B_Max_Time { get; set; }
        public XObject Voltage_LN_C_Max_Time { get; set; }
        public XObject Voltage_LN_Average_Max_Time { get; set; }
        public XObject Voltage_Positive_Sequence_Max_Time { get; set; }
        public XObject Voltage_Negative_Sequence_Max_Time { get; set; }
        public XObject Voltage_Zero_Sequence_Max_Time { get; set; }
        public XObject Voltage_LN_Unbalance_Max_Time { get; set; }
        public XObject Voltage_LL_Unbalance_Max_Time { get; set; }
        public XObject Voltage_U2_Unbalance_Max_Time { get; set; }
        public XObject Voltage_U0_Unbalance_Max_Time { get; set; }
        public XObject Frequency_Max_Time { get; set; }
        public XObject Frequency_Min_Time { get; set; }
        public XObject Current_A_Starting_Max_Time { get; set; }
        public XObject Current_B_Starting_Max_Time { get; set; }
        public XObject Current_C_Starting_Max_Time { get; set; }
        public XObject Current_Starting_Average_Max_Time { get; set; }
        public XObject Current_A_Running_Max_Time { get; set; }
        public XObject Current_B_Running_Max_Time { get; set; }
        public XObject Current_C_Running_Max_Time { get; set; }
        public XObject Current_Running_Average_Max_Time { get; set; }
        public XObject Ground_Current_Max_Time { get; set; }
        public XObject Residual_Ground_Current_Max_Time { get; set; }
        public XObject Current_Positive_Sequence_Time { get; set; }
        public XObject Current_Negative_Sequence_Time { get; set; }
        public XObject Current_Zero_Sequence_Time { get; set; }
        public XObject Current_Unbalance_Max_Time { get; set; }
        public XObject Current_U2_Unbalance_Max_Time { get; set; }
        public XObject Current_U0_Unbalance_Max_Time { get; set; }
        public XObject Current_Phase_A_Thd_Max_Time { get; set; }
        public XObject Current_Phase_B_Thd_Max_Time { get; set; }
        public XObject Current_Phase_C_Thd_Max_Time { get; set; }
        public XObject Current_Phase_A_Tdd_Max_Time { get; set; }
        public XObject Current_Phase_B_Tdd_Max_Time { get; set; }
        public XObject Current_Phase_C_Tdd_Max_Time { get; set; }
        public XObject Current_Phase_A_Crest_Factor_Max_Time { get; set; }
        public XObject Current_Phase_B_Crest_Factor_Max_Time { get; set; }
        public XObject Current_Phase_C_Crest_Factor_Max_Time { get; set; }
        public XObject Current_Phase_A_K_Factor_Max_Time { get; set; }
        public XObject Current_Phase_B_K_Factor_Max_Time { get; set; }
        public XObject Current_Phase_C_K_Factor_Max_Time { get; set; }
        public XObject Demand_Current_A_Max_Time { get; set; }
        public XObject Demand_Current_B_Max_Time { get; set; }
        public XObject Demand_Current_C_Max_Time { get; set; }
        public XObject Demand_Current_Average_Max_Time { get; set; }
        public XObject KW_A_Starting_Max_Time { get; set; }
        public XObject KW_B_Starting_Max_Time { get; set; }
        public XObject KW_C_Starting_Max_Time { get; set; }
        public XObject KW_Total_Starting_Max_Time { get; set; }
        public XObject KVAR_A_Starting_Max_Time { get; set; }
        public XObject KVAR_B_Starting_Max_Time { get; set; }
        public XObject KVAR_C_Starting_Max_Time { get; set; }
        public XObject KVAR_Total_Starting_Max_Time { get; set; }
        public XObject KVA_A_Starting_Max_Time { get; set; }
        public XObject KVA_B_Starting_Max_Time { get; set; }
        public XObject KVA_C_Starting_Max_Time { get; set; }
        public XObject KVA_Total_Starting_Max_Time { get; set; }
        public XObject KW_A_Running_Max_Time { get; set; }
        public XObject KW_B_Running_Max_Time { get; set; }
        public XObject KW_C_Running_Max_Time { get; set; }
        public XObject KW_Total_Running_Max_Time { get; set; }
        public XObject KVAR_A_Running_Max_Time { get; set; }
        public XObject KVAR_B_Running_Max_Time { get; set; }
        public XObject KVAR_C_Running_Max_Time { get; set; }
        public XObject KVAR_Total_Running_Max_Time { get; set; }
        public XObject KVA_A_Running_Max_Time { get; set; }
        public XObject KVA_B_Running_Max_Time { get; set; }
        public XObject KVA_C_Running_Max_Time { get; set; }
        public XObject KVA_Total_Running_Max_Time { get; set; }
        public XObject Demand_KW_A_Max_Time { get; set; }
        public XObject Demand_KW_B_Max_Time { get; set; }
        public XObject Demand_KW_C_Max_Time { get; set; }
        public XObject Demand_KW_Total_Max_Time { get; set; }
        public XObject Daldadex_2750P_Temperature_Max_Time { get; set; }
        public XObject Daldadex_2750P_Temperature_Min_Time { get; set; }
        public XObject SubunitID { get; set; }

        /// <summary>
        /// Values show with a standard prefix, time stamps (the *_Time fields) as dates in the
        /// meter's time zone once RenewTimezoneOffset sets it.
        /// </summary>
        public MeasurePeakWatchUnit()
        {
            var converterValue = new Parsers.ProviderSingleStdPrefix();
            var converterTime = new Parsers.ProviderUint2Datetime(null);
            foreach (var info in GetType().GetProperties())
            {
                var xo = info.GetValue(this, null) as XObject;
                if (xo == null || info.Name == "SubunitID")
                    continue;
                xo.Converter = info.Name.EndsWith("_Time") ? converterTime : converterValue;
            }
        }
    }
}
