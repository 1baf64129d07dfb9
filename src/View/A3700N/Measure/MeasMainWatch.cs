/*
 * Binds display converters to the XObject properties of a Watchable over StuffMeasMain. The
 * constructor gives every property except ModuleID a converter, grouping like quantities on one
 * shared converter read from _ConstantsMeas. Current-type quantities instead use five
 * ProviderSingleAssociated fields owned by each watch. SetFormat can flip UseMilli on four of
 * these after construction, and every property bound to a flipped instance changes together. The
 * constructor only sets Converter, so each XObject property must already be non-null when its body
 * runs.
 */
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure
{
	public class MeasMainWatch : Watchable<StuffMeasMain>
	{
		/// <summary>
		/// This is the only property the constructor leaves without a converter.
		/// </summary>
		public XObject ModuleID { get; set; }
		public XObject VLNA { get; set; }
		public XObject VLNB { get; set; }
		public XObject VLNC { get; set; }
		public XObject VLNAverage { get; set; }
		public XObject VLNResidual { get; set; }
		public XObject VLLAB { get; set; }
		public XObject VLLBC { get; set; }
		public XObject VLLCA { get; set; }
		public XObject VLLAverage { get; set; }
		public XObject IA { get; set; }
		public XObject IB { get; set; }
		public XObject IC { get; set; }
		public XObject IAverage { get; set; }
		public XObject IResidual { get; set; }
		public XObject VFundLNA { get; set; }
		public XObject VFundLNB { get; set; }
		public XObject VFundLNC { get; set; }
		public XObject VFundLNAverage { get; set; }
		public XObject VFundLNResidual { get; set; }
		public XObject VFundLLAB { get; set; }
		public XObject VFundLLBC { get; set; }
		public XObject VFundLLCA { get; set; }
		public XObject VFundLLAverage { get; set; }

		public XObject IFundA { get; set; }
		public XObject IFundB { get; set; }
		public XObject IFundC { get; set; }
		public XObject IFundAverage { get; set; }
		public XObject IFundResidual { get; set; }

		public XObject Frequency { get; set; }

		public XObject VThdLNA { get; set; }
		public XObject VThdLNB { get; set; }
		public XObject VThdLNC { get; set; }
		public XObject VThdLLAB { get; set; }
		public XObject VThdLLBC { get; set; }
		public XObject VThdLLCA { get; set; }
		public XObject IThdA { get; set; }
		public XObject IThdB { get; set; }
		public XObject IThdC { get; set; }
		public XObject ITddA { get; set; }
		public XObject ITddB { get; set; }
		public XObject ITddC { get; set; }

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

		public XObject VLNUnbalance { get; set; }
		public XObject VLLUnbalance { get; set; }
		public XObject VLNUnbalanceU0 { get; set; }
		public XObject VLNUnbalanceU2 { get; set; }
		public XObject VSeqRmsLNPositive { get; set; }
		public XObject VSeqRmsLNNegative { get; set; }
		public XObject VSeqRmsLNZero { get; set; }
		public XObject VSeqRmsLLPositive { get; set; }
		public XObject VSeqRmsLLNegative { get; set; }

		public XObject CrestFactorA { get; set; }
		public XObject CrestFactorB { get; set; }
		public XObject CrestFactorC { get; set; }

		public XObject KFactorA { get; set; }
		public XObject KFactorB { get; set; }
		public XObject KFactorC { get; set; }

		/// <summary>
		/// One converter instance is shared by IA, IB, IC, IAverage and IResidual. Because all five
		/// reference the same object, changing its UseMilli in SetFormat reformats all five at once
		/// without reassigning anything.
		/// </summary>
		private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
		public XObject IUnbalance { get; set; }
		public XObject IUnbalanceU0 { get; set; }
		public XObject IUnbalanceU2 { get; set; }

		/// <summary>
		/// Shared the same way by the five IFund properties. It is created per watch, so SetFormat
		/// on one watch leaves the converters of other watches alone.
		/// </summary>
		private readonly ProviderSingleAssociated ConvIFund = new ProviderSingleAssociated();

		/// <summary>
		/// Shared by the three ISeqRms properties and switched by SetFormat together with ConvI.
		/// </summary>
		private readonly ProviderSingleAssociated ConvISeqRms = new ProviderSingleAssociated();
		public XObject ISeqRmsPositive { get; set; }
		public XObject ISeqRmsNegative { get; set; }
		public XObject ISeqRmsZero { get; set; }

		public XObject Temperature { get; set; }
		public XObject PfStatusA { get; set; }
		public XObject PfStatusB { get; set; }
		public XObject PfStatusC { get; set; }
		public XObject PfStatusTotal { get; set; }

		public XObject PERec { get; set; }
		public XObject PEDel { get; set; }
		public XObject PESum { get; set; }
		public XObject PENet { get; set; }
		public XObject QE1 { get; set; }
		public XObject QE2 { get; set; }
		public XObject QE3 { get; set; }
		public XObject QE4 { get; set; }
		public XObject QERec { get; set; }
		public XObject QEDel { get; set; }
		public XObject QESum { get; set; }
		public XObject QENet { get; set; }
		public XObject SE { get; set; }
		public XObject PEIntervalRec { get; set; }
		public XObject PEIntervalDel { get; set; }

		public XObject VFundPhasorLNAX { get; set; }
		public XObject VFundPhasorLNAY { get; set; }
		public XObject VFundPhasorLNBX { get; set; }
		public XObject VFundPhasorLNBY { get; set; }
		public XObject VFundPhasorLNCX { get; set; }
		public XObject VFundPhasorLNCY { get; set; }
		public XObject VFundPhasorLLABX { get; set; }
		public XObject VFundPhasorLLABY { get; set; }
		public XObject VFundPhasorLLBCX { get; set; }
		public XObject VFundPhasorLLBCY { get; set; }
		public XObject VFundPhasorLLCAX { get; set; }
		public XObject VFundPhasorLLCAY { get; set; }
		public XObject IAPhasorX { get; set; }
		public XObject IAPhasorY { get; set; }
		public XObject IBPhasorX { get; set; }
		public XObject IBPhasorY { get; set; }
		public XObject ICPhasorX { get; set; }
		public XObject ICPhasorY { get; set; }

		public XObject IDemandA { get; set; }
		public XObject IDemandB { get; set; }
		public XObject IDemandC { get; set; }
		public XObject IDemandAverage { get; set; }
		/// <summary>
		/// Shared by eight properties: the four IDemand values and the four IDemandPrediction
		/// values. One SetFormat assignment therefore switches both groups.
		/// </summary>
		private readonly ProviderSingleAssociated ConvIDemand = new ProviderSingleAssociated();

		public XObject PDemandA { get; set; }
		public XObject PDemandB { get; set; }
		public XObject PDemandC { get; set; }
		public XObject PDemandTotal { get; set; }
		public XObject QDemandA { get; set; }
		public XObject QDemandB { get; set; }
		public XObject QDemandC { get; set; }
		public XObject QDemandTotal { get; set; }
		public XObject SDemandA { get; set; }
		public XObject SDemandB { get; set; }
		public XObject SDemandC { get; set; }
		public XObject SDemandTotal { get; set; }
		public XObject IDemandPredictionA { get; set; }
		public XObject IDemandPredictionB { get; set; }
		public XObject IDemandPredictionC { get; set; }
		public XObject IDemandPredictionAverage { get; set; }
		public XObject PDemandPredictionA { get; set; }
		public XObject PDemandPredictionB { get; set; }
		public XObject PDemandPredictionC { get; set; }
		public XObject PDemandPredictionTotal { get; set; }
		public XObject QDemandPredictionA { get; set; }
		public XObject QDemandPredictionB { get; set; }
		public XObject QDemandPredictionC { get; set; }
		public XObject QDemandPredictionTotal { get; set; }
		public XObject SDemandPredictionA { get; set; }
		public XObject SDemandPredictionB { get; set; }
		public XObject SDemandPredictionC { get; set; }
		public XObject SDemandPredictionTotal { get; set; }

		public XObject SlidingReferenceVoltageA { get; set; }
		public XObject SlidingReferenceVoltageB { get; set; }
		public XObject SlidingReferenceVoltageC { get; set; }

		public XObject VFundLNAngleA { get; set; }
		public XObject VFundLNAngleB { get; set; }
		public XObject VFundLNAngleC { get; set; }
		public XObject VFundLLAngleAB { get; set; }
		public XObject VFundLLAngleBC { get; set; }
		public XObject VFundLLAngleCA { get; set; }
		public XObject IAAngle { get; set; }
		public XObject IBAngle { get; set; }
		public XObject ICAngle { get; set; }

		/// <summary>
		/// All field initializers have already run when this body starts, including ConvIPhasor
		/// declared below, so every converter field is set. The XObject properties themselves are
		/// not created here and must be non-null; otherwise the first Converter assignment throws
		/// NullReferenceException.
		/// </summary>
		public MeasMainWatch()
		{
			// Each constant is read once into a local, so every property assigned that local gets
			// the same object reference read here rather than a fresh read per property.
			var xStdUnit = _ConstantsMeas.ConvStdUnitCommon;
			var xDigit1 = _ConstantsMeas.ConvDigit1;
			var xDigit3 = _ConstantsMeas.ConvDigit3;
			var xDigit1Exp = _ConstantsMeas.ConvDigit1Exp;
			var xStdUnitPower = _ConstantsMeas.ConvStdUnitPower;
			var xEnergy = _ConstantsMeas.ConvEnergy3;
			var xPfStatus = _ConstantsMeas.ConvPfStatus;
			var xPf = _ConstantsMeas.ConvPf;

			VLNA.Converter = xStdUnit;
			VLNB.Converter = xStdUnit;
			VLNC.Converter = xStdUnit;
			VLNAverage.Converter = xStdUnit;
			VLNResidual.Converter = xStdUnit;
			VLLAB.Converter = xStdUnit;
			VLLBC.Converter = xStdUnit;
			VLLCA.Converter = xStdUnit;
			VLLAverage.Converter = xStdUnit;

			// Currents take the per-watch ConvI rather than a _ConstantsMeas converter, and that
			// is what lets SetFormat change their format after construction.
			IA.Converter = ConvI;
			IB.Converter = ConvI;
			IC.Converter = ConvI;
			IAverage.Converter = ConvI;
			IResidual.Converter = ConvI;

			// The VFund values reuse xStdUnit, as do the VLN and VLL values above and the VSeqRms
			// and VFundPhasor values below.
			VFundLNA.Converter = xStdUnit;
			VFundLNB.Converter = xStdUnit;
			VFundLNC.Converter = xStdUnit;
			VFundLNAverage.Converter = xStdUnit;
			VFundLNResidual.Converter = xStdUnit;
			VFundLLAB.Converter = xStdUnit;
			VFundLLBC.Converter = xStdUnit;
			VFundLLCA.Converter = xStdUnit;
			VFundLLAverage.Converter = xStdUnit;

			// Frequency shares xDigit3 with the crest factor and K factor properties.
			Frequency.Converter = xDigit3;

			IFundA.Converter = ConvIFund;
			IFundB.Converter = ConvIFund;
			IFundC.Converter = ConvIFund;
			IFundAverage.Converter = ConvIFund;
			IFundResidual.Converter = ConvIFund;

			// THD and TDD values share xDigit1, the same converter used later for Temperature, the
			// sliding reference values and all nine angles.
			VThdLNA.Converter = xDigit1;
			VThdLNB.Converter = xDigit1;
			VThdLNC.Converter = xDigit1;
			VThdLLAB.Converter = xDigit1;
			VThdLLBC.Converter = xDigit1;
			VThdLLCA.Converter = xDigit1;
			IThdA.Converter = xDigit1;
			IThdB.Converter = xDigit1;
			IThdC.Converter = xDigit1;
			ITddA.Converter = xDigit1;
			ITddB.Converter = xDigit1;
			ITddC.Converter = xDigit1;

			// Per-phase and total P, Q and S share xStdUnitPower with the P, Q and S demand and
			// prediction values further down.
			PA.Converter = xStdUnitPower;
			PB.Converter = xStdUnitPower;
			PC.Converter = xStdUnitPower;
			PTotal.Converter = xStdUnitPower;
			QA.Converter = xStdUnitPower;
			QB.Converter = xStdUnitPower;
			QC.Converter = xStdUnitPower;
			QTotal.Converter = xStdUnitPower;
			SA.Converter = xStdUnitPower;
			SB.Converter = xStdUnitPower;
			SC.Converter = xStdUnitPower;
			STotal.Converter = xStdUnitPower;

			// Both the Pf and DPf groups use xPf, while the four PfStatus properties below use the
			// separate xPfStatus.
			PfA.Converter = xPf;
			PfB.Converter = xPf;
			PfC.Converter = xPf;
			PfTotal.Converter = xPf;
			DPfA.Converter = xPf;
			DPfB.Converter = xPf;
			DPfC.Converter = xPf;
			DPfTotal.Converter = xPf;

			// xDigit1Exp is shared by these four VLN/VLL unbalance values and the three IUnbalance
			// values below; none of them depends on SetFormat.
			VLNUnbalance.Converter = xDigit1Exp;
			VLLUnbalance.Converter = xDigit1Exp;
			VLNUnbalanceU0.Converter = xDigit1Exp;
			VLNUnbalanceU2.Converter = xDigit1Exp;

			VSeqRmsLNPositive.Converter = xStdUnit;
			VSeqRmsLNNegative.Converter = xStdUnit;
			VSeqRmsLNZero.Converter = xStdUnit;
			VSeqRmsLLPositive.Converter = xStdUnit;
			VSeqRmsLLNegative.Converter = xStdUnit;

			CrestFactorA.Converter = xDigit3;
			CrestFactorB.Converter = xDigit3;
			CrestFactorC.Converter = xDigit3;

			KFactorA.Converter = xDigit3;
			KFactorB.Converter = xDigit3;
			KFactorC.Converter = xDigit3;

			IUnbalance.Converter = xDigit1Exp;
			IUnbalanceU0.Converter = xDigit1Exp;
			IUnbalanceU2.Converter = xDigit1Exp;

			// Sequence currents use ConvISeqRms and so follow SetFormat, whereas the VSeqRms
			// values above stay on xStdUnit.
			ISeqRmsPositive.Converter = ConvISeqRms;
			ISeqRmsNegative.Converter = ConvISeqRms;
			ISeqRmsZero.Converter = ConvISeqRms;

			Temperature.Converter = xDigit1;
			PfStatusA.Converter = xPfStatus;
			PfStatusB.Converter = xPfStatus;
			PfStatusC.Converter = xPfStatus;
			PfStatusTotal.Converter = xPfStatus;

			// Demand and prediction currents share ConvIDemand. The P, Q and S demand and
			// prediction values use xStdUnitPower, so SetFormat does not affect them.
			IDemandA.Converter = ConvIDemand;
			IDemandB.Converter = ConvIDemand;
			IDemandC.Converter = ConvIDemand;
			IDemandAverage.Converter = ConvIDemand;
			PDemandA.Converter = xStdUnitPower;
			PDemandB.Converter = xStdUnitPower;
			PDemandC.Converter = xStdUnitPower;
			PDemandTotal.Converter = xStdUnitPower;
			QDemandA.Converter = xStdUnitPower;
			QDemandB.Converter = xStdUnitPower;
			QDemandC.Converter = xStdUnitPower;
			QDemandTotal.Converter = xStdUnitPower;
			SDemandA.Converter = xStdUnitPower;
			SDemandB.Converter = xStdUnitPower;
			SDemandC.Converter = xStdUnitPower;
			SDemandTotal.Converter = xStdUnitPower;

			IDemandPredictionA.Converter = ConvIDemand;
			IDemandPredictionB.Converter = ConvIDemand;
			IDemandPredictionC.Converter = ConvIDemand;
			IDemandPredictionAverage.Converter = ConvIDemand;
			PDemandPredictionA.Converter = xStdUnitPower;
			PDemandPredictionB.Converter = xStdUnitPower;
			PDemandPredictionC.Converter = xStdUnitPower;
			PDemandPredictionTotal.Converter = xStdUnitPower;
			QDemandPredictionA.Converter = xStdUnitPower;
			QDemandPredictionB.Converter = xStdUnitPower;
			QDemandPredictionC.Converter = xStdUnitPower;
			QDemandPredictionTotal.Converter = xStdUnitPower;
			SDemandPredictionA.Converter = xStdUnitPower;
			SDemandPredictionB.Converter = xStdUnitPower;
			SDemandPredictionC.Converter = xStdUnitPower;
			SDemandPredictionTotal.Converter = xStdUnitPower;

			SlidingReferenceVoltageA.Converter = xDigit1;
			SlidingReferenceVoltageB.Converter = xDigit1;
			SlidingReferenceVoltageC.Converter = xDigit1;

			// All fifteen energy properties share xEnergy, which holds _ConstantsMeas.ConvEnergy3.
			PERec.Converter = xEnergy;
			PEDel.Converter = xEnergy;
			PESum.Converter = xEnergy;
			PENet.Converter = xEnergy;
			QE1.Converter = xEnergy;
			QE2.Converter = xEnergy;
			QE3.Converter = xEnergy;
			QE4.Converter = xEnergy;
			QERec.Converter = xEnergy;
			QEDel.Converter = xEnergy;
			QESum.Converter = xEnergy;
			QENet.Converter = xEnergy;
			SE.Converter = xEnergy;
			PEIntervalRec.Converter = xEnergy;
			PEIntervalDel.Converter = xEnergy;

			VFundLNAngleA.Converter = xDigit1;
			VFundLNAngleB.Converter = xDigit1;
			VFundLNAngleC.Converter = xDigit1;
			VFundLLAngleAB.Converter = xDigit1;
			VFundLLAngleBC.Converter = xDigit1;
			VFundLLAngleCA.Converter = xDigit1;
			IAAngle.Converter = xDigit1;
			IBAngle.Converter = xDigit1;
			ICAngle.Converter = xDigit1;

			// All twelve VFundPhasor X and Y components share xStdUnit.
			VFundPhasorLNAX.Converter = xStdUnit;
			VFundPhasorLNAY.Converter = xStdUnit;
			VFundPhasorLNBX.Converter = xStdUnit;
			VFundPhasorLNBY.Converter = xStdUnit;
			VFundPhasorLNCX.Converter = xStdUnit;
			VFundPhasorLNCY.Converter = xStdUnit;
			VFundPhasorLLABX.Converter = xStdUnit;
			VFundPhasorLLABY.Converter = xStdUnit;
			VFundPhasorLLBCX.Converter = xStdUnit;
			VFundPhasorLLBCY.Converter = xStdUnit;
			VFundPhasorLLCAX.Converter = xStdUnit;
			VFundPhasorLLCAY.Converter = xStdUnit;
			// ConvIPhasor is declared after this constructor, but as a field initializer it is
			// created before the body runs, so it is non-null here. Turning it into a plain
			// assignment placed after these lines would leave the six phasor properties with a
			// null converter.
			IAPhasorX.Converter = ConvIPhasor;
			IAPhasorY.Converter = ConvIPhasor;
			IBPhasorX.Converter = ConvIPhasor;
			IBPhasorY.Converter = ConvIPhasor;
			ICPhasorX.Converter = ConvIPhasor;
			ICPhasorY.Converter = ConvIPhasor;
		}

		/// <summary>
		/// Per-watch converter for the six current phasor components. SetFormat never assigns its
		/// UseMilli, so it keeps whatever value the instance starts with.
		/// </summary>
		private readonly ProviderSingleAssociated ConvIPhasor = new ProviderSingleAssociated();

		/// <summary>
		/// Copies the argument into UseMilli on the four shared current converters. For example,
		/// SetFormat(true) sets ConvI.UseMilli to true, which at once changes the setting seen by
		/// IA through IResidual. It can be called any number of times, and the last call wins.
		/// </summary>
		public void SetFormat( bool useNegative )
		{
			ConvI.UseMilli = useNegative;
			ConvIFund.UseMilli = useNegative;
			ConvISeqRms.UseMilli = useNegative;
			ConvIDemand.UseMilli = useNegative;
		}
	}
}
