/*
 * Holds peak readings in three ranked groups, _1st, _2nd and _3rd, each with 39 properties. Each
 * group has twelve maximum and six minimum values, a phase, two power factor signs and one uint
 * timestamp per value. Unlike MeasuredPeakCT1P2F, the ZCT current max and min are repeated in
 * every rank. The class only stores what callers set: nothing here compares, sorts or checks the
 * ranks, and each float and uint starts at 0 until assigned.
 */
namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    /* ********************************************************************** */
    /* ************************ Current Transformer ************************* */

    public sealed class MeasuredPeakCT1P3F : MeasuredPeakSubunit
    {
        #region 1st Most Critical

        /// <summary>
        /// Each float defaults to 0, so a rank that was never filled reads as all zeros rather than
        /// as absent.
        /// </summary>
        public float Current_Max_1st { get; set; }
        public float Current_THD_Max_1st { get; set; }
        public float Current_TDD_Max_1st { get; set; }
        public float Crest_Factor_Max_1st { get; set; }
        public float K_Factor_Max_1st { get; set; }
        /// <summary>
        /// Float precision is about seven significant digits, so a value like 1234567.8 comes back
        /// as 1234567.75.
        /// </summary>
        public float KW_Max_1st { get; set; }
        public float KVAR_Max_1st { get; set; }
        public float KVA_Max_1st { get; set; }
        /// <summary>
        /// ZCT values sit between KVA and Demand_KW in each rank, and the timestamp lists follow
        /// the same order.
        /// </summary>
        public float ZCT_Current_Max_1st { get; set; }
        public float Demand_KW_Max_1st { get; set; }
        public float Demand_Current_Max_1st { get; set; }
        public float Power_Factor_Max_1st { get; set; }

        /// <summary>
        /// The minimum list covers six values (Current, KW, KVAR, KVA, ZCT_Current and
        /// Power_Factor), each with one matching _Min timestamp.
        /// </summary>
        public float Current_Min_1st { get; set; }
        public float KW_Min_1st { get; set; }
        public float KVAR_Min_1st { get; set; }
        public float KVA_Min_1st { get; set; }
        public float ZCT_Current_Min_1st { get; set; }
        public float Power_Factor_Min_1st { get; set; }

        /// <summary>
        /// Starts as the MeasuredPhaseType value 0 until set, which a reader cannot tell apart from
        /// a phase that was set to that value.
        /// </summary>
        public MeasuredPhaseType Phase_1st { get; set; }
        /// <summary>
        /// Power factor signs are stored apart from Power_Factor_Max_1st and Power_Factor_Min_1st,
        /// so moving or copying a power factor means moving its sign as well.
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Sign_Max_1st { get; set; }
        public MeasuredPFSign2 Power_Factor_Sign_Min_1st { get; set; }

        // timestamp
        public uint Current_Max_Timestamp_1st { get; set; }
        /// <summary>
        /// Each timestamp is a uint with range 0 to 4294967295, starting at 0 until set.
        /// </summary>
        public uint Current_THD_Max_Timestamp_1st { get; set; }
        public uint Current_TDD_Max_Timestamp_1st { get; set; }
        public uint Crest_Factor_Max_Timestamp_1st { get; set; }
        public uint K_Factor_Max_Timestamp_1st { get; set; }
        public uint KW_Max_Timestamp_1st { get; set; }
        public uint KVAR_Max_Timestamp_1st { get; set; }
        public uint KVA_Max_Timestamp_1st { get; set; }
        /// <summary>
        /// Paired with ZCT_Current_Max_1st by name only, so setting the value leaves this timestamp
        /// unchanged.
        /// </summary>
        public uint ZCT_Current_Max_Timestamp_1st { get; set; }
        public uint Demand_KW_Max_Timestamp_1st { get; set; }
        public uint Demand_Current_Max_Timestamp_1st { get; set; }
        public uint Power_Factor_Max_Timestamp_1st { get; set; }

        public uint Current_Min_Timestamp_1st { get; set; }
        public uint KW_Min_Timestamp_1st { get; set; }
        public uint KVAR_Min_Timestamp_1st { get; set; }
        public uint KVA_Min_Timestamp_1st { get; set; }
        public uint ZCT_Current_Min_Timestamp_1st { get; set; }
        public uint Power_Factor_Min_Timestamp_1st { get; set; }

        #endregion


        #region 2nd Most Critical

        /// <summary>
        /// The _2nd group has the same 39 members as the _1st and differs only in suffix.
        /// </summary>
        public float Current_Max_2nd { get; set; }
        public float Current_THD_Max_2nd { get; set; }
        public float Current_TDD_Max_2nd { get; set; }
        public float Crest_Factor_Max_2nd { get; set; }
        public float K_Factor_Max_2nd { get; set; }
        public float KW_Max_2nd { get; set; }
        public float KVAR_Max_2nd { get; set; }
        public float KVA_Max_2nd { get; set; }
        public float ZCT_Current_Max_2nd { get; set; }
        public float Demand_KW_Max_2nd { get; set; }
        public float Demand_Current_Max_2nd { get; set; }
        public float Power_Factor_Max_2nd { get; set; }

        public float Current_Min_2nd { get; set; }
        public float KW_Min_2nd { get; set; }
        public float KVAR_Min_2nd { get; set; }
        public float KVA_Min_2nd { get; set; }
        public float ZCT_Current_Min_2nd { get; set; }
        public float Power_Factor_Min_2nd { get; set; }

        public MeasuredPhaseType Phase_2nd { get; set; }
        public MeasuredPFSign2 Power_Factor_Sign_Max_2nd { get; set; }
        public MeasuredPFSign2 Power_Factor_Sign_Min_2nd { get; set; }

        // timestamp
        public uint Current_Max_Timestamp_2nd { get; set; }
        public uint Current_THD_Max_Timestamp_2nd { get; set; }
        public uint Current_TDD_Max_Timestamp_2nd { get; set; }
        public uint Crest_Factor_Max_Timestamp_2nd { get; set; }
        public uint K_Factor_Max_Timestamp_2nd { get; set; }
        public uint KW_Max_Timestamp_2nd { get; set; }
        public uint KVAR_Max_Timestamp_2nd { get; set; }
        public uint KVA_Max_Timestamp_2nd { get; set; }
        public uint ZCT_Current_Max_Timestamp_2nd { get; set; }
        public uint Demand_KW_Max_Timestamp_2nd { get; set; }
        public uint Demand_Current_Max_Timestamp_2nd { get; set; }
        public uint Power_Factor_Max_Timestamp_2nd { get; set; }

        public uint Current_Min_Timestamp_2nd { get; set; }
        public uint KW_Min_Timestamp_2nd { get; set; }
        public uint KVAR_Min_Timestamp_2nd { get; set; }
        public uint KVA_Min_Timestamp_2nd { get; set; }
        public uint ZCT_Current_Min_Timestamp_2nd { get; set; }
        public uint Power_Factor_Min_Timestamp_2nd { get; set; }

        #endregion

        #region 3rd Most Critical

        /// <summary>
        /// The _3rd group closes the ranking with the same members again, so a field added to one
        /// rank needs matching fields in all three, with both a value and a timestamp.
        /// </summary>
        public float Current_Max_3rd { get; set; }
        public float Current_THD_Max_3rd { get; set; }
        public float Current_TDD_Max_3rd { get; set; }
        public float Crest_Factor_Max_3rd { get; set; }
        public float K_Factor_Max_3rd { get; set; }
        public float KW_Max_3rd { get; set; }
        public float KVAR_Max_3rd { get; set; }
        public float KVA_Max_3rd { get; set; }
        public float ZCT_Current_Max_3rd { get; set; }
        public float Demand_KW_Max_3rd { get; set; }
        public float Demand_Current_Max_3rd { get; set; }
        public float Power_Factor_Max_3rd { get; set; }

        public float Current_Min_3rd { get; set; }
        public float KW_Min_3rd { get; set; }
        public float KVAR_Min_3rd { get; set; }
        public float KVA_Min_3rd { get; set; }
        public float ZCT_Current_Min_3rd { get; set; }
        public float Power_Factor_Min_3rd { get; set; }

        /// <summary>
        /// Each rank carries its own phase, so the three ranks can name different phases.
        /// </summary>
        public MeasuredPhaseType Phase_3rd { get; set; }
        public MeasuredPFSign2 Power_Factor_Sign_Max_3rd { get; set; }
        public MeasuredPFSign2 Power_Factor_Sign_Min_3rd { get; set; }

        // timestamp
        public uint Current_Max_Timestamp_3rd { get; set; }
        public uint Current_THD_Max_Timestamp_3rd { get; set; }
        public uint Current_TDD_Max_Timestamp_3rd { get; set; }
        public uint Crest_Factor_Max_Timestamp_3rd { get; set; }
        public uint K_Factor_Max_Timestamp_3rd { get; set; }
        public uint KW_Max_Timestamp_3rd { get; set; }
        public uint KVAR_Max_Timestamp_3rd { get; set; }
        public uint KVA_Max_Timestamp_3rd { get; set; }
        public uint ZCT_Current_Max_Timestamp_3rd { get; set; }
        public uint Demand_KW_Max_Timestamp_3rd { get; set; }
        public uint Demand_Current_Max_Timestamp_3rd { get; set; }
        public uint Power_Factor_Max_Timestamp_3rd { get; set; }

        /// <summary>
        /// There are six min timestamps here against twelve max timestamps, mirroring the six min
        /// and twelve max values.
        /// </summary>
        public uint Current_Min_Timestamp_3rd { get; set; }
        public uint KW_Min_Timestamp_3rd { get; set; }
        public uint KVAR_Min_Timestamp_3rd { get; set; }
        public uint KVA_Min_Timestamp_3rd { get; set; }
        public uint ZCT_Current_Min_Timestamp_3rd { get; set; }
        public uint Power_Factor_Min_Timestamp_3rd { get; set; }

        #endregion

    }// MeasuredPeakCT1P3F
}
