/*
 * Splits the max and min readings of a MeasuredPeakCT1P3F record into three sets of XObject
 * properties, suffixed _1st, _2nd and _3rd, after the shared SubunitID and FullName. Each set
 * repeats the CT1P layout name for name with a suffix added: twelve maximums, six minimums, Phase,
 * two power-factor signs, then a timestamp for every maximum and minimum in the same order. Unlike
 * CT1P2F, there is no unsuffixed ZCT block; ZCT current lives inside each set. The sets match line
 * for line at 39 properties each, so a quantity added to one set has no counterpart in the others
 * unless it is added there too.
 */
using LanvoNix.Modbus.A2300.Measured.Peak;

namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakCT1P3F : Watchable<MeasuredPeakCT1P3F>
    {
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }

        /// <summary>
        /// First set, maximum readings: current, THD, TDD, crest factor, K factor, kW, kVAR, kVA,
        /// ZCT current, demand kW, demand current and power factor.
        /// </summary>
        public XObject Current_Max_1st { get; set; }
        public XObject Current_THD_Max_1st { get; set; }
        public XObject Current_TDD_Max_1st { get; set; }
        public XObject Crest_Factor_Max_1st { get; set; }
        public XObject K_Factor_Max_1st { get; set; }
        public XObject KW_Max_1st { get; set; }
        public XObject KVAR_Max_1st { get; set; }
        public XObject KVA_Max_1st { get; set; }
        /// <summary>
        /// ZCT current sits in the middle of the maximum list, between KVA and the demand values;
        /// its timestamp keeps the same position.
        /// </summary>
        public XObject ZCT_Current_Max_1st { get; set; }
        public XObject Demand_KW_Max_1st { get; set; }
        public XObject Demand_Current_Max_1st { get; set; }
        public XObject Power_Factor_Max_1st { get; set; }
        /// <summary>
        /// Only six quantities get a minimum; THD, TDD, crest factor, K factor and the two demand
        /// values are tracked as maximums only.
        /// </summary>
        public XObject Current_Min_1st { get; set; }
        public XObject KW_Min_1st { get; set; }
        public XObject KVAR_Min_1st { get; set; }
        public XObject KVA_Min_1st { get; set; }
        public XObject ZCT_Current_Min_1st { get; set; }
        public XObject Power_Factor_Min_1st { get; set; }
        /// <summary>
        /// Phase_1st and the two sign properties after it have no _Timestamp partner, so the
        /// timestamp list below has 18 entries, not 21.
        /// </summary>
        public XObject Phase_1st { get; set; }
        public XObject Power_Factor_Sign_Max_1st { get; set; }
        public XObject Power_Factor_Sign_Min_1st { get; set; }
        /// <summary>
        /// Timestamps for the first set's maximums, one per reading and in the same order as the
        /// maximums above.
        /// </summary>
        public XObject Current_Max_Timestamp_1st { get; set; }
        public XObject Current_THD_Max_Timestamp_1st { get; set; }
        public XObject Current_TDD_Max_Timestamp_1st { get; set; }
        public XObject Crest_Factor_Max_Timestamp_1st { get; set; }
        public XObject K_Factor_Max_Timestamp_1st { get; set; }
        public XObject KW_Max_Timestamp_1st { get; set; }
        public XObject KVAR_Max_Timestamp_1st { get; set; }
        public XObject KVA_Max_Timestamp_1st { get; set; }
        public XObject ZCT_Current_Max_Timestamp_1st { get; set; }
        public XObject Demand_KW_Max_Timestamp_1st { get; set; }
        public XObject Demand_Current_Max_Timestamp_1st { get; set; }
        public XObject Power_Factor_Max_Timestamp_1st { get; set; }
        /// <summary>
        /// Minimum timestamps of the first set, matching the six minimums in order.
        /// </summary>
        public XObject Current_Min_Timestamp_1st { get; set; }
        public XObject KW_Min_Timestamp_1st { get; set; }
        public XObject KVAR_Min_Timestamp_1st { get; set; }
        public XObject KVA_Min_Timestamp_1st { get; set; }
        public XObject ZCT_Current_Min_Timestamp_1st { get; set; }
        public XObject Power_Factor_Min_Timestamp_1st { get; set; }

        /// <summary>
        /// The second set is identical to the first apart from the _2nd suffix.
        /// </summary>
        public XObject Current_Max_2nd { get; set; }
        public XObject Current_THD_Max_2nd { get; set; }
        public XObject Current_TDD_Max_2nd { get; set; }
        public XObject Crest_Factor_Max_2nd { get; set; }
        public XObject K_Factor_Max_2nd { get; set; }
        public XObject KW_Max_2nd { get; set; }
        public XObject KVAR_Max_2nd { get; set; }
        public XObject KVA_Max_2nd { get; set; }
        /// <summary>
        /// With ZCT values in every set, each of the three sets reports its own ZCT max and min,
        /// where CT1P2F keeps a single shared pair.
        /// </summary>
        public XObject ZCT_Current_Max_2nd { get; set; }
        public XObject Demand_KW_Max_2nd { get; set; }
        public XObject Demand_Current_Max_2nd { get; set; }
        public XObject Power_Factor_Max_2nd { get; set; }
        public XObject Current_Min_2nd { get; set; }
        public XObject KW_Min_2nd { get; set; }
        public XObject KVAR_Min_2nd { get; set; }
        public XObject KVA_Min_2nd { get; set; }
        public XObject ZCT_Current_Min_2nd { get; set; }
        public XObject Power_Factor_Min_2nd { get; set; }
        /// <summary>
        /// As in the first set, Phase_2nd and both sign properties are the only second-set members
        /// with no timestamp.
        /// </summary>
        public XObject Phase_2nd { get; set; }
        public XObject Power_Factor_Sign_Max_2nd { get; set; }
        public XObject Power_Factor_Sign_Min_2nd { get; set; }
        /// <summary>
        /// Second-set maximum timestamps, twelve, in the same order as the maximum readings.
        /// </summary>
        public XObject Current_Max_Timestamp_2nd { get; set; }
        public XObject Current_THD_Max_Timestamp_2nd { get; set; }
        public XObject Current_TDD_Max_Timestamp_2nd { get; set; }
        public XObject Crest_Factor_Max_Timestamp_2nd { get; set; }
        public XObject K_Factor_Max_Timestamp_2nd { get; set; }
        public XObject KW_Max_Timestamp_2nd { get; set; }
        public XObject KVAR_Max_Timestamp_2nd { get; set; }
        public XObject KVA_Max_Timestamp_2nd { get; set; }
        public XObject ZCT_Current_Max_Timestamp_2nd { get; set; }
        public XObject Demand_KW_Max_Timestamp_2nd { get; set; }
        public XObject Demand_Current_Max_Timestamp_2nd { get; set; }
        public XObject Power_Factor_Max_Timestamp_2nd { get; set; }
        public XObject Current_Min_Timestamp_2nd { get; set; }
        public XObject KW_Min_Timestamp_2nd { get; set; }
        public XObject KVAR_Min_Timestamp_2nd { get; set; }
        public XObject KVA_Min_Timestamp_2nd { get; set; }
        public XObject ZCT_Current_Min_Timestamp_2nd { get; set; }
        public XObject Power_Factor_Min_Timestamp_2nd { get; set; }

        /// <summary>
        /// The third set has the same 39 properties with the _3rd suffix and closes the class, with
        /// no unsuffixed properties after it.
        /// </summary>
        public XObject Current_Max_3rd { get; set; }
        public XObject Current_THD_Max_3rd { get; set; }
        public XObject Current_TDD_Max_3rd { get; set; }
        public XObject Crest_Factor_Max_3rd { get; set; }
        public XObject K_Factor_Max_3rd { get; set; }
        public XObject KW_Max_3rd { get; set; }
        public XObject KVAR_Max_3rd { get; set; }
        public XObject KVA_Max_3rd { get; set; }
        public XObject ZCT_Current_Max_3rd { get; set; }
        public XObject Demand_KW_Max_3rd { get; set; }
        public XObject Demand_Current_Max_3rd { get; set; }
        public XObject Power_Factor_Max_3rd { get; set; }
        public XObject Current_Min_3rd { get; set; }
        public XObject KW_Min_3rd { get; set; }
        public XObject KVAR_Min_3rd { get; set; }
        public XObject KVA_Min_3rd { get; set; }
        public XObject ZCT_Current_Min_3rd { get; set; }
        public XObject Power_Factor_Min_3rd { get; set; }
        /// <summary>
        /// Phase_3rd, Power_Factor_Sign_Max_3rd and Power_Factor_Sign_Min_3rd carry no timestamp.
        /// </summary>
        public XObject Phase_3rd { get; set; }
        public XObject Power_Factor_Sign_Max_3rd { get; set; }
        public XObject Power_Factor_Sign_Min_3rd { get; set; }
        /// <summary>
        /// Twelve maximum timestamps followed by six minimum timestamps end the third set,
        /// mirroring the other two.
        /// </summary>
        public XObject Current_Max_Timestamp_3rd { get; set; }
        public XObject Current_THD_Max_Timestamp_3rd { get; set; }
        public XObject Current_TDD_Max_Timestamp_3rd { get; set; }
        public XObject Crest_Factor_Max_Timestamp_3rd { get; set; }
        public XObject K_Factor_Max_Timestamp_3rd { get; set; }
        public XObject KW_Max_Timestamp_3rd { get; set; }
        public XObject KVAR_Max_Timestamp_3rd { get; set; }
        public XObject KVA_Max_Timestamp_3rd { get; set; }
        public XObject ZCT_Current_Max_Timestamp_3rd { get; set; }
        public XObject Demand_KW_Max_Timestamp_3rd { get; set; }
        public XObject Demand_Current_Max_Timestamp_3rd { get; set; }
        public XObject Power_Factor_Max_Timestamp_3rd { get; set; }
        public XObject Current_Min_Timestamp_3rd { get; set; }
        public XObject KW_Min_Timestamp_3rd { get; set; }
        public XObject KVAR_Min_Timestamp_3rd { get; set; }
        public XObject KVA_Min_Timestamp_3rd { get; set; }
        public XObject ZCT_Current_Min_Timestamp_3rd { get; set; }
        public XObject Power_Factor_Min_Timestamp_3rd { get; set; }
    }
}
