/*
 * Holds one reading set for a three-phase current subunit, which may stand for a group of
 * subunits, as settable properties. Most values carry a MeasDefinition tag: per-phase values name
 * a Feeder, while combined values name Trait.AVG, Trait.TOT or another Trait instead. The only
 * logic sits in FullName and GroupDetail, which build display text from Group, GroupIDs,
 * GroupTypes and the inherited SubunitID. For a grouped record, those properties must be set
 * before either text is read.
 */
using LanvoNix.Main.Meas;
using System.Linq;

namespace LanvoNix.Modbus.A2300.Measured
{
    public sealed class MeasuredDataCT3P : MeasuredDataSubunit, IMeasuredDataInfo
    {
        /// <summary>
        /// With Group null, the base name is returned unchanged. With any value in Group, the text
        /// becomes the fixed grouped label followed by SubunitID in brackets; for example,
        /// SubunitID 12 ends the text with "Grouped [12]". The number held in Group is not itself
        /// shown.
        /// </summary>
        public string FullName { get { if (!Group.HasValue) return base.FullName; else return string.Format("A2350-3P, Grouped [{0}]", SubunitID); } }
        /// <summary>
        /// Returns empty text when the record is not grouped or has no member IDs; the empty-array
        /// check also keeps Aggregate from running on an empty sequence, which would throw. When
        /// GroupTypes is null or its length differs from GroupIDs, only the IDs are shown, each in
        /// brackets and joined by single spaces: IDs {3, 7} give "[3] [7]". With equal lengths, the
        /// arrays are paired by index and each type is turned into a model name by
        /// SubunitTypeTranslater.GetModelName, so types {t1, t2} give "&lt;name of t1&gt; [3]
        /// &lt;name of t2&gt; [7]".
        /// </summary>
        public string GroupDetail { get { if (!Group.HasValue) return string.Empty; else if (GroupIDs == null || GroupIDs.Length == 0) return string.Empty; else if (GroupTypes == null || GroupIDs.Length != GroupTypes.Length) return GroupIDs.Select(f => string.Format("[{0}]", f)).Aggregate((f, g) => f + " " + g); else return GroupTypes.Zip(GroupIDs, (f, g) => string.Format("{0} [{1}]", SubunitTypeTranslater.GetModelName(f), g)).Aggregate((f, g) => f + " " + g); } }

        /// <summary>
        /// Any value here marks the record as grouped for FullName and GroupDetail; null keeps the
        /// base name and an empty detail.
        /// </summary>
        public ushort? Group { get; set; }
        /// <summary>
        /// GroupIDs and GroupTypes are parallel arrays matched by index. The types are used only
        /// when both lengths are equal, so a mismatch drops the model names from GroupDetail rather
        /// than failing.
        /// </summary>
        public ushort[] GroupIDs { get; set; }
        public ushort[] GroupTypes { get; set; }
        #region Per phase measurements
        //current + phase
        [MeasDefinition(Domain.I, Feeder.A)]
        public float Current_A { get; set; }
        [MeasDefinition(Domain.I, Feeder.B)]
        public float Current_B { get; set; }
        [MeasDefinition(Domain.I, Feeder.C)]
        public float Current_C { get; set; }
        [MeasDefinition(Domain.I, Trait.AVG)]
        public float Current_Average { get; set; }
        /// <summary>
        /// Tagged with Trait.Res instead of a Feeder, so it sits with the combined values, like the
        /// average above it.
        /// </summary>
        [MeasDefinition(Domain.I, Trait.Res)]
        public float Zero_Sequence_Component_Current { get; set; }

        [MeasDefinition(Domain.IFund, Feeder.A)]
        public float Fundamental_Current_A { get; set; }
        [MeasDefinition(Domain.IFund, Feeder.B)]
        public float Fundamental_Current_B { get; set; }
        [MeasDefinition(Domain.IFund, Feeder.C)]
        public float Fundamental_Current_C { get; set; }
        [MeasDefinition(Domain.IFund, Trait.AVG)]
        public float Fundamental_Current_Average { get; set; }

