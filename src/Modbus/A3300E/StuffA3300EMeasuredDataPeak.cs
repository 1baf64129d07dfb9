/*
 * Holds extreme values of measurements as settable floats and PhaseAngle states, with a ushort
 * Buffer alongside. Voltage-side maxima come first, then their minima, then the same pattern for
 * current and power. Not every quantity has both ends: THD, TDD, unbalance, demand, crest factor,
 * K factor and temperature keep a maximum only. No member compares or updates values, so nothing
 * enforces that each Min stays at or below its Max.
 */
namespace LanvoNix.Modbus.A3300E
{
    public class StuffA3300EMeasuredDataPeak
    {
        /// <summary>
        /// Line-to-neutral and line-to-line maxima each list three phases and then an Average.
        /// </summary>
        public float Voltage_LN_A_Max { get; set; }
        public float Voltage_LN_B_Max { get; set; }
        public float Voltage_LN_C_Max { get; set; }
        public float Voltage_LN_Average_Max { get; set; }

        public float Voltage_LL_AB_Max { get; set; }
        public float Voltage_LL_BC_Max { get; set; }
        public float Voltage_LL_CA_Max { get; set; }
        public float Voltage_LL_Average_Max { get; set; }

        public float Voltage_THD_A_Max { get; set; }
        public float Voltage_THD_B_Max { get; set; }
        public float Voltage_THD_C_Max { get; set; }

        public float Voltage_LN_Unbalance_Max { get; set; }
        public float Voltage_LL_Unbalance_Max { get; set; }
        public float Voltage_U0_Unbalance_Max { get; set; }
        public float Voltage_U2_Unbalance_Max { get; set; }

        public float Temperature_Max { get; set; }

        /// <summary>
        /// ResidualVoltage has no field of that name in StuffA3300EMeasuredDataBase; its extremes
        /// exist only in this class.
        /// </summary>
        public float ResidualVoltage_Max { get; set; }

        public float Frequency_Max { get; set; }

        /// <summary>
        /// Voltage-side minima start here and cover line-to-neutral and line-to-line voltage,
        /// residual voltage and frequency. The voltage THD and unbalance maxima above have no
        /// minimum.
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
        /// The current and power block opens with its maxima; its minima start at Current_A_Min
        /// further down.
        /// </summary>
        public float Current_A_Max { get; set; }
        public float Current_B_Max { get; set; }
        public float Current_C_Max { get; set; }
        public float Current_Average_Max { get; set; }

        public float ResidualCurrent_Max { get; set; }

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

        public float Power_Factor_A_Max { get; set; }
        public float Power_Factor_B_Max { get; set; }
        public float Power_Factor_C_Max { get; set; }
        public float Power_Factor_Total_Max { get; set; }

        /// <summary>
        /// Extremes of phase angle are PhaseAngle states, so each holds Lead, Lag, None or Invalid
        /// rather than a numeric bound.
        /// </summary>
        public PhaseAngle Phase_Angle_A_Max { get; set; }
        public PhaseAngle Phase_Angle_B_Max { get; set; }
        public PhaseAngle Phase_Angle_C_Max { get; set; }
        public PhaseAngle Phase_Angle_Total_Max { get; set; }

        /// <summary>
        /// Demand maxima cover phases and Total, or Average for current, but have no Prediction
        /// field, unlike StuffA3300EMeasuredDataBase.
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

        public float Demand_Current_A_Max { get; set; }
        public float Demand_Current_B_Max { get; set; }
        public float Demand_Current_C_Max { get; set; }
        public float Demand_Current_Average_Max { get; set; }

        public float Current_THD_A_Max { get; set; }
        public float Current_THD_B_Max { get; set; }
        public float Current_THD_C_Max { get; set; }

        public float Current_TDD_A_Max { get; set; }
        public float Current_TDD_B_Max { get; set; }
        public float Current_TDD_C_Max { get; set; }

        public float Current_Unbalance_Max { get; set; }
        public float Current_U0_Unbalance_Max { get; set; }
        public float Current_U2_Unbalance_Max { get; set; }

        public float Crest_Factor_A_Max { get; set; }
        public float Crest_Factor_B_Max { get; set; }
        public float Crest_Factor_C_Max { get; set; }

        public float K_Factor_A_Max { get; set; }
        public float K_Factor_B_Max { get; set; }
        public float K_Factor_C_Max { get; set; }

        /// <summary>
        /// Current-side minima repeat the maxima from Current_A_Max through Phase_Angle_Total_Max,
        /// without the demand, THD, TDD, unbalance, crest and K factor groups.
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

        public float Power_Factor_A_Min { get; set; }
        public float Power_Factor_B_Min { get; set; }
        public float Power_Factor_C_Min { get; set; }
        public float Power_Factor_Total_Min { get; set; }

        public PhaseAngle Phase_Angle_A_Min { get; set; }
        public PhaseAngle Phase_Angle_B_Min { get; set; }
        public PhaseAngle Phase_Angle_C_Min { get; set; }
        public PhaseAngle Phase_Angle_Total_Min { get; set; }

        /// <summary>
        /// Holds 16-bit words, the width of a Modbus register. It stays null until assigned, and
        /// nothing in this class reads it into the float properties.
        /// </summary>
        public ushort[] Buffer { get; set; }
    }
}
