/*
 * Stores a unit's recorded extremes as plain settable properties and implements IStuff. These
 * cover starting and running maxima for current and power, maxima for demand, unbalance,
 * distortion, crest factor, K-factor, voltage and sequence values, and min/max pairs for
 * temperature and frequency. Each of these value properties has a uint partner named after it plus
 * _Time, and the partners are declared as a second block in the same order. A new value therefore
 * needs its _Time partner too, or the pairing breaks. Nothing here computes, compares or validates
 * anything.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
	public class StuffUnitMeasuredPeak : IStuff
	{
		/// <summary>
		/// SubunitID and Validity are the only two members with no _Time partner.
		/// </summary>
		public ushort SubunitID { get; set; }

		/// <summary>
		/// Validity is stored as a raw ushort; no property in this class reads it or is gated on
		/// it.
		/// </summary>
		public ushort Validity { get; set; }

		/// <summary>
		/// The starting block and the running block that follows each hold four values in the same
		/// order: phases A, B and C, then the average.
		/// </summary>
		public float Current_A_Starting_Max { get; set; }

		public float Current_B_Starting_Max { get; set; }

		public float Current_C_Starting_Max { get; set; }

		public float Current_Starting_Average_Max { get; set; }

		public float Current_A_Running_Max { get; set; }

		public float Current_B_Running_Max { get; set; }
		
		public float Current_C_Running_Max { get; set; }
	
		public float Current_Running_Average_Max { get; set; }

		/// <summary>
		/// The residual and the ground maxima are separate values, each with its own _Time partner,
		/// and neither is derived from the other.
		/// </summary>
		public float Residual_Ground_Current_Max { get; set; }

		public float Ground_Current_Max { get; set; }

		/// <summary>
		/// These three sequence values lack the _Max suffix their neighbours carry. Their partners
		/// still follow the name-plus-_Time rule, e.g. Current_Positive_Sequence_Time.
		/// </summary>
		public float Current_Positive_Sequence { get; set; }
	
		public float Current_Negative_Sequence { get; set; }

		public float Current_Zero_Sequence { get; set; }

		/// <summary>
		/// Current unbalance has three values: overall, U0 and U2. Voltage unbalance further down
		/// has four, split into LN and LL as well as U0 and U2.
		/// </summary>
		public float Current_Unbalance_Max { get; set; }

		public float Current_U0_Unbalance_Max { get; set; }

		public float Current_U2_Unbalance_Max { get; set; }

		/// <summary>
		/// The THD, TDD, crest factor and K-factor maxima each come as one value per phase, A, B
		/// and C, with no average or total.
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
		/// KW, KVAR and KVA each repeat one eight-member layout: starting A, B, C, Total, then
		/// running A, B, C, Total. Their _Time partners repeat that layout in the same order.
		/// </summary>
		public float KW_A_Starting_Max { get; set; }

		public float KW_B_Starting_Max { get; set; }

		public float KW_C_Starting_Max { get; set; }

		public float KW_Total_Starting_Max { get; set; }

		public float KW_A_Running_Max { get; set; }

		public float KW_B_Running_Max { get; set; }

		public float KW_C_Running_Max { get; set; }

		public float KW_Total_Running_Max { get; set; }

		public float KVAR_A_Starting_Max { get; set; }

		public float KVAR_B_Starting_Max { get; set; }

		public float KVAR_C_Starting_Max { get; set; }

		public float KVAR_Total_Starting_Max { get; set; }

		public float KVAR_A_Running_Max { get; set; }

		public float KVAR_B_Running_Max { get; set; }

		public float KVAR_C_Running_Max { get; set; }

		public float KVAR_Total_Running_Max { get; set; }

		public float KVA_A_Starting_Max { get; set; }

		public float KVA_B_Starting_Max { get; set; }

		public float KVA_C_Starting_Max { get; set; }

		public float KVA_Total_Starting_Max { get; set; }

		public float KVA_A_Running_Max { get; set; }

		public float KVA_B_Running_Max { get; set; }

		public float KVA_C_Running_Max { get; set; }

		public float KVA_Total_Running_Max { get; set; }

		/// <summary>
		/// Demand maxima have no starting/running split: four KW values (A, B, C, Total), then four
		/// current values (A, B, C, Average).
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
		/// This temperature pair is one of only two Max/Min pairs, the other being Frequency. Both
		/// the maximum and the minimum get their own _Time partner.
		/// </summary>
		public float Daldadex_2750P_Temperature_Max { get; set; }

		public float Daldadex_2750P_Temperature_Min { get; set; }

		/// <summary>
		/// Line-to-line maxima come before line-to-neutral ones here, and the _Time block keeps
		/// that same order.
		/// </summary>
		public float Voltage_LL_AB_Max { get; set; }

		public float Voltage_LL_BC_Max { get; set; }

		public float Voltage_LL_CA_Max { get; set; }

		public float Voltage_LL_Average_Max { get; set; }

		public float Voltage_LN_A_Max { get; set; }

		public float Voltage_LN_B_Max { get; set; }

		public float Voltage_LN_C_Max { get; set; }

		public float Voltage_LN_Average_Max { get; set; }

		public float Frequency_Max { get; set; }

		public float Frequency_Min { get; set; }

		/// <summary>
		/// Unlike the current sequence values above, the voltage sequence values keep the _Max
		/// suffix.
		/// </summary>
		public float Voltage_Positive_Sequence_Max { get; set; }

		public float Voltage_Negative_Sequence_Max { get; set; }

		public float Voltage_Zero_Sequence_Max { get; set; }

		public float Voltage_LN_Unbalance_Max { get; set; }

		public float Voltage_LL_Unbalance_Max { get; set; }

		public float Voltage_U0_Unbalance_Max { get; set; }

		public float Voltage_U2_Unbalance_Max { get; set; }

		/// <summary>
		/// The timestamp block begins here. Each value is a uint, so it holds a non-negative 32-bit
		/// number, and this class fixes neither its unit nor its starting point.
		/// </summary>
		public uint Current_A_Starting_Max_Time { get; set; }

		public uint Current_B_Starting_Max_Time { get; set; }

		public uint Current_C_Starting_Max_Time { get; set; }

		public uint Current_Starting_Average_Max_Time { get; set; }

		public uint Current_A_Running_Max_Time { get; set; }

		public uint Current_B_Running_Max_Time { get; set; }

		public uint Current_C_Running_Max_Time { get; set; }

		public uint Current_Running_Average_Max_Time { get; set; }

		public uint Residual_Ground_Current_Max_Time { get; set; }

		public uint Ground_Current_Max_Time { get; set; }

		/// <summary>
		/// These partners take the plain sequence names, which have no _Max, and add _Time.
		/// </summary>
		public uint Current_Positive_Sequence_Time { get; set; }

		public uint Current_Negative_Sequence_Time { get; set; }

		public uint Current_Zero_Sequence_Time { get; set; }

		public uint Current_Unbalance_Max_Time { get; set; }

		public uint Current_U0_Unbalance_Max_Time { get; set; }

		public uint Current_U2_Unbalance_Max_Time { get; set; }

		public uint Current_Phase_A_Thd_Max_Time { get; set; }

		public uint Current_Phase_B_Thd_Max_Time { get; set; }

		public uint Current_Phase_C_Thd_Max_Time { get; set; }

		public uint Current_Phase_A_Tdd_Max_Time { get; set; }

		public uint Current_Phase_B_Tdd_Max_Time { get; set; }

		public uint Current_Phase_C_Tdd_Max_Time { get; set; }

		public uint Current_Phase_A_Crest_Factor_Max_Time { get; set; }

		public uint Current_Phase_B_Crest_Factor_Max_Time { get; set; }

		public uint Current_Phase_C_Crest_Factor_Max_Time { get; set; }

		public uint Current_Phase_A_K_Factor_Max_Time { get; set; }

		public uint Current_Phase_B_K_Factor_Max_Time { get; set; }

		public uint Current_Phase_C_K_Factor_Max_Time { get; set; }

		/// <summary>
		/// The power timestamps follow the same eight-member starting/running layout as the KW,
		/// KVAR and KVA values, first for KW, then KVAR, then KVA.
		/// </summary>
		public uint KW_A_Starting_Max_Time { get; set; }

		public uint KW_B_Starting_Max_Time { get; set; }

		public uint KW_C_Starting_Max_Time { get; set; }

		public uint KW_Total_Starting_Max_Time { get; set; }

		public uint KW_A_Running_Max_Time { get; set; }

		public uint KW_B_Running_Max_Time { get; set; }

		public uint KW_C_Running_Max_Time { get; set; }

		public uint KW_Total_Running_Max_Time { get; set; }

		public uint KVAR_A_Starting_Max_Time { get; set; }

		public uint KVAR_B_Starting_Max_Time { get; set; }

		public uint KVAR_C_Starting_Max_Time { get; set; }

		public uint KVAR_Total_Starting_Max_Time { get; set; }

		public uint KVAR_A_Running_Max_Time { get; set; }

		public uint KVAR_B_Running_Max_Time { get; set; }

		public uint KVAR_C_Running_Max_Time { get; set; }

		public uint KVAR_Total_Running_Max_Time { get; set; }

		public uint KVA_A_Starting_Max_Time { get; set; }

		public uint KVA_B_Starting_Max_Time { get; set; }

		public uint KVA_C_Starting_Max_Time { get; set; }

		public uint KVA_Total_Starting_Max_Time { get; set; }

		public uint KVA_A_Running_Max_Time { get; set; }

		public uint KVA_B_Running_Max_Time { get; set; }

		public uint KVA_C_Running_Max_Time { get; set; }

		public uint KVA_Total_Running_Max_Time { get; set; }

		/// <summary>
		/// Demand timestamps mirror the demand values: four KW entries, then four current entries.
		/// </summary>
		public uint Demand_KW_A_Max_Time { get; set; }

		public uint Demand_KW_B_Max_Time { get; set; }

		public uint Demand_KW_C_Max_Time { get; set; }

		public uint Demand_KW_Total_Max_Time { get; set; }

		public uint Demand_Current_A_Max_Time { get; set; }

		public uint Demand_Current_B_Max_Time { get; set; }

		public uint Demand_Current_C_Max_Time { get; set; }

		public uint Demand_Current_Average_Max_Time { get; set; }

		/// <summary>
		/// The min timestamp is kept separately from the max timestamp, just as the two temperature
		/// values are.
		/// </summary>
		public uint Daldadex_2750P_Temperature_Max_Time { get; set; }

		public uint Daldadex_2750P_Temperature_Min_Time { get; set; }

		public uint Voltage_LL_AB_Max_Time { get; set; }

		public uint Voltage_LL_BC_Max_Time { get; set; }

		public uint Voltage_LL_CA_Max_Time { get; set; }

		public uint Voltage_LL_Average_Max_Time { get; set; }

		/// <summary>
		/// The line-to-neutral timestamps keep the order A, B, C, Average used by their values.
		/// </summary>
		public uint Voltage_LN_A_Max_Time { get; set; }
		public uint Voltage_LN_B_Max_Time { get; set; }
		public uint Voltage_LN_C_Max_Time { get; set; }
		public uint Voltage_LN_Average_Max_Time { get; set; }
		/// <summary>
		/// Frequency_Max_Time and Frequency_Min_Time partner the second Max/Min pair.
		/// </summary>
		public uint Frequency_Max_Time { get; set; }

		public uint Frequency_Min_Time { get; set; }

		public uint Voltage_Positive_Sequence_Max_Time { get; set; }

		public uint Voltage_Negative_Sequence_Max_Time { get; set; }

		public uint Voltage_Zero_Sequence_Max_Time { get; set; }

		public uint Voltage_LN_Unbalance_Max_Time { get; set; }

		public uint Voltage_LL_Unbalance_Max_Time { get; set; }

		public uint Voltage_U0_Unbalance_Max_Time { get; set; }

		/// <summary>
		/// Last partner, for Voltage_U2_Unbalance_Max; it ends the timestamp block in the same
		/// order as the value block.
		/// </summary>
		public uint Voltage_U2_Unbalance_Max_Time { get; set; }


	}
}
