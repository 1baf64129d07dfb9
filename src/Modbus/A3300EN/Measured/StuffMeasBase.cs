/*
 * Holds one full set of meter readings as plain settable properties, with no logic of its own. It
 * covers instantaneous per-phase values, energy counters, demand values with predictions,
 * fundamental and distortion values, phasor components, unbalance figures, frequency and
 * temperature. Nothing in the class fills or checks these values, so the code that decodes the
 * device data has to set every field, and any field it skips keeps its type's default.
 * PhaseSequenceMode and PhaseAngle come from the LanvoNix.Modbus.A3300E namespace imported above.
 */
using LanvoNix.Modbus.A3300E;

namespace LanvoNix.Modbus.A3300EN.Measured
{
    /// <summary>
    /// Despite its name, StuffMeasNoVol does not derive from this class; that class declares its
    /// own Max and Min properties, so adding a reading here adds no peak slot there.
    /// </summary>
    public class StuffMeasBase
    {
        /// <summary>
        /// Starts as false on a new instance and is never set by the class itself, so a consumer
        /// can rely on it only after the populating code has assigned it.
        /// </summary>
        public bool Validity { get; set; }

        /// <summary>
        /// Typed as PhaseSequenceMode rather than a number, so the populating code must convert the
        /// raw value; a new instance holds that type's default.
        /// </summary>
        public PhaseSequenceMode Phase_Sequence_Status { get; set; }

        /// <summary>
        /// Instantaneous readings are floats, unlike the energy counters further down, which are
        /// ints.
        /// </summary>
        public float Voltage_LN_A { get; set; }
        public float Voltage_LN_B { get; set; }
        public float Voltage_LN_C { get; set; }
        public float Voltage_LN_Average { get; set; }
        public float Current_A { get; set; }
        public float Current_B { get; set; }
        public float Current_C { get; set; }
        public float Current_Average { get; set; }
        public float Voltage_LL_AB { get; set; }
        public float Voltage_LL_BC { get; set; }
        public float Voltage_LL_CA { get; set; }
        public float Voltage_LL_Average { get; set; }
        public float KW_A { get; set; }
        public float KW_B { get; set; }
        public float KW_C { get; set; }
        public float KW_Total { get; set; }
        public float KVAR_A { get; set; }
        public float KVAR_B { get; set; }
        public float KVAR_C { get; set; }
        public float KVAR_Total { get; set; }
        public float KVA_A { get; set; }
        public float KVA_B { get; set; }
        public float KVA_C { get; set; }
        public float KVA_Total { get; set; }
        public float Power_Factor_A { get; set; }
        public float Power_Factor_B { get; set; }
        public float Power_Factor_C { get; set; }
        public float Power_Factor_Total { get; set; }
        /// <summary>
        /// These per-phase angles are PhaseAngle values, while VAngleA to IAngleC at the end of the
        /// class are plain floats; nothing here keeps the two groups in step.
        /// </summary>
        public PhaseAngle Phase_Angle_A { get; set; }
        public PhaseAngle Phase_Angle_B { get; set; }
        public PhaseAngle Phase_Angle_C { get; set; }
        public PhaseAngle Phase_Angle_Total { get; set; }



        /// <summary>
        /// Energy totals are 32-bit signed ints, so each holds at most 2147483647 and has no
        /// fraction; any scaling has to happen in the code that assigns them.
        /// </summary>
        public int KWh_Received { get; set; }
        public int KWh_Delivered { get; set; }
        public int KWh_Sum { get; set; }
        public int KWh_Net { get; set; }
        public int KVARh_Received { get; set; }
        public int KVARh_Delivered { get; set; }
        public int KVARh_Sum { get; set; }
        public int KVARh_Net { get; set; }
        public int KVAh_Total { get; set; }

        /// <summary>
        /// The class does not check that the A, B and C counters add up to the totals above.
        /// </summary>
        public int KWh_Received_A { get; set; }
        public int KWh_Received_B { get; set; }
        public int KWh_Received_C { get; set; }

        public int KWh_Delivered_A { get; set; }
        public int KWh_Delivered_B { get; set; }
        public int KWh_Delivered_C { get; set; }

        public int KVARh_Positive_A { get; set; }
        public int KVARh_Positive_B { get; set; }
        public int KVARh_Positive_C { get; set; }

