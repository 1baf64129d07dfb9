/*
 * Presents a three-phase current measurement snapshot of type StuffMeasCm3PAc3Phase as a set of
 * XObject properties, one for each reading. The constructor binds groups of related properties to
 * converters. Current, power and demand groups get private ProviderSingleAssociated instances, and
 * fixed-precision values use shared converters from _ConstantsMeas. SetFormat sizes the private
 * converters from the values of a snapshot, and ResetFormat returns most of them to a state that
 * needs no data. Because each group is handed to one converter, the properties in that group are
 * formatted by that single object.
 */
using System;
using System.Windows.Forms;

using LanvoNix.View;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
	/// <summary>
	/// A Watchable over StuffMeasCm3PAc3Phase whose properties are arranged into converter groups
	/// in the constructor.
	/// </summary>
	public class MeasCm3PAc3PhaseWatch : Watchable<StuffMeasCm3PAc3Phase>
	{
		public XObject ModuleID { get; set; }
		public XObject ModelName { get; set; }
		public XObject IA { get; set; }
		public XObject IB { get; set; }
		public XObject IC { get; set; }
		public XObject IAverage { get; set; }
		public XObject IResidual { get; set; }
		public XObject IFundA { get; set; }
		public XObject IFundB { get; set; }
		public XObject IFundC { get; set; }
		public XObject IFundAverage { get; set; }
		public XObject IFundResidual { get; set; }
		public XObject PA { get; set; }
		public XObject PB { get; set; }
		public XObject PC { get; set; }
		public XObject PTotal { get; set; }
		public XObject QA { get; set; }
		public XObject QB { get; set; }
		public XObject QC { get; set; }
		public XObject QTotal { get; set; }
		public XObject SA { get; set; }
		public XObject SB { get; set; }
		public XObject SC { get; set; }
		public XObject STotal { get; set; }
		public XObject PfA { get; set; }
		public XObject PfB { get; set; }
		public XObject PfC { get; set; }
		public XObject PfTotal { get; set; }
		public XObject DPfA { get; set; }
		public XObject DPfB { get; set; }
		public XObject DPfC { get; set; }
		public XObject DPfTotal { get; set; }
		public XObject IThdA { get; set; }
		public XObject IThdB { get; set; }
		public XObject IThdC { get; set; }
		public XObject ITddA { get; set; }
		public XObject ITddB { get; set; }
		public XObject ITddC { get; set; }
		public XObject CrestFactorA { get; set; }
		public XObject CrestFactorB { get; set; }
		public XObject CrestFactorC { get; set; }
		public XObject KFactorA { get; set; }
		public XObject KFactorB { get; set; }
		public XObject KFactorC { get; set; }
		public XObject IUnbalance { get; set; }
		public XObject IUnbalanceU0 { get; set; }
		public XObject IUnbalanceU2 { get; set; }
		public XObject ISeqRmsPositive { get; set; }
		public XObject ISeqRmsNegative { get; set; }
		public XObject ISeqRmsZero { get; set; }
		public XObject Z { get; set; }
		public XObject ZFund { get; set; }
		public XObject ZPeakWave { get; set; }
		public XObject ZPeakCycle { get; set; }
		public XObject ZFundPeakCycle { get; set; }
		public XObject PfStatusA { get; set; }
		public XObject PfStatusB { get; set; }
		public XObject PfStatusC { get; set; }
		public XObject PfStatusTotal { get; set; }
		public XObject DIStatus1 { get; set; }
		public XObject DIStatus2 { get; set; }
		public XObject IDemandA { get; set; }
		public XObject IDemandB { get; set; }
		public XObject IDemandC { get; set; }
		public XObject IDemandAverage { get; set; }
		public XObject PDemandA { get; set; }
		public XObject PDemandB { get; set; }
		public XObject PDemandC { get; set; }
		public XObject PDemandTotal { get; set; }
		public XObject IDemandPrediction { get; set; }
		public XObject PDemandPrediction { get; set; }
		public XObject PERec { get; set; }
		public XObject PEDel { get; set; }
		public XObject PESum { get; set; }
		public XObject PENet { get; set; }
		public XObject QE1 { get; set; }
		public XObject QE2 { get; set; }
		public XObject QE3 { get; set; }
		public XObject QE4 { get; set; }
		[Obsolete] public XObject QERec { get; set; }
		[Obsolete] public XObject QEDel { get; set; }
		[Obsolete] public XObject QESum { get; set; }
		[Obsolete] public XObject QENet { get; set; }
		public XObject SE { get; set; }
		[Obsolete] public XObject PEIntervalRec { get; set; }
		[Obsolete] public XObject PEIntervalDel { get; set; }
		public XObject IAPhasorX { get; set; }
		public XObject IBPhasorX { get; set; }
		public XObject ICPhasorX { get; set; }
		public XObject IAPhasorY { get; set; }
		public XObject IBPhasorY { get; set; }
		public XObject ICPhasorY { get; set; }
		public XObject ZPhasorX { get; set; }
		public XObject ZPhasorY { get; set; }
		public XObject Temperature { get; set; }
		public XObject EnergyUnit { get; set; }
		public XObject TempUnit { get; set; }
		public XObject IAAngle { get; set; }
		public XObject IBAngle { get; set; }
		public XObject ICAngle { get; set; }
		public XObject ZAngle { get; set; }
		public XObject MccbState { get; set; }
		public XObject ZctValidity { get; set; }

		/// <summary>
		/// One converter per group of current values, created per instance so that each view
		/// carries its own format state instead of sharing it through _ConstantsMeas.
		/// </summary>
		ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
		ProviderSingleAssociated ConvIFund = new ProviderSingleAssociated();
		ProviderSingleAssociated ConvISeqRms = new ProviderSingleAssociated();
		ProviderSingleAssociated ConvIPhasor = new ProviderSingleAssociated();
		ProviderSingleAssociated ConvIDemand = new ProviderSingleAssociated();
		ProviderSingleAssociated ConvIRes = new ProviderSingleAssociated();
		/// <summary>
		/// The power, reactive, apparent and power-demand converters are built with the argument 3,
		/// while the current converters above use the parameterless constructor.
		/// </summary>
		ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);
		ProviderSingleAssociated ConvQ = new ProviderSingleAssociated(3);
		ProviderSingleAssociated ConvS = new ProviderSingleAssociated(3);
		ProviderSingleAssociated ConvPDemand = new ProviderSingleAssociated(3);

		public MeasCm3PAc3PhaseWatch()
		{
			// Each call passes a converter first and then every property that converter serves, so
			// adding a reading to a group means adding it to the matching call here.
			_MethodsMeas.SetConv(ConvI, IA, IB, IC, IAverage);
			_MethodsMeas.SetConv(ConvIFund, IFundA, IFundB, IFundC, IFundAverage);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IThdA, IThdB, IThdC);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, ITddA, ITddB, ITddC);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IUnbalance, IUnbalanceU2, IUnbalanceU0);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactorA, CrestFactorB, CrestFactorC);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, KFactorA, KFactorB, KFactorC);
			// Positive, negative and zero sequence currents share one converter and are sized
			// together in SetFormat.
			_MethodsMeas.SetConv(ConvISeqRms, ISeqRmsPositive, ISeqRmsNegative, ISeqRmsZero);
			// The X and Y phasor components go to the same ConvIPhasor, and SetFormat gives it all
			// six values in one call, so both axes end up with one format.
			_MethodsMeas.SetConv(ConvIPhasor, IAPhasorX, IBPhasorX, ICPhasorX);
			_MethodsMeas.SetConv(ConvIPhasor, IAPhasorY, IBPhasorY, ICPhasorY);
			_MethodsMeas.SetConv(ConvIDemand, IDemandA, IDemandB, IDemandC, IDemandAverage, IDemandPrediction);
			// The three current angles and ZAngle share the one-digit converter with the THD, TDD,
			// unbalance and temperature groups.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IAAngle, IBAngle, ICAngle, ZAngle);
			_MethodsMeas.SetConv(ConvIRes, IResidual, IFundResidual);
			_MethodsMeas.SetConv(ConvP, PA, PB, PC, PTotal);
			_MethodsMeas.SetConv(ConvQ, QA, QB, QC, QTotal);
			_MethodsMeas.SetConv(ConvS, SA, SB, SC, STotal);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, PfA, PfB, PfC, PfTotal);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, DPfA, DPfB, DPfC, DPfTotal);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatusA, PfStatusB, PfStatusC, PfStatusTotal);
			_MethodsMeas.SetConv(ConvPDemand, PDemandA, PDemandB, PDemandC, PDemandTotal, PDemandPrediction);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PERec, PEDel, PESum, PENet);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QE1, QE2, QE3, QE4);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, SE);
			// The Z magnitudes here and the Z phasor components on the next line use the same
			// fixed converter, so SetFormat never adjusts them.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, Z, ZPeakCycle, ZPeakWave, ZFund, ZFundPeakCycle);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZPhasorX, ZPhasorY);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Temperature);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvMccb, MccbState);
			// ZctValidity is bound with a null converter rather than left out of the grouping.
			_MethodsMeas.SetConv(null, ZctValidity);
		}

		/// <summary>
		/// Sizes each private converter from the matching values of v. Because every access uses
		/// ?., a null v passes null for every value instead of throwing.
		/// </summary>
		public void SetFormat(StuffMeasCm3PAc3Phase v, bool useNegative)
		{
			// The useNegative flag is copied into UseMilli on the six current converters before
			// any of the SetFormat calls below.
			ConvI.UseMilli = useNegative;
			ConvIFund.UseMilli = useNegative;
			ConvISeqRms.UseMilli = useNegative;
			ConvIPhasor.UseMilli = useNegative;
			ConvIDemand.UseMilli = useNegative;
			ConvIRes.UseMilli = useNegative;
			// Only the per-phase values and the average go to ConvI, although the constructor
			// binds IA, IB, IC and IAverage to it.
			ConvI.SetFormat(v?.IA, v?.IB, v?.IC, v?.IAverage);
			ConvIFund.SetFormat(v?.IFundA, v?.IFundB, v?.IFundC, v?.IFundAverage);
			ConvISeqRms.SetFormat(v?.ISeqRmsPositive, v?.ISeqRmsNegative, v?.ISeqRmsZero);
			// All six phasor components, X first and then Y, go into a single call so that the
			// shared converter sees both axes at once.
			ConvIPhasor.SetFormat(v?.IAPhasorX, v?.IBPhasorX, v?.ICPhasorX, v?.IAPhasorY, v?.IBPhasorY, v?.ICPhasorY);
			ConvIDemand.SetFormat(v?.IDemandA, v?.IDemandB, v?.IDemandC, v?.IDemandAverage);
			ConvIRes.SetFormat(v?.IResidual, v?.IFundResidual);
			// The total is divided by 3 so it enters at per-phase scale. For PA = PB = PC = 1000
			// and PTotal = 3000, the converter receives 1000 four times. If v is null, the lifted
			// division gives null.
			ConvP.SetFormat(v?.PA, v?.PB, v?.PC, v?.PTotal / 3f);
			ConvQ.SetFormat(v?.QA, v?.QB, v?.QC, v?.QTotal / 3f);
			ConvS.SetFormat(v?.SA, v?.SB, v?.SC, v?.STotal / 3f);
			ConvPDemand.SetFormat(v?.PDemandA, v?.PDemandB, v?.PDemandC, v?.PDemandTotal / 3f);
		}

		/// <summary>
		/// Returns the private converters to their data-free format after setting UseMilli, for use
		/// when no snapshot is available.
		/// </summary>
		public void ResetFormat(bool useNegative)
		{
			ConvI.UseMilli = useNegative;
			ConvIFund.UseMilli = useNegative;
			ConvISeqRms.UseMilli = useNegative;
			ConvIPhasor.UseMilli = useNegative;
			ConvIDemand.UseMilli = useNegative;
			// ConvIRes is not reset here, and its UseMilli is not set, unlike in SetFormat.
			ConvI.ResetFormat();
			ConvIFund.ResetFormat();
			ConvISeqRms.ResetFormat();
			ConvIPhasor.ResetFormat();
			ConvIDemand.ResetFormat();
			// The power-side converters have no UseMilli assignment in either method and are only
			// reset.
			ConvP.ResetFormat();
			ConvQ.ResetFormat();
			ConvS.ResetFormat();
			ConvPDemand.ResetFormat();
		}
	}
}
