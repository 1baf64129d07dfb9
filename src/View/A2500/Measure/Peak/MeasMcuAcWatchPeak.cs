/*
 * Binds the peak (maximum and minimum) AC measurement values of one record type, together with the
 * time stamp of each peak, to display objects, and picks a converter for each. The constructor
 * registers every value and time-stamp property with a converter through _MethodsMeas.SetConv, in
 * groups. Each voltage group gets its own ProviderSingleAssociated. THD, unbalance, residual and
 * frequency values share fixed converters from _ConstantsMeas, and all time stamps share
 * ConvTimespanForPeak. SetFormat later passes the raw values of each voltage group in a
 * StuffMeasMcuAcPeak record to the matching per-group provider. The fixed converters are never
 * touched by SetFormat.
 */
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// The generic argument is the same record type that SetFormat reads. Its field names match the
    /// properties declared here one for one, which makes it easy to add a field to both.
    /// </summary>
    public class MeasMcuAcWatchPeak : Watchable<Modbus.A2500.Measure.Peak.StuffMeasMcuAcPeak>
    {
        /// <summary>
        /// ModuleID is the only property that no SetConv call in the constructor registers, so it
        /// gets no converter from this class.
        /// </summary>
        public XObject ModuleID { get; set; }
        /// <summary>
        /// The maximum-value properties run from here through VSeqRmsLLNegative_Max, 34 in all.
        /// Each one has a matching property with the _TimeStamp suffix further down.
        /// </summary>
        public XObject VLNA_Max { get; set; }
        public XObject VLNB_Max { get; set; }
        public XObject VLNC_Max { get; set; }
        public XObject VLNAverage_Max { get; set; }
        public XObject VLNResidual_Max { get; set; }
        public XObject VLLAB_Max { get; set; }
        public XObject VLLBC_Max { get; set; }
        public XObject VLLCA_Max { get; set; }
        public XObject VLLAverage_Max { get; set; }
        public XObject VFundLNA_Max { get; set; }
        public XObject VFundLNB_Max { get; set; }
        public XObject VFundLNC_Max { get; set; }
        public XObject VFundLNAverage_Max { get; set; }
        public XObject VFundLNResidual_Max { get; set; }
        public XObject VFundLLAB_Max { get; set; }
        public XObject VFundLLBC_Max { get; set; }
        public XObject VFundLLCA_Max { get; set; }
        public XObject VFundLLAverage_Max { get; set; }
        public XObject Frequency_Max { get; set; }
        public XObject VThdLNA_Max { get; set; }
        public XObject VThdLNB_Max { get; set; }
        public XObject VThdLNC_Max { get; set; }
        public XObject VThdLLAB_Max { get; set; }
        public XObject VThdLLBC_Max { get; set; }
        public XObject VThdLLCA_Max { get; set; }
        public XObject VLNUnbalance_Max { get; set; }
        public XObject VLLUnbalance_Max { get; set; }
        public XObject VLNUnbalanceU0_Max { get; set; }
        public XObject VLNUnbalanceU2_Max { get; set; }
        public XObject VSeqRmsLNPositive_Max { get; set; }
        public XObject VSeqRmsLNNegative_Max { get; set; }
        public XObject VSeqRmsLNZero_Max { get; set; }
        public XObject VSeqRmsLLPositive_Max { get; set; }
        public XObject VSeqRmsLLNegative_Max { get; set; }
        /// <summary>
        /// The 19 minimum-value properties cover only line-to-neutral and line-to-line voltage,
        /// their fundamental forms, residual and frequency. THD, unbalance and sequence quantities
        /// have a maximum but no minimum here.
        /// </summary>
        public XObject VLNA_Min { get; set; }
        public XObject VLNB_Min { get; set; }
        public XObject VLNC_Min { get; set; }
        public XObject VLNAverage_Min { get; set; }
        public XObject VLNResidual_Min { get; set; }
        public XObject VLLAB_Min { get; set; }
        public XObject VLLBC_Min { get; set; }
        public XObject VLLCA_Min { get; set; }
        public XObject VLLAverage_Min { get; set; }
        public XObject VFundLNA_Min { get; set; }
        public XObject VFundLNB_Min { get; set; }
        public XObject VFundLNC_Min { get; set; }
        public XObject VFundLNAverage_Min { get; set; }
        public XObject VFundLNResidual_Min { get; set; }
        public XObject VFundLLAB_Min { get; set; }
        public XObject VFundLLBC_Min { get; set; }
        public XObject VFundLLCA_Min { get; set; }
        public XObject VFundLLAverage_Min { get; set; }
        public XObject Frequency_Min { get; set; }
        /// <summary>
        /// The time-stamp properties follow the same order and count as the value properties above:
        /// 34 for maximums here, then 19 for minimums. Every one of them is registered with the
        /// same ConvTimespanForPeak converter.
        /// </summary>
        public XObject VLNA_Max_TimeStamp { get; set; }
        public XObject VLNB_Max_TimeStamp { get; set; }
        public XObject VLNC_Max_TimeStamp { get; set; }
        public XObject VLNAverage_Max_TimeStamp { get; set; }
        public XObject VLNResidual_Max_TimeStamp { get; set; }
        public XObject VLLAB_Max_TimeStamp { get; set; }
        public XObject VLLBC_Max_TimeStamp { get; set; }
        public XObject VLLCA_Max_TimeStamp { get; set; }
        public XObject VLLAverage_Max_TimeStamp { get; set; }
        public XObject VFundLNA_Max_TimeStamp { get; set; }
        public XObject VFundLNB_Max_TimeStamp { get; set; }
        public XObject VFundLNC_Max_TimeStamp { get; set; }
        public XObject VFundLNAverage_Max_TimeStamp { get; set; }
        public XObject VFundLNResidual_Max_TimeStamp { get; set; }
        public XObject VFundLLAB_Max_TimeStamp { get; set; }
        public XObject VFundLLBC_Max_TimeStamp { get; set; }
        public XObject VFundLLCA_Max_TimeStamp { get; set; }
        public XObject VFundLLAverage_Max_TimeStamp { get; set; }
        public XObject Frequency_Max_TimeStamp { get; set; }
        public XObject VThdLNA_Max_TimeStamp { get; set; }
        public XObject VThdLNB_Max_TimeStamp { get; set; }
        public XObject VThdLNC_Max_TimeStamp { get; set; }
        public XObject VThdLLAB_Max_TimeStamp { get; set; }
        public XObject VThdLLBC_Max_TimeStamp { get; set; }
        public XObject VThdLLCA_Max_TimeStamp { get; set; }
        public XObject VLNUnbalance_Max_TimeStamp { get; set; }
        public XObject VLLUnbalance_Max_TimeStamp { get; set; }
        public XObject VLNUnbalanceU0_Max_TimeStamp { get; set; }
        public XObject VLNUnbalanceU2_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLNPositive_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLNNegative_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLNZero_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLLPositive_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLLNegative_Max_TimeStamp { get; set; }
        public XObject VLNA_Min_TimeStamp { get; set; }
        public XObject VLNB_Min_TimeStamp { get; set; }
        public XObject VLNC_Min_TimeStamp { get; set; }
        public XObject VLNAverage_Min_TimeStamp { get; set; }
        public XObject VLNResidual_Min_TimeStamp { get; set; }
        public XObject VLLAB_Min_TimeStamp { get; set; }
        public XObject VLLBC_Min_TimeStamp { get; set; }
        public XObject VLLCA_Min_TimeStamp { get; set; }
        public XObject VLLAverage_Min_TimeStamp { get; set; }
        public XObject VFundLNA_Min_TimeStamp { get; set; }
        public XObject VFundLNB_Min_TimeStamp { get; set; }
        public XObject VFundLNC_Min_TimeStamp { get; set; }
        public XObject VFundLNAverage_Min_TimeStamp { get; set; }
        public XObject VFundLNResidual_Min_TimeStamp { get; set; }
        public XObject VFundLLAB_Min_TimeStamp { get; set; }
        public XObject VFundLLBC_Min_TimeStamp { get; set; }
        public XObject VFundLLCA_Min_TimeStamp { get; set; }
        public XObject VFundLLAverage_Min_TimeStamp { get; set; }
        public XObject Frequency_Min_TimeStamp { get; set; }
        /// <summary>
        /// There is one provider per voltage group and per Max/Min side, ten in all. Unlike the
        /// shared constants, each instance is readonly and owned by this object, so SetFormat can
        /// give it group-specific data without affecting other instances.
        /// </summary>
        readonly ProviderSingleAssociated ConvVLN_Max = new ProviderSingleAssociated();
        readonly ProviderSingleAssociated ConvVLN_Min = new ProviderSingleAssociated();
        readonly ProviderSingleAssociated ConvVFundLN_Max = new ProviderSingleAssociated();
        readonly ProviderSingleAssociated ConvVFundLN_Min = new ProviderSingleAssociated();
        /// <summary>
        /// The sequence RMS quantities have only a Max provider (here and for LL below), because no
        /// minimum sequence properties exist.
        /// </summary>
        readonly ProviderSingleAssociated ConvVSeqRmsLN_Max = new ProviderSingleAssociated();
        readonly ProviderSingleAssociated ConvVLL_Max = new ProviderSingleAssociated();
        readonly ProviderSingleAssociated ConvVLL_Min = new ProviderSingleAssociated();
        readonly ProviderSingleAssociated ConvVFundLL_Max = new ProviderSingleAssociated();
        readonly ProviderSingleAssociated ConvVFundLL_Min = new ProviderSingleAssociated();
        readonly ProviderSingleAssociated ConvVSeqRmsLL_Max = new ProviderSingleAssociated();
        /// <summary>
        /// The calls only register converters. Each call passes an array built from the objects the
        /// properties hold when the constructor runs, and groups the properties that share one
        /// converter.
        /// </summary>
        public MeasMcuAcWatchPeak()
        {
            // The four members of a line-to-neutral group (phases A, B, C and the average) are
            // registered together on one provider. SetFormat supplies their four raw values in
            // this same order.
            _MethodsMeas.SetConv(ConvVLN_Max, new XObject[] { VLNA_Max, VLNB_Max, VLNC_Max, VLNAverage_Max });
            _MethodsMeas.SetConv(ConvVFundLN_Max, new XObject[] { VFundLNA_Max, VFundLNB_Max, VFundLNC_Max, VFundLNAverage_Max });
            // THD and unbalance values have no per-record provider. They use the shared ConvDigit1
            // converter, so SetFormat does not feed them.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, new XObject[] { VThdLNA_Max, VThdLNB_Max, VThdLNC_Max });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, new XObject[] { VLNUnbalance_Max, VLNUnbalanceU2_Max, VLNUnbalanceU0_Max });
            // Only three members are registered: positive, negative and zero sequence. This
            // matches the three values SetFormat passes to ConvVSeqRmsLN_Max.
            _MethodsMeas.SetConv(ConvVSeqRmsLN_Max, new XObject[] { VSeqRmsLNPositive_Max, VSeqRmsLNNegative_Max, VSeqRmsLNZero_Max });
            _MethodsMeas.SetConv(ConvVLL_Max, new XObject[] { VLLAB_Max, VLLBC_Max, VLLCA_Max, VLLAverage_Max });
            _MethodsMeas.SetConv(ConvVFundLL_Max, new XObject[] { VFundLLAB_Max, VFundLLBC_Max, VFundLLCA_Max, VFundLLAverage_Max });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, new XObject[] { VThdLLAB_Max, VThdLLBC_Max, VThdLLCA_Max });
            // The line-to-line unbalance has a single maximum, unlike the line-to-neutral side,
            // which also registers U2 and U0 above.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, new XObject[] { VLLUnbalance_Max });
            // The line-to-line sequence group has no zero-sequence member, so this provider gets
            // two objects here and two values in SetFormat.
            _MethodsMeas.SetConv(ConvVSeqRmsLL_Max, new XObject[] { VSeqRmsLLPositive_Max, VSeqRmsLLNegative_Max });
            // Frequency uses ConvDigit3, not the ConvDigit1 used for THD, unbalance and residual.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, new XObject[] { Frequency_Max });
            // The residual values are registered on ConvDigit1 instead of the line-to-neutral
            // providers. That is why VLNResidual_Max and VFundLNResidual_Max do not appear in the
            // arrays passed to ConvVLN_Max or ConvVFundLN_Max in SetFormat.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, new XObject[] { VLNResidual_Max, VFundLNResidual_Max });
            // The minimum side repeats the maximum-side grouping with its own providers, so the
            // Max and Min values of the same quantity can be formatted from separate data.
            _MethodsMeas.SetConv(ConvVLN_Min, new XObject[] { VLNA_Min, VLNB_Min, VLNC_Min, VLNAverage_Min });
            _MethodsMeas.SetConv(ConvVFundLN_Min, new XObject[] { VFundLNA_Min, VFundLNB_Min, VFundLNC_Min, VFundLNAverage_Min });
            _MethodsMeas.SetConv(ConvVLL_Min, new XObject[] { VLLAB_Min, VLLBC_Min, VLLCA_Min, VLLAverage_Min });
            _MethodsMeas.SetConv(ConvVFundLL_Min, new XObject[] { VFundLLAB_Min, VFundLLBC_Min, VFundLLCA_Min, VFundLLAverage_Min });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, new XObject[] { Frequency_Min });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, new XObject[] { VLNResidual_Min, VFundLNResidual_Min });


            // Each time-stamp group mirrors the grouping of its value group. All of them use one
            // shared converter, so adding a new peak value means adding its time stamp to a
            // matching call here.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VLNA_Max_TimeStamp, VLNB_Max_TimeStamp, VLNC_Max_TimeStamp, VLNAverage_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VFundLNA_Max_TimeStamp, VFundLNB_Max_TimeStamp, VFundLNC_Max_TimeStamp, VFundLNAverage_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VThdLNA_Max_TimeStamp, VThdLNB_Max_TimeStamp, VThdLNC_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VLNUnbalance_Max_TimeStamp, VLNUnbalanceU2_Max_TimeStamp, VLNUnbalanceU0_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VSeqRmsLNPositive_Max_TimeStamp, VSeqRmsLNNegative_Max_TimeStamp, VSeqRmsLNZero_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VLLAB_Max_TimeStamp, VLLBC_Max_TimeStamp, VLLCA_Max_TimeStamp, VLLAverage_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VFundLLAB_Max_TimeStamp, VFundLLBC_Max_TimeStamp, VFundLLCA_Max_TimeStamp, VFundLLAverage_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VThdLLAB_Max_TimeStamp, VThdLLBC_Max_TimeStamp, VThdLLCA_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VLLUnbalance_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VSeqRmsLLPositive_Max_TimeStamp, VSeqRmsLLNegative_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { Frequency_Max_TimeStamp});
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VLNResidual_Max_TimeStamp, VFundLNResidual_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VLNA_Min_TimeStamp, VLNB_Min_TimeStamp, VLNC_Min_TimeStamp, VLNAverage_Min_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VFundLNA_Min_TimeStamp, VFundLNB_Min_TimeStamp, VFundLNC_Min_TimeStamp, VFundLNAverage_Min_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VLLAB_Min_TimeStamp, VLLBC_Min_TimeStamp, VLLCA_Min_TimeStamp, VLLAverage_Min_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VFundLLAB_Min_TimeStamp, VFundLLBC_Min_TimeStamp, VFundLLCA_Min_TimeStamp, VFundLLAverage_Min_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { Frequency_Min_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { VLNResidual_Min_TimeStamp, VFundLNResidual_Min_TimeStamp });
        }
        /// <summary>
        /// Hands each of the ten per-group providers the raw values of its group from one record.
        /// The shared ConvDigit1, ConvDigit3 and ConvTimespanForPeak converters are not changed
        /// here. Because every member access uses ?., a null record still makes every call. Each
        /// provider then receives an array of nulls of the usual length, for example four nulls for
        /// ConvVLN_Max.
        /// </summary>
        public void SetFormat(Modbus.A2500.Measure.Peak.StuffMeasMcuAcPeak v)
        {
            // Each array lists the record fields in the same order as the objects registered with
            // that provider in the constructor: A, B, C, then the average. When adding a member,
            // change both lists in step.
            ConvVLN_Max.SetFormat(new object[] { v?.VLNA_Max, v?.VLNB_Max, v?.VLNC_Max, v?.VLNAverage_Max });
            ConvVLN_Min.SetFormat(new object[] { v?.VLNA_Min, v?.VLNB_Min, v?.VLNC_Min, v?.VLNAverage_Min });

            ConvVFundLN_Max.SetFormat(new object[] { v?.VFundLNA_Max, v?.VFundLNB_Max, v?.VFundLNC_Max, v?.VFundLNAverage_Max });
            ConvVFundLN_Min.SetFormat(new object[] { v?.VFundLNA_Min, v?.VFundLNB_Min, v?.VFundLNC_Min, v?.VFundLNAverage_Min });

            // Three values for the three objects registered on ConvVSeqRmsLN_Max: positive,
            // negative, zero.
            ConvVSeqRmsLN_Max.SetFormat(new object[] { v?.VSeqRmsLNPositive_Max, v?.VSeqRmsLNNegative_Max, v?.VSeqRmsLNZero_Max });

            // The line-to-line groups use phase pairs AB, BC, CA and the average, in that order,
            // as in their constructor registration.
            ConvVLL_Max.SetFormat(new object[] { v?.VLLAB_Max, v?.VLLBC_Max, v?.VLLCA_Max, v?.VLLAverage_Max });
            ConvVLL_Min.SetFormat(new object[] { v?.VLLAB_Min, v?.VLLBC_Min, v?.VLLCA_Min, v?.VLLAverage_Min });

            ConvVFundLL_Max.SetFormat(new object[] { v?.VFundLLAB_Max, v?.VFundLLBC_Max, v?.VFundLLCA_Max, v?.VFundLLAverage_Max });
            ConvVFundLL_Min.SetFormat(new object[] { v?.VFundLLAB_Min, v?.VFundLLBC_Min, v?.VFundLLCA_Min, v?.VFundLLAverage_Min });

            // Only two values here, matching the two line-to-line sequence objects registered in
            // the constructor. No zero-sequence value is read for line-to-line.
            ConvVSeqRmsLL_Max.SetFormat(new object[] { v?.VSeqRmsLLPositive_Max, v?.VSeqRmsLLNegative_Max });
        }
    }
}