        public int KVARh_Negative_A { get; set; }
        public int KVARh_Negative_B { get; set; }
        public int KVARh_Negative_C { get; set; }

        public int KVAh_A { get; set; }
        public int KVAh_B { get; set; }
        public int KVAh_C { get; set; }


        /// <summary>
        /// Each Demand total or average has a matching _Prediction property, and nothing here
        /// derives one from the other.
        /// </summary>
        public float Demand_KW_A { get; set; }
        public float Demand_KW_B { get; set; }
        public float Demand_KW_C { get; set; }
        public float Demand_KW_Total { get; set; }
        public float Demand_KW_Total_Prediction { get; set; }
        public float Demand_KVAR_A { get; set; }
        public float Demand_KVAR_B { get; set; }
        public float Demand_KVAR_C { get; set; }
        public float Demand_KVAR_Total { get; set; }
        public float Demand_KVAR_Total_Prediction { get; set; }
        public float Demand_KVA_A { get; set; }
        public float Demand_KVA_B { get; set; }
        public float Demand_KVA_C { get; set; }
        public float Demand_KVA_Total { get; set; }
        public float Demand_KVA_Total_Prediction { get; set; }

        public float Demand_Current_A { get; set; }
        public float Demand_Current_B { get; set; }
        public float Demand_Current_C { get; set; }
        public float Demand_Current_Average { get; set; }
        public float Demand_Current_Average_Prediction { get; set; }

        public float Fundamental_Voltage_A { get; set; }
        public float Fundamental_Voltage_B { get; set; }
        public float Fundamental_Voltage_C { get; set; }
        public float Fundamental_Voltage_Average { get; set; }
        public float Fundamental_Current_A { get; set; }
        public float Fundamental_Current_B { get; set; }
        public float Fundamental_Current_C { get; set; }
        public float Fundamental_Current_Average { get; set; }

        public float Voltage_THD_A { get; set; }
        public float Voltage_THD_B { get; set; }
        public float Voltage_THD_C { get; set; }
        public float Current_THD_A { get; set; }
        public float Current_THD_B { get; set; }
        public float Current_THD_C { get; set; }
        public float Current_TDD_A { get; set; }
        public float Current_TDD_B { get; set; }
        public float Current_TDD_C { get; set; }

        /// <summary>
        /// Each phasor is split into an X float and a Y float, so a consumer needs both members of
        /// a pair to use one phasor.
        /// </summary>
        public float Voltage_Phasor_A_X { get; set; }
        public float Voltage_Phasor_A_Y { get; set; }
        public float Voltage_Phasor_B_X { get; set; }
        public float Voltage_Phasor_B_Y { get; set; }
        public float Voltage_Phasor_C_X { get; set; }
        public float Voltage_Phasor_C_Y { get; set; }
        public float Current_Phasor_A_X { get; set; }
        public float Current_Phasor_A_Y { get; set; }
        public float Current_Phasor_B_X { get; set; }
        public float Current_Phasor_B_Y { get; set; }
        public float Current_Phasor_C_X { get; set; }
        public float Current_Phasor_C_Y { get; set; }

        public float Residual_Voltage { get; set; }
        public float Residual_Current { get; set; }
        public float Voltage_LN_Unbalance { get; set; }
        public float Voltage_LL_Unbalance { get; set; }
        public float Voltage_U0_Unbalance { get; set; }
        public float Voltage_U2_Unbalance { get; set; }
        public float Current_Unbalance { get; set; }
        public float Current_U0_Unbalance { get; set; }
        public float Current_U2_Unbalance { get; set; }
        public float Crest_Factor_A { get; set; }
        public float Crest_Factor_B { get; set; }
        public float Crest_Factor_C { get; set; }
        public float K_Factor_A { get; set; }
        public float K_Factor_B { get; set; }
        public float K_Factor_C { get; set; }

        public float Frequency { get; set; }
        public float Temperature { get; set; }

        /// <summary>
        /// Per-phase voltage and current angles as floats, kept apart from the PhaseAngle-typed
        /// Phase_Angle_ group above.
        /// </summary>
        public float VAngleA { get; set; }
        public float VAngleB { get; set; }
        public float VAngleC { get; set; }
        public float IAngleA { get; set; }
        public float IAngleB { get; set; }
        public float IAngleC { get; set; }
    }
}
