/*
 * Exposes the max and min readings of a MeasuredPeakCT1P record as XObject properties on the
 * Watchable base, after the SubunitID and FullName identity fields. Values come first, then one
 * _Timestamp property per maximum and per minimum in the same order, so a new reading needs both a
 * value property and a timestamp property.
 */
using LanvoNix.Modbus.A2300.Measured.Peak;

namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakCT1P : Watchable<MeasuredPeakCT1P>
    {
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }
        /// <summary>
        /// Twelve maximum readings, ending at Power_Factor_Max.
        /// </summary>
        public XObject Current_Max { get; set; }
        public XObject Current_THD_Max { get; set; }
        public XObject Current_TDD_Max { get; set; }
        public XObject Crest_Factor_Max { get; set; }
        public XObject K_Factor_Max { get; set; }
        public XObject KW_Max { get; set; }
        public XObject KVAR_Max { get; set; }
        public XObject KVA_Max { get; set; }
        public XObject ZCT_Current_Max { get; set; }
        public XObject Demand_KW_Max { get; set; }
        public XObject Demand_Current_Max { get; set; }
        public XObject Power_Factor_Max { get; set; }
        /// <summary>
        /// Six minimums only; THD, TDD, crest factor, K factor and the demand values have no
        /// minimum.
        /// </summary>
        public XObject Current_Min { get; set; }
        public XObject KW_Min { get; set; }
        public XObject KVAR_Min { get; set; }
        public XObject KVA_Min { get; set; }
        public XObject ZCT_Current_Min { get; set; }
        public XObject Power_Factor_Min { get; set; }
        /// <summary>
        /// Phase and the two power-factor sign properties have no timestamp, so 18 timestamps
        /// follow 21 values.
        /// </summary>
        public XObject Phase { get; set; }
        /// <summary>
        /// The power-factor sign is held apart from Power_Factor_Max and Power_Factor_Min, in its
        /// own pair.
        /// </summary>
        public XObject Power_Factor_Sign_Max { get; set; }
        public XObject Power_Factor_Sign_Min { get; set; }
        /// <summary>
        /// Maximum timestamps, in the order of the twelve maximums above.
        /// </summary>
        public XObject Current_Max_Timestamp { get; set; }
        public XObject Current_THD_Max_Timestamp { get; set; }
        public XObject Current_TDD_Max_Timestamp { get; set; }
        public XObject Crest_Factor_Max_Timestamp { get; set; }
        public XObject K_Factor_Max_Timestamp { get; set; }
        public XObject KW_Max_Timestamp { get; set; }
        public XObject KVAR_Max_Timestamp { get; set; }
        public XObject KVA_Max_Timestamp { get; set; }
        public XObject ZCT_Current_Max_Timestamp { get; set; }
        public XObject Demand_KW_Max_Timestamp { get; set; }
        public XObject Demand_Current_Max_Timestamp { get; set; }
        public XObject Power_Factor_Max_Timestamp { get; set; }
        /// <summary>
        /// Minimum timestamps, matching the six minimums.
        /// </summary>
        public XObject Current_Min_Timestamp { get; set; }
        public XObject KW_Min_Timestamp { get; set; }
        public XObject KVAR_Min_Timestamp { get; set; }
        public XObject KVA_Min_Timestamp { get; set; }
        public XObject ZCT_Current_Min_Timestamp { get; set; }
        public XObject Power_Factor_Min_Timestamp { get; set; }
    }
}
