/*
 * Holds one snapshot of measured values as settable properties: per-phase and aggregate voltages,
 * currents, powers and power factors, energy counters, demand with predictions, fundamentals, THD
 * and TDD, phasor coordinates, unbalance, crest and K factors, frequency and temperature. No
 * member computes or checks anything, so each value is whatever the filling code assigned; numbers
 * read 0 and enums their default until then. Validity and Aggregation_Count travel with the
 * readings.
 */
using System;

namespace LanvoNix.Modbus.A3300E
{
    public class StuffA3300EMeasuredDataBase
    {
        /// <summary>
        /// Nothing in this class derives it from the other values, and it defaults to false.
        /// </summary>
        public bool Validity { get; set; }

        /// <summary>
        /// Unsigned 32-bit, so it can't hold a negative count and tops out at 4,294,967,295.
        /// </summary>
        public UInt32 Aggregation_Count { get; set; }

        /// <summary>
        /// Uses the same PhaseSequenceMode enum that ToDisplayString labels Auto, Positive and
        /// Negative.
        /// </summary>
        public PhaseSequenceMode Phase_Sequence_Status { get; set; }

        /// <summary>
        /// Each electrical group lists phases A, B and C and then an aggregate: Average for
        /// voltages and currents, Total for powers and power factor. The aggregate is stored as its
        /// own value, not summed from the phases here.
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
        /// Phase angles hold a PhaseAngle state (Invalid, None, Lead or Lag) rather than a number
        /// of degrees.
        /// </summary>
        public PhaseAngle Phase_Angle_A { get; set; }
        public PhaseAngle Phase_Angle_B { get; set; }
        public PhaseAngle Phase_Angle_C { get; set; }
        public PhaseAngle Phase_Angle_Total { get; set; }

        /// <summary>
        /// Energy counters are signed Int32 while instantaneous quantities are float, so energies
        /// hold whole units only and can take negative values.
        /// </summary>
        public Int32 KWh_Received { get; set; }
        public Int32 KWh_Delivered { get; set; }
        public Int32 KWh_Sum { get; set; }
        public Int32 KWh_Net { get; set; }

        public Int32 KVARh_Received { get; set; }
        public Int32 KVARh_Delivered { get; set; }
        public Int32 KVARh_Sum { get; set; }
        public Int32 KVARh_Net { get; set; }

        public Int32 KVAh_Total { get; set; }

        /// <summary>
        /// Per-phase energy uses different splits from the totals above: kWh received and
        /// delivered, kVARh positive and negative, and kVAh. These match the fifteen fields of
        /// StuffA3300EEnergyLevelSetup one to one.
        /// </summary>
        public Int32 KWh_Received_A { get; set; }
        public Int32 KWh_Received_B { get; set; }
        public Int32 KWh_Received_C { get; set; }

        public Int32 KWh_Delivered_A { get; set; }
        public Int32 KWh_Delivered_B { get; set; }
        public Int32 KWh_Delivered_C { get; set; }

        public Int32 KVARh_Positive_A { get; set; }
        public Int32 KVARh_Positive_B { get; set; }
        public Int32 KVARh_Positive_C { get; set; }

        public Int32 KVARh_Negative_A { get; set; }
        public Int32 KVARh_Negative_B { get; set; }
        public Int32 KVARh_Negative_C { get; set; }

        public Int32 KVAh_A { get; set; }
        public Int32 KVAh_B { get; set; }
        public Int32 KVAh_C { get; set; }

        /// <summary>
        /// Each demand group keeps a Prediction beside its Total, or beside its Average for
        /// current, as a separate stored value.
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

        /// <summary>
        /// THD and TDD have per-phase values only, with no aggregate. Nothing here calls
        /// HarmonicData.CalculateThd, so these fields hold whatever was assigned.
        /// </summary>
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
        /// The same six X/Y pairs as PhasorData, flattened with Phasor in the names, so copying
        /// between the two maps field by field.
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

        public float Zero_Sequence_Component_Voltage { get; set; } // V0
        public float Zero_Sequence_Component_Current { get; set; } // I0

        /// <summary>
        /// Unbalance has no per-phase split. Voltage has line-to-neutral, line-to-line, U0 and U2
        /// figures; current has a plain, a U0 and a U2 figure.
        /// </summary>
        public float Voltage_LN_Unbalance { get; set; }
        public float Voltage_LL_Unbalance { get; set; }
        public float Voltage_U0_Unbalance { get; set; }
        public float Voltage_U2_Unbalance { get; set; }
        public float Current_Unbalance { get; set; }
        public float Current_U0_Unbalance { get; set; }
        public float Current_U2_Unbalance { get; set; }

        /// <summary>
        /// Crest and K factors are per phase only, with no aggregate.
        /// </summary>
        public float Crest_Factor_A { get; set; }
        public float Crest_Factor_B { get; set; }
        public float Crest_Factor_C { get; set; }

        public float K_Factor_A { get; set; }
        public float K_Factor_B { get; set; }
        public float K_Factor_C { get; set; }

        public float Frequency { get; set; }

        public float Temperature { get; set; }
    }
}
