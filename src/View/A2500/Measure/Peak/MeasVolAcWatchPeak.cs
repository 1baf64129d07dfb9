/*
 * Binds the peak voltage readings of a StuffMeasVolAcPeak record to display properties, one
 * property per maximum, minimum and timestamp. The constructor hands every value and timestamp
 * property to _MethodsMeas.SetConv exactly once. Each call pairs it with either one of ten
 * per-instance ProviderSingleAssociated objects or a shared converter from _ConstantsMeas.
 * SetFormat later feeds record fields into those same ten provider objects, so what they hold
 * applies to the properties grouped with them. Residual, VThd, unbalance, frequency and timestamp
 * properties use shared converters that SetFormat does not touch.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak;

/// <summary>
/// Holds thirty-four maximum values and nineteen minimum values, each with a matching timestamp
/// property, plus ModuleID. Only the maxima include the VThd, unbalance and VSeqRms readings.
/// </summary>
public class MeasVolAcWatchPeak : Watchable<StuffMeasVolAcPeak>
{
    /// <summary>
    /// The constructor assigns no converter to ModuleID, and SetFormat reads no module field from
    /// the record.
    /// </summary>
    public XObject ModuleID { get; set; }

    #region Max

    /// <summary>
    /// Each property in this region has a same-named counterpart in Max Time Stamp. A new one here
    /// also needs its timestamp property and a SetConv call for both, or it gets no converter from
    /// this class.
    /// </summary>
    public XObject VLNA_Max { get; set; }
    public XObject VLNB_Max { get; set; }
    public XObject VLNC_Max { get; set; }
    public XObject VLNAverage_Max { get; set; }
    /// <summary>
    /// Residual values are kept out of the VLN group's provider: the constructor binds them to
    /// ConvDigit1 instead, so SetFormat changes nothing for them.
    /// </summary>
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
    /// <summary>
    /// The VSeqRms LN maxima have three members including Zero, while the LL set has only Positive
    /// and Negative. ConvVSeqRmsLN_Max and ConvVSeqRmsLL_Max are given three and two record fields
    /// to match.
    /// </summary>
    public XObject VSeqRmsLNPositive_Max { get; set; }
    public XObject VSeqRmsLNNegative_Max { get; set; }
    public XObject VSeqRmsLNZero_Max { get; set; }
    public XObject VSeqRmsLLPositive_Max { get; set; }
    public XObject VSeqRmsLLNegative_Max { get; set; }

    #endregion Max

    #region Min

    /// <summary>
    /// Minima cover only the VLN, VLL, VFund, residual and frequency readings. There are no VThd,
    /// unbalance or VSeqRms minima, and so no provider for them.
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

    #endregion Min

    #region Max Time Stamp

    /// <summary>
    /// Every timestamp here is bound to _ConstantsMeas.ConvTimespanForPeak whatever converter its
    /// value uses, so timestamp formatting is not driven by SetFormat.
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

    #endregion Max Time Stamp

    #region Min Time Stamp

    /// <summary>
    /// These nineteen entries pair one-to-one with the Min region and are bound to the same
    /// timespan converter as the maximum timestamps.
    /// </summary>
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

    #endregion  Min Time Stamp
    
    /// <summary>
    /// Each provider is created once per instance and is readonly. The object the constructor hands
    /// to SetConv is therefore the same one SetFormat configures later.
    /// </summary>
    private readonly ProviderSingleAssociated ConvVLN_Max      = new ProviderSingleAssociated();
    private readonly ProviderSingleAssociated ConvVLN_Min      = new ProviderSingleAssociated();
    private readonly ProviderSingleAssociated ConvVFundLN_Max  = new ProviderSingleAssociated();
    private readonly ProviderSingleAssociated ConvVFundLN_Min  = new ProviderSingleAssociated();
    /// <summary>
    /// There are LN and LL providers for VSeqRms maxima but none for minima, matching the
    /// properties above.
    /// </summary>
    private readonly ProviderSingleAssociated ConvVSeqRmsLN_Max  = new ProviderSingleAssociated();
    private readonly ProviderSingleAssociated ConvVLL_Max      = new ProviderSingleAssociated();
    private readonly ProviderSingleAssociated ConvVLL_Min      = new ProviderSingleAssociated();
    private readonly ProviderSingleAssociated ConvVFundLL_Max  = new ProviderSingleAssociated();
    private readonly ProviderSingleAssociated ConvVFundLL_Min  = new ProviderSingleAssociated();
    private readonly ProviderSingleAssociated ConvVSeqRmsLL_Max  = new ProviderSingleAssociated();

    /// <summary>
    /// Calls run in four blocks: max values, min values, max timestamps, then min timestamps, with
    /// each property in exactly one call. Properties in one call share a converter; for example,
    /// VLNA_Max through VLNAverage_Max all use ConvVLN_Max.
    /// </summary>
    public MeasVolAcWatchPeak()
    {
        
        _MethodsMeas.SetConv(ConvVLN_Max,VLNA_Max,VLNB_Max,VLNC_Max,VLNAverage_Max);
        _MethodsMeas.SetConv(ConvVFundLN_Max,VFundLNA_Max,VFundLNB_Max,VFundLNC_Max,VFundLNAverage_Max);
        // VThd maxima share _ConstantsMeas.ConvDigit1 with the unbalance and residual values
        // rather than using a per-instance provider. SetFormat has no effect on them, and that one
        // converter serves all of them here.
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1,VThdLNA_Max,VThdLNB_Max,VThdLNC_Max);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1,VLNUnbalance_Max,VLNUnbalanceU2_Max,VLNUnbalanceU0_Max);
        _MethodsMeas.SetConv(ConvVSeqRmsLN_Max,VSeqRmsLNPositive_Max,VSeqRmsLNNegative_Max,VSeqRmsLNZero_Max);
        _MethodsMeas.SetConv(ConvVLL_Max,VLLAB_Max,VLLBC_Max,VLLCA_Max,VLLAverage_Max);
        _MethodsMeas.SetConv(ConvVFundLL_Max,VFundLLAB_Max,VFundLLBC_Max,VFundLLCA_Max,VFundLLAverage_Max);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1,VThdLLAB_Max,VThdLLBC_Max,VThdLLCA_Max);
        // VLLUnbalance_Max is bound alone because the LL side has no U0 or U2 properties.
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1,VLLUnbalance_Max);
        // Only two members, since no VSeqRmsLLZero property exists.
        _MethodsMeas.SetConv(ConvVSeqRmsLL_Max,VSeqRmsLLPositive_Max,VSeqRmsLLNegative_Max);
        // Frequency is the only property bound to ConvDigit3, in both the Max and Min blocks.
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3,Frequency_Max);
        // The VLN and VFundLN residuals share one ConvDigit1 call. The same pairing repeats for
        // the minima and for both timestamp blocks.
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1,VLNResidual_Max,VFundLNResidual_Max);
        
        // Min groups use their own providers, separate from the Max ones, so SetFormat can give
        // maxima and minima different record fields. For example, ConvVLN_Min receives VLNA_Min
        // through VLNAverage_Min.
        _MethodsMeas.SetConv(ConvVLN_Min,VLNA_Min,VLNB_Min,VLNC_Min,VLNAverage_Min);
        _MethodsMeas.SetConv(ConvVFundLN_Min,VFundLNA_Min,VFundLNB_Min,VFundLNC_Min,VFundLNAverage_Min);
        _MethodsMeas.SetConv(ConvVLL_Min,VLLAB_Min,VLLBC_Min,VLLCA_Min,VLLAverage_Min);
        _MethodsMeas.SetConv(ConvVFundLL_Min,VFundLLAB_Min,VFundLLBC_Min,VFundLLCA_Min,VFundLLAverage_Min);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3,Frequency_Min);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1,VLNResidual_Min,VFundLNResidual_Min);

        // Timestamp calls repeat the value groupings, even though every one of them passes
        // ConvTimespanForPeak.
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VLNA_Max_TimeStamp,VLNB_Max_TimeStamp,VLNC_Max_TimeStamp,VLNAverage_Max_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VFundLNA_Max_TimeStamp,VFundLNB_Max_TimeStamp,VFundLNC_Max_TimeStamp,VFundLNAverage_Max_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VThdLNA_Max_TimeStamp,VThdLNB_Max_TimeStamp,VThdLNC_Max_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VLNUnbalance_Max_TimeStamp,VLNUnbalanceU2_Max_TimeStamp,VLNUnbalanceU0_Max_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VSeqRmsLNPositive_Max_TimeStamp,VSeqRmsLNNegative_Max_TimeStamp,VSeqRmsLNZero_Max_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VLLAB_Max_TimeStamp,VLLBC_Max_TimeStamp,VLLCA_Max_TimeStamp,VLLAverage_Max_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VFundLLAB_Max_TimeStamp,VFundLLBC_Max_TimeStamp,VFundLLCA_Max_TimeStamp,VFundLLAverage_Max_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VThdLLAB_Max_TimeStamp,VThdLLBC_Max_TimeStamp,VThdLLCA_Max_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VLLUnbalance_Max_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VSeqRmsLLPositive_Max_TimeStamp,VSeqRmsLLNegative_Max_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,Frequency_Max_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VLNResidual_Max_TimeStamp,VFundLNResidual_Max_TimeStamp);
        
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VLNA_Min_TimeStamp,VLNB_Min_TimeStamp,VLNC_Min_TimeStamp,VLNAverage_Min_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VFundLNA_Min_TimeStamp,VFundLNB_Min_TimeStamp,VFundLNC_Min_TimeStamp,VFundLNAverage_Min_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VLLAB_Min_TimeStamp,VLLBC_Min_TimeStamp,VLLCA_Min_TimeStamp,VLLAverage_Min_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VFundLLAB_Min_TimeStamp,VFundLLBC_Min_TimeStamp,VFundLLCA_Min_TimeStamp,VFundLLAverage_Min_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,Frequency_Min_TimeStamp);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,VLNResidual_Min_TimeStamp,VFundLNResidual_Min_TimeStamp);
    }
    /// <summary>
    /// Gives each of the ten per-instance providers the record fields of the properties bound to
    /// it, in the same order as in the constructor's SetConv call. For example, ConvVLL_Max
    /// receives VLLAB_Max, VLLBC_Max, VLLCA_Max and VLLAverage_Max. When v is null, the
    /// null-conditional accesses make every argument null instead of throwing here; value-type
    /// fields become nullable nulls. What a provider does with nulls is up to it.
    /// </summary>
    public void SetFormat(StuffMeasVolAcPeak v)
    {
        // The argument order follows the matching SetConv call: A, B, C, then Average.
        ConvVLN_Max.SetFormat(v?.VLNA_Max,v?.VLNB_Max,v?.VLNC_Max,v?.VLNAverage_Max);
        ConvVLN_Min.SetFormat(v?.VLNA_Min,v?.VLNB_Min,v?.VLNC_Min,v?.VLNAverage_Min);
        ConvVFundLN_Max.SetFormat(v?.VFundLNA_Max,v?.VFundLNB_Max,v?.VFundLNC_Max,v?.VFundLNAverage_Max);
        ConvVFundLN_Min.SetFormat(v?.VFundLNA_Min,v?.VFundLNB_Min,v?.VFundLNC_Min,v?.VFundLNAverage_Min);
        // Three fields including Zero, against two for the LL provider at the end.
        ConvVSeqRmsLN_Max.SetFormat(v?.VSeqRmsLNPositive_Max,v?.VSeqRmsLNNegative_Max,v?.VSeqRmsLNZero_Max);
        ConvVLL_Max.SetFormat(v?.VLLAB_Max,v?.VLLBC_Max,v?.VLLCA_Max,v?.VLLAverage_Max);
        ConvVLL_Min.SetFormat(v?.VLLAB_Min,v?.VLLBC_Min,v?.VLLCA_Min,v?.VLLAverage_Min);
        ConvVFundLL_Max.SetFormat(v?.VFundLLAB_Max,v?.VFundLLBC_Max,v?.VFundLLCA_Max,v?.VFundLLAverage_Max);
        ConvVFundLL_Min.SetFormat(v?.VFundLLAB_Min,v?.VFundLLBC_Min,v?.VFundLLCA_Min,v?.VFundLLAverage_Min);
        // Last provider. The residual, VThd, unbalance, frequency and timestamp fields of v are
        // not read here.
        ConvVSeqRmsLL_Max.SetFormat(v?.VSeqRmsLLPositive_Max,v?.VSeqRmsLLNegative_Max);
    }
}
