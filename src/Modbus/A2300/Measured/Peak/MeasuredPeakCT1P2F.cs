/*
 * Holds peak readings for two ranked groups, _1st and _2nd. Each group has maximum and minimum
 * current and power values, a phase, two power factor signs and one uint timestamp per value, and
 * the class also has one unranked ZCT pair. The class has no logic beyond auto-properties, so
 * callers set and read every member directly. Nothing ties a value to its timestamp, so both must
 * be written together to stay consistent.
 */
namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Every float and uint property starts at 0 until assigned, so an unset peak reads the same as
    /// a real reading of 0.
    /// </summary>
    public sealed class MeasuredPeakCT1P2F : MeasuredPeakSubunit
    {
        #region 1st Most Critical

        public float Current_Max_1st { get; set; }
        public float Current_THD_Max_1st { get; set; }
        public float Current_TDD_Max_1st { get; set; }
        public float Crest_Factor_Max_1st { get; set; }
        public float K_Factor_Max_1st { get; set; }
        /// <summary>
        /// As a float this keeps about seven significant digits, so 1234567.8 is stored as
        /// 1234567.75 because floats near 1.2 million are spaced 0.125 apart.
        /// </summary>
        public float KW_Max_1st { get; set; }
        public float KVAR_Max_1st { get; set; }
        public float KVA_Max_1st { get; set; }
        public float Demand_KW_Max_1st { get; set; }
        public float Demand_Current_Max_1st { get; set; }
        /// <summary>
        /// Its sign is held apart in Power_Factor_Sign_Max_1st, so code that copies or compares
        /// this value has to carry both.
        /// </summary>
        public float Power_Factor_Max_1st { get; set; }

        public float Current_Min_1st { get; set; }
        public float KW_Min_1st { get; set; }
        public float KVAR_Min_1st { get; set; }
        public float KVA_Min_1st { get; set; }
        public float Power_Factor_Min_1st { get; set; }

        /// <summary>
        /// An unassigned enum property holds value 0, so an unset phase reads as whichever
        /// MeasuredPhaseType value is 0.
        /// </summary>
        public MeasuredPhaseType Phase_1st { get; set; }
        public MeasuredPFSign2 Power_Factor_Sign_Max_1st { get; set; }
        public MeasuredPFSign2 Power_Factor_Sign_Min_1st { get; set; }

        // timestamp
        public uint Current_Max_Timestamp_1st { get; set; }
        public uint Current_THD_Max_Timestamp_1st { get; set; }
        public uint Current_TDD_Max_Timestamp_1st { get; set; }
        public uint Crest_Factor_Max_Timestamp_1st { get; set; }
        public uint K_Factor_Max_Timestamp_1st { get; set; }
        public uint KW_Max_Timestamp_1st { get; set; }
        public uint KVAR_Max_Timestamp_1st { get; set; }
        public uint KVA_Max_Timestamp_1st { get; set; }
        public uint Demand_KW_Max_Timestamp_1st { get; set; }
        public uint Demand_Current_Max_Timestamp_1st { get; set; }
        public uint Power_Factor_Max_Timestamp_1st { get; set; }

        public uint Current_Min_Timestamp_1st { get; set; }
        public uint KW_Min_Timestamp_1st { get; set; }
        public uint KVAR_Min_Timestamp_1st { get; set; }
        public uint KVA_Min_Timestamp_1st { get; set; }
        public uint Power_Factor_Min_Timestamp_1st { get; set; }

        #endregion


        #region 2nd Most Critical

        /// <summary>
        /// Repeats the _1st group name for name with a _2nd suffix, so a field added to one rank
        /// has a counterpart to add in the other.
        /// </summary>
        public float Current_Max_2nd { get; set; }
        public float Current_THD_Max_2nd { get; set; }
        public float Current_TDD_Max_2nd { get; set; }
        public float Crest_Factor_Max_2nd { get; set; }
        public float K_Factor_Max_2nd { get; set; }
        public float KW_Max_2nd { get; set; }
        public float KVAR_Max_2nd { get; set; }
        public float KVA_Max_2nd { get; set; }
        public float Demand_KW_Max_2nd { get; set; }
        public float Demand_Current_Max_2nd { get; set; }
        public float Power_Factor_Max_2nd { get; set; }

        public float Current_Min_2nd { get; set; }
        public float KW_Min_2nd { get; set; }
        public float KVAR_Min_2nd { get; set; }
        public float KVA_Min_2nd { get; set; }
        public float Power_Factor_Min_2nd { get; set; }

        public MeasuredPhaseType Phase_2nd { get; set; }
        public MeasuredPFSign2 Power_Factor_Sign_Max_2nd { get; set; }
        public MeasuredPFSign2 Power_Factor_Sign_Min_2nd { get; set; }

        // ZCT
        public float ZCT_Current_Max { get; set; }
        /// <summary>
        /// The ZCT pair has no rank suffix and exists once, though it is declared in the 2nd
        /// region, and its timestamps sit in the ZCT region below.
        /// </summary>
        public float ZCT_Current_Min { get; set; }

        // timestamp
        public uint Current_Max_Timestamp_2nd { get; set; }
        public uint Current_THD_Max_Timestamp_2nd { get; set; }
        public uint Current_TDD_Max_Timestamp_2nd { get; set; }
        public uint Crest_Factor_Max_Timestamp_2nd { get; set; }
        public uint K_Factor_Max_Timestamp_2nd { get; set; }
        public uint KW_Max_Timestamp_2nd { get; set; }
        public uint KVAR_Max_Timestamp_2nd { get; set; }
        public uint KVA_Max_Timestamp_2nd { get; set; }
        public uint Demand_KW_Max_Timestamp_2nd { get; set; }
        public uint Demand_Current_Max_Timestamp_2nd { get; set; }
        public uint Power_Factor_Max_Timestamp_2nd { get; set; }

        public uint Current_Min_Timestamp_2nd { get; set; }
        public uint KW_Min_Timestamp_2nd { get; set; }
        public uint KVAR_Min_Timestamp_2nd { get; set; }
        public uint KVA_Min_Timestamp_2nd { get; set; }
        public uint Power_Factor_Min_Timestamp_2nd { get; set; }

        #endregion

        #region ZCT

        /// <summary>
        /// These pair with ZCT_Current_Max and ZCT_Current_Min above, and they are kept apart from
        /// their values.
        /// </summary>
        public uint ZCT_Current_Max_Timestamp { get; set; }
        public uint ZCT_Current_Min_Timestamp { get; set; }

        #endregion

    }// MeasuredPeakCT1P2F
}
