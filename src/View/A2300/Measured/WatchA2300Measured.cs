/*
 * Defines view-side watch models for measured data, each deriving from Watchable over the matching
 * measured-data type and exposing one XObject per displayed field. Only WatchMeasuredDataInfo has
 * behaviour of its own: when the Parameter of AggregationSelection changes, it writes a display
 * string into AggregationText. AggregationSelection therefore has to hold an object before that
 * constructor body runs, and AggregationText must be set before the first Parameter change
 * arrives. The other three classes only declare properties: one set for analog-output channels,
 * one for a single-phase current sensor, and one for a sensor that reports two sets.
 */
using LanvoNix.Modbus.A2300.Measured;
using System.ComponentModel;
using System.Linq.Expressions;

namespace LanvoNix.View.A2300.Measured
{
    /// <summary>
    /// Pairs the selected aggregation with its text form, so AggregationText follows whatever is
    /// placed in AggregationSelection.Parameter.
    /// </summary>
    public class WatchMeasuredDataInfo : Watchable<MeasuredDataInfo>
    {
        public XObject AggregationSelection { get; set; }
        public XObject MeasuredDataIndex { get; set; }
        public XObject StartFrameUtc { get; set; }
        public XObject EndFrameUtc { get; set; }
        public XObject AggregationText { get; set; }

        public WatchMeasuredDataInfo()
        {
            // Base constructors run before this body, so AggregationSelection must already be
            // non-null here, or the += throws NullReferenceException. Nothing is unsubscribed, so
            // the handler stays attached for the life of the XObject.
            AggregationSelection.PropertyChanged += AggregationSelection_PropertyChanged;
        }

