/*
 * Connects the measurement values exposed by _watch to the display controls of this subview.
 * InitializeBindings makes one BizBinding.AddBindings call per pair, each tying a single _watch
 * member to one text slot of a control. The first block fills the UserLabelQuintuple rows. The
 * second block fills the UserBoardAlter summary boards, passing helpers from _ConstantsMeas for
 * some of them. The method then colours a fixed set of header rows and ends with
 * AlterBindingSummaryVoltage. That last call comes after the usbV bindings exist, and _isVoltageLN
 * must already be set when it runs.
 */
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure
{
  public partial class MeasMainSubview : UserControl, IMeasSubview, IMeasStuff
  {
    /// <summary>
    /// Runs the full binding setup in one pass and has no guard against a second call. Running it
    /// twice would repeat every AddBindings call on the same controls, so it should run once per
    /// instance. The row blocks can be reordered freely because each call names its own source,
    /// slot and control. Only the last two steps depend on order: the header colouring and the
    /// closing AlterBindingSummaryVoltage call.
    /// </summary>
    void InitializeBindings()
    {
      //Header
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNA, f => f.Text1, ulVLN);
      // Rows follow one slot convention: Text1, Text2 and Text3 take the A, B and C members and
      // Text4 takes the Average or Total member. For example, VLNA goes to Text1 and VLNB to Text2
      // of ulVLN. Binding a new member to a slot already in use would put two sources on the same
      // text.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNB, f => f.Text2, ulVLN);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNC, f => f.Text3, ulVLN);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNAverage, f => f.Text4, ulVLN);
      // The VFund rows reuse the VLN slot layout on their own control, ulVFundLN, so both rows
      // line up column by column.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNA, f => f.Text1, ulVFundLN);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNB, f => f.Text2, ulVFundLN);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNC, f => f.Text3, ulVFundLN);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNAverage, f => f.Text4, ulVFundLN);
      // Only Text1 to Text3 are bound on ulVThdLN. This row has no average member, so its fourth
      // slot gets no binding here.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLNA, f => f.Text1, ulVThdLN);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLNB, f => f.Text2, ulVThdLN);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLNC, f => f.Text3, ulVThdLN);
      // The three angle members go to Text1 to Text3 of ulVFundLNAngle, and Text4 gets no binding
      // in this method.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNAngleA, f => f.Text1, ulVFundLNAngle);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNAngleB, f => f.Text2, ulVFundLNAngle);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNAngleC, f => f.Text3, ulVFundLNAngle);
      // The phasor is split across two rows: ulVLNPhasorX holds the X members and ulVLNPhasorY,
      // bound next, holds the Y members. The same phase stays in the same slot in both rows.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLNAX, f => f.Text1, ulVLNPhasorX);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLNBX, f => f.Text2, ulVLNPhasorX);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLNCX, f => f.Text3, ulVLNPhasorX);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLNAY, f => f.Text1, ulVLNPhasorY);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLNBY, f => f.Text2, ulVLNPhasorY);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLNCY, f => f.Text3, ulVLNPhasorY);
      // The sequence row takes Positive, Negative and Zero in slots Text1 to Text3.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VSeqRmsLNPositive, f => f.Text1, ulVSeqRmsLN);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VSeqRmsLNNegative, f => f.Text2, ulVSeqRmsLN);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VSeqRmsLNZero, f => f.Text3, ulVSeqRmsLN);
      // VLNUnbalance, VLNUnbalanceU2 and VLNUnbalanceU0 share the ulVLNUnbalance row in slots
      // Text1 to Text3.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNUnbalance, f => f.Text1, ulVLNUnbalance);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNUnbalanceU2, f => f.Text2, ulVLNUnbalance);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNUnbalanceU0, f => f.Text3, ulVLNUnbalance);
      // The residual row binds only two slots: Text1 takes VLNResidual and Text2 takes
      // VFundLNResidual.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLNResidual, f => f.Text1, ulVResidual);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLNResidual, f => f.Text2, ulVResidual);
      // The LL rows use the pair members AB, BC and CA in place of A, B and C, but keep the same
      // slot order, with the Average member in Text4.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLLAB, f => f.Text1, ulVLL);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLLBC, f => f.Text2, ulVLL);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLLCA, f => f.Text3, ulVLL);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLLAverage, f => f.Text4, ulVLL);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLAB, f => f.Text1, ulVFundLL);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLBC, f => f.Text2, ulVFundLL);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLCA, f => f.Text3, ulVFundLL);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLAverage, f => f.Text4, ulVFundLL);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLLAB, f => f.Text1, ulVThdLL);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLLBC, f => f.Text2, ulVThdLL);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VThdLLCA, f => f.Text3, ulVThdLL);
      // The LL angle row binds three slots, matching the LN angle row.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLAngleAB, f => f.Text1, ulVFundLLAngle);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLAngleBC, f => f.Text2, ulVFundLLAngle);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundLLAngleCA, f => f.Text3, ulVFundLLAngle);
      // The LL phasor rows are split into X and Y exactly like the LN phasor rows.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLLABX, f => f.Text1, ulVLLPhasorX);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLLBCX, f => f.Text2, ulVLLPhasorX);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLLCAX, f => f.Text3, ulVLLPhasorX);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLLABY, f => f.Text1, ulVLLPhasorY);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLLBCY, f => f.Text2, ulVLLPhasorY);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VFundPhasorLLCAY, f => f.Text3, ulVLLPhasorY);
      // The current phasor rows are split into X and Y across ulIPhasorX and ulIPhasorY, with IA,
      // IB and IC in slots 1 to 3.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IAPhasorX, f => f.Text1, ulIPhasorX);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IBPhasorX, f => f.Text2, ulIPhasorX);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.ICPhasorX, f => f.Text3, ulIPhasorX);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IAPhasorY, f => f.Text1, ulIPhasorY);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IBPhasorY, f => f.Text2, ulIPhasorY);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.ICPhasorY, f => f.Text3, ulIPhasorY);
      // This sequence row binds only Positive and Negative, so unlike ulVSeqRmsLN its Text3 gets
      // no binding here.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VSeqRmsLLPositive, f => f.Text1, ulVSeqRmsLL);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VSeqRmsLLNegative, f => f.Text2, ulVSeqRmsLL);
      // Only Text1 is bound on ulVLLUnbalance, while the LN unbalance row uses three slots.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.VLLUnbalance, f => f.Text1, ulVLLUnbalance);
      // The current rows from here on repeat the phase-to-slot convention: IA, IB and IC go to
      // slots 1 to 3 and IAverage to Text4.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IA, f => f.Text1, ulI);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IB, f => f.Text2, ulI);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IC, f => f.Text3, ulI);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IAverage, f => f.Text4, ulI);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IFundA, f => f.Text1, ulIFund);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IFundB, f => f.Text2, ulIFund);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IFundC, f => f.Text3, ulIFund);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IFundAverage, f => f.Text4, ulIFund);
      // ulIThd and ulITdd, bound next, each take three phase members and leave Text4 unbound.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IThdA, f => f.Text1, ulIThd);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IThdB, f => f.Text2, ulIThd);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IThdC, f => f.Text3, ulIThd);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.ITddA, f => f.Text1, ulITdd);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.ITddB, f => f.Text2, ulITdd);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.ITddC, f => f.Text3, ulITdd);
      // CrestFactor and KFactor each fill the three phase slots of their own row.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.CrestFactorA, f => f.Text1, ulCrest);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.CrestFactorB, f => f.Text2, ulCrest);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.CrestFactorC, f => f.Text3, ulCrest);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.KFactorA, f => f.Text1, ulK);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.KFactorB, f => f.Text2, ulK);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.KFactorC, f => f.Text3, ulK);
      // The current angle row follows the voltage angle rows, with three phase slots and no
      // fourth.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IAAngle, f => f.Text1, ulIFundAngle);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IBAngle, f => f.Text2, ulIFundAngle);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.ICAngle, f => f.Text3, ulIFundAngle);
      // The current sequence row has all three members, Positive, Negative and Zero, like the LN
      // voltage row.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.ISeqRmsPositive, f => f.Text1, ulISeqRms);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.ISeqRmsNegative, f => f.Text2, ulISeqRms);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.ISeqRmsZero, f => f.Text3, ulISeqRms);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IUnbalance, f => f.Text1, ulIUnbalance);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IUnbalanceU2, f => f.Text2, ulIUnbalance);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IUnbalanceU0, f => f.Text3, ulIUnbalance);
      // The current residual row mirrors ulVResidual: the plain member goes in Text1 and the Fund
      // member in Text2.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IResidual, f => f.Text1, ulIResidual);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IFundResidual, f => f.Text2, ulIResidual);
      // The demand rows bind four slots each, and Text4 takes the Average member for current.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandA, f => f.Text1, ulIDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandB, f => f.Text2, ulIDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandC, f => f.Text3, ulIDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandAverage, f => f.Text4, ulIDemand);
      // The prediction rows use the same four-slot layout as the demand rows they follow.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandPredictionA, f => f.Text1, ulIDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandPredictionB, f => f.Text2, ulIDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandPredictionC, f => f.Text3, ulIDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandPredictionAverage, f => f.Text4, ulIDemandPred);
      // The P, Q and S demand rows put the Total member in Text4, where the current rows use
      // Average.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandA, f => f.Text1, ulPDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandB, f => f.Text2, ulPDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandC, f => f.Text3, ulPDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandTotal, f => f.Text4, ulPDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandA, f => f.Text1, ulQDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandB, f => f.Text2, ulQDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandC, f => f.Text3, ulQDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandTotal, f => f.Text4, ulQDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandA, f => f.Text1, ulSDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandB, f => f.Text2, ulSDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandC, f => f.Text3, ulSDemand);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandTotal, f => f.Text4, ulSDemand);
      // Each prediction row for P, Q and S sits on its own Pred control, bound in the same order
      // as the demand rows.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandPredictionA, f => f.Text1, ulPDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandPredictionB, f => f.Text2, ulPDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandPredictionC, f => f.Text3, ulPDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandPredictionTotal, f => f.Text4, ulPDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandPredictionA, f => f.Text1, ulQDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandPredictionB, f => f.Text2, ulQDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandPredictionC, f => f.Text3, ulQDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QDemandPredictionTotal, f => f.Text4, ulQDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandPredictionA, f => f.Text1, ulSDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandPredictionB, f => f.Text2, ulSDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandPredictionC, f => f.Text3, ulSDemandPred);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SDemandPredictionTotal, f => f.Text4, ulSDemandPred);
      // ulSlidingRefVoltage takes the three phase members and leaves Text4 without a binding.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SlidingReferenceVoltageA, f => f.Text1, ulSlidingRefVoltage);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SlidingReferenceVoltageB, f => f.Text2, ulSlidingRefVoltage);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SlidingReferenceVoltageC, f => f.Text3, ulSlidingRefVoltage);
      // The P, Q and S rows bind A, B, C and Total to slots 1 to 4.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PA, f => f.Text1, ulP);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PB, f => f.Text2, ulP);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PC, f => f.Text3, ulP);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PTotal, f => f.Text4, ulP);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QA, f => f.Text1, ulQ);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QB, f => f.Text2, ulQ);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QC, f => f.Text3, ulQ);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QTotal, f => f.Text4, ulQ);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SA, f => f.Text1, ulS);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SB, f => f.Text2, ulS);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SC, f => f.Text3, ulS);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.STotal, f => f.Text4, ulS);
      // ulPfState and ulPf, bound next, share the same source layout: per-phase members plus Total
      // in Text4.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfStatusA, f => f.Text1, ulPfState);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfStatusB, f => f.Text2, ulPfState);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfStatusC, f => f.Text3, ulPfState);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfStatusTotal, f => f.Text4, ulPfState);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfA, f => f.Text1, ulPf);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfB, f => f.Text2, ulPf);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfC, f => f.Text3, ulPf);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfTotal, f => f.Text4, ulPf);
      // From here each control gets one member in Text1 only. Each energy, frequency and
      // temperature value has its own row instead of sharing one.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PERec, f => f.Text1, ulPERec);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PEDel, f => f.Text1, ulPEDel);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PESum, f => f.Text1, ulPESum);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.PENet, f => f.Text1, ulPENet);
      // QE1 to QE4 go to four separate controls, ulQEQ1 to ulQEQ4, one value each.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE1, f => f.Text1, ulQEQ1);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE2, f => f.Text1, ulQEQ2);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE3, f => f.Text1, ulQEQ3);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE4, f => f.Text1, ulQEQ4);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.SE, f => f.Text1, ulSE);
      // Frequency is also bound to usbFreq below, so the same member feeds both this row and the
      // summary board.
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.Frequency, f => f.Text1, ulFreq);
      BizBinding.AddBindings<UserLabelQuintuple>(_watch.Temperature, f => f.Text1, ulTemp);

      //Summary
      BizBinding.AddBindings<UserBoardAlter>(_watch.VLNAverage, f => f.Text, usbV, _ConstantsMeas.ConvVValue);
      // VLNAverage feeds two slots of usbV: Text gets ConvVValue and Text3rd gets ConvVUnit. Both
      // slots come from one source member through different _ConstantsMeas helpers.
      BizBinding.AddBindings<UserBoardAlter>(_watch.VLNAverage, f => f.Text3rd, usbV, _ConstantsMeas.ConvVUnit);
      // usbI follows the same two-slot pattern as usbV, with IAverage in both slots and ConvIValue
      // and ConvIUnit as the helpers.
      BizBinding.AddBindings<UserBoardAlter>(_watch.IAverage, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
      BizBinding.AddBindings<UserBoardAlter>(_watch.IAverage, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
      // usbP applies the pattern to PTotal with ConvPValue and ConvPUnit.
      BizBinding.AddBindings<UserBoardAlter>(_watch.PTotal, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
      BizBinding.AddBindings<UserBoardAlter>(_watch.PTotal, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);
      // From here the boards are bound without a fourth argument, and only Text is set. Their
      // Text3rd gets no binding in this method.
      BizBinding.AddBindings<UserBoardAlter>(_watch.Frequency, f => f.Text, usbFreq);
      // PfTotal here and PENet on the next board are also bound to Text4 of ulPf and Text1 of
      // ulPENet above.
      BizBinding.AddBindings<UserBoardAlter>(_watch.PfTotal, f => f.Text, usbPF);
      BizBinding.AddBindings<UserBoardAlter>(_watch.PENet, f => f.Text, usbPENet);

      //Set Header color
      _ConstantsMeas.SetHeaderColor3Phase(new UserLabelQuintuple[]{ulHeaderVLL,
                                                                    ulHeaderVLN,
                                                                    ulHeaderI,
                                                                    ulHeaderIAngle,
                                                                    ulHeaderIDmd,
                                                                    ulHeaderP,
                                                                    ulHeaderPDmd,
                                                                    ulHeaderSlidingRefVoltage});
      // Runs last, after usbV has been bound to VLNAverage above, and passes the current
      // _isVoltageLN flag. Calling it before the Summary block would run it while usbV has no
      // binding yet.
      AlterBindingSummaryVoltage(_isVoltageLN);
    }
  }
}
