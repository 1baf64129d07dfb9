/*
 * Holds one reading set for a single-channel current subunit as settable properties and has no
 * logic of its own. Each measured value carries a MeasDefinition tag built from a Domain and an
 * optional Trait but never a Feeder, so values that share a Domain are told apart only by their
 * Trait. Energy totals are int, while instantaneous, demand and factor values are float; the
 * phase, the power factor sign and the leakage flag use their own types.
 */
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2300.Measured
{
    public sealed class MeasuredDataCT1P : MeasuredDataSubunit
    {
        #region Per phase measurements
        //current + phase
        [MeasDefinition(Domain.I)]
        public float Current { get; set; }

        [MeasDefinition(Domain.IFund)]
        public float Fundamental_Current { get; set; }

        [MeasDefinition(Domain.IThd)]
        public float Current_THD { get; set; }
        [MeasDefinition(Domain.ITdd)]
        public float Current_TDD { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.X)]
        public float Current_Phasor_X { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.Y)]
        public float Current_Phasor_Y { get; set; }

        [MeasDefinition(Domain.Crest)]
        public float Crest_Factor { get; set; }

        [MeasDefinition(Domain.K)]
        public float K_Factor { get; set; }

        [MeasDefinition(Domain.P)]
        public float KW { get; set; }
        [MeasDefinition(Domain.Q)]
        public float KVAR { get; set; }
        [MeasDefinition(Domain.S)]
        public float KVA { get; set; }

        [MeasDefinition(Domain.Z)]
        public float ZCT_Current { get; set; }
        #endregion

        #region Energy
        [MeasDefinition(Domain.PE, Trait.REC)]
        public int KWh_Received { get; set; }
        [MeasDefinition(Domain.PE, Trait.DEL)]
        public int KWh_Delivered { get; set; }
        [MeasDefinition(Domain.PE, Trait.SUM)]
        public int KWh_Sum { get; set; }
        [MeasDefinition(Domain.PE, Trait.NET)]
        public int KWh_Net { get; set; }
        [MeasDefinition(Domain.QE, Trait.REC)]
        public int KVARh_Received { get; set; }
        [MeasDefinition(Domain.QE, Trait.DEL)]
        public int KVARh_Delivered { get; set; }
        [MeasDefinition(Domain.QE, Trait.SUM)]
        public int KVARh_Sum { get; set; }
        [MeasDefinition(Domain.QE, Trait.NET)]
        public int KVARh_Net { get; set; }
        [MeasDefinition(Domain.SE)]
        public int KVAh { get; set; }
        #endregion

        #region Demand
        [MeasDefinition(Domain.PDemand)]
        public float Demand_KW { get; set; }
        /// <summary>
        /// Shares Domain.PDemand with Demand_KW and differs from it only by Trait.Pred; the two
        /// current demand values below are paired the same way.
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.Pred)]
        public float Demand_KW_Prediction { get; set; }

        [MeasDefinition(Domain.IDemand)]
        public float Demand_Current { get; set; }
        [MeasDefinition(Domain.IDemand, Trait.Pred)]
        public float Demand_Current_Prediction { get; set; }
        #endregion

        #region Power factor
        [MeasDefinition(Domain.PF)]
        public float Power_Factor { get; set; }
        #endregion

        /// <summary>
        /// Unlike every other value in this class, Phase and the leakage flag below carry no
        /// MeasDefinition tag and are only plain settable properties.
        /// </summary>
        public MeasuredPhaseType Phase { get; set; }
        /// <summary>
        /// Uses the same Domain.PF as Power_Factor and is set apart from it by Trait.Status; its
        /// value is a MeasuredPFSign2 rather than a float.
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status)]
        public MeasuredPFSign2 Power_Factor_Sign { get; set; }
        public bool Leakage_Over_Current_Detected { get; set; }
    }

}
