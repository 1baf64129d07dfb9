/*
 * Holds peak readings of a measurement device as XObject properties. Each quantity has a maximum,
 * a smaller subset also has a minimum, and every maximum and minimum has a timestamp property
 * beside it. The constructor binds a display converter to each reading and timestamp, picking it
 * by the kind of quantity. SetFormat later flips the format flag on the three current-related
 * providers that this object owns. Voltage, power, digit-count, power-factor and timestamp
 * converters come from _ConstantsMeas, so SetFormat leaves them alone. The providers reach the
 * properties only through the constructor's assignments, so SetFormat acts on what the constructor
 * bound.
 */
using System;
using System.IO.Ports;
using System.Windows;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.View.A3700N.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    /// <summary>
    /// Specialises Watchable for StuffMeasPeakMain. This class adds only the XObject properties,
    /// their converter bindings and the format switch. Every property is an auto-property that this
    /// class never assigns, yet the constructor body reads each one to set its Converter. Each must
    /// therefore already hold an instance before that body runs, or the first assignment throws
    /// NullReferenceException.
    /// </summary>
    public class MeasMainWatchPeak : Watchable<StuffMeasPeakMain>
    {

        #region XObject Declaration

        /// <summary>
        /// The only property the constructor leaves without a converter. Whatever formatting it
        /// gets depends on the XObject's own default.
        /// </summary>
        public XObject ModuleID { get; set; }
		/// <summary>
		/// Maximum group, which covers more quantities than the minimum group further down.
		/// Line-to-neutral, residual and line-to-line voltages and their averages all get the
		/// voltage converter, convStdUnitCommon, in the constructor.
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
		/// <summary>
		/// Phase, average and residual currents. They are bound to ConvI, the provider that
		/// SetFormat switches, so their display changes with SetFormat while the voltages beside
		/// them do not.
		/// </summary>
		public XObject IA_Max { get; set; }
		public XObject IB_Max { get; set; }
		public XObject IC_Max { get; set; }
		public XObject IAverage_Max { get; set; }
		public XObject IResidual_Max { get; set; }
		/// <summary>
		/// Fundamental voltages reuse the same voltage converter as the plain RMS voltages above. A
		/// change to that shared converter therefore reaches both groups alike.
		/// </summary>
		public XObject VFundLNA_Max { get; set; }
		public XObject VFundLNB_Max { get; set; }
		public XObject VFundLNC_Max { get; set; }
		public XObject VFundLNAverage_Max { get; set; }
		public XObject VFundLNResidual_Max { get; set; }
		public XObject VFundLLAB_Max { get; set; }
		public XObject VFundLLBC_Max { get; set; }
		public XObject VFundLLCA_Max { get; set; }
		public XObject VFundLLAverage_Max { get; set; }
		/// <summary>
		/// Fundamental currents use ConvIFund rather than ConvI. It is a separate provider, but
		/// SetFormat sets it to the same UseMilli value, so the two groups stay in step after every
		/// call.
		/// </summary>
		public XObject IFundA_Max { get; set; }
		public XObject IFundB_Max { get; set; }
		public XObject IFundC_Max { get; set; }
		public XObject IFundAverage_Max { get; set; }
		public XObject IFundResidual_Max { get; set; }
		/// <summary>
		/// Active, reactive and apparent power, per phase and total, all share the power converter.
		/// They are not affected by SetFormat.
		/// </summary>
		public XObject PA_Max { get; set; }
		public XObject PB_Max { get; set; }
		public XObject PC_Max { get; set; }
		public XObject PTotal_Max { get; set; }
		public XObject QA_Max { get; set; }
		public XObject QB_Max { get; set; }
		public XObject QC_Max { get; set; }
		public XObject QTotal_Max { get; set; }
		public XObject SA_Max { get; set; }
		public XObject SB_Max { get; set; }
		public XObject SC_Max { get; set; }
		public XObject STotal_Max { get; set; }
		/// <summary>
		/// Power-factor values use convPf, while the PfStatus properties just below use
		/// convPfStatus. The two kinds must not swap converters when new entries are added.
		/// </summary>
		public XObject PfA_Max { get; set; }
		public XObject PfB_Max { get; set; }
		public XObject PfC_Max { get; set; }
		public XObject PfTotal_Max { get; set; }
		public XObject PfStatusA_Max { get; set; }
		public XObject PfStatusB_Max { get; set; }
		public XObject PfStatusC_Max { get; set; }
		public XObject PfStatusTotal_Max { get; set; }
		/// <summary>
		/// Frequency is shown with the three-digit converter, convDigit3. The crest and K factors
		/// share that converter.
		/// </summary>
		public XObject Frequency_Max { get; set; }
		/// <summary>
		/// Voltage THD maxima, line-to-neutral and line-to-line, use the one-digit converter,
		/// convDigit1. They have no minimum counterpart in this class.
		/// </summary>
		public XObject VThdLNA_Max { get; set; }
		public XObject VThdLNB_Max { get; set; }
		public XObject VThdLNC_Max { get; set; }
		public XObject VThdLLAB_Max { get; set; }
		public XObject VThdLLBC_Max { get; set; }
		public XObject VThdLLCA_Max { get; set; }
		/// <summary>
		/// Current THD and TDD maxima share convDigit1 with the voltage THD values. They are not
		/// touched by SetFormat.
		/// </summary>
		public XObject IThdA_Max { get; set; }
		public XObject IThdB_Max { get; set; }
		public XObject IThdC_Max { get; set; }
		public XObject ITddA_Max { get; set; }
		public XObject ITddB_Max { get; set; }
		public XObject ITddC_Max { get; set; }
		/// <summary>
		/// Crest and K factors use convDigit3 and exist only as maxima.
		/// </summary>
		public XObject CrestFactorA_Max { get; set; }
		public XObject CrestFactorB_Max { get; set; }
		public XObject CrestFactorC_Max { get; set; }
		public XObject KFactorA_Max { get; set; }
		public XObject KFactorB_Max { get; set; }
		public XObject KFactorC_Max { get; set; }
		/// <summary>
		/// Unbalance values, including the U0 and U2 variants, all use convDigit1Exp. They have no
		/// minimum counterpart.
		/// </summary>
		public XObject VLNUnbalance_Max { get; set; }
		public XObject VLLUnbalance_Max { get; set; }
		public XObject VLNUnbalanceU0_Max { get; set; }
		public XObject VLNUnbalanceU2_Max { get; set; }
		public XObject IUnbalance_Max { get; set; }
		public XObject IUnbalanceU0_Max { get; set; }
		public XObject IUnbalanceU2_Max { get; set; }
		/// <summary>
		/// Voltage sequence components use the voltage converter. Line-to-line has only positive
		/// and negative members here, with no zero member.
		/// </summary>
		public XObject VSeqRmsLNPositive_Max { get; set; }
		public XObject VSeqRmsLNNegative_Max { get; set; }
		public XObject VSeqRmsLNZero_Max { get; set; }
		public XObject VSeqRmsLLPositive_Max { get; set; }
		public XObject VSeqRmsLLNegative_Max { get; set; }
		/// <summary>
		/// Current sequence components use a third owned provider, ConvISeqRms. Their format
		/// follows SetFormat together with ConvI and ConvIFund.
		/// </summary>
		public XObject ISeqRmsPositive_Max { get; set; }
		public XObject ISeqRmsNegative_Max { get; set; }
		public XObject ISeqRmsZero_Max { get; set; }
		/// <summary>
		/// Temperature appears in both the maximum and minimum groups and uses convDigit1 in both.
		/// </summary>
		public XObject Temperature_Max { get; set; }
		/// <summary>
		/// Demand currents reuse ConvI. SetFormat therefore also switches their format, but their
		/// timestamps use the second timestamp converter.
		/// </summary>
		public XObject IDemandA_Max { get; set; }
		public XObject IDemandB_Max { get; set; }
		public XObject IDemandC_Max { get; set; }
		public XObject IDemandAverage_Max { get; set; }
		/// <summary>
		/// Demand powers use the power converter. Like the demand currents, they pair with
		/// convTimeStamp2 timestamps.
		/// </summary>
		public XObject PDemandA_Max { get; set; }
		public XObject PDemandB_Max { get; set; }
		public XObject PDemandC_Max { get; set; }
		public XObject PDemandTotal_Max { get; set; }
		/// <summary>
		/// Minimum group: voltages, currents, fundamentals, power, power factor, frequency and
		/// temperature. Harmonic, factor, unbalance, sequence and demand quantities have no minimum
		/// here. Each minimum uses the same converter as its maximum counterpart.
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
		public XObject IA_Min { get; set; }
		public XObject IB_Min { get; set; }
		public XObject IC_Min { get; set; }
		public XObject IAverage_Min { get; set; }
		public XObject IResidual_Min { get; set; }
		public XObject VFundLNA_Min { get; set; }
		public XObject VFundLNB_Min { get; set; }
		public XObject VFundLNC_Min { get; set; }
		public XObject VFundLNAverage_Min { get; set; }
		public XObject VFundLNResidual_Min { get; set; }
		public XObject VFundLLAB_Min { get; set; }
		public XObject VFundLLBC_Min { get; set; }
		public XObject VFundLLCA_Min { get; set; }
		public XObject VFundLLAverage_Min { get; set; }
		public XObject IFundA_Min { get; set; }
		public XObject IFundB_Min { get; set; }
		public XObject IFundC_Min { get; set; }
		public XObject IFundAverage_Min { get; set; }
		public XObject IFundResidual_Min { get; set; }
		public XObject PA_Min { get; set; }
		public XObject PB_Min { get; set; }
		public XObject PC_Min { get; set; }
		public XObject PTotal_Min { get; set; }
		public XObject QA_Min { get; set; }
		public XObject QB_Min { get; set; }
		public XObject QC_Min { get; set; }
		public XObject QTotal_Min { get; set; }
		public XObject SA_Min { get; set; }
		public XObject SB_Min { get; set; }
		public XObject SC_Min { get; set; }
		public XObject STotal_Min { get; set; }
		public XObject PfA_Min { get; set; }
		public XObject PfB_Min { get; set; }
		public XObject PfC_Min { get; set; }
		public XObject PfTotal_Min { get; set; }
		public XObject PfStatusA_Min { get; set; }
		public XObject PfStatusB_Min { get; set; }
		public XObject PfStatusC_Min { get; set; }
		public XObject PfStatusTotal_Min { get; set; }
		public XObject Frequency_Min { get; set; }
		/// <summary>
		/// Temperature is the only quantity outside the electrical set that keeps a minimum.
		/// </summary>
		public XObject Temperature_Min { get; set; }

        /// <summary>
        /// Timestamp properties mirror the value properties one for one, named with a _TimeStamp
        /// suffix. Each value assignment in the constructor is followed by its timestamp
        /// assignment, so a new reading needs both a value and a timestamp entry.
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
        public XObject IA_Max_TimeStamp { get; set; }
        public XObject IB_Max_TimeStamp { get; set; }
        public XObject IC_Max_TimeStamp { get; set; }
        public XObject IAverage_Max_TimeStamp { get; set; }
        public XObject IResidual_Max_TimeStamp { get; set; }
        public XObject VFundLNA_Max_TimeStamp { get; set; }
        public XObject VFundLNB_Max_TimeStamp { get; set; }
        public XObject VFundLNC_Max_TimeStamp { get; set; }
        public XObject VFundLNAverage_Max_TimeStamp { get; set; }
        public XObject VFundLNResidual_Max_TimeStamp { get; set; }
        public XObject VFundLLAB_Max_TimeStamp { get; set; }
        public XObject VFundLLBC_Max_TimeStamp { get; set; }
        public XObject VFundLLCA_Max_TimeStamp { get; set; }
        public XObject VFundLLAverage_Max_TimeStamp { get; set; }
        public XObject IFundA_Max_TimeStamp { get; set; }
        public XObject IFundB_Max_TimeStamp { get; set; }
        public XObject IFundC_Max_TimeStamp { get; set; }
        public XObject IFundAverage_Max_TimeStamp { get; set; }
        public XObject IFundResidual_Max_TimeStamp { get; set; }
        public XObject PA_Max_TimeStamp { get; set; }
        public XObject PB_Max_TimeStamp { get; set; }
        public XObject PC_Max_TimeStamp { get; set; }
        public XObject PTotal_Max_TimeStamp { get; set; }
        public XObject QA_Max_TimeStamp { get; set; }
        public XObject QB_Max_TimeStamp { get; set; }
        public XObject QC_Max_TimeStamp { get; set; }
        public XObject QTotal_Max_TimeStamp { get; set; }
        public XObject SA_Max_TimeStamp { get; set; }
        public XObject SB_Max_TimeStamp { get; set; }
        public XObject SC_Max_TimeStamp { get; set; }
        public XObject STotal_Max_TimeStamp { get; set; }
        public XObject PfA_Max_TimeStamp { get; set; }
        public XObject PfB_Max_TimeStamp { get; set; }
        public XObject PfC_Max_TimeStamp { get; set; }
        public XObject PfTotal_Max_TimeStamp { get; set; }
        public XObject PfStatusA_Max_TimeStamp { get; set; }
        public XObject PfStatusB_Max_TimeStamp { get; set; }
        public XObject PfStatusC_Max_TimeStamp { get; set; }
        public XObject PfStatusTotal_Max_TimeStamp { get; set; }
        public XObject Frequency_Max_TimeStamp { get; set; }
        public XObject VThdLNA_Max_TimeStamp { get; set; }
        public XObject VThdLNB_Max_TimeStamp { get; set; }
        public XObject VThdLNC_Max_TimeStamp { get; set; }
        public XObject VThdLLAB_Max_TimeStamp { get; set; }
        public XObject VThdLLBC_Max_TimeStamp { get; set; }
        public XObject VThdLLCA_Max_TimeStamp { get; set; }
        public XObject IThdA_Max_TimeStamp { get; set; }
        public XObject IThdB_Max_TimeStamp { get; set; }
        public XObject IThdC_Max_TimeStamp { get; set; }
        public XObject ITddA_Max_TimeStamp { get; set; }
        public XObject ITddB_Max_TimeStamp { get; set; }
        public XObject ITddC_Max_TimeStamp { get; set; }
        public XObject CrestFactorA_Max_TimeStamp { get; set; }
        public XObject CrestFactorB_Max_TimeStamp { get; set; }
        public XObject CrestFactorC_Max_TimeStamp { get; set; }
        public XObject KFactorA_Max_TimeStamp { get; set; }
        public XObject KFactorB_Max_TimeStamp { get; set; }
        public XObject KFactorC_Max_TimeStamp { get; set; }
        public XObject VLNUnbalance_Max_TimeStamp { get; set; }
        public XObject VLLUnbalance_Max_TimeStamp { get; set; }
        public XObject VLNUnbalanceU0_Max_TimeStamp { get; set; }
        public XObject VLNUnbalanceU2_Max_TimeStamp { get; set; }
        public XObject IUnbalance_Max_TimeStamp { get; set; }
        public XObject IUnbalanceU0_Max_TimeStamp { get; set; }
        public XObject IUnbalanceU2_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLNPositive_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLNNegative_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLNZero_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLLPositive_Max_TimeStamp { get; set; }
        public XObject VSeqRmsLLNegative_Max_TimeStamp { get; set; }
        public XObject ISeqRmsPositive_Max_TimeStamp { get; set; }
        public XObject ISeqRmsNegative_Max_TimeStamp { get; set; }
        public XObject ISeqRmsZero_Max_TimeStamp { get; set; }
        public XObject Temperature_Max_TimeStamp { get; set; }
        /// <summary>
        /// Demand timestamps are the only ones bound to convTimeStamp2. Every other timestamp,
        /// maximum or minimum, uses convTimeStamp.
        /// </summary>
        public XObject IDemandA_Max_TimeStamp { get; set; }
        public XObject IDemandB_Max_TimeStamp { get; set; }
        public XObject IDemandC_Max_TimeStamp { get; set; }
        public XObject IDemandAverage_Max_TimeStamp { get; set; }
        public XObject PDemandA_Max_TimeStamp { get; set; }
        public XObject PDemandB_Max_TimeStamp { get; set; }
        public XObject PDemandC_Max_TimeStamp { get; set; }
        public XObject PDemandTotal_Max_TimeStamp { get; set; }
        /// <summary>
        /// Minimum timestamps cover exactly the quantities of the minimum value group, and all use
        /// convTimeStamp.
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
        public XObject IA_Min_TimeStamp { get; set; }
        public XObject IB_Min_TimeStamp { get; set; }
        public XObject IC_Min_TimeStamp { get; set; }
        public XObject IAverage_Min_TimeStamp { get; set; }
        public XObject IResidual_Min_TimeStamp { get; set; }
        public XObject VFundLNA_Min_TimeStamp { get; set; }
        public XObject VFundLNB_Min_TimeStamp { get; set; }
        public XObject VFundLNC_Min_TimeStamp { get; set; }
        public XObject VFundLNAverage_Min_TimeStamp { get; set; }
        public XObject VFundLNResidual_Min_TimeStamp { get; set; }
        public XObject VFundLLAB_Min_TimeStamp { get; set; }
        public XObject VFundLLBC_Min_TimeStamp { get; set; }
        public XObject VFundLLCA_Min_TimeStamp { get; set; }
        public XObject VFundLLAverage_Min_TimeStamp { get; set; }
        public XObject IFundA_Min_TimeStamp { get; set; }
        public XObject IFundB_Min_TimeStamp { get; set; }
        public XObject IFundC_Min_TimeStamp { get; set; }
        public XObject IFundAverage_Min_TimeStamp { get; set; }
        public XObject IFundResidual_Min_TimeStamp { get; set; }
        public XObject PA_Min_TimeStamp { get; set; }
        public XObject PB_Min_TimeStamp { get; set; }
        public XObject PC_Min_TimeStamp { get; set; }
        public XObject PTotal_Min_TimeStamp { get; set; }
        public XObject QA_Min_TimeStamp { get; set; }
        public XObject QB_Min_TimeStamp { get; set; }
        public XObject QC_Min_TimeStamp { get; set; }
        public XObject QTotal_Min_TimeStamp { get; set; }
        public XObject SA_Min_TimeStamp { get; set; }
        public XObject SB_Min_TimeStamp { get; set; }
        public XObject SC_Min_TimeStamp { get; set; }
        public XObject STotal_Min_TimeStamp { get; set; }
        public XObject PfA_Min_TimeStamp { get; set; }
        public XObject PfB_Min_TimeStamp { get; set; }
        public XObject PfC_Min_TimeStamp { get; set; }
        public XObject PfTotal_Min_TimeStamp { get; set; }
        public XObject PfStatusA_Min_TimeStamp { get; set; }
        public XObject PfStatusB_Min_TimeStamp { get; set; }
        public XObject PfStatusC_Min_TimeStamp { get; set; }
        public XObject PfStatusTotal_Min_TimeStamp { get; set; }
        public XObject Frequency_Min_TimeStamp { get; set; }
        public XObject Temperature_Min_TimeStamp { get; set; }

        /// <summary>
        /// Current provider owned by this instance. The constructor binds it to plain, residual and
        /// demand currents, and SetFormat sets its UseMilli. It is created in a field initializer,
        /// so it exists before the constructor body reads it.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        /// <summary>
        /// Provider for the fundamental current readings only. Its UseMilli is kept equal to
        /// ConvI's, because SetFormat sets all three providers from one argument.
        /// </summary>
        private readonly ProviderSingleAssociated ConvIFund = new ProviderSingleAssociated();
        /// <summary>
        /// Provider for the current sequence components. It is the third and last provider that
        /// SetFormat changes.
        /// </summary>
        private readonly ProviderSingleAssociated ConvISeqRms = new ProviderSingleAssociated();

        // XObject class-level ends
        #endregion XObject Declaration

        #region Constructor

        public MeasMainWatchPeak()
        {
			// init XObject Converter
            var convVoltage = _ConstantsMeas.ConvStdUnitCommon;
            // All these locals are read from _ConstantsMeas instead of being created here. None of
            // them is touched by SetFormat, so voltage, power and digit formats stay as
            // _ConstantsMeas supplies them.
            var convPower = _ConstantsMeas.ConvStdUnitPower;
            var convDigit1 = _ConstantsMeas.ConvDigit1;
            var convDigit3 = _ConstantsMeas.ConvDigit3;
            // Timestamp converter for every peak timestamp except the demand ones.
            var convTimeStamp = _ConstantsMeas.ConvTimespanForPeak;
            // Second timestamp converter, bound only to the IDemand and PDemand timestamps further
            // down.
            var convTimeStamp2 = _ConstantsMeas.ConvTimespanForPeak2;
            // Bound to all unbalance readings, voltage and current, including the U0 and U2
            // variants.
            var convDigit1Exp = _ConstantsMeas.ConvDigit1Exp;
            var convPf = _ConstantsMeas.ConvPf;
            // Used only for the PfStatus readings, kept apart from convPf, which handles the
            // power-factor values.
            var convPfStatus = _ConstantsMeas.ConvPfStatus;


			// The assignments are independent of one another, so their order does not matter. Each
			// pair binds a reading and then its timestamp. Every dereferenced property must be
			// non-null at this point, or construction fails at the first null one.
			VLNA_Max.Converter = convVoltage;
            VLNA_Max_TimeStamp.Converter = convTimeStamp;
			VLNB_Max.Converter = convVoltage;
            VLNB_Max_TimeStamp.Converter = convTimeStamp;
			VLNC_Max.Converter = convVoltage;
            VLNC_Max_TimeStamp.Converter = convTimeStamp;
			VLNAverage_Max.Converter = convVoltage;
            VLNAverage_Max_TimeStamp.Converter = convTimeStamp;
			VLNResidual_Max.Converter = convVoltage;
            VLNResidual_Max_TimeStamp.Converter = convTimeStamp;
			// Unbalance values take convDigit1Exp instead of the voltage converter, even though
			// they sit among the voltage bindings.
			VLNUnbalance_Max.Converter = convDigit1Exp;
            VLNUnbalance_Max_TimeStamp.Converter = convTimeStamp;
			VFundLNA_Max.Converter = convVoltage;
            VFundLNA_Max_TimeStamp.Converter = convTimeStamp;
			VFundLNB_Max.Converter = convVoltage;
            VFundLNB_Max_TimeStamp.Converter = convTimeStamp;
			VFundLNC_Max.Converter = convVoltage;
            VFundLNC_Max_TimeStamp.Converter = convTimeStamp;
			VFundLNAverage_Max.Converter = convVoltage;
            VFundLNAverage_Max_TimeStamp.Converter = convTimeStamp;
			VFundLNResidual_Max.Converter = convVoltage;
            VFundLNResidual_Max_TimeStamp.Converter = convTimeStamp;
			VFundLLAB_Max.Converter = convVoltage;
            VFundLLAB_Max_TimeStamp.Converter = convTimeStamp;
			VFundLLBC_Max.Converter = convVoltage;
            VFundLLBC_Max_TimeStamp.Converter = convTimeStamp;
			VFundLLCA_Max.Converter = convVoltage;
            VFundLLCA_Max_TimeStamp.Converter = convTimeStamp;
			VFundLLAverage_Max.Converter = convVoltage;
            VFundLLAverage_Max_TimeStamp.Converter = convTimeStamp;
			VLLAB_Max.Converter = convVoltage;
            VLLAB_Max_TimeStamp.Converter = convTimeStamp;
			VLLBC_Max.Converter = convVoltage;
            VLLBC_Max_TimeStamp.Converter = convTimeStamp;
			VLLCA_Max.Converter = convVoltage;
            VLLCA_Max_TimeStamp.Converter = convTimeStamp;
			VLLAverage_Max.Converter = convVoltage;
            VLLAverage_Max_TimeStamp.Converter = convTimeStamp;
			VLLUnbalance_Max.Converter = convDigit1Exp;
            VLLUnbalance_Max_TimeStamp.Converter = convTimeStamp;
			// Voltage THD uses one digit, the same as current THD and temperature.
			VThdLNA_Max.Converter = convDigit1;
            VThdLNA_Max_TimeStamp.Converter = convTimeStamp;
			VThdLNB_Max.Converter = convDigit1;
            VThdLNB_Max_TimeStamp.Converter = convTimeStamp;
			VThdLNC_Max.Converter = convDigit1;
            VThdLNC_Max_TimeStamp.Converter = convTimeStamp;
			VThdLLAB_Max.Converter = convDigit1;
            VThdLLAB_Max_TimeStamp.Converter = convTimeStamp;
			VThdLLBC_Max.Converter = convDigit1;
            VThdLLBC_Max_TimeStamp.Converter = convTimeStamp;
			VThdLLCA_Max.Converter = convDigit1;
            VThdLLCA_Max_TimeStamp.Converter = convTimeStamp;
			// Frequency is bound to convDigit3, the same as crest and K factors, and so is its
			// minimum further down.
			Frequency_Max.Converter = convDigit3;
            Frequency_Max_TimeStamp.Converter = convTimeStamp;
			VLNUnbalanceU0_Max.Converter = convDigit1Exp;
            VLNUnbalanceU0_Max_TimeStamp.Converter = convTimeStamp;
			VLNUnbalanceU2_Max.Converter = convDigit1Exp;
            VLNUnbalanceU2_Max_TimeStamp.Converter = convTimeStamp;
			VSeqRmsLNPositive_Max.Converter = convVoltage;
            VSeqRmsLNPositive_Max_TimeStamp.Converter = convTimeStamp;
			VSeqRmsLNNegative_Max.Converter = convVoltage;
            VSeqRmsLNNegative_Max_TimeStamp.Converter = convTimeStamp;
			VSeqRmsLNZero_Max.Converter = convVoltage;
            VSeqRmsLNZero_Max_TimeStamp.Converter = convTimeStamp;
			VSeqRmsLLPositive_Max.Converter = convVoltage;
            VSeqRmsLLPositive_Max_TimeStamp.Converter = convTimeStamp;
			VSeqRmsLLNegative_Max.Converter = convVoltage;
            VSeqRmsLLNegative_Max_TimeStamp.Converter = convTimeStamp;
			// Start of the minimum voltage bindings. They use the same converters as their maxima,
			// so a change to a maximum's converter should be matched here.
			VLNA_Min.Converter = convVoltage;
            VLNA_Min_TimeStamp.Converter = convTimeStamp;
			VLNB_Min.Converter = convVoltage;
            VLNB_Min_TimeStamp.Converter = convTimeStamp;
			VLNC_Min.Converter = convVoltage;
            VLNC_Min_TimeStamp.Converter = convTimeStamp;
			VLNAverage_Min.Converter = convVoltage;
            VLNAverage_Min_TimeStamp.Converter = convTimeStamp;
			VLNResidual_Min.Converter = convVoltage;
            VLNResidual_Min_TimeStamp.Converter = convTimeStamp;
			VFundLNA_Min.Converter = convVoltage;
            VFundLNA_Min_TimeStamp.Converter = convTimeStamp;
			VFundLNB_Min.Converter = convVoltage;
            VFundLNB_Min_TimeStamp.Converter = convTimeStamp;
			VFundLNC_Min.Converter = convVoltage;
            VFundLNC_Min_TimeStamp.Converter = convTimeStamp;
			VFundLNAverage_Min.Converter = convVoltage;
            VFundLNAverage_Min_TimeStamp.Converter = convTimeStamp;
			VFundLNResidual_Min.Converter = convVoltage;
            VFundLNResidual_Min_TimeStamp.Converter = convTimeStamp;
			VFundLLAB_Min.Converter = convVoltage;
            VFundLLAB_Min_TimeStamp.Converter = convTimeStamp;
			VFundLLBC_Min.Converter = convVoltage;
            VFundLLBC_Min_TimeStamp.Converter = convTimeStamp;
			VFundLLCA_Min.Converter = convVoltage;
            VFundLLCA_Min_TimeStamp.Converter = convTimeStamp;
			VFundLLAverage_Min.Converter = convVoltage;
            VFundLLAverage_Min_TimeStamp.Converter = convTimeStamp;
			VLLAB_Min.Converter = convVoltage;
            VLLAB_Min_TimeStamp.Converter = convTimeStamp;
			VLLBC_Min.Converter = convVoltage;
            VLLBC_Min_TimeStamp.Converter = convTimeStamp;
			VLLCA_Min.Converter = convVoltage;
            VLLCA_Min_TimeStamp.Converter = convTimeStamp;
			VLLAverage_Min.Converter = convVoltage;
            VLLAverage_Min_TimeStamp.Converter = convTimeStamp;
			Frequency_Min.Converter = convDigit3;
            Frequency_Min_TimeStamp.Converter = convTimeStamp;
			// From here on, current readings switch from the _ConstantsMeas locals to the owned
			// provider fields. That is what lets SetFormat reach them.
			IA_Max.Converter = ConvI;
            IA_Max_TimeStamp.Converter = convTimeStamp;
			IB_Max.Converter = ConvI;
            IB_Max_TimeStamp.Converter = convTimeStamp;
			IC_Max.Converter = ConvI;
            IC_Max_TimeStamp.Converter = convTimeStamp;
			IAverage_Max.Converter = ConvI;
            IAverage_Max_TimeStamp.Converter = convTimeStamp;
			// Fundamental currents take ConvIFund, keeping them on a provider separate from the
			// plain currents.
			IFundA_Max.Converter = ConvIFund;
            IFundA_Max_TimeStamp.Converter = convTimeStamp;
			IFundB_Max.Converter = ConvIFund;
            IFundB_Max_TimeStamp.Converter = convTimeStamp;
			IFundC_Max.Converter = ConvIFund;
            IFundC_Max_TimeStamp.Converter = convTimeStamp;
			IFundAverage_Max.Converter = ConvIFund;
            IFundAverage_Max_TimeStamp.Converter = convTimeStamp;
			// Residual current stays with ConvI, and residual fundamental current stays with
			// ConvIFund, matching their non-residual groups.
			IResidual_Max.Converter = ConvI;
            IResidual_Max_TimeStamp.Converter = convTimeStamp;
			IFundResidual_Max.Converter = ConvIFund;
            IFundResidual_Max_TimeStamp.Converter = convTimeStamp;
			// Every P, Q and S reading, maximum or minimum, uses convPower.
			PA_Max.Converter = convPower;
            PA_Max_TimeStamp.Converter = convTimeStamp;
			PB_Max.Converter = convPower;
            PB_Max_TimeStamp.Converter = convTimeStamp;
			PC_Max.Converter = convPower;
            PC_Max_TimeStamp.Converter = convTimeStamp;
			PTotal_Max.Converter = convPower;
            PTotal_Max_TimeStamp.Converter = convTimeStamp;
			QA_Max.Converter = convPower;
            QA_Max_TimeStamp.Converter = convTimeStamp;
			QB_Max.Converter = convPower;
            QB_Max_TimeStamp.Converter = convTimeStamp;
			QC_Max.Converter = convPower;
            QC_Max_TimeStamp.Converter = convTimeStamp;
			QTotal_Max.Converter = convPower;
            QTotal_Max_TimeStamp.Converter = convTimeStamp;
			SA_Max.Converter = convPower;
            SA_Max_TimeStamp.Converter = convTimeStamp;
			SB_Max.Converter = convPower;
            SB_Max_TimeStamp.Converter = convTimeStamp;
			SC_Max.Converter = convPower;
            SC_Max_TimeStamp.Converter = convTimeStamp;
			STotal_Max.Converter = convPower;
            STotal_Max_TimeStamp.Converter = convTimeStamp;
			// Power-factor values and their status flags get different converters, convPf and
			// convPfStatus, even though both describe the same phase.
			PfA_Max.Converter = convPf;
            PfA_Max_TimeStamp.Converter = convTimeStamp;
			PfB_Max.Converter = convPf;
            PfB_Max_TimeStamp.Converter = convTimeStamp;
			PfC_Max.Converter = convPf;
            PfC_Max_TimeStamp.Converter = convTimeStamp;
			PfTotal_Max.Converter = convPf;
            PfTotal_Max_TimeStamp.Converter = convTimeStamp;
			PfStatusA_Max.Converter = convPfStatus;
            PfStatusA_Max_TimeStamp.Converter = convTimeStamp;
			PfStatusB_Max.Converter = convPfStatus;
            PfStatusB_Max_TimeStamp.Converter = convTimeStamp;
			PfStatusC_Max.Converter = convPfStatus;
            PfStatusC_Max_TimeStamp.Converter = convTimeStamp;
			PfStatusTotal_Max.Converter = convPfStatus;
            PfStatusTotal_Max_TimeStamp.Converter = convTimeStamp;
			// Harmonic readings use digit converters. THD and TDD take one digit, crest and K
			// factors take three.
			IThdA_Max.Converter = convDigit1;
            IThdA_Max_TimeStamp.Converter = convTimeStamp;
			IThdB_Max.Converter = convDigit1;
            IThdB_Max_TimeStamp.Converter = convTimeStamp;
			IThdC_Max.Converter = convDigit1;
            IThdC_Max_TimeStamp.Converter = convTimeStamp;
			ITddA_Max.Converter = convDigit1;
            ITddA_Max_TimeStamp.Converter = convTimeStamp;
			ITddB_Max.Converter = convDigit1;
            ITddB_Max_TimeStamp.Converter = convTimeStamp;
			ITddC_Max.Converter = convDigit1;
            ITddC_Max_TimeStamp.Converter = convTimeStamp;
			CrestFactorA_Max.Converter = convDigit3;
            CrestFactorA_Max_TimeStamp.Converter = convTimeStamp;
			CrestFactorB_Max.Converter = convDigit3;
            CrestFactorB_Max_TimeStamp.Converter = convTimeStamp;
			CrestFactorC_Max.Converter = convDigit3;
            CrestFactorC_Max_TimeStamp.Converter = convTimeStamp;
			KFactorA_Max.Converter = convDigit3;
            KFactorA_Max_TimeStamp.Converter = convTimeStamp;
			KFactorB_Max.Converter = convDigit3;
            KFactorB_Max_TimeStamp.Converter = convTimeStamp;
			KFactorC_Max.Converter = convDigit3;
            KFactorC_Max_TimeStamp.Converter = convTimeStamp;
			// Current unbalance matches voltage unbalance in using convDigit1Exp.
			IUnbalance_Max.Converter = convDigit1Exp;
            IUnbalance_Max_TimeStamp.Converter = convTimeStamp;
			IUnbalanceU0_Max.Converter = convDigit1Exp;
            IUnbalanceU0_Max_TimeStamp.Converter = convTimeStamp;
			IUnbalanceU2_Max.Converter = convDigit1Exp;
            IUnbalanceU2_Max_TimeStamp.Converter = convTimeStamp;
			// All three current sequence components share ConvISeqRms.
			ISeqRmsPositive_Max.Converter = ConvISeqRms;
            ISeqRmsPositive_Max_TimeStamp.Converter = convTimeStamp;
			ISeqRmsNegative_Max.Converter = ConvISeqRms;
            ISeqRmsNegative_Max_TimeStamp.Converter = convTimeStamp;
			ISeqRmsZero_Max.Converter = ConvISeqRms;
            ISeqRmsZero_Max_TimeStamp.Converter = convTimeStamp;
			// Temperature maximum uses convDigit1; the minimum below is bound the same way.
			Temperature_Max.Converter = convDigit1;
            Temperature_Max_TimeStamp.Converter = convTimeStamp;
			// Demand entries differ from the rest in their timestamp converter. Demand currents
			// keep ConvI for the value but use convTimeStamp2 for the time.
			IDemandA_Max.Converter = ConvI;
            IDemandA_Max_TimeStamp.Converter = convTimeStamp2;
			IDemandB_Max.Converter = ConvI;
            IDemandB_Max_TimeStamp.Converter = convTimeStamp2;
			IDemandC_Max.Converter = ConvI;
            IDemandC_Max_TimeStamp.Converter = convTimeStamp2;
			IDemandAverage_Max.Converter = ConvI;
            IDemandAverage_Max_TimeStamp.Converter = convTimeStamp2;
			// Demand powers use convPower with convTimeStamp2.
			PDemandA_Max.Converter = convPower;
            PDemandA_Max_TimeStamp.Converter = convTimeStamp2;
			PDemandB_Max.Converter = convPower;
            PDemandB_Max_TimeStamp.Converter = convTimeStamp2;
			PDemandC_Max.Converter = convPower;
            PDemandC_Max_TimeStamp.Converter = convTimeStamp2;
			PDemandTotal_Max.Converter = convPower;
            PDemandTotal_Max_TimeStamp.Converter = convTimeStamp2;
			// Minimum currents bind to the same owned providers as the maxima, so SetFormat
			// changes both sides together.
			IA_Min.Converter = ConvI;
            IA_Min_TimeStamp.Converter = convTimeStamp;
			IB_Min.Converter = ConvI;
            IB_Min_TimeStamp.Converter = convTimeStamp;
			IC_Min.Converter = ConvI;
            IC_Min_TimeStamp.Converter = convTimeStamp;
			IAverage_Min.Converter = ConvI;
            IAverage_Min_TimeStamp.Converter = convTimeStamp;
			IFundA_Min.Converter = ConvIFund;
            IFundA_Min_TimeStamp.Converter = convTimeStamp;
			IFundB_Min.Converter = ConvIFund;
            IFundB_Min_TimeStamp.Converter = convTimeStamp;
			IFundC_Min.Converter = ConvIFund;
            IFundC_Min_TimeStamp.Converter = convTimeStamp;
			IFundAverage_Min.Converter = ConvIFund;
            IFundAverage_Min_TimeStamp.Converter = convTimeStamp;
			IResidual_Min.Converter = ConvI;
            IResidual_Min_TimeStamp.Converter = convTimeStamp;
			IFundResidual_Min.Converter = ConvIFund;
            IFundResidual_Min_TimeStamp.Converter = convTimeStamp;
			// Minimum power readings reuse convPower, matching the maxima.
			PA_Min.Converter = convPower;
            PA_Min_TimeStamp.Converter = convTimeStamp;
			PB_Min.Converter = convPower;
            PB_Min_TimeStamp.Converter = convTimeStamp;
			PC_Min.Converter = convPower;
            PC_Min_TimeStamp.Converter = convTimeStamp;
			PTotal_Min.Converter = convPower;
            PTotal_Min_TimeStamp.Converter = convTimeStamp;
			QA_Min.Converter = convPower;
            QA_Min_TimeStamp.Converter = convTimeStamp;
			QB_Min.Converter = convPower;
            QB_Min_TimeStamp.Converter = convTimeStamp;
			QC_Min.Converter = convPower;
            QC_Min_TimeStamp.Converter = convTimeStamp;
			QTotal_Min.Converter = convPower;
            QTotal_Min_TimeStamp.Converter = convTimeStamp;
			SA_Min.Converter = convPower;
            SA_Min_TimeStamp.Converter = convTimeStamp;
			SB_Min.Converter = convPower;
            SB_Min_TimeStamp.Converter = convTimeStamp;
			SC_Min.Converter = convPower;
            SC_Min_TimeStamp.Converter = convTimeStamp;
			STotal_Min.Converter = convPower;
            STotal_Min_TimeStamp.Converter = convTimeStamp;
			// Minimum power factor and status mirror the maximum bindings, convPf and
			// convPfStatus.
			PfA_Min.Converter = convPf;
            PfA_Min_TimeStamp.Converter = convTimeStamp;
			PfB_Min.Converter = convPf;
            PfB_Min_TimeStamp.Converter = convTimeStamp;
			PfC_Min.Converter = convPf;
            PfC_Min_TimeStamp.Converter = convTimeStamp;
			PfTotal_Min.Converter = convPf;
            PfTotal_Min_TimeStamp.Converter = convTimeStamp;
			PfStatusA_Min.Converter = convPfStatus;
            PfStatusA_Min_TimeStamp.Converter = convTimeStamp;
			PfStatusB_Min.Converter = convPfStatus;
            PfStatusB_Min_TimeStamp.Converter = convTimeStamp;
			PfStatusC_Min.Converter = convPfStatus;
            PfStatusC_Min_TimeStamp.Converter = convTimeStamp;
			PfStatusTotal_Min.Converter = convPfStatus;
            PfStatusTotal_Min_TimeStamp.Converter = convTimeStamp;
			// Last binding. Temperature_Min and its timestamp complete the minimum group, which
			// leaves ModuleID as the only property without a converter.
			Temperature_Min.Converter = convDigit1;
            Temperature_Min_TimeStamp.Converter = convTimeStamp;

        }

        #endregion Constructor

		#region Methods

        /// <summary>
        /// update all format settings by indicating whether use negative exponent or not.
        /// </summary>
        /// <param name="useNegative"></param>
        public void SetFormat(bool useNegative)
        {
            // Only the three owned providers are changed. Any property bound to ConvI, ConvIFund
            // or ConvISeqRms is affected, including IResidual and the IDemand readings. The
            // converters from _ConstantsMeas are untouched. All three receive the same flag, so
            // the current groups cannot end up in different formats through this method. Calling
            // it repeatedly with the same value changes nothing further.
            ConvI.UseMilli = useNegative;
            ConvIFund.UseMilli = useNegative;
            ConvISeqRms.UseMilli = useNegative;
        }

		#endregion Methods

	} // class scope ends
} // namespace scope ends
