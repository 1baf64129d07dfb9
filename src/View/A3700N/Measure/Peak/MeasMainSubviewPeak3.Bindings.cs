/*
 * Connects the cells of the peak subview to the minimum and maximum readings held by _watch, so
 * each reading and the time it was recorded appear together in one control. Each registration goes
 * through BizBinding.AddBindings with three parts: the source member on _watch, a selector naming
 * the text slot of the target control that receives it, and the target control itself. Values go
 * to Text1 to Text4, and their matching _TimeStamp members go to TextUnder1 to TextUnder4 at the
 * same index, so slot n of a control pairs a value with its own stamp. Once the bindings are in
 * place, header colours are set for the maximum and minimum sections, and AlterBindingSummary runs
 * last with the _isLN and _isMax flags.
 */
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public partial class MeasMainSubviewPeak3 : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff
    {
        /// <summary>
        /// Registers every binding in one straight pass with no branching, so the same set of bound
        /// cells is produced whatever _isLN and _isMax hold. Those flags reach only the
        /// AlterBindingSummary call at the end. Keep new registrations above that call so they
        /// already exist when it runs. A cell that is never named here gets no value from _watch
        /// through this method.
        /// </summary>
        private void InitializeBindings()
        {
            #region Voltage

            // The VLL maximum group fills all four slots: AB, BC and CA in slots 1 to 3 and
            // Average in slot 4. To add a reading to a control, pick a free slot index and bind
            // both the value and its _TimeStamp to that same index. Otherwise the stamp shown
            // under a value will belong to a different reading.
            BizBinding.AddBindings(_watch.VLLAB_Max, f => f.Text1, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLAB_Max_TimeStamp, f => f.TextUnder1, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLBC_Max, f => f.Text2, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLBC_Max_TimeStamp, f => f.TextUnder2, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLCA_Max, f => f.Text3, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLCA_Max_TimeStamp, f => f.TextUnder3, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLAverage_Max, f => f.Text4, ulVLL_Max);
            BizBinding.AddBindings(_watch.VLLAverage_Max_TimeStamp, f => f.TextUnder4, ulVLL_Max);

            // Only slots 1 to 3 are bound here, for AB, BC and CA. There is no Average member for
            // this group, so slot 4 of ulVThdLL_Max receives nothing from this method.
            BizBinding.AddBindings(_watch.VThdLLAB_Max, f => f.Text1, ulVThdLL_Max);
            BizBinding.AddBindings(_watch.VThdLLAB_Max_TimeStamp, f => f.TextUnder1, ulVThdLL_Max);
            BizBinding.AddBindings(_watch.VThdLLBC_Max, f => f.Text2, ulVThdLL_Max);
            BizBinding.AddBindings(_watch.VThdLLBC_Max_TimeStamp, f => f.TextUnder2, ulVThdLL_Max);
            BizBinding.AddBindings(_watch.VThdLLCA_Max, f => f.Text3, ulVThdLL_Max);
            BizBinding.AddBindings(_watch.VThdLLCA_Max_TimeStamp, f => f.TextUnder3, ulVThdLL_Max);

            // Two slots only, Positive in 1 and Negative in 2. Compare ulVSeqRmsLN_Max further
            // down, which also binds a Zero member in slot 3.
            BizBinding.AddBindings(_watch.VSeqRmsLLPositive_Max, f => f.Text1, ulVSeqRmsLL_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLLPositive_Max_TimeStamp, f => f.TextUnder1, ulVSeqRmsLL_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLLNegative_Max, f => f.Text2, ulVSeqRmsLL_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLLNegative_Max_TimeStamp, f => f.TextUnder2, ulVSeqRmsLL_Max);

            // A single-slot group holding only VLLUnbalance_Max and its stamp. The LN unbalance
            // control further down carries the U2 and U0 members as well.
            BizBinding.AddBindings(_watch.VLLUnbalance_Max, f => f.Text1, ulVLLUnbalance_Max);
            BizBinding.AddBindings(_watch.VLLUnbalance_Max_TimeStamp, f => f.TextUnder1, ulVLLUnbalance_Max);

            // Same four-slot layout as ulVLL_Max, using the VFund members, so the two controls
            // line up slot for slot: AB in 1, BC in 2, CA in 3 and Average in 4.
            BizBinding.AddBindings(_watch.VFundLLAB_Max, f => f.Text1, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLAB_Max_TimeStamp, f => f.TextUnder1, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLBC_Max, f => f.Text2, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLBC_Max_TimeStamp, f => f.TextUnder2, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLCA_Max, f => f.Text3, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLCA_Max_TimeStamp, f => f.TextUnder3, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLAverage_Max, f => f.Text4, ulVFundLL_Max);
            BizBinding.AddBindings(_watch.VFundLLAverage_Max_TimeStamp, f => f.TextUnder4, ulVFundLL_Max);

            // The A, B and C members take slots 1 to 3 and Average takes slot 4. This matches the
            // LL groups above, so each column index means the same member across controls.
            BizBinding.AddBindings(_watch.VLNA_Max, f => f.Text1, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNA_Max_TimeStamp, f => f.TextUnder1, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNB_Max, f => f.Text2, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNB_Max_TimeStamp, f => f.TextUnder2, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNC_Max, f => f.Text3, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNC_Max_TimeStamp, f => f.TextUnder3, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNAverage_Max, f => f.Text4, ulVLN_Max);
            BizBinding.AddBindings(_watch.VLNAverage_Max_TimeStamp, f => f.TextUnder4, ulVLN_Max);

            // The VThdLN members are shown on ulVFundLNThd_Max. When tracing where these values
            // appear, search for this control name rather than a control named after the source
            // members. Three slots, no Average.
            BizBinding.AddBindings(_watch.VThdLNA_Max, f => f.Text1, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watch.VThdLNA_Max_TimeStamp, f => f.TextUnder1, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watch.VThdLNB_Max, f => f.Text2, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watch.VThdLNB_Max_TimeStamp, f => f.TextUnder2, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watch.VThdLNC_Max, f => f.Text3, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watch.VThdLNC_Max_TimeStamp, f => f.TextUnder3, ulVFundLNThd_Max);

            // Three slots here (Positive, Negative, Zero), one more than the LL sequence group
            // bound to ulVSeqRmsLL_Max.
            BizBinding.AddBindings(_watch.VSeqRmsLNPositive_Max, f => f.Text1, ulVSeqRmsLN_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLNPositive_Max_TimeStamp, f => f.TextUnder1, ulVSeqRmsLN_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLNNegative_Max, f => f.Text2, ulVSeqRmsLN_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLNNegative_Max_TimeStamp, f => f.TextUnder2, ulVSeqRmsLN_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLNZero_Max, f => f.Text3, ulVSeqRmsLN_Max);
            BizBinding.AddBindings(_watch.VSeqRmsLNZero_Max_TimeStamp, f => f.TextUnder3, ulVSeqRmsLN_Max);

            // Slot 1 holds VLNUnbalance, slot 2 the U2 member and slot 3 the U0 member, each with
            // its own stamp in the matching TextUnder slot.
            BizBinding.AddBindings(_watch.VLNUnbalance_Max, f => f.Text1, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.VLNUnbalance_Max_TimeStamp, f => f.TextUnder1, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.VLNUnbalanceU2_Max, f => f.Text2, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.VLNUnbalanceU2_Max_TimeStamp, f => f.TextUnder2, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.VLNUnbalanceU0_Max, f => f.Text3, ulVLNUnbalance_Max);
            BizBinding.AddBindings(_watch.VLNUnbalanceU0_Max_TimeStamp, f => f.TextUnder3, ulVLNUnbalance_Max);

            // Four-slot VFund LN group laid out like ulVLN_Max, so slot 1 here and slot 1 there
            // both carry the A member.
            BizBinding.AddBindings(_watch.VFundLNA_Max, f => f.Text1, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNA_Max_TimeStamp, f => f.TextUnder1, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNB_Max, f => f.Text2, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNB_Max_TimeStamp, f => f.TextUnder2, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNC_Max, f => f.Text3, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNC_Max_TimeStamp, f => f.TextUnder3, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNAverage_Max, f => f.Text4, ulVFundLN_Max);
            BizBinding.AddBindings(_watch.VFundLNAverage_Max_TimeStamp, f => f.TextUnder4, ulVFundLN_Max);

            // ulFreq_Peak is shared between maximum and minimum. The maximum takes slot 1 here,
            // and the minimum takes slot 2 in the minimum block below. The two indices must stay
            // different so each extreme keeps its own cell and stamp.
            BizBinding.AddBindings(_watch.Frequency_Max, f => f.Text1, ulFreq_Peak);
            BizBinding.AddBindings(_watch.Frequency_Max_TimeStamp, f => f.TextUnder1, ulFreq_Peak);

            // Both residual maximums share one control: VLNResidual in slot 1 and VFundLNResidual
            // in slot 2. ulVLNResidual_Min below uses the same split, so the maximum and minimum
            // residual controls read column for column.
            BizBinding.AddBindings(_watch.VLNResidual_Max, f => f.Text1, ulVLNResidual_Max);
            BizBinding.AddBindings(_watch.VLNResidual_Max_TimeStamp, f => f.TextUnder1, ulVLNResidual_Max);
            BizBinding.AddBindings(_watch.VFundLNResidual_Max, f => f.Text2, ulVLNResidual_Max);
            BizBinding.AddBindings(_watch.VFundLNResidual_Max_TimeStamp, f => f.TextUnder2, ulVLNResidual_Max);

            // The voltage minimum groups start here. Only VLL, VFundLL, VLN, VFundLN, Frequency
            // and the residual pair have minimum counterparts. The Thd, sequence and unbalance
            // groups above are bound for maximum only. Each minimum group copies the slot layout
            // of its maximum, so a _Min control can be compared with its _Max control by index.
            BizBinding.AddBindings(_watch.VLLAB_Min, f => f.Text1, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLAB_Min_TimeStamp, f => f.TextUnder1, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLBC_Min, f => f.Text2, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLBC_Min_TimeStamp, f => f.TextUnder2, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLCA_Min, f => f.Text3, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLCA_Min_TimeStamp, f => f.TextUnder3, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLAverage_Min, f => f.Text4, ulVLL_Min);
            BizBinding.AddBindings(_watch.VLLAverage_Min_TimeStamp, f => f.TextUnder4, ulVLL_Min);

            // Same four-slot layout as ulVFundLL_Max: AB, BC, CA, then Average.
            BizBinding.AddBindings(_watch.VFundLLAB_Min, f => f.Text1, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLAB_Min_TimeStamp, f => f.TextUnder1, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLBC_Min, f => f.Text2, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLBC_Min_TimeStamp, f => f.TextUnder2, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLCA_Min, f => f.Text3, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLCA_Min_TimeStamp, f => f.TextUnder3, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLAverage_Min, f => f.Text4, ulVFundLL_Min);
            BizBinding.AddBindings(_watch.VFundLLAverage_Min_TimeStamp, f => f.TextUnder4, ulVFundLL_Min);

            // Same layout as ulVLN_Max: A, B and C in slots 1 to 3 and Average in slot 4.
            BizBinding.AddBindings(_watch.VLNA_Min, f => f.Text1, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNA_Min_TimeStamp, f => f.TextUnder1, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNB_Min, f => f.Text2, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNB_Min_TimeStamp, f => f.TextUnder2, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNC_Min, f => f.Text3, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNC_Min_TimeStamp, f => f.TextUnder3, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNAverage_Min, f => f.Text4, ulVLN_Min);
            BizBinding.AddBindings(_watch.VLNAverage_Min_TimeStamp, f => f.TextUnder4, ulVLN_Min);

            // Same layout as ulVFundLN_Max, so each index matches its maximum counterpart.
            BizBinding.AddBindings(_watch.VFundLNA_Min, f => f.Text1, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNA_Min_TimeStamp, f => f.TextUnder1, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNB_Min, f => f.Text2, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNB_Min_TimeStamp, f => f.TextUnder2, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNC_Min, f => f.Text3, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNC_Min_TimeStamp, f => f.TextUnder3, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNAverage_Min, f => f.Text4, ulVFundLN_Min);
            BizBinding.AddBindings(_watch.VFundLNAverage_Min_TimeStamp, f => f.TextUnder4, ulVFundLN_Min);

            // Slot 2 of ulFreq_Peak, beside the maximum set in slot 1 earlier. ulTemp_Peak follows
            // the same pattern at the end of the current region.
            BizBinding.AddBindings(_watch.Frequency_Min, f => f.Text2, ulFreq_Peak);
            BizBinding.AddBindings(_watch.Frequency_Min_TimeStamp, f => f.TextUnder2, ulFreq_Peak);

            // Mirrors the maximum residual group: VLNResidual in slot 1 and VFundLNResidual in
            // slot 2, each with its stamp below it.
            BizBinding.AddBindings(_watch.VLNResidual_Min, f => f.Text1, ulVLNResidual_Min);
            BizBinding.AddBindings(_watch.VLNResidual_Min_TimeStamp, f => f.TextUnder1, ulVLNResidual_Min);
            BizBinding.AddBindings(_watch.VFundLNResidual_Min, f => f.Text2, ulVLNResidual_Min);
            BizBinding.AddBindings(_watch.VFundLNResidual_Min_TimeStamp, f => f.TextUnder2, ulVLNResidual_Min);
            #endregion

            #region Current

            BizBinding.AddBindings(_watch.IA_Max, f => f.Text1, ulI_Max);
            BizBinding.AddBindings(_watch.IA_Max_TimeStamp, f => f.TextUnder1, ulI_Max);
            BizBinding.AddBindings(_watch.IB_Max, f => f.Text2, ulI_Max);
            BizBinding.AddBindings(_watch.IB_Max_TimeStamp, f => f.TextUnder2, ulI_Max);
            BizBinding.AddBindings(_watch.IC_Max, f => f.Text3, ulI_Max);
            BizBinding.AddBindings(_watch.IC_Max_TimeStamp, f => f.TextUnder3, ulI_Max);
            BizBinding.AddBindings(_watch.IAverage_Max, f => f.Text4, ulI_Max);
            BizBinding.AddBindings(_watch.IAverage_Max_TimeStamp, f => f.TextUnder4, ulI_Max);

            // Laid out like ulI_Max, so the A, B, C and Average columns line up between the two
            // controls.
            BizBinding.AddBindings(_watch.IFundA_Max, f => f.Text1, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundA_Max_TimeStamp, f => f.TextUnder1, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundB_Max, f => f.Text2, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundB_Max_TimeStamp, f => f.TextUnder2, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundC_Max, f => f.Text3, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundC_Max_TimeStamp, f => f.TextUnder3, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundAverage_Max, f => f.Text4, ulIFund_Max);
            BizBinding.AddBindings(_watch.IFundAverage_Max_TimeStamp, f => f.TextUnder4, ulIFund_Max);

            // A three-slot group with no Average. ulITdd_Max, ulCrest_Max and ulK_Max that follow
            // use the same A, B, C arrangement.
            BizBinding.AddBindings(_watch.IThdA_Max, f => f.Text1, ulIThd_Max);
            BizBinding.AddBindings(_watch.IThdA_Max_TimeStamp, f => f.TextUnder1, ulIThd_Max);
            BizBinding.AddBindings(_watch.IThdB_Max, f => f.Text2, ulIThd_Max);
            BizBinding.AddBindings(_watch.IThdB_Max_TimeStamp, f => f.TextUnder2, ulIThd_Max);
            BizBinding.AddBindings(_watch.IThdC_Max, f => f.Text3, ulIThd_Max);
            BizBinding.AddBindings(_watch.IThdC_Max_TimeStamp, f => f.TextUnder3, ulIThd_Max);

            // A, B and C in slots 1 to 3; slot 4 is not bound.
            BizBinding.AddBindings(_watch.ITddA_Max, f => f.Text1, ulITdd_Max);
            BizBinding.AddBindings(_watch.ITddA_Max_TimeStamp, f => f.TextUnder1, ulITdd_Max);
            BizBinding.AddBindings(_watch.ITddB_Max, f => f.Text2, ulITdd_Max);
            BizBinding.AddBindings(_watch.ITddB_Max_TimeStamp, f => f.TextUnder2, ulITdd_Max);
            BizBinding.AddBindings(_watch.ITddC_Max, f => f.Text3, ulITdd_Max);
            BizBinding.AddBindings(_watch.ITddC_Max_TimeStamp, f => f.TextUnder3, ulITdd_Max);

            // A, B and C in slots 1 to 3; slot 4 is not bound.
            BizBinding.AddBindings(_watch.CrestFactorA_Max, f => f.Text1, ulCrest_Max);
            BizBinding.AddBindings(_watch.CrestFactorA_Max_TimeStamp, f => f.TextUnder1, ulCrest_Max);
            BizBinding.AddBindings(_watch.CrestFactorB_Max, f => f.Text2, ulCrest_Max);
            BizBinding.AddBindings(_watch.CrestFactorB_Max_TimeStamp, f => f.TextUnder2, ulCrest_Max);
            BizBinding.AddBindings(_watch.CrestFactorC_Max, f => f.Text3, ulCrest_Max);
            BizBinding.AddBindings(_watch.CrestFactorC_Max_TimeStamp, f => f.TextUnder3, ulCrest_Max);

            // A, B and C in slots 1 to 3; slot 4 is not bound.
            BizBinding.AddBindings(_watch.KFactorA_Max, f => f.Text1, ulK_Max);
            BizBinding.AddBindings(_watch.KFactorA_Max_TimeStamp, f => f.TextUnder1, ulK_Max);
            BizBinding.AddBindings(_watch.KFactorB_Max, f => f.Text2, ulK_Max);
            BizBinding.AddBindings(_watch.KFactorB_Max_TimeStamp, f => f.TextUnder2, ulK_Max);
            BizBinding.AddBindings(_watch.KFactorC_Max, f => f.Text3, ulK_Max);
            BizBinding.AddBindings(_watch.KFactorC_Max_TimeStamp, f => f.TextUnder3, ulK_Max);

            // Same arrangement as ulVLNUnbalance_Max: IUnbalance in slot 1, the U2 member in slot
            // 2 and the U0 member in slot 3.
            BizBinding.AddBindings(_watch.IUnbalance_Max, f => f.Text1, ulIUnbalance_Max);
            BizBinding.AddBindings(_watch.IUnbalance_Max_TimeStamp, f => f.TextUnder1, ulIUnbalance_Max);
            BizBinding.AddBindings(_watch.IUnbalanceU2_Max, f => f.Text2, ulIUnbalance_Max);
            BizBinding.AddBindings(_watch.IUnbalanceU2_Max_TimeStamp, f => f.TextUnder2, ulIUnbalance_Max);
            BizBinding.AddBindings(_watch.IUnbalanceU0_Max, f => f.Text3, ulIUnbalance_Max);
            BizBinding.AddBindings(_watch.IUnbalanceU0_Max_TimeStamp, f => f.TextUnder3, ulIUnbalance_Max);

            // IResidual in slot 1 and IFundResidual in slot 2, the same split as the voltage
            // residual controls.
            BizBinding.AddBindings(_watch.IResidual_Max, f => f.Text1, ulIResidual_Max);
            BizBinding.AddBindings(_watch.IResidual_Max_TimeStamp, f => f.TextUnder1, ulIResidual_Max);
            BizBinding.AddBindings(_watch.IFundResidual_Max, f => f.Text2, ulIResidual_Max);
            BizBinding.AddBindings(_watch.IFundResidual_Max_TimeStamp, f => f.TextUnder2, ulIResidual_Max);

            // Puts A, B and C in slots 1 to 3 and a Total member, not an Average, in slot 4.
            // ulQ_Max, ulS_Max, ulPfStatus_Max and ulPf_Max all keep this A, B, C, Total
            // arrangement.
            BizBinding.AddBindings(_watch.PA_Max, f => f.Text1, ulP_Max);
            BizBinding.AddBindings(_watch.PA_Max_TimeStamp, f => f.TextUnder1, ulP_Max);
            BizBinding.AddBindings(_watch.PB_Max, f => f.Text2, ulP_Max);
            BizBinding.AddBindings(_watch.PB_Max_TimeStamp, f => f.TextUnder2, ulP_Max);
            BizBinding.AddBindings(_watch.PC_Max, f => f.Text3, ulP_Max);
            BizBinding.AddBindings(_watch.PC_Max_TimeStamp, f => f.TextUnder3, ulP_Max);
            BizBinding.AddBindings(_watch.PTotal_Max, f => f.Text4, ulP_Max);
            BizBinding.AddBindings(_watch.PTotal_Max_TimeStamp, f => f.TextUnder4, ulP_Max);

            // Same A, B, C, Total layout as ulP_Max.
            BizBinding.AddBindings(_watch.QA_Max, f => f.Text1, ulQ_Max);
            BizBinding.AddBindings(_watch.QA_Max_TimeStamp, f => f.TextUnder1, ulQ_Max);
            BizBinding.AddBindings(_watch.QB_Max, f => f.Text2, ulQ_Max);
            BizBinding.AddBindings(_watch.QB_Max_TimeStamp, f => f.TextUnder2, ulQ_Max);
            BizBinding.AddBindings(_watch.QC_Max, f => f.Text3, ulQ_Max);
            BizBinding.AddBindings(_watch.QC_Max_TimeStamp, f => f.TextUnder3, ulQ_Max);
            BizBinding.AddBindings(_watch.QTotal_Max, f => f.Text4, ulQ_Max);
            BizBinding.AddBindings(_watch.QTotal_Max_TimeStamp, f => f.TextUnder4, ulQ_Max);

            // Same A, B, C, Total layout as ulP_Max.
            BizBinding.AddBindings(_watch.SA_Max, f => f.Text1, ulS_Max);
            BizBinding.AddBindings(_watch.SA_Max_TimeStamp, f => f.TextUnder1, ulS_Max);
            BizBinding.AddBindings(_watch.SB_Max, f => f.Text2, ulS_Max);
            BizBinding.AddBindings(_watch.SB_Max_TimeStamp, f => f.TextUnder2, ulS_Max);
            BizBinding.AddBindings(_watch.SC_Max, f => f.Text3, ulS_Max);
            BizBinding.AddBindings(_watch.SC_Max_TimeStamp, f => f.TextUnder3, ulS_Max);
            BizBinding.AddBindings(_watch.STotal_Max, f => f.Text4, ulS_Max);
            BizBinding.AddBindings(_watch.STotal_Max_TimeStamp, f => f.TextUnder4, ulS_Max);

            // The PfStatus members are bound to their own control, separate from the Pf values on
            // ulPf_Max. Both controls use the same slot layout, so a status cell sits at the same
            // index as the Pf cell for the same member.
            BizBinding.AddBindings(_watch.PfStatusA_Max, f => f.Text1, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusA_Max_TimeStamp, f => f.TextUnder1, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusB_Max, f => f.Text2, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusB_Max_TimeStamp, f => f.TextUnder2, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusC_Max, f => f.Text3, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusC_Max_TimeStamp, f => f.TextUnder3, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusTotal_Max, f => f.Text4, ulPfStatus_Max);
            BizBinding.AddBindings(_watch.PfStatusTotal_Max_TimeStamp, f => f.TextUnder4, ulPfStatus_Max);

            // Pf maximums for A, B, C and Total, in the same slots as ulPfStatus_Max.
            BizBinding.AddBindings(_watch.PfA_Max, f => f.Text1, ulPf_Max);
            BizBinding.AddBindings(_watch.PfA_Max_TimeStamp, f => f.TextUnder1, ulPf_Max);
            BizBinding.AddBindings(_watch.PfB_Max, f => f.Text2, ulPf_Max);
            BizBinding.AddBindings(_watch.PfB_Max_TimeStamp, f => f.TextUnder2, ulPf_Max);
            BizBinding.AddBindings(_watch.PfC_Max, f => f.Text3, ulPf_Max);
            BizBinding.AddBindings(_watch.PfC_Max_TimeStamp, f => f.TextUnder3, ulPf_Max);
            BizBinding.AddBindings(_watch.PfTotal_Max, f => f.Text4, ulPf_Max);
            BizBinding.AddBindings(_watch.PfTotal_Max_TimeStamp, f => f.TextUnder4, ulPf_Max);

            // Three slots (Positive, Negative, Zero), matching ulVSeqRmsLN_Max rather than the
            // two-slot LL sequence group.
            BizBinding.AddBindings(_watch.ISeqRmsPositive_Max, f => f.Text1, ulISeqRms_Max);
            BizBinding.AddBindings(_watch.ISeqRmsPositive_Max_TimeStamp, f => f.TextUnder1, ulISeqRms_Max);
            BizBinding.AddBindings(_watch.ISeqRmsNegative_Max, f => f.Text2, ulISeqRms_Max);
            BizBinding.AddBindings(_watch.ISeqRmsNegative_Max_TimeStamp, f => f.TextUnder2, ulISeqRms_Max);
            BizBinding.AddBindings(_watch.ISeqRmsZero_Max, f => f.Text3, ulISeqRms_Max);
            BizBinding.AddBindings(_watch.ISeqRmsZero_Max_TimeStamp, f => f.TextUnder3, ulISeqRms_Max);

            // ulTemp_Peak is shared the same way as ulFreq_Peak: maximum in slot 1 here, minimum
            // in slot 2 at the end of this region.
            BizBinding.AddBindings(_watch.Temperature_Max, f => f.Text1, ulTemp_Peak);
            BizBinding.AddBindings(_watch.Temperature_Max_TimeStamp, f => f.TextUnder1, ulTemp_Peak);

            // Demand groups are bound only for maximum; no demand minimum block appears in this
            // method. IDemand uses A, B, C and Average in slots 1 to 4.
            BizBinding.AddBindings(_watch.IDemandA_Max, f => f.Text1, ulIDemand_Max);
            BizBinding.AddBindings(_watch.IDemandA_Max_TimeStamp, f => f.TextUnder1, ulIDemand_Max);
            BizBinding.AddBindings(_watch.IDemandB_Max, f => f.Text2, ulIDemand_Max);
            BizBinding.AddBindings(_watch.IDemandB_Max_TimeStamp, f => f.TextUnder2, ulIDemand_Max);
            BizBinding.AddBindings(_watch.IDemandC_Max, f => f.Text3, ulIDemand_Max);
            BizBinding.AddBindings(_watch.IDemandC_Max_TimeStamp, f => f.TextUnder3, ulIDemand_Max);
            BizBinding.AddBindings(_watch.IDemandAverage_Max, f => f.Text4, ulIDemand_Max);
            BizBinding.AddBindings(_watch.IDemandAverage_Max_TimeStamp, f => f.TextUnder4, ulIDemand_Max);

            BizBinding.AddBindings(_watch.PDemandA_Max, f => f.Text1, ulPDemand_Max);
            BizBinding.AddBindings(_watch.PDemandA_Max_TimeStamp, f => f.TextUnder1, ulPDemand_Max);
            BizBinding.AddBindings(_watch.PDemandB_Max, f => f.Text2, ulPDemand_Max);
            BizBinding.AddBindings(_watch.PDemandB_Max_TimeStamp, f => f.TextUnder2, ulPDemand_Max);
            BizBinding.AddBindings(_watch.PDemandC_Max, f => f.Text3, ulPDemand_Max);
            BizBinding.AddBindings(_watch.PDemandC_Max_TimeStamp, f => f.TextUnder3, ulPDemand_Max);
            BizBinding.AddBindings(_watch.PDemandTotal_Max, f => f.Text4, ulPDemand_Max);
            BizBinding.AddBindings(_watch.PDemandTotal_Max_TimeStamp, f => f.TextUnder4, ulPDemand_Max);

            // The current minimum groups start here. Minimums are bound for I, IFund, the residual
            // pair, P, Q, S, PfStatus, Pf and Temperature. Thd, Tdd, CrestFactor, KFactor,
            // unbalance, sequence and demand appear only among the maximums above.
            BizBinding.AddBindings(_watch.IA_Min, f => f.Text1, ulI_Min);
            BizBinding.AddBindings(_watch.IA_Min_TimeStamp, f => f.TextUnder1, ulI_Min);
            BizBinding.AddBindings(_watch.IB_Min, f => f.Text2, ulI_Min);
            BizBinding.AddBindings(_watch.IB_Min_TimeStamp, f => f.TextUnder2, ulI_Min);
            BizBinding.AddBindings(_watch.IC_Min, f => f.Text3, ulI_Min);
            BizBinding.AddBindings(_watch.IC_Min_TimeStamp, f => f.TextUnder3, ulI_Min);
            BizBinding.AddBindings(_watch.IAverage_Min, f => f.Text4, ulI_Min);
            BizBinding.AddBindings(_watch.IAverage_Min_TimeStamp, f => f.TextUnder4, ulI_Min);

            // Same layout as ulIFund_Max: A, B, C and Average.
            BizBinding.AddBindings(_watch.IFundA_Min, f => f.Text1, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundA_Min_TimeStamp, f => f.TextUnder1, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundB_Min, f => f.Text2, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundB_Min_TimeStamp, f => f.TextUnder2, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundC_Min, f => f.Text3, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundC_Min_TimeStamp, f => f.TextUnder3, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundAverage_Min, f => f.Text4, ulIFund_Min);
            BizBinding.AddBindings(_watch.IFundAverage_Min_TimeStamp, f => f.TextUnder4, ulIFund_Min);

            // Mirrors ulIResidual_Max: IResidual in slot 1 and IFundResidual in slot 2.
            BizBinding.AddBindings(_watch.IResidual_Min, f => f.Text1, ulIResidual_Min);
            BizBinding.AddBindings(_watch.IResidual_Min_TimeStamp, f => f.TextUnder1, ulIResidual_Min);
            BizBinding.AddBindings(_watch.IFundResidual_Min, f => f.Text2, ulIResidual_Min);
            BizBinding.AddBindings(_watch.IFundResidual_Min_TimeStamp, f => f.TextUnder2, ulIResidual_Min);

            // Same A, B, C, Total layout as ulP_Max.
            BizBinding.AddBindings(_watch.PA_Min, f => f.Text1, ulP_Min);
            BizBinding.AddBindings(_watch.PA_Min_TimeStamp, f => f.TextUnder1, ulP_Min);
            BizBinding.AddBindings(_watch.PB_Min, f => f.Text2, ulP_Min);
            BizBinding.AddBindings(_watch.PB_Min_TimeStamp, f => f.TextUnder2, ulP_Min);
            BizBinding.AddBindings(_watch.PC_Min, f => f.Text3, ulP_Min);
            BizBinding.AddBindings(_watch.PC_Min_TimeStamp, f => f.TextUnder3, ulP_Min);
            BizBinding.AddBindings(_watch.PTotal_Min, f => f.Text4, ulP_Min);
            BizBinding.AddBindings(_watch.PTotal_Min_TimeStamp, f => f.TextUnder4, ulP_Min);

            // Same A, B, C, Total layout as ulQ_Max.
            BizBinding.AddBindings(_watch.QA_Min, f => f.Text1, ulQ_Min);
            BizBinding.AddBindings(_watch.QA_Min_TimeStamp, f => f.TextUnder1, ulQ_Min);
            BizBinding.AddBindings(_watch.QB_Min, f => f.Text2, ulQ_Min);
            BizBinding.AddBindings(_watch.QB_Min_TimeStamp, f => f.TextUnder2, ulQ_Min);
            BizBinding.AddBindings(_watch.QC_Min, f => f.Text3, ulQ_Min);
            BizBinding.AddBindings(_watch.QC_Min_TimeStamp, f => f.TextUnder3, ulQ_Min);
            BizBinding.AddBindings(_watch.QTotal_Min, f => f.Text4, ulQ_Min);
            BizBinding.AddBindings(_watch.QTotal_Min_TimeStamp, f => f.TextUnder4, ulQ_Min);

            // Same A, B, C, Total layout as ulS_Max.
            BizBinding.AddBindings(_watch.SA_Min, f => f.Text1, ulS_Min);
            BizBinding.AddBindings(_watch.SA_Min_TimeStamp, f => f.TextUnder1, ulS_Min);
            BizBinding.AddBindings(_watch.SB_Min, f => f.Text2, ulS_Min);
            BizBinding.AddBindings(_watch.SB_Min_TimeStamp, f => f.TextUnder2, ulS_Min);
            BizBinding.AddBindings(_watch.SC_Min, f => f.Text3, ulS_Min);
            BizBinding.AddBindings(_watch.SC_Min_TimeStamp, f => f.TextUnder3, ulS_Min);
            BizBinding.AddBindings(_watch.STotal_Min, f => f.Text4, ulS_Min);
            BizBinding.AddBindings(_watch.STotal_Min_TimeStamp, f => f.TextUnder4, ulS_Min);

            // Matches ulPfStatus_Max slot for slot.
            BizBinding.AddBindings(_watch.PfStatusA_Min, f => f.Text1, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusA_Min_TimeStamp, f => f.TextUnder1, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusB_Min, f => f.Text2, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusB_Min_TimeStamp, f => f.TextUnder2, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusC_Min, f => f.Text3, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusC_Min_TimeStamp, f => f.TextUnder3, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusTotal_Min, f => f.Text4, ulPfStatus_Min);
            BizBinding.AddBindings(_watch.PfStatusTotal_Min_TimeStamp, f => f.TextUnder4, ulPfStatus_Min);

            // Matches ulPf_Max slot for slot, keeping each value at the same index as its status
            // cell in ulPfStatus_Min.
            BizBinding.AddBindings(_watch.PfA_Min, f => f.Text1, ulPf_Min);
            BizBinding.AddBindings(_watch.PfA_Min_TimeStamp, f => f.TextUnder1, ulPf_Min);
            BizBinding.AddBindings(_watch.PfB_Min, f => f.Text2, ulPf_Min);
            BizBinding.AddBindings(_watch.PfB_Min_TimeStamp, f => f.TextUnder2, ulPf_Min);
            BizBinding.AddBindings(_watch.PfC_Min, f => f.Text3, ulPf_Min);
            BizBinding.AddBindings(_watch.PfC_Min_TimeStamp, f => f.TextUnder3, ulPf_Min);
            BizBinding.AddBindings(_watch.PfTotal_Min, f => f.Text4, ulPf_Min);
            BizBinding.AddBindings(_watch.PfTotal_Min_TimeStamp, f => f.TextUnder4, ulPf_Min);

            // Slot 2 of ulTemp_Peak, beside the maximum in slot 1, so one control shows both
            // extremes, each with its own stamp underneath.
            BizBinding.AddBindings(_watch.Temperature_Min, f => f.Text2, ulTemp_Peak);
            BizBinding.AddBindings(_watch.Temperature_Min_TimeStamp, f => f.TextUnder2, ulTemp_Peak);

            #endregion

            // Colours the maximum section headers. The two demand headers are passed here too,
            // just as demand readings are bound only among the maximum groups. The next line calls
            // the same helper with four controls instead of six, so it accepts both argument
            // counts.
            _ConstantsMeas.SetHeaderColor3Phase(ulHeaderVLNMax, ulHeaderVLLMax, ulHeaderIMax, ulHeaderPMax, ulDmdHeader1, ulDmdHeader2);
            // Headers of the minimum section. No demand header is passed here, and no demand
            // minimum is bound above.
            _ConstantsMeas.SetHeaderColor3Phase(ulHeaderVLNMin, ulHeaderVLLMin, ulHeaderIMin, ulHeaderPMin);

            // Runs last, after every binding and header colour above is in place, and receives the
            // current _isLN and _isMax values. The registrations above are identical whatever
            // these flags hold, so this call is the only step in the method that is given them.
            AlterBindingSummary(_isLN, _isMax);
        }
    }
}
