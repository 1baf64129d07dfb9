/*
 * Declares a holder class for each kind of peak record, each deriving from Watchable<T> closed
 * over the matching MeasuredPeak type, except WatchSubPeakInfo, which derives from WatchSubInfo.
 * Every member declared here is a settable XObject, the LINQ to XML base type, so a slot can hold
 * an element, an attribute or another node kind. The classes contain no logic; whatever fills or
 * reads the slots works outside these types. In each class the value slots come before the
 * timestamp slots, and a timestamp slot carries the name of its value slot with _Timestamp
 * appended.
 */
using System.Windows.Forms;
using System.Xml.Linq;
using LanvoNix.Modbus.A3700.Measured.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700.Measured.Peak
{
    /// <summary>
    /// Peak slots for the MeasuredPeakA2D4 record: identity plus two AO channels, giving 2 channels
    /// × Max/Min × value/timestamp = 8 measurement slots.
    /// </summary>
    public sealed class WatchSubPeakA2D4 : Watchable<MeasuredPeakA2D4>
    {
        /// <summary>
        /// ModuleID and ModuleType head every module class here except WatchSubPeakDummy, which
        /// keeps only ModuleID, and WatchSubPeakMain, which has neither.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        
        /// <summary>
        /// Value slots are ordered all Max first, then all Min, with channels ascending in each,
        /// and the timestamp block below repeats that order.
        /// </summary>
        public XObject AO_Channel1_Max { get; set; }
        public XObject AO_Channel2_Max { get; set; }
        public XObject AO_Channel1_Min { get; set; }
        public XObject AO_Channel2_Min { get; set; }
        /// <summary>
        /// A timestamp slot pairs with the value slot it is named after; for example,
        /// AO_Channel2_Min_Timestamp goes with AO_Channel2_Min.
        /// </summary>
        public XObject AO_Channel1_Max_Timestamp { get; set; }
        public XObject AO_Channel2_Max_Timestamp { get; set; }
        public XObject AO_Channel1_Min_Timestamp { get; set; }
        public XObject AO_Channel2_Min_Timestamp { get; set; }
    }

    /// <summary>
    /// Same layout as WatchSubPeakA2D4 but over four AO channels, so 4 × 2 × 2 = 16 measurement
    /// slots, bound to MeasuredPeakA4D2.
    /// </summary>
    public sealed class WatchSubPeakA4D2 : Watchable<MeasuredPeakA4D2>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        
        /// <summary>
        /// Channels run 1 through 4 in each of the four blocks, in this order: Max, Min, Max
        /// timestamp, Min timestamp.
        /// </summary>
        public XObject AO_Channel1_Max { get; set; }
        public XObject AO_Channel2_Max { get; set; }
        public XObject AO_Channel3_Max { get; set; }
        public XObject AO_Channel4_Max { get; set; }
        /// <summary>
        /// The Min block mirrors the Max block channel for channel, so adding a channel means
        /// adding a slot in all four blocks.
        /// </summary>
        public XObject AO_Channel1_Min { get; set; }
        public XObject AO_Channel2_Min { get; set; }
        public XObject AO_Channel3_Min { get; set; }
        public XObject AO_Channel4_Min { get; set; }
        /// <summary>
        /// Each timestamp is its own XObject property, separate from its value slot, so the two can
        /// be assigned independently.
        /// </summary>
        public XObject AO_Channel1_Max_Timestamp { get; set; }
        public XObject AO_Channel2_Max_Timestamp { get; set; }
        public XObject AO_Channel3_Max_Timestamp { get; set; }
        public XObject AO_Channel4_Max_Timestamp { get; set; }
        public XObject AO_Channel1_Min_Timestamp { get; set; }
        public XObject AO_Channel2_Min_Timestamp { get; set; }
        public XObject AO_Channel3_Min_Timestamp { get; set; }
        public XObject AO_Channel4_Min_Timestamp { get; set; }
    }

    /// <summary>
    /// Peak slots for the MeasuredPeakAI record, using the AI_ prefix across six channels: 6 × 2 ×
    /// 2 = 24 measurement slots plus the two identity slots.
    /// </summary>
    public sealed class WatchSubPeakAI : Watchable<MeasuredPeakAI>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        
        /// <summary>
        /// The Max values for channels 1 to 6 come first, and the Min block then repeats the same
        /// six channels.
        /// </summary>
        public XObject AI_Channel1_Max { get; set; }
        public XObject AI_Channel2_Max { get; set; }
        public XObject AI_Channel3_Max { get; set; }
        public XObject AI_Channel4_Max { get; set; }
        public XObject AI_Channel5_Max { get; set; }
        public XObject AI_Channel6_Max { get; set; }
        /// <summary>
        /// The Min block uses the same channel numbering as the Max block, so AI_Channel4_Min pairs
        /// with AI_Channel4_Max.
        /// </summary>
        public XObject AI_Channel1_Min { get; set; }
        public XObject AI_Channel2_Min { get; set; }
        public XObject AI_Channel3_Min { get; set; }
        public XObject AI_Channel4_Min { get; set; }
        public XObject AI_Channel5_Min { get; set; }
        public XObject AI_Channel6_Min { get; set; }
        /// <summary>
        /// Max timestamps follow in channel order 1 to 6, matching the Max value block above.
        /// </summary>
        public XObject AI_Channel1_Max_Timestamp { get; set; }
        public XObject AI_Channel2_Max_Timestamp { get; set; }
        public XObject AI_Channel3_Max_Timestamp { get; set; }
        public XObject AI_Channel4_Max_Timestamp { get; set; }
        public XObject AI_Channel5_Max_Timestamp { get; set; }
        public XObject AI_Channel6_Max_Timestamp { get; set; }
        /// <summary>
        /// Min timestamps close the class in channel order, matching the Min value block.
        /// </summary>
        public XObject AI_Channel1_Min_Timestamp { get; set; }
        public XObject AI_Channel2_Min_Timestamp { get; set; }
        public XObject AI_Channel3_Min_Timestamp { get; set; }
        public XObject AI_Channel4_Min_Timestamp { get; set; }
        public XObject AI_Channel5_Min_Timestamp { get; set; }
        public XObject AI_Channel6_Min_Timestamp { get; set; }
    }

    /// <summary>
    /// Same shape as WatchSubPeakAI, with six channels and 24 measurement slots, but it uses the
    /// AO_ prefix and is bound to MeasuredPeakAO. The AO names match those in WatchSubPeakA2D4 and
    /// WatchSubPeakA4D2 for the channels they share.
    /// </summary>
    public sealed class WatchSubPeakAO : Watchable<MeasuredPeakAO>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        
        /// <summary>
        /// AO Max values run over channels 1 to 6; channels 5 and 6 exist only in this AO class.
        /// </summary>
        public XObject AO_Channel1_Max { get; set; }
        public XObject AO_Channel2_Max { get; set; }
        public XObject AO_Channel3_Max { get; set; }
        public XObject AO_Channel4_Max { get; set; }
        public XObject AO_Channel5_Max { get; set; }
        public XObject AO_Channel6_Max { get; set; }
        /// <summary>
        /// AO Min values repeat the channel order of the Max block.
        /// </summary>
        public XObject AO_Channel1_Min { get; set; }
        public XObject AO_Channel2_Min { get; set; }
        public XObject AO_Channel3_Min { get; set; }
        public XObject AO_Channel4_Min { get; set; }
        public XObject AO_Channel5_Min { get; set; }
        public XObject AO_Channel6_Min { get; set; }
        /// <summary>
        /// Max timestamps line up one to one with the Max value slots above.
        /// </summary>
        public XObject AO_Channel1_Max_Timestamp { get; set; }
        public XObject AO_Channel2_Max_Timestamp { get; set; }
        public XObject AO_Channel3_Max_Timestamp { get; set; }
        public XObject AO_Channel4_Max_Timestamp { get; set; }
        public XObject AO_Channel5_Max_Timestamp { get; set; }
        public XObject AO_Channel6_Max_Timestamp { get; set; }
        /// <summary>
        /// Min timestamps line up one to one with the Min value slots, ending the class.
        /// </summary>
        public XObject AO_Channel1_Min_Timestamp { get; set; }
        public XObject AO_Channel2_Min_Timestamp { get; set; }
        public XObject AO_Channel3_Min_Timestamp { get; set; }
        public XObject AO_Channel4_Min_Timestamp { get; set; }
        public XObject AO_Channel5_Min_Timestamp { get; set; }
        public XObject AO_Channel6_Min_Timestamp { get; set; }
    }

    /// <summary>
    /// DC peak record with three named quantities in place of numbered channels: 3 × 2 × 2 = 12
    /// measurement slots.
    /// </summary>
    public sealed class WatchSubPeakDC : Watchable<MeasuredPeakDC>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        
        /// <summary>
        /// The Max block lists DC_Voltage, DC_Current, then Battery_Current, and every later block
        /// keeps that quantity order.
        /// </summary>
        public XObject DC_Voltage_Max { get; set; }
        public XObject DC_Current_Max { get; set; }
        public XObject Battery_Current_Max { get; set; }
        /// <summary>
        /// Min values use the same three quantities in the same order as the Max block.
        /// </summary>
        public XObject DC_Voltage_Min { get; set; }
        public XObject DC_Current_Min { get; set; }
        public XObject Battery_Current_Min { get; set; }
        /// <summary>
        /// Max timestamps follow the quantity order of the Max values.
        /// </summary>
        public XObject DC_Voltage_Max_Timestamp { get; set; }
        public XObject DC_Current_Max_Timestamp { get; set; }
        public XObject Battery_Current_Max_Timestamp { get; set; }
        /// <summary>
        /// Min timestamps follow the quantity order of the Min values.
        /// </summary>
        public XObject DC_Voltage_Min_Timestamp { get; set; }
        public XObject DC_Current_Min_Timestamp { get; set; }
        public XObject Battery_Current_Min_Timestamp { get; set; }
    }

    /// <summary>
    /// Bound to MeasuredPeakModule rather than a specific module record, and exposes only ModuleID.
    /// Unlike the sealed module classes, it can be derived from.
    /// </summary>
    public class WatchSubPeakDummy : Watchable<MeasuredPeakModule>
    {
        /// <summary>
        /// ModuleID is the only slot declared here; there is no ModuleType and there are no
        /// measurement slots.
        /// </summary>
        public XObject ModuleID { get; set; }
    }

    /// <summary>
    /// Peak record for ELD over six channels of leakage current, giving 6 × 2 × 2 = 24 measurement
    /// slots. Names put the channel first, as in Channel3_Leakage_Current_Max, instead of a prefix
    /// like the AI and AO classes.
    /// </summary>
    public sealed class WatchSubPeakELD : Watchable<MeasuredPeakELD>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        
        /// <summary>
        /// Max leakage values for channels 1 to 6 come first.
        /// </summary>
        public XObject Channel1_Leakage_Current_Max { get; set; }
        public XObject Channel2_Leakage_Current_Max { get; set; }
        public XObject Channel3_Leakage_Current_Max { get; set; }
        public XObject Channel4_Leakage_Current_Max { get; set; }
        public XObject Channel5_Leakage_Current_Max { get; set; }
        public XObject Channel6_Leakage_Current_Max { get; set; }
        /// <summary>
        /// Min leakage values repeat the six-channel order of the Max block.
        /// </summary>
        public XObject Channel1_Leakage_Current_Min { get; set; }
        public XObject Channel2_Leakage_Current_Min { get; set; }
        public XObject Channel3_Leakage_Current_Min { get; set; }
        public XObject Channel4_Leakage_Current_Min { get; set; }
        public XObject Channel5_Leakage_Current_Min { get; set; }
        public XObject Channel6_Leakage_Current_Min { get; set; }
        /// <summary>
        /// Max timestamps are in the same channel order as the Max values.
        /// </summary>
        public XObject Channel1_Leakage_Current_Max_Timestamp { get; set; }
        public XObject Channel2_Leakage_Current_Max_Timestamp { get; set; }
        public XObject Channel3_Leakage_Current_Max_Timestamp { get; set; }
        public XObject Channel4_Leakage_Current_Max_Timestamp { get; set; }
        public XObject Channel5_Leakage_Current_Max_Timestamp { get; set; }
        public XObject Channel6_Leakage_Current_Max_Timestamp { get; set; }
        /// <summary>
        /// Min timestamps are in the same channel order as the Min values.
        /// </summary>
        public XObject Channel1_Leakage_Current_Min_Timestamp { get; set; }
        public XObject Channel2_Leakage_Current_Min_Timestamp { get; set; }
        public XObject Channel3_Leakage_Current_Min_Timestamp { get; set; }
        public XObject Channel4_Leakage_Current_Min_Timestamp { get; set; }
        public XObject Channel5_Leakage_Current_Min_Timestamp { get; set; }
        public XObject Channel6_Leakage_Current_Min_Timestamp { get; set; }
    }

    /// <summary>
    /// Declares no members; everything it exposes comes from WatchSubInfo, and the class is left
    /// unsealed.
    /// </summary>
    public class WatchSubPeakInfo : WatchSubInfo
    {
    }

    /// <summary>
    /// Peak slots for the MeasuredPeakMain record. It has no module identity slots and starts with
    /// Validity instead, and it is not sealed.
    /// </summary>
    public class WatchSubPeakMain : Watchable<MeasuredPeakMain>
    {
        /// <summary>
        /// Validity has no _Timestamp partner and sits apart from the Max and Min groups.
        /// </summary>
        public XObject Validity { get; set; }
        
        /// <summary>
        /// The voltage Max group holds LN values per phase A/B/C plus an average, then LL values
        /// per pair AB/BC/CA plus an average.
        /// </summary>
        public XObject Voltage_LN_A_Max { get; set; }
        public XObject Voltage_LN_B_Max { get; set; }
        public XObject Voltage_LN_C_Max { get; set; }
        public XObject Voltage_LN_Average_Max { get; set; }
        public XObject Voltage_LL_AB_Max { get; set; }
        public XObject Voltage_LL_BC_Max { get; set; }
        public XObject Voltage_LL_CA_Max { get; set; }
        public XObject Voltage_LL_Average_Max { get; set; }
        /// <summary>
        /// THD is per phase with no aggregate slot, and unbalance comes as LN, LL, U0 and U2.
        /// </summary>
        public XObject Voltage_THD_A_Max { get; set; }
        public XObject Voltage_THD_B_Max { get; set; }
        public XObject Voltage_THD_C_Max { get; set; }
        public XObject Voltage_LN_Unbalance_Max { get; set; }
        public XObject Voltage_LL_Unbalance_Max { get; set; }
        public XObject Voltage_U0_Unbalance_Max { get; set; }
        public XObject Voltage_U2_Unbalance_Max { get; set; }
        /// <summary>
        /// Temperature, residual voltage and frequency close the voltage Max group.
        /// </summary>
        public XObject Temperature_Max { get; set; }
        public XObject ResidualVoltage_Max { get; set; }
        public XObject Frequency_Max { get; set; }

        /// <summary>
        /// The voltage Min group covers only the LN and LL values, residual voltage and frequency;
        /// THD, unbalance and temperature have Max slots only.
        /// </summary>
        public XObject Voltage_LN_A_Min { get; set; }
        public XObject Voltage_LN_B_Min { get; set; }
        public XObject Voltage_LN_C_Min { get; set; }
        public XObject Voltage_LN_Average_Min { get; set; }
        public XObject Voltage_LL_AB_Min { get; set; }
        public XObject Voltage_LL_BC_Min { get; set; }
        public XObject Voltage_LL_CA_Min { get; set; }
        public XObject Voltage_LL_Average_Min { get; set; }
        /// <summary>
        /// ResidualVoltage_Min and Frequency_Min end the voltage Min group in the same relative
        /// order as their Max counterparts.
        /// </summary>
        public XObject ResidualVoltage_Min { get; set; }
        public XObject Frequency_Min { get; set; }
        
        /// <summary>
        /// The current and power Max group gives per-phase A/B/C values and then an aggregate,
        /// which is Average for current and Total for KW, KVAR, KVA, power factor and phase angle.
        /// </summary>
        public XObject Current_A_Max { get; set; }
        public XObject Current_B_Max { get; set; }
        public XObject Current_C_Max { get; set; }
        public XObject Current_Average_Max { get; set; }
        public XObject ResidualCurrent_Max { get; set; }
        /// <summary>
        /// KW, KVAR and KVA each follow the A, B, C, Total pattern, so each quantity takes four
        /// slots.
        /// </summary>
        public XObject KW_A_Max { get; set; }
        public XObject KW_B_Max { get; set; }
        public XObject KW_C_Max { get; set; }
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
        /// Power factor and phase angle follow the same A, B, C, Total pattern.
        /// </summary>
        public XObject Power_Factor_A_Max { get; set; }
        public XObject Power_Factor_B_Max { get; set; }
        public XObject Power_Factor_C_Max { get; set; }
        public XObject Power_Factor_Total_Max { get; set; }
        public XObject Phase_Angle_A_Max { get; set; }
        public XObject Phase_Angle_B_Max { get; set; }
        public XObject Phase_Angle_C_Max { get; set; }
        public XObject Phase_Angle_Total_Max { get; set; }

        /// <summary>
        /// Demand slots are Max only, with no Min counterpart; KW, KVAR and KVA end with Total.
        /// </summary>
        public XObject Demand_KW_A_Max { get; set; }
        public XObject Demand_KW_B_Max { get; set; }
        public XObject Demand_KW_C_Max { get; set; }
        public XObject Demand_KW_Total_Max { get; set; }
        public XObject Demand_KVAR_A_Max { get; set; }
        public XObject Demand_KVAR_B_Max { get; set; }
        public XObject Demand_KVAR_C_Max { get; set; }
        public XObject Demand_KVAR_Total_Max { get; set; }
        public XObject Demand_KVA_A_Max { get; set; }
        public XObject Demand_KVA_B_Max { get; set; }
        public XObject Demand_KVA_C_Max { get; set; }
        public XObject Demand_KVA_Total_Max { get; set; }
        /// <summary>
        /// Demand current ends with Average instead of Total, matching the plain current slots.
        /// </summary>
        public XObject Demand_Current_A_Max { get; set; }
        public XObject Demand_Current_B_Max { get; set; }
        public XObject Demand_Current_C_Max { get; set; }
        public XObject Demand_Current_Average_Max { get; set; }
        /// <summary>
        /// Current THD and TDD are Max only and per phase, with no aggregate slot.
        /// </summary>
        public XObject Current_THD_A_Max { get; set; }
        public XObject Current_THD_B_Max { get; set; }
        public XObject Current_THD_C_Max { get; set; }
        public XObject Current_TDD_A_Max { get; set; }
        public XObject Current_TDD_B_Max { get; set; }
        public XObject Current_TDD_C_Max { get; set; }
        /// <summary>
        /// Current unbalance comes as a plain value plus U0 and U2, and all three are Max only.
        /// </summary>
        public XObject Current_Unbalance_Max { get; set; }
        public XObject Current_U0_Unbalance_Max { get; set; }
        public XObject Current_U2_Unbalance_Max { get; set; }
        /// <summary>
        /// Crest factor and K factor are Max only and per phase A/B/C.
        /// </summary>
        public XObject Crest_Factor_A_Max { get; set; }
        public XObject Crest_Factor_B_Max { get; set; }
        public XObject Crest_Factor_C_Max { get; set; }
        public XObject K_Factor_A_Max { get; set; }
        public XObject K_Factor_B_Max { get; set; }
        public XObject K_Factor_C_Max { get; set; }

        /// <summary>
        /// The current and power Min group repeats the Max group from Current_A through
        /// Phase_Angle_Total in the same order.
        /// </summary>
        public XObject Current_A_Min { get; set; }
        public XObject Current_B_Min { get; set; }
        public XObject Current_C_Min { get; set; }
        public XObject Current_Average_Min { get; set; }
        public XObject ResidualCurrent_Min { get; set; }
        /// <summary>
        /// KW, KVAR and KVA Min slots keep the A, B, C, Total pattern.
        /// </summary>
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
        /// <summary>
        /// Power factor Min values include the Total aggregate, as in the Max group.
        /// </summary>
        public XObject Power_Factor_A_Min { get; set; }
        public XObject Power_Factor_B_Min { get; set; }
        public XObject Power_Factor_C_Min { get; set; }
        public XObject Power_Factor_Total_Min { get; set; }
        /// <summary>
        /// Phase angle Min slots end the value section of the class.
        /// </summary>
        public XObject Phase_Angle_A_Min { get; set; }
        public XObject Phase_Angle_B_Min { get; set; }
        public XObject Phase_Angle_C_Min { get; set; }
        public XObject Phase_Angle_Total_Min { get; set; }
        
        /// <summary>
        /// Timestamp blocks follow the value blocks in the same group order: voltage Max, voltage
        /// Min, current and power Max, demand and harmonic Max, then current and power Min.
        /// </summary>
        public XObject Voltage_LN_A_Max_Timestamp { get; set; }
        public XObject Voltage_LN_B_Max_Timestamp { get; set; }
        public XObject Voltage_LN_C_Max_Timestamp { get; set; }
        public XObject Voltage_LN_Average_Max_Timestamp { get; set; }
        public XObject Voltage_LL_AB_Max_Timestamp { get; set; }
        public XObject Voltage_LL_BC_Max_Timestamp { get; set; }
        public XObject Voltage_LL_CA_Max_Timestamp { get; set; }
        public XObject Voltage_LL_Average_Max_Timestamp { get; set; }
        /// <summary>
        /// THD, unbalance and temperature get Max timestamps only, matching their Max-only value
        /// slots.
        /// </summary>
        public XObject Voltage_THD_A_Max_Timestamp { get; set; }
        public XObject Voltage_THD_B_Max_Timestamp { get; set; }
        public XObject Voltage_THD_C_Max_Timestamp { get; set; }
        public XObject Voltage_LN_Unbalance_Max_Timestamp { get; set; }
        public XObject Voltage_LL_Unbalance_Max_Timestamp { get; set; }
        public XObject Voltage_U0_Unbalance_Max_Timestamp { get; set; }
        public XObject Voltage_U2_Unbalance_Max_Timestamp { get; set; }
        public XObject Temperature_Max_Timestamp { get; set; }
        public XObject ResidualVoltage_Max_Timestamp { get; set; }
        public XObject Frequency_Max_Timestamp { get; set; }

        /// <summary>
        /// Voltage Min timestamps cover the same ten quantities as the voltage Min values.
        /// </summary>
        public XObject Voltage_LN_A_Min_Timestamp { get; set; }
        public XObject Voltage_LN_B_Min_Timestamp { get; set; }
        public XObject Voltage_LN_C_Min_Timestamp { get; set; }
        public XObject Voltage_LN_Average_Min_Timestamp { get; set; }
        public XObject Voltage_LL_AB_Min_Timestamp { get; set; }
        public XObject Voltage_LL_BC_Min_Timestamp { get; set; }
        public XObject Voltage_LL_CA_Min_Timestamp { get; set; }
        public XObject Voltage_LL_Average_Min_Timestamp { get; set; }
        public XObject ResidualVoltage_Min_Timestamp { get; set; }
        public XObject Frequency_Min_Timestamp { get; set; }
        
        /// <summary>
        /// Current and power Max timestamps run from Current_A through Power_Factor_Total.
        /// </summary>
        public XObject Current_A_Max_Timestamp { get; set; }
        public XObject Current_B_Max_Timestamp { get; set; }
        public XObject Current_C_Max_Timestamp { get; set; }
        public XObject Current_Average_Max_Timestamp { get; set; }
        public XObject ResidualCurrent_Max_Timestamp { get; set; }
        /// <summary>
        /// KW, KVAR and KVA Max timestamps keep the A, B, C, Total order of their value slots.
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
        public XObject Power_Factor_A_Max_Timestamp { get; set; }
        public XObject Power_Factor_B_Max_Timestamp { get; set; }
        public XObject Power_Factor_C_Max_Timestamp { get; set; }
        public XObject Power_Factor_Total_Max_Timestamp { get; set; }

        /// <summary>
        /// Demand timestamps are Max only, like the demand values, and keep their ordering.
        /// </summary>
        public XObject Demand_KW_A_Max_Timestamp { get; set; }
        public XObject Demand_KW_B_Max_Timestamp { get; set; }
        public XObject Demand_KW_C_Max_Timestamp { get; set; }
        public XObject Demand_KW_Total_Max_Timestamp { get; set; }
        public XObject Demand_KVAR_A_Max_Timestamp { get; set; }
        public XObject Demand_KVAR_B_Max_Timestamp { get; set; }
        public XObject Demand_KVAR_C_Max_Timestamp { get; set; }
        public XObject Demand_KVAR_Total_Max_Timestamp { get; set; }
        public XObject Demand_KVA_A_Max_Timestamp { get; set; }
        public XObject Demand_KVA_B_Max_Timestamp { get; set; }
        public XObject Demand_KVA_C_Max_Timestamp { get; set; }
        public XObject Demand_KVA_Total_Max_Timestamp { get; set; }
        public XObject Demand_Current_A_Max_Timestamp { get; set; }
        public XObject Demand_Current_B_Max_Timestamp { get; set; }
        public XObject Demand_Current_C_Max_Timestamp { get; set; }
        public XObject Demand_Current_Average_Max_Timestamp { get; set; }
        /// <summary>
        /// THD and TDD timestamps are per phase with no aggregate, mirroring the value slots.
        /// </summary>
        public XObject Current_THD_A_Max_Timestamp { get; set; }
        public XObject Current_THD_B_Max_Timestamp { get; set; }
        public XObject Current_THD_C_Max_Timestamp { get; set; }
        public XObject Current_TDD_A_Max_Timestamp { get; set; }
        public XObject Current_TDD_B_Max_Timestamp { get; set; }
        public XObject Current_TDD_C_Max_Timestamp { get; set; }
        public XObject Current_Unbalance_Max_Timestamp { get; set; }
        public XObject Current_U0_Unbalance_Max_Timestamp { get; set; }
        public XObject Current_U2_Unbalance_Max_Timestamp { get; set; }
        /// <summary>
        /// Crest factor and K factor timestamps are Max only, matching their value slots.
        /// </summary>
        public XObject Crest_Factor_A_Max_Timestamp { get; set; }
        public XObject Crest_Factor_B_Max_Timestamp { get; set; }
        public XObject Crest_Factor_C_Max_Timestamp { get; set; }
        public XObject K_Factor_A_Max_Timestamp { get; set; }
        public XObject K_Factor_B_Max_Timestamp { get; set; }
        public XObject K_Factor_C_Max_Timestamp { get; set; }

        /// <summary>
        /// Current and power Min timestamps run from Current_A through Power_Factor_Total in
        /// value-slot order.
        /// </summary>
        public XObject Current_A_Min_Timestamp { get; set; }
        public XObject Current_B_Min_Timestamp { get; set; }
        public XObject Current_C_Min_Timestamp { get; set; }
        public XObject Current_Average_Min_Timestamp { get; set; }
        public XObject ResidualCurrent_Min_Timestamp { get; set; }
        /// <summary>
        /// KW, KVAR and KVA Min timestamps keep the A, B, C, Total order.
        /// </summary>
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
        /// <summary>
        /// Power factor Min timestamps close the class.
        /// </summary>
        public XObject Power_Factor_A_Min_Timestamp { get; set; }
        public XObject Power_Factor_B_Min_Timestamp { get; set; }
        public XObject Power_Factor_C_Min_Timestamp { get; set; }
        public XObject Power_Factor_Total_Min_Timestamp { get; set; }
    }

    /// <summary>
    /// RTD peak record over three channels, each with a resistance and a temperature reading: 3
    /// channels × 2 quantities × Max/Min × value/timestamp = 24 measurement slots.
    /// </summary>
    public sealed class WatchSubPeakRTD : Watchable<MeasuredPeakRTD>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        
        /// <summary>
        /// Within each block, resistance and temperature alternate per channel instead of listing
        /// all resistances first.
        /// </summary>
        public XObject Channel1_Resistance_Max { get; set; }
        public XObject Channel1_Temperature_Max { get; set; }
        public XObject Channel2_Resistance_Max { get; set; }
        public XObject Channel2_Temperature_Max { get; set; }
        public XObject Channel3_Resistance_Max { get; set; }
        public XObject Channel3_Temperature_Max { get; set; }
        /// <summary>
        /// The Min block keeps the same alternating channel order as the Max block.
        /// </summary>
        public XObject Channel1_Resistance_Min { get; set; }
        public XObject Channel1_Temperature_Min { get; set; }
        public XObject Channel2_Resistance_Min { get; set; }
        public XObject Channel2_Temperature_Min { get; set; }
        public XObject Channel3_Resistance_Min { get; set; }
        public XObject Channel3_Temperature_Min { get; set; }
        /// <summary>
        /// Max timestamps follow the alternating resistance and temperature order of the Max
        /// values.
        /// </summary>
        public XObject Channel1_Resistance_Max_Timestamp { get; set; }
        public XObject Channel1_Temperature_Max_Timestamp { get; set; }
        public XObject Channel2_Resistance_Max_Timestamp { get; set; }
        public XObject Channel2_Temperature_Max_Timestamp { get; set; }
        public XObject Channel3_Resistance_Max_Timestamp { get; set; }
        public XObject Channel3_Temperature_Max_Timestamp { get; set; }
        /// <summary>
        /// Min timestamps follow the same order and end the class.
        /// </summary>
        public XObject Channel1_Resistance_Min_Timestamp { get; set; }
        public XObject Channel1_Temperature_Min_Timestamp { get; set; }
        public XObject Channel2_Resistance_Min_Timestamp { get; set; }
        public XObject Channel2_Temperature_Min_Timestamp { get; set; }
        public XObject Channel3_Resistance_Min_Timestamp { get; set; }
        public XObject Channel3_Temperature_Min_Timestamp { get; set; }
    }
}
