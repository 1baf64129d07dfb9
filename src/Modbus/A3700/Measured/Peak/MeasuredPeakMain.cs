/*
 * Holds the peak values of the main measuring unit: highs and lows of voltage, current, power,
 * power factor, demand and related readings. Each float is paired with a UInt32 timestamp property
 * of the same name plus _Timestamp. MeasuredPeak keeps one instance as its Main, next to the
 * per-module records. The class has only auto-properties and no checks of its own.
 */
using System;

namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    /// <summary>
    /// Unlike the per-module peak records, it does not derive from MeasuredPeakModule and carries
    /// no module ID.
    /// </summary>
    public class MeasuredPeakMain
    {
        /// <summary>
        /// Stored as given. No property in this class reads or enforces it, so any use of the
        /// values under it is up to the caller.
        /// </summary>
        public bool Validity { get; set; }
        /// <summary>
        /// Maximum voltages start here: LN for A, B, C and Average, then LL for AB, BC, CA and
        /// Average. Each has a matching min further down.
        /// </summary>
        public float Voltage_LN_A_Max { get; set; }
        public float Voltage_LN_B_Max { get; set; }
        public float Voltage_LN_C_Max { get; set; }
        public float Voltage_LN_Average_Max { get; set; }
        public float Voltage_LL_AB_Max { get; set; }
        public float Voltage_LL_BC_Max { get; set; }
        public float Voltage_LL_CA_Max { get; set; }
        public float Voltage_LL_Average_Max { get; set; }
        /// <summary>
        /// Voltage THD, and the unbalance and temperature peaks below, exist only as maxes; the
        /// class has no min or min timestamp for them.
        /// </summary>
        public float Voltage_THD_A_Max { get; set; }
        public float Voltage_THD_B_Max { get; set; }
        public float Voltage_THD_C_Max { get; set; }
        /// <summary>
        /// Four voltage unbalance maxes, LN, LL, U0 and U2, each with its own timestamp.
        /// </summary>
        public float Voltage_LN_Unbalance_Max { get; set; }
        public float Voltage_LL_Unbalance_Max { get; set; }
        public float Voltage_U0_Unbalance_Max { get; set; }
        public float Voltage_U2_Unbalance_Max { get; set; }
        /// <summary>
        /// Stored like the voltage values: a float max with a UInt32 timestamp and no min.
        /// </summary>
        public float Temperature_Max { get; set; }
        /// <summary>
        /// ResidualVoltage and Frequency are the only values here, apart from LN and LL, that have
        /// both a max and a min.
        /// </summary>
        public float ResidualVoltage_Max { get; set; }
        public float Frequency_Max { get; set; }
        /// <summary>
        /// Voltage minimums: the eight LN and LL slots plus ResidualVoltage and Frequency, ten
        /// values in all, each with a min timestamp.
        /// </summary>
        public float Voltage_LN_A_Min { get; set; }
        public float Voltage_LN_B_Min { get; set; }
        public float Voltage_LN_C_Min { get; set; }
        public float Voltage_LN_Average_Min { get; set; }
        public float Voltage_LL_AB_Min { get; set; }
        public float Voltage_LL_BC_Min { get; set; }
        public float Voltage_LL_CA_Min { get; set; }
        public float Voltage_LL_Average_Min { get; set; }
        public float ResidualVoltage_Min { get; set; }
        public float Frequency_Min { get; set; }
        /// <summary>
        /// Current and power maxes begin here. Current has A, B, C and Average, plus
        /// ResidualCurrent.
        /// </summary>
        public float Current_A_Max { get; set; }
        public float Current_B_Max { get; set; }
        public float Current_C_Max { get; set; }
        public float Current_Average_Max { get; set; }
        public float ResidualCurrent_Max { get; set; }
        /// <summary>
        /// KW, KVAR and KVA each have A, B, C and Total maxes, twelve values in all, and each one
        /// has a matching min below.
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
        /// Power factor maxes in the same A, B, C, Total layout, stored as float like the other
        /// values.
        /// </summary>
        public float Power_Factor_A_Max { get; set; }
        public float Power_Factor_B_Max { get; set; }
        public float Power_Factor_C_Max { get; set; }
        public float Power_Factor_Total_Max { get; set; }
        /// <summary>
        /// These hold MeasuredPFSign2 values rather than floats. ToDisplayString renders them as a
        /// dash, Lead, Lag or No Load, and none of them has a timestamp.
        /// </summary>
        public MeasuredPFSign2 Phase_Angle_A_Max { get; set; }
        public MeasuredPFSign2 Phase_Angle_B_Max { get; set; }
        public MeasuredPFSign2 Phase_Angle_C_Max { get; set; }
        public MeasuredPFSign2 Phase_Angle_Total_Max { get; set; }
        /// <summary>
        /// Demand maxes for KW, KVAR, KVA and current, sixteen values in all; demand has no mins in
        /// this class.
        /// </summary>
        public float Demand_KW_A_Max { get; set; }
        public float Demand_KW_B_Max { get; set; }
        public float Demand_KW_C_Max { get; set; }
        public float Demand_KW_Total_Max { get; set; }
        public float Demand_KVAR_A_Max { get; set; }
        public float Demand_KVAR_B_Max { get; set; }
        public float Demand_KVAR_C_Max { get; set; }
        public float Demand_KVAR_Total_Max { get; set; }
        public float Demand_KVA_A_Max { get; set; }
        public float Demand_KVA_B_Max { get; set; }
        public float Demand_KVA_C_Max { get; set; }
        public float Demand_KVA_Total_Max { get; set; }
        /// <summary>
        /// Demand current uses Average where the power demands use Total.
        /// </summary>
        public float Demand_Current_A_Max { get; set; }
        public float Demand_Current_B_Max { get; set; }
        public float Demand_Current_C_Max { get; set; }
        public float Demand_Current_Average_Max { get; set; }
        /// <summary>
        /// Current THD maxes for A, B and C. Like everything in this block down to K_Factor, they
        /// have no min.
        /// </summary>
        public float Current_THD_A_Max { get; set; }
        public float Current_THD_B_Max { get; set; }
        public float Current_THD_C_Max { get; set; }
        /// <summary>
        /// TDD follows THD with the same three slots.
        /// </summary>
        public float Current_TDD_A_Max { get; set; }
        public float Current_TDD_B_Max { get; set; }
        public float Current_TDD_C_Max { get; set; }
        /// <summary>
        /// Current unbalance maxes: a general one plus U0 and U2, the same set as the voltage
        /// unbalance values without the LN and LL split.
        /// </summary>
        public float Current_Unbalance_Max { get; set; }
        public float Current_U0_Unbalance_Max { get; set; }
        public float Current_U2_Unbalance_Max { get; set; }
        /// <summary>
        /// Crest factor and K factor maxes for A, B and C, the last of the max values.
        /// </summary>
        public float Crest_Factor_A_Max { get; set; }
        public float Crest_Factor_B_Max { get; set; }
        public float Crest_Factor_C_Max { get; set; }
        public float K_Factor_A_Max { get; set; }
        public float K_Factor_B_Max { get; set; }
        public float K_Factor_C_Max { get; set; }
        /// <summary>
        /// Current and power minimums. They mirror the max list from Current_A through
        /// Power_Factor_Total but leave out Demand, THD, TDD, unbalance, crest and K factor.
        /// </summary>
        public float Current_A_Min { get; set; }
        public float Current_B_Min { get; set; }
        public float Current_C_Min { get; set; }
        public float Current_Average_Min { get; set; }
        public float ResidualCurrent_Min { get; set; }
        public float KW_A_Min { get; set; }
        public float KW_B_Min { get; set; }
        public float KW_C_Min { get; set; }
        public float KW_Total_Min { get; set; }
        public float KVAR_A_Min { get; set; }
        public float KVAR_B_Min { get; set; }
        public float KVAR_C_Min { get; set; }
        public float KVAR_Total_Min { get; set; }
        public float KVA_A_Min { get; set; }
        public float KVA_B_Min { get; set; }
        public float KVA_C_Min { get; set; }
        public float KVA_Total_Min { get; set; }
        /// <summary>
        /// Power factor mins, followed by the four MeasuredPFSign2 min fields.
        /// </summary>
        public float Power_Factor_A_Min { get; set; }
        public float Power_Factor_B_Min { get; set; }
        public float Power_Factor_C_Min { get; set; }
        public float Power_Factor_Total_Min { get; set; }
        /// <summary>
        /// Min counterparts of the MeasuredPFSign2 fields above, again without timestamps.
        /// </summary>
        public MeasuredPFSign2 Phase_Angle_A_Min { get; set; }
        public MeasuredPFSign2 Phase_Angle_B_Min { get; set; }
        public MeasuredPFSign2 Phase_Angle_C_Min { get; set; }
        public MeasuredPFSign2 Phase_Angle_Total_Min { get; set; }
        /// <summary>
        /// Timestamps start here and repeat the value order group by group. Each float property
        /// above has exactly one, named by adding _Timestamp.
        /// </summary>
        public UInt32 Voltage_LN_A_Max_Timestamp { get; set; }
        public UInt32 Voltage_LN_B_Max_Timestamp { get; set; }
        public UInt32 Voltage_LN_C_Max_Timestamp { get; set; }
        public UInt32 Voltage_LN_Average_Max_Timestamp { get; set; }
        /// <summary>
        /// LL voltage max timestamps, followed by those for THD, unbalance, temperature, residual
        /// voltage and frequency, matching the max values from Voltage_LL_AB_Max onward.
        /// </summary>
        public UInt32 Voltage_LL_AB_Max_Timestamp { get; set; }
        public UInt32 Voltage_LL_BC_Max_Timestamp { get; set; }
        public UInt32 Voltage_LL_CA_Max_Timestamp { get; set; }
        public UInt32 Voltage_LL_Average_Max_Timestamp { get; set; }
        public UInt32 Voltage_THD_A_Max_Timestamp { get; set; }
        public UInt32 Voltage_THD_B_Max_Timestamp { get; set; }
        public UInt32 Voltage_THD_C_Max_Timestamp { get; set; }
        public UInt32 Voltage_LN_Unbalance_Max_Timestamp { get; set; }
        public UInt32 Voltage_LL_Unbalance_Max_Timestamp { get; set; }
        public UInt32 Voltage_U0_Unbalance_Max_Timestamp { get; set; }
        public UInt32 Voltage_U2_Unbalance_Max_Timestamp { get; set; }
        public UInt32 Temperature_Max_Timestamp { get; set; }
        public UInt32 ResidualVoltage_Max_Timestamp { get; set; }
        public UInt32 Frequency_Max_Timestamp { get; set; }
        /// <summary>
        /// Ten voltage min timestamps, one for each voltage minimum.
        /// </summary>
        public UInt32 Voltage_LN_A_Min_Timestamp { get; set; }
        public UInt32 Voltage_LN_B_Min_Timestamp { get; set; }
        public UInt32 Voltage_LN_C_Min_Timestamp { get; set; }
        public UInt32 Voltage_LN_Average_Min_Timestamp { get; set; }
        public UInt32 Voltage_LL_AB_Min_Timestamp { get; set; }
        public UInt32 Voltage_LL_BC_Min_Timestamp { get; set; }
        public UInt32 Voltage_LL_CA_Min_Timestamp { get; set; }
        public UInt32 Voltage_LL_Average_Min_Timestamp { get; set; }
        public UInt32 ResidualVoltage_Min_Timestamp { get; set; }
        public UInt32 Frequency_Min_Timestamp { get; set; }
        /// <summary>
        /// Current and power max timestamps, starting with current and residual current.
        /// </summary>
        public UInt32 Current_A_Max_Timestamp { get; set; }
        public UInt32 Current_B_Max_Timestamp { get; set; }
        public UInt32 Current_C_Max_Timestamp { get; set; }
        public UInt32 Current_Average_Max_Timestamp { get; set; }
        public UInt32 ResidualCurrent_Max_Timestamp { get; set; }
        public UInt32 KW_A_Max_Timestamp { get; set; }
        public UInt32 KW_B_Max_Timestamp { get; set; }
        public UInt32 KW_C_Max_Timestamp { get; set; }
        public UInt32 KW_Total_Max_Timestamp { get; set; }
        public UInt32 KVAR_A_Max_Timestamp { get; set; }
        public UInt32 KVAR_B_Max_Timestamp { get; set; }
        public UInt32 KVAR_C_Max_Timestamp { get; set; }
        public UInt32 KVAR_Total_Max_Timestamp { get; set; }
        public UInt32 KVA_A_Max_Timestamp { get; set; }
        public UInt32 KVA_B_Max_Timestamp { get; set; }
        public UInt32 KVA_C_Max_Timestamp { get; set; }
        public UInt32 KVA_Total_Max_Timestamp { get; set; }
        /// <summary>
        /// Power factor max timestamps come right before the demand ones; the MeasuredPFSign2
        /// fields get none in between.
        /// </summary>
        public UInt32 Power_Factor_A_Max_Timestamp { get; set; }
        public UInt32 Power_Factor_B_Max_Timestamp { get; set; }
        public UInt32 Power_Factor_C_Max_Timestamp { get; set; }
        public UInt32 Power_Factor_Total_Max_Timestamp { get; set; }
        /// <summary>
        /// Sixteen demand max timestamps, one for each demand value: KW, KVAR, KVA, then current.
        /// </summary>
        public UInt32 Demand_KW_A_Max_Timestamp { get; set; }
        public UInt32 Demand_KW_B_Max_Timestamp { get; set; }
        public UInt32 Demand_KW_C_Max_Timestamp { get; set; }
        public UInt32 Demand_KW_Total_Max_Timestamp { get; set; }
        public UInt32 Demand_KVAR_A_Max_Timestamp { get; set; }
        public UInt32 Demand_KVAR_B_Max_Timestamp { get; set; }
        public UInt32 Demand_KVAR_C_Max_Timestamp { get; set; }
        public UInt32 Demand_KVAR_Total_Max_Timestamp { get; set; }
        public UInt32 Demand_KVA_A_Max_Timestamp { get; set; }
        public UInt32 Demand_KVA_B_Max_Timestamp { get; set; }
        public UInt32 Demand_KVA_C_Max_Timestamp { get; set; }
        public UInt32 Demand_KVA_Total_Max_Timestamp { get; set; }
        public UInt32 Demand_Current_A_Max_Timestamp { get; set; }
        public UInt32 Demand_Current_B_Max_Timestamp { get; set; }
        public UInt32 Demand_Current_C_Max_Timestamp { get; set; }
        public UInt32 Demand_Current_Average_Max_Timestamp { get; set; }
        /// <summary>
        /// THD, TDD, unbalance, crest and K factor max timestamps, fifteen in all.
        /// </summary>
        public UInt32 Current_THD_A_Max_Timestamp { get; set; }
        public UInt32 Current_THD_B_Max_Timestamp { get; set; }
        public UInt32 Current_THD_C_Max_Timestamp { get; set; }
        public UInt32 Current_TDD_A_Max_Timestamp { get; set; }
        public UInt32 Current_TDD_B_Max_Timestamp { get; set; }
        public UInt32 Current_TDD_C_Max_Timestamp { get; set; }
        public UInt32 Current_Unbalance_Max_Timestamp { get; set; }
        public UInt32 Current_U0_Unbalance_Max_Timestamp { get; set; }
        public UInt32 Current_U2_Unbalance_Max_Timestamp { get; set; }
        public UInt32 Crest_Factor_A_Max_Timestamp { get; set; }
        public UInt32 Crest_Factor_B_Max_Timestamp { get; set; }
        public UInt32 Crest_Factor_C_Max_Timestamp { get; set; }
        public UInt32 K_Factor_A_Max_Timestamp { get; set; }
        public UInt32 K_Factor_B_Max_Timestamp { get; set; }
        public UInt32 K_Factor_C_Max_Timestamp { get; set; }
        /// <summary>
        /// Min timestamps for current and power, twenty-one entries matching the mins from
        /// Current_A_Min to Power_Factor_Total_Min.
        /// </summary>
        public UInt32 Current_A_Min_Timestamp { get; set; }
        public UInt32 Current_B_Min_Timestamp { get; set; }
        public UInt32 Current_C_Min_Timestamp { get; set; }
        public UInt32 Current_Average_Min_Timestamp { get; set; }
        public UInt32 ResidualCurrent_Min_Timestamp { get; set; }
        public UInt32 KW_A_Min_Timestamp { get; set; }
        public UInt32 KW_B_Min_Timestamp { get; set; }
        public UInt32 KW_C_Min_Timestamp { get; set; }
        public UInt32 KW_Total_Min_Timestamp { get; set; }
        public UInt32 KVAR_A_Min_Timestamp { get; set; }
        public UInt32 KVAR_B_Min_Timestamp { get; set; }
        public UInt32 KVAR_C_Min_Timestamp { get; set; }
        public UInt32 KVAR_Total_Min_Timestamp { get; set; }
        public UInt32 KVA_A_Min_Timestamp { get; set; }
        public UInt32 KVA_B_Min_Timestamp { get; set; }
        public UInt32 KVA_C_Min_Timestamp { get; set; }
        public UInt32 KVA_Total_Min_Timestamp { get; set; }
        public UInt32 Power_Factor_A_Min_Timestamp { get; set; }
        public UInt32 Power_Factor_B_Min_Timestamp { get; set; }
        public UInt32 Power_Factor_C_Min_Timestamp { get; set; }
        /// <summary>
        /// Last property of the class. Adding a float value above without a matching _Timestamp
        /// would break the one-timestamp-per-float pairing the class now has.
        /// </summary>
        public UInt32 Power_Factor_Total_Min_Timestamp { get; set; }
    }
}