        /// <summary>
        /// Recomputes AggregationText on every Parameter change. The text is never read back, so
        /// the selection is the only source of truth.
        /// </summary>
        void AggregationSelection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The XObject may raise PropertyChanged for other properties too. Those are ignored,
            // and only a change to Parameter, named through the lambda rather than a string
            // literal, leads to an update.
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            // The Parameter is typed loosely. This check covers null as well, because is yields
            // false for null, and that case falls through to the else branch.
            if (AggregationSelection.Parameter is AggregationSelection)
            {
                var aggregationSelection = (AggregationSelection)AggregationSelection.Parameter;
                // Passes a single space as the argument to ToDisplayString and stores the result
                // as the shown text.
                AggregationText.SetValue(aggregationSelection.ToDisplayString(" "));
            }
            else
            {
                // A cleared or foreign Parameter blanks the text, so an old aggregation label
                // never outlives its selection.
                AggregationText.SetValue(string.Empty);
            }
        }
    }

    /// <summary>
    /// Declares eight channels, each with a Port and a Conv property, plus the sub-unit identifier.
    /// The constructor adds nothing beyond the base class.
    /// </summary>
    public class WatchSubA2300AO : Watchable<MeasuredDataAO>
    {
        public XObject SubunitID { get; set; }
        public XObject Channel_1_Port { get; set; }
        public XObject Channel_1_Conv { get; set; }
        public XObject Channel_2_Port { get; set; }
        public XObject Channel_2_Conv { get; set; }
        public XObject Channel_3_Port { get; set; }
        public XObject Channel_3_Conv { get; set; }
        public XObject Channel_4_Port { get; set; }
        public XObject Channel_4_Conv { get; set; }
        public XObject Channel_5_Port { get; set; }
        public XObject Channel_5_Conv { get; set; }
        public XObject Channel_6_Port { get; set; }
        public XObject Channel_6_Conv { get; set; }
        public XObject Channel_7_Port { get; set; }
        public XObject Channel_7_Conv { get; set; }
        public XObject Channel_8_Port { get; set; }
        public XObject Channel_8_Conv { get; set; }

        public WatchSubA2300AO() { }
    }

    /// <summary>
    /// Holds one current channel's readings: instantaneous and harmonic figures, power, energy
    /// counters, demand and its prediction, power factor, and the leakage-current fields.
    /// </summary>
    public class WatchSubA2300CT1P : Watchable<MeasuredDataCT1P>
    {
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }
        public XObject Current { get; set; }
        public XObject Fundamental_Current { get; set; }
        public XObject Current_THD { get; set; }
        public XObject Current_TDD { get; set; }
        public XObject Current_Phasor_X { get; set; }
        public XObject Current_Phasor_Y { get; set; }
        public XObject Crest_Factor { get; set; }
        public XObject K_Factor { get; set; }
        public XObject KW { get; set; }
        public XObject KVAR { get; set; }
        public XObject KVA { get; set; }
        /// <summary>
        /// ZCT_Current and Leakage_Over_Current_Detected sit beside the per-phase readings here. In
        /// WatchSubA2300CT1P2F the same two appear only once, after both sets.
        /// </summary>
        public XObject ZCT_Current { get; set; }
        public XObject KWh_Received { get; set; }
        public XObject KWh_Delivered { get; set; }
        public XObject KWh_Sum { get; set; }
        public XObject KWh_Net { get; set; }
        public XObject KVARh_Received { get; set; }
        public XObject KVARh_Delivered { get; set; }
        public XObject KVARh_Sum { get; set; }
        public XObject KVARh_Net { get; set; }
        public XObject KVAh { get; set; }
        public XObject Demand_KW { get; set; }
        public XObject Demand_KW_Prediction { get; set; }
        public XObject Demand_Current { get; set; }
        public XObject Demand_Current_Prediction { get; set; }
        public XObject Power_Factor { get; set; }
        public XObject Phase { get; set; }
        public XObject Power_Factor_Sign { get; set; }
        public XObject Leakage_Over_Current_Detected { get; set; }

        public WatchSubA2300CT1P() { }
    }

    /// <summary>
    /// Repeats the WatchSubA2300CT1P reading list twice, with _1st and _2nd suffixes. When adding a
    /// field, add it to both sets and to WatchSubA2300CT1P so the three lists stay parallel.
    /// </summary>
    public class WatchSubA2300CT1P2F : Watchable<MeasuredDataCT1P2F>
    {
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }
        public XObject Current_1st { get; set; }
        public XObject Fundamental_Current_1st { get; set; }
        public XObject Current_THD_1st { get; set; }
        public XObject Current_TDD_1st { get; set; }
        public XObject Current_Phasor_X_1st { get; set; }
        public XObject Current_Phasor_Y_1st { get; set; }
        public XObject Crest_Factor_1st { get; set; }
        public XObject K_Factor_1st { get; set; }
        public XObject KW_1st { get; set; }
        public XObject KVAR_1st { get; set; }
        public XObject KVA_1st { get; set; }
        public XObject KWh_Received_1st { get; set; }
        public XObject KWh_Delivered_1st { get; set; }
        public XObject KWh_Sum_1st { get; set; }
        public XObject KWh_Net_1st { get; set; }
        public XObject KVARh_Received_1st { get; set; }
        public XObject KVARh_Delivered_1st { get; set; }
        public XObject KVARh_Sum_1st { get; set; }
        public XObject KVARh_Net_1st { get; set; }
        public XObject KVAh_1st { get; set; }
        public XObject Demand_KW_1st { get; set; }
        public XObject Demand_KW_Prediction_1st { get; set; }
        public XObject Demand_Current_1st { get; set; }
        public XObject Demand_Current_Prediction_1st { get; set; }
        public XObject Power_Factor_1st { get; set; }
        public XObject Phase_1st { get; set; }
        public XObject Power_Factor_Sign_1st { get; set; }

        /// <summary>
        /// The second set mirrors the first in the same order, property for property.
        /// </summary>
        public XObject Current_2nd { get; set; }
        public XObject Fundamental_Current_2nd { get; set; }
        public XObject Current_THD_2nd { get; set; }
        public XObject Current_TDD_2nd { get; set; }
        public XObject Current_Phasor_X_2nd { get; set; }
        public XObject Current_Phasor_Y_2nd { get; set; }
        public XObject Crest_Factor_2nd { get; set; }
        public XObject K_Factor_2nd { get; set; }
        public XObject KW_2nd { get; set; }
        public XObject KVAR_2nd { get; set; }
        public XObject KVA_2nd { get; set; }
        public XObject KWh_Received_2nd { get; set; }
        public XObject KWh_Delivered_2nd { get; set; }
        public XObject KWh_Sum_2nd { get; set; }
        public XObject KWh_Net_2nd { get; set; }
        public XObject KVARh_Received_2nd { get; set; }
        public XObject KVARh_Delivered_2nd { get; set; }
        public XObject KVARh_Sum_2nd { get; set; }
        public XObject KVARh_Net_2nd { get; set; }
        public XObject KVAh_2nd { get; set; }
        public XObject Demand_KW_2nd { get; set; }
        public XObject Demand_KW_Prediction_2nd { get; set; }
        public XObject Demand_Current_2nd { get; set; }
        public XObject Demand_Current_Prediction_2nd { get; set; }
        public XObject Power_Factor_2nd { get; set; }
        public XObject Phase_2nd { get; set; }
        public XObject Power_Factor_Sign_2nd { get; set; }

        /// <summary>
        /// Shared by both sets, so these two have no _1st or _2nd suffix.
        /// </summary>
        public XObject ZCT_Current { get; set; }
        public XObject Leakage_Over_Current_Detected { get; set; }

        public WatchSubA2300CT1P2F() { }
    }
}