        [MeasDefinition(Domain.IThd, Feeder.A)]
        public float Current_THD_A { get; set; }
        [MeasDefinition(Domain.IThd, Feeder.B)]
        public float Current_THD_B { get; set; }
        [MeasDefinition(Domain.IThd, Feeder.C)]
        public float Current_THD_C { get; set; }
        [MeasDefinition(Domain.ITdd, Feeder.A)]
        public float Current_TDD_A { get; set; }
        [MeasDefinition(Domain.ITdd, Feeder.B)]
        public float Current_TDD_B { get; set; }
        [MeasDefinition(Domain.ITdd, Feeder.C)]
        public float Current_TDD_C { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.A)]
        public float Current_Phasor_A_X { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.A)]
        public float Current_Phasor_A_Y { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.B)]
        public float Current_Phasor_B_X { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.B)]
        public float Current_Phasor_B_Y { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.C)]
        public float Current_Phasor_C_X { get; set; }
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.C)]
        public float Current_Phasor_C_Y { get; set; }
        /// <summary>
        /// The three unbalance values share Domain.IUnbalance and differ only by Trait; none of
        /// them names a Feeder.
        /// </summary>
        [MeasDefinition(Domain.IUnbalance, Trait.LN)]
        public float Current_Unbalance { get; set; }
        [MeasDefinition(Domain.IUnbalance, Trait.U0)]
        public float Current_U0_Unbalance { get; set; }
        [MeasDefinition(Domain.IUnbalance, Trait.U2)]
        public float Current_U2_Unbalance { get; set; }

        [MeasDefinition(Domain.Crest, Feeder.A)]
        public float Crest_Factor_A { get; set; }
        [MeasDefinition(Domain.Crest, Feeder.B)]
        public float Crest_Factor_B { get; set; }
        [MeasDefinition(Domain.Crest, Feeder.C)]
        public float Crest_Factor_C { get; set; }

        [MeasDefinition(Domain.K, Feeder.A)]
        public float K_Factor_A { get; set; }
        [MeasDefinition(Domain.K, Feeder.B)]
        public float K_Factor_B { get; set; }
        [MeasDefinition(Domain.K, Feeder.C)]
        public float K_Factor_C { get; set; }

        [MeasDefinition(Domain.P, Feeder.A)]
        public float KW_A { get; set; }
        [MeasDefinition(Domain.P, Feeder.B)]
        public float KW_B { get; set; }
        [MeasDefinition(Domain.P, Feeder.C)]
        public float KW_C { get; set; }
        [MeasDefinition(Domain.P, Trait.TOT)]
        public float KW_Total { get; set; }
        [MeasDefinition(Domain.Q, Feeder.A)]
        public float KVAR_A { get; set; }
        [MeasDefinition(Domain.Q, Feeder.B)]
        public float KVAR_B { get; set; }
        [MeasDefinition(Domain.Q, Feeder.C)]
        public float KVAR_C { get; set; }
        [MeasDefinition(Domain.Q, Trait.TOT)]
        public float KVAR_Total { get; set; }
        [MeasDefinition(Domain.S, Feeder.A)]
        public float KVA_A { get; set; }
        [MeasDefinition(Domain.S, Feeder.B)]
        public float KVA_B { get; set; }
        [MeasDefinition(Domain.S, Feeder.C)]
        public float KVA_C { get; set; }
        [MeasDefinition(Domain.S, Trait.TOT)]
        public float KVA_Total { get; set; }

        /// <summary>
        /// A single value with neither Feeder nor Trait, tagged the same way as in the
        /// single-channel class.
        /// </summary>
        [MeasDefinition(Domain.Z)]
        public float ZCT_Current { get; set; }
        #endregion

        #region Energy
        /// <summary>
        /// Energy is kept only as int totals for the whole subunit, with no per-phase values, and
        /// uses the same Domain and Trait tags as the single-channel class.
        /// </summary>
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
        [MeasDefinition(Domain.PDemand, Feeder.A)]
        public float Demand_KW_A { get; set; }
        [MeasDefinition(Domain.PDemand, Feeder.B)]
        public float Demand_KW_B { get; set; }
        [MeasDefinition(Domain.PDemand, Feeder.C)]
        public float Demand_KW_C { get; set; }
        [MeasDefinition(Domain.PDemand, Trait.TOT)]
        public float Demand_KW_Total { get; set; }
        /// <summary>
        /// The prediction carries only Trait.Pred and not Trait.TOT, so that trait alone sets it
        /// apart from Demand_KW_Total. The current prediction below likewise lacks Trait.AVG.
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.Pred)]
        public float Demand_KW_Total_Prediction { get; set; }

        [MeasDefinition(Domain.IDemand, Feeder.A)]
        public float Demand_Current_A { get; set; }
        [MeasDefinition(Domain.IDemand, Feeder.B)]
        public float Demand_Current_B { get; set; }
        [MeasDefinition(Domain.IDemand, Feeder.C)]
        public float Demand_Current_C { get; set; }
        [MeasDefinition(Domain.IDemand, Trait.AVG)]
        public float Demand_Current_Average { get; set; }
        [MeasDefinition(Domain.IDemand, Trait.Pred)]
        public float Demand_Current_Average_Prediction { get; set; }
        #endregion

        #region Power factor
        [MeasDefinition(Domain.PF, Feeder.A)]
        public float Power_Factor_A { get; set; }
        [MeasDefinition(Domain.PF, Feeder.B)]
        public float Power_Factor_B { get; set; }
        [MeasDefinition(Domain.PF, Feeder.C)]
        public float Power_Factor_C { get; set; }
        [MeasDefinition(Domain.PF, Trait.TOT)]
        public float Power_Factor_Total { get; set; }
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.A)]
        public MeasuredPFSign2 Power_Factor_A_Sign { get; set; }
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.B)]
        public MeasuredPFSign2 Power_Factor_B_Sign { get; set; }
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.C)]
        public MeasuredPFSign2 Power_Factor_C_Sign { get; set; }
        /// <summary>
        /// The total sign pairs Trait.Status with Trait.TOT, whereas the per-phase signs pair
        /// Trait.Status with a Feeder.
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Trait.TOT)]
        public MeasuredPFSign2 Power_Factor_Total_Sign { get; set; }
        #endregion

        /// <summary>
        /// The leakage flag and Info carry no MeasDefinition tag, as with the grouping properties
        /// at the top. Info is a MeasuredDataInfo that this class only stores.
        /// </summary>
        public bool Leakage_Over_Current_Detected { get; set; }
        public MeasuredDataInfo Info { get; set; }
    }

}
