/*
 * Holds one snapshot of measured values for three feeders, plus four digital-input state words, as
 * plain settable properties on a MeasuredDataSubunit. Each feeder has its own block of current,
 * harmonic, power, energy, demand and power-factor readings, and the three blocks repeat the same
 * shape. Most properties carry a MeasDefinition attribute that tags them with a Domain, an
 * optional Trait and a Feeder. No two attributes in the class repeat the same combination, so the
 * tag alone tells properties apart even where the Domain is shared. The class has no logic of its
 * own: other code fills the values and reads them.
 */
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2300.Measured
{
    /// <summary>
    /// Sealed, so the property set and its tags are fixed here. Adding a reading means adding it to
    /// all three feeder blocks with a matching Feeder value.
    /// </summary>
    public sealed class MeasuredDataCT1P3F : MeasuredDataSubunit
    {
        /// <summary>
        /// The first feeder block runs down to Power_Factor_Sign_1st. Each attribute in it names
        /// Feeder._1, and the property suffix _1st follows that tag.
        /// </summary>
        [MeasDefinition(Domain.I, Feeder._1)]
        public float Current_1st { get; set; }
        [MeasDefinition(Domain.IFund, Feeder._1)]
        public float Fundamental_Current_1st { get; set; }
        [MeasDefinition(Domain.IThd, Feeder._1)]
        public float Current_THD_1st { get; set; }
        [MeasDefinition(Domain.ITdd, Feeder._1)]
        public float Current_TDD_1st { get; set; }
        /// <summary>
        /// X and Y share Domain.IPhasor, and only the Trait tells the two parts apart. They are
        /// kept as two separate floats and are not combined anywhere in this class.
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder._1)]
        public float Current_Phasor_X_1st { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder._1)]
        public float Current_Phasor_Y_1st { get; set; }
        [MeasDefinition(Domain.Crest, Feeder._1)]
        public float Crest_Factor_1st { get; set; }
        [MeasDefinition(Domain.K, Feeder._1)]
        public float K_Factor_1st { get; set; }
        [MeasDefinition(Domain.P, Feeder._1)]
        public float KW_1st { get; set; }
        [MeasDefinition(Domain.Q, Feeder._1)]
        public float KVAR_1st { get; set; }
        [MeasDefinition(Domain.S, Feeder._1)]
        public float KVA_1st { get; set; }
        [MeasDefinition(Domain.Z, Feeder._1)]
        public float ZCT_Current_1st { get; set; }
        /// <summary>
        /// The energy counters are int, unlike the float instantaneous values above. All of them
        /// share the PE domain, and the REC, DEL and SUM traits split received, delivered and net
        /// kWh.
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC, Feeder._1)]
        public int KWh_Received_1st { get; set; }
        [MeasDefinition(Domain.PE, Trait.DEL, Feeder._1)]
        public int KWh_Delivered_1st { get; set; }
        [MeasDefinition(Domain.PE, Trait.SUM, Feeder._1)]
        public int KWh_Net_1st { get; set; }
        /// <summary>
        /// Reactive energy has only REC and DEL traits here, with no SUM entry. Apparent energy on
        /// the next tag has no trait at all.
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.REC, Feeder._1)]
        public int KVARh_Received_1st { get; set; }
        [MeasDefinition(Domain.QE, Trait.DEL, Feeder._1)]
        public int KVARh_Delivered_1st { get; set; }
        [MeasDefinition(Domain.SE, Feeder._1)]
        public int KVAh_1st { get; set; }
        [MeasDefinition(Domain.PDemand, Feeder._1)]
        public float Demand_KW_1st { get; set; }
        /// <summary>
        /// The Pred trait separates a predicted demand from the present demand that shares
        /// Domain.PDemand. The same pairing repeats for IDemand below.
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.Pred, Feeder._1)]
        public float Demand_KW_Prediction_1st { get; set; }
        [MeasDefinition(Domain.IDemand, Feeder._1)]
        public float Demand_Current_1st { get; set; }
        [MeasDefinition(Domain.IDemand, Trait.Pred, Feeder._1)]
        public float Demand_Current_Prediction_1st { get; set; }
        [MeasDefinition(Domain.PF, Feeder._1)]
        public float Power_Factor_1st { get; set; }
        /// <summary>
        /// Unlike its neighbours, this flag and Phase_1st carry no MeasDefinition attribute.
        /// Anything that picks properties by that attribute will not see them.
        /// </summary>
        public bool Leakage_Over_Current_Detected_1st { get; set; }
        public MeasuredPhaseType Phase_1st { get; set; }
        /// <summary>
        /// Shares Domain.PF with Power_Factor_1st, and Trait.Status is the only thing that tells
        /// the two apart. The value is a MeasuredPFSign2 enum rather than a float.
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder._1)]
        public MeasuredPFSign2 Power_Factor_Sign_1st { get; set; }

        /// <summary>
        /// The second feeder block mirrors the first property for property. Every tag here uses
        /// Feeder._2 and every name ends in _2nd, so changes made to one block need the same change
        /// in the others.
        /// </summary>
        [MeasDefinition(Domain.I, Feeder._2)]
        public float Current_2nd { get; set; }
        [MeasDefinition(Domain.IFund, Feeder._2)]
        public float Fundamental_Current_2nd { get; set; }
        [MeasDefinition(Domain.IThd, Feeder._2)]
        public float Current_THD_2nd { get; set; }
        [MeasDefinition(Domain.ITdd, Feeder._2)]
        public float Current_TDD_2nd { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder._2)]
        public float Current_Phasor_X_2nd { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder._2)]
        public float Current_Phasor_Y_2nd { get; set; }
        [MeasDefinition(Domain.Crest, Feeder._2)]
        public float Crest_Factor_2nd { get; set; }
        [MeasDefinition(Domain.K, Feeder._2)]
        public float K_Factor_2nd { get; set; }
        [MeasDefinition(Domain.P, Feeder._2)]
        public float KW_2nd { get; set; }
        [MeasDefinition(Domain.Q, Feeder._2)]
        public float KVAR_2nd { get; set; }
        [MeasDefinition(Domain.S, Feeder._2)]
        public float KVA_2nd { get; set; }
        [MeasDefinition(Domain.Z, Feeder._2)]
        public float ZCT_Current_2nd { get; set; }
        [MeasDefinition(Domain.PE, Trait.REC, Feeder._2)]
        public int KWh_Received_2nd { get; set; }
        [MeasDefinition(Domain.PE, Trait.DEL, Feeder._2)]
        public int KWh_Delivered_2nd { get; set; }
        [MeasDefinition(Domain.PE, Trait.SUM, Feeder._2)]
        public int KWh_Net_2nd { get; set; }
        [MeasDefinition(Domain.QE, Trait.REC, Feeder._2)]
        public int KVARh_Received_2nd { get; set; }
        [MeasDefinition(Domain.QE, Trait.DEL, Feeder._2)]
        public int KVARh_Delivered_2nd { get; set; }
        [MeasDefinition(Domain.SE, Feeder._2)]
        public int KVAh_2nd { get; set; }
        [MeasDefinition(Domain.PDemand, Feeder._2)]
        public float Demand_KW_2nd { get; set; }
        [MeasDefinition(Domain.PDemand, Trait.Pred, Feeder._2)]
        public float Demand_KW_Prediction_2nd { get; set; }
        [MeasDefinition(Domain.IDemand, Feeder._2)]
        public float Demand_Current_2nd { get; set; }
        [MeasDefinition(Domain.IDemand, Trait.Pred, Feeder._2)]
        public float Demand_Current_Prediction_2nd { get; set; }
        [MeasDefinition(Domain.PF, Feeder._2)]
        public float Power_Factor_2nd { get; set; }
        /// <summary>
        /// Untagged, like its first-feeder counterpart.
        /// </summary>
        public bool Leakage_Over_Current_Detected_2nd { get; set; }
        public MeasuredPhaseType Phase_2nd { get; set; }
        [MeasDefinition(Domain.PF, Trait.Status, Feeder._2)]
        public MeasuredPFSign2 Power_Factor_Sign_2nd { get; set; }

        /// <summary>
        /// The third feeder block is the same shape again, tagged Feeder._3 and named with the
        /// suffix _3rd.
        /// </summary>
        [MeasDefinition(Domain.I, Feeder._3)]
        public float Current_3rd { get; set; }
        [MeasDefinition(Domain.IFund, Feeder._3)]
        public float Fundamental_Current_3rd { get; set; }
        [MeasDefinition(Domain.IThd, Feeder._3)]
        public float Current_THD_3rd { get; set; }
        [MeasDefinition(Domain.ITdd, Feeder._3)]
        public float Current_TDD_3rd { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder._3)]
        public float Current_Phasor_X_3rd { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder._3)]
        public float Current_Phasor_Y_3rd { get; set; }
        [MeasDefinition(Domain.Crest, Feeder._3)]
        public float Crest_Factor_3rd { get; set; }
        [MeasDefinition(Domain.K, Feeder._3)]
        public float K_Factor_3rd { get; set; }
        [MeasDefinition(Domain.P, Feeder._3)]
        public float KW_3rd { get; set; }
        [MeasDefinition(Domain.Q, Feeder._3)]
        public float KVAR_3rd { get; set; }
        [MeasDefinition(Domain.S, Feeder._3)]
        public float KVA_3rd { get; set; }
        [MeasDefinition(Domain.Z, Feeder._3)]
        public float ZCT_Current_3rd { get; set; }
        [MeasDefinition(Domain.PE, Trait.REC, Feeder._3)]
        public int KWh_Received_3rd { get; set; }
        [MeasDefinition(Domain.PE, Trait.DEL, Feeder._3)]
        public int KWh_Delivered_3rd { get; set; }
        [MeasDefinition(Domain.PE, Trait.SUM, Feeder._3)]
        public int KWh_Net_3rd { get; set; }
        [MeasDefinition(Domain.QE, Trait.REC, Feeder._3)]
        public int KVARh_Received_3rd { get; set; }
        [MeasDefinition(Domain.QE, Trait.DEL, Feeder._3)]
        public int KVARh_Delivered_3rd { get; set; }
        [MeasDefinition(Domain.SE, Feeder._3)]
        public int KVAh_3rd { get; set; }
        [MeasDefinition(Domain.PDemand, Feeder._3)]
        public float Demand_KW_3rd { get; set; }
        [MeasDefinition(Domain.PDemand, Trait.Pred, Feeder._3)]
        public float Demand_KW_Prediction_3rd { get; set; }
        [MeasDefinition(Domain.IDemand, Feeder._3)]
        public float Demand_Current_3rd { get; set; }
        [MeasDefinition(Domain.IDemand, Trait.Pred, Feeder._3)]
        public float Demand_Current_Prediction_3rd { get; set; }
        [MeasDefinition(Domain.PF, Feeder._3)]
        public float Power_Factor_3rd { get; set; }
        /// <summary>
        /// Leakage flag and phase for the third feeder, both without a MeasDefinition tag.
        /// </summary>
        public bool Leakage_Over_Current_Detected_3rd { get; set; }
        public MeasuredPhaseType Phase_3rd { get; set; }
        [MeasDefinition(Domain.PF, Trait.Status, Feeder._3)]
        public MeasuredPFSign2 Power_Factor_Sign_3rd { get; set; }

        /// <summary>
        /// The four digital-input state words sit outside the feeder blocks and carry no
        /// MeasDefinition attribute. Each is a raw ushort, and this class does not split it into
        /// bits.
        /// </summary>
        public ushort DI_State_01 { get; set; }

        /// <summary>
        /// Second input state word, also held as an untagged raw ushort.
        /// </summary>
        public ushort DI_State_02 { get; set; }

        /// <summary>
        /// Third input state word, held the same way.
        /// </summary>
        public ushort DI_State_03 { get; set; }

        /// <summary>
        /// Fourth and last input state word. It closes the class with no feeder tag, like the other
        /// three.
        /// </summary>
        public ushort DI_State_04 { get; set; }
    }
}
