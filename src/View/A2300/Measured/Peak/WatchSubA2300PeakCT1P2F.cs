/*
 * Carries the max and min readings of a MeasuredPeakCT1P2F record as XObject properties on the
 * Watchable base: SubunitID and FullName, then two sets suffixed _1st and _2nd, then one
 * unsuffixed ZCT block. The two sets list the same 35 quantities in the same order. ZCT current is
 * the only quantity kept once for the whole record rather than per set, and the sets carry no ZCT
 * entries of their own, unlike those of CT1P and CT1P3F.
 */
using LanvoNix.Modbus.A2300.Measured.Peak;

namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakCT1P2F : Watchable<MeasuredPeakCT1P2F>
    {
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }

        /// <summary>
        /// First set, eleven maximum readings: the CT1P list without ZCT current.
        /// </summary>
        public XObject Current_Max_1st { get; set; }
        public XObject Current_THD_Max_1st { get; set; }
        public XObject Current_TDD_Max_1st { get; set; }
        public XObject Crest_Factor_Max_1st { get; set; }
        public XObject K_Factor_Max_1st { get; set; }
        public XObject KW_Max_1st { get; set; }
        public XObject KVAR_Max_1st { get; set; }
        public XObject KVA_Max_1st { get; set; }
        public XObject Demand_KW_Max_1st { get; set; }
        public XObject Demand_Current_Max_1st { get; set; }
        public XObject Power_Factor_Max_1st { get; set; }
        /// <summary>
        /// Five minimums only: current, kW, kVAR, kVA and power factor.
        /// </summary>
        public XObject Current_Min_1st { get; set; }
        public XObject KW_Min_1st { get; set; }
        public XObject KVAR_Min_1st { get; set; }
        public XObject KVA_Min_1st { get; set; }
        public XObject Power_Factor_Min_1st { get; set; }
        /// <summary>
        /// Phase and the two sign properties are the first set's only members without a _Timestamp
        /// counterpart, leaving 16 timestamps for 19 values.
        /// </summary>
        public XObject Phase_1st { get; set; }
        public XObject Power_Factor_Sign_Max_1st { get; set; }
        public XObject Power_Factor_Sign_Min_1st { get; set; }
        /// <summary>
        /// Maximum timestamps for the first set, in the order of the eleven maximums above.
        /// </summary>
        public XObject Current_Max_Timestamp_1st { get; set; }
        public XObject Current_THD_Max_Timestamp_1st { get; set; }
        public XObject Current_TDD_Max_Timestamp_1st { get; set; }
        public XObject Crest_Factor_Max_Timestamp_1st { get; set; }
        public XObject K_Factor_Max_Timestamp_1st { get; set; }
        public XObject KW_Max_Timestamp_1st { get; set; }
        public XObject KVAR_Max_Timestamp_1st { get; set; }
        public XObject KVA_Max_Timestamp_1st { get; set; }
        public XObject Demand_KW_Max_Timestamp_1st { get; set; }
        public XObject Demand_Current_Max_Timestamp_1st { get; set; }
        public XObject Power_Factor_Max_Timestamp_1st { get; set; }
        /// <summary>
        /// Then one timestamp per first-set minimum, in the same order.
        /// </summary>
        public XObject Current_Min_Timestamp_1st { get; set; }
        public XObject KW_Min_Timestamp_1st { get; set; }
        public XObject KVAR_Min_Timestamp_1st { get; set; }
        public XObject KVA_Min_Timestamp_1st { get; set; }
        public XObject Power_Factor_Min_Timestamp_1st { get; set; }

        /// <summary>
        /// The second set mirrors the first property for property, with the suffix _2nd in place of
        /// _1st.
        /// </summary>
        public XObject Current_Max_2nd { get; set; }
        public XObject Current_THD_Max_2nd { get; set; }
        public XObject Current_TDD_Max_2nd { get; set; }
        public XObject Crest_Factor_Max_2nd { get; set; }
        public XObject K_Factor_Max_2nd { get; set; }
        public XObject KW_Max_2nd { get; set; }
        public XObject KVAR_Max_2nd { get; set; }
        public XObject KVA_Max_2nd { get; set; }
        public XObject Demand_KW_Max_2nd { get; set; }
        public XObject Demand_Current_Max_2nd { get; set; }
        public XObject Power_Factor_Max_2nd { get; set; }
        /// <summary>
        /// Second-set minimums: the same five quantities as the first set.
        /// </summary>
        public XObject Current_Min_2nd { get; set; }
        public XObject KW_Min_2nd { get; set; }
        public XObject KVAR_Min_2nd { get; set; }
        public XObject KVA_Min_2nd { get; set; }
        public XObject Power_Factor_Min_2nd { get; set; }
        /// <summary>
        /// Phase_2nd and the sign pair again have no timestamps.
        /// </summary>
        public XObject Phase_2nd { get; set; }
        public XObject Power_Factor_Sign_Max_2nd { get; set; }
        public XObject Power_Factor_Sign_Min_2nd { get; set; }
        /// <summary>
        /// Eleven maximum timestamps, then five minimum timestamps, in the order of the values
        /// above.
        /// </summary>
        public XObject Current_Max_Timestamp_2nd { get; set; }
        public XObject Current_THD_Max_Timestamp_2nd { get; set; }
        public XObject Current_TDD_Max_Timestamp_2nd { get; set; }
        public XObject Crest_Factor_Max_Timestamp_2nd { get; set; }
        public XObject K_Factor_Max_Timestamp_2nd { get; set; }
        public XObject KW_Max_Timestamp_2nd { get; set; }
        public XObject KVAR_Max_Timestamp_2nd { get; set; }
        public XObject KVA_Max_Timestamp_2nd { get; set; }
        public XObject Demand_KW_Max_Timestamp_2nd { get; set; }
        public XObject Demand_Current_Max_Timestamp_2nd { get; set; }
        public XObject Power_Factor_Max_Timestamp_2nd { get; set; }
        public XObject Current_Min_Timestamp_2nd { get; set; }
        public XObject KW_Min_Timestamp_2nd { get; set; }
        public XObject KVAR_Min_Timestamp_2nd { get; set; }
        public XObject KVA_Min_Timestamp_2nd { get; set; }
        public XObject Power_Factor_Min_Timestamp_2nd { get; set; }

        /// <summary>
        /// Shared ZCT block: a single max and min for the record with their timestamps, and no _1st
        /// or _2nd suffix.
        /// </summary>
        public XObject ZCT_Current_Max { get; set; }
        public XObject ZCT_Current_Min { get; set; }
        public XObject ZCT_Current_Max_Timestamp { get; set; }
        public XObject ZCT_Current_Min_Timestamp { get; set; }
    }
}
