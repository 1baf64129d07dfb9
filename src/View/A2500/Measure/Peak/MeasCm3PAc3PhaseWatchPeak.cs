/*
 * Presents a three-phase peak measurement record as XObject values: one property for each maximum,
 * each minimum and the time each extreme was recorded. The constructor links each group of related
 * properties to a formatting provider through _MethodsMeas.SetConv. That provider is either a
 * ProviderSingleAssociated owned by this instance or a converter shared from _ConstantsMeas.
 * SetFormat then passes the matching numbers from a StuffMeasCm3PAc3PhasePeak record into the
 * per-instance providers only. The links made in the constructor are what give those provider
 * updates their targets. Totals for power-type quantities are handed over as one third of their
 * value.
 */
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// The generic argument ties this watcher to StuffMeasCm3PAc3PhasePeak, the same record type
    /// that SetFormat accepts.
    /// </summary>
    public class MeasCm3PAc3PhaseWatchPeak : Watchable<StuffMeasCm3PAc3PhasePeak>
    {
        #region XObject

        public XObject ModuleID { get; set; }
        /// <summary>
        /// Maximum values are grouped by quantity: phases A, B and C, then the average, residual or
        /// total. Each group is passed together to one SetConv call. Adding a property to a group
        /// therefore means adding it to that call and, for per-instance providers, to the matching
        /// SetFormat call in the same position.
        /// </summary>
        public XObject IA_Max { get; set; }
        public XObject IB_Max { get; set; }
        public XObject IC_Max { get; set; }
        public XObject IAverage_Max { get; set; }
        public XObject IResidual_Max { get; set; }

        public XObject IFundA_Max { get; set; }
        public XObject IFundB_Max { get; set; }
        public XObject IFundC_Max { get; set; }
        public XObject IFundAverage_Max { get; set; }
        public XObject IFundResidual_Max { get; set; }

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

        public XObject PfA_Max { get; set; }
        public XObject PfB_Max { get; set; }
        public XObject PfC_Max { get; set; }
        public XObject PfTotal_Max { get; set; }

        public XObject PfStatusA_Max { get; set; }
        public XObject PfStatusB_Max { get; set; }
        public XObject PfStatusC_Max { get; set; }
        public XObject PfStatusTotal_Max { get; set; }

        /// <summary>
        /// THD, TDD, crest factor, K-factor and unbalance exist only as maxima. Their groups are
        /// linked to shared _ConstantsMeas converters, so SetFormat never changes how they are
        /// formatted.
        /// </summary>
        public XObject IThdA_Max { get; set; }
        public XObject IThdB_Max { get; set; }
        public XObject IThdC_Max { get; set; }

        public XObject ITddA_Max { get; set; }
        public XObject ITddB_Max { get; set; }
        public XObject ITddC_Max { get; set; }

        public XObject CrestFactorA_Max { get; set; }
        public XObject CrestFactorB_Max { get; set; }
        public XObject CrestFactorC_Max { get; set; }

        public XObject KFactorA_Max { get; set; }
        public XObject KFactorB_Max { get; set; }
        public XObject KFactorC_Max { get; set; }

        public XObject IUnbalance_Max { get; set; }
        public XObject IUnbalanceU0_Max { get; set; }
        public XObject IUnbalanceU2_Max { get; set; }

        public XObject IDemandA_Max { get; set; }
        public XObject IDemandB_Max { get; set; }
        public XObject IDemandC_Max { get; set; }
        public XObject IDemandAverage_Max { get; set; }

        public XObject ISeqRmsPositive_Max { get; set; }
        public XObject ISeqRmsNegative_Max { get; set; }
        public XObject ISeqRmsZero_Max { get; set; }

        public XObject PDemandA_Max { get; set; }
        public XObject PDemandB_Max { get; set; }
        public XObject PDemandC_Max { get; set; }
        public XObject PDemandTotal_Max { get; set; }

        /// <summary>
        /// All impedance maxima share ConvStdUnitZCurr, including the peak wave and peak cycle
        /// variants, which have no minimum counterparts.
        /// </summary>
        public XObject Z_Max { get; set; }
        public XObject ZFund_Max { get; set; }

        public XObject ZPeakWave_Max { get; set; }
        public XObject ZPeakCycle_Max { get; set; }
        public XObject ZFundPeakCycle_Max { get; set; }

        /// <summary>
        /// Minimum values cover only phase and fundamental currents, P, Q, S, power factor and Z.
        /// Every other quantity is tracked only as a maximum.
        /// </summary>
        public XObject IA_Min { get; set; }
        public XObject IB_Min { get; set; }
        public XObject IC_Min { get; set; }
        public XObject IAverage_Min { get; set; }
        public XObject IResidual_Min { get; set; }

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

        public XObject Z_Min { get; set; }
        public XObject ZFund_Min { get; set; }

        /// <summary>
        /// Time of each recorded extreme. Every timestamp property is linked to the single shared
        /// ConvTimespanForPeak, whose format does not depend on the record given to SetFormat.
        /// </summary>
        public XObject IA_Max_TimeStamp { get; set; }
        public XObject IB_Max_TimeStamp { get; set; }
        public XObject IC_Max_TimeStamp { get; set; }
        public XObject IAverage_Max_TimeStamp { get; set; }
        public XObject IResidual_Max_TimeStamp { get; set; }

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

        public XObject IUnbalance_Max_TimeStamp { get; set; }
        public XObject IUnbalanceU0_Max_TimeStamp { get; set; }
        public XObject IUnbalanceU2_Max_TimeStamp { get; set; }

        public XObject IDemandA_Max_TimeStamp { get; set; }
        public XObject IDemandB_Max_TimeStamp { get; set; }
        public XObject IDemandC_Max_TimeStamp { get; set; }
        public XObject IDemandAverage_Max_TimeStamp { get; set; }

        public XObject ISeqRmsPositive_Max_TimeStamp { get; set; }
        public XObject ISeqRmsNegative_Max_TimeStamp { get; set; }
        public XObject ISeqRmsZero_Max_TimeStamp { get; set; }

        public XObject PDemandA_Max_TimeStamp { get; set; }
        public XObject PDemandB_Max_TimeStamp { get; set; }
        public XObject PDemandC_Max_TimeStamp { get; set; }
        public XObject PDemandTotal_Max_TimeStamp { get; set; }

        public XObject Z_Max_TimeStamp { get; set; }
        public XObject ZFund_Max_TimeStamp { get; set; }

        public XObject ZPeakWave_Max_TimeStamp { get; set; }
        public XObject ZPeakCycle_Max_TimeStamp { get; set; }
        public XObject ZFundPeakCycle_Max_TimeStamp { get; set; }

        public XObject IA_Min_TimeStamp { get; set; }
        public XObject IB_Min_TimeStamp { get; set; }
        public XObject IC_Min_TimeStamp { get; set; }
        public XObject IAverage_Min_TimeStamp { get; set; }
        public XObject IResidual_Min_TimeStamp { get; set; }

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

        public XObject Z_Min_TimeStamp { get; set; }
        public XObject ZFund_Min_TimeStamp { get; set; }

        #endregion

        #region Provider

        /// <summary>
        /// Per-instance providers, one for each quantity group and extreme. The maximum and minimum
        /// of the same quantity are therefore configured from their own values. Each provider is
        /// readonly and created with the instance, so it is linked once in the constructor and then
        /// changed only through SetFormat.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI_Max = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvI_Min = new ProviderSingleAssociated();

        private readonly ProviderSingleAssociated ConvIFund_Max = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvIFund_Min = new ProviderSingleAssociated();

        /// <summary>
        /// Sequence components and demand currents are tracked only as maxima, so each has a single
        /// provider.
        /// </summary>
        private readonly ProviderSingleAssociated ConvISeqRms_Max = new ProviderSingleAssociated();

        private readonly ProviderSingleAssociated ConvIDemand_Max = new ProviderSingleAssociated();

        /// <summary>
        /// Residual currents use their own pair of providers rather than ConvI_Max and ConvI_Min.
        /// SetFormat configures them from the plain and fundamental residual values alone.
        /// </summary>
        private readonly ProviderSingleAssociated ConvIRes_Max = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvIRes_Min = new ProviderSingleAssociated();

        /// <summary>
        /// Power-type providers (P, Q, S and power demand) are built with the argument 3. The
        /// current providers above use the parameterless constructor.
        /// </summary>
        private readonly ProviderSingleAssociated ConvP_Max = new ProviderSingleAssociated(3);
        private readonly ProviderSingleAssociated ConvP_Min = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvQ_Max = new ProviderSingleAssociated(3);
        private readonly ProviderSingleAssociated ConvQ_Min = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvS_Max = new ProviderSingleAssociated(3);
        private readonly ProviderSingleAssociated ConvS_Min = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvPDemand_Max = new ProviderSingleAssociated(3);

        #endregion

        /// <summary>
        /// Links every property group to its provider, starting with ConvI_Max and IA_Max through
        /// IAverage_Max. The body runs after base-class construction, and each call receives
        /// whatever object the property holds at that moment. Assigning a different object to a
        /// property later is not linked by any code here.
        /// </summary>
        public MeasCm3PAc3PhaseWatchPeak()
        {
            // Max
            _MethodsMeas.SetConv(ConvI_Max, IA_Max, IB_Max, IC_Max, IAverage_Max);
            // Fundamental currents get a provider separate from the total-current one, so the two
            // groups can be formatted differently.
            _MethodsMeas.SetConv(ConvIFund_Max, IFundA_Max, IFundB_Max, IFundC_Max, IFundAverage_Max);

            _MethodsMeas.SetConv(ConvP_Max, PA_Max, PB_Max, PC_Max, PTotal_Max);
            _MethodsMeas.SetConv(ConvQ_Max, QA_Max, QB_Max, QC_Max, QTotal_Max);
            _MethodsMeas.SetConv(ConvS_Max, SA_Max, SB_Max, SC_Max, STotal_Max);

            // Power factor value and status use converters shared through _ConstantsMeas. The same
            // instances are linked to the max and min groups, and SetFormat here never updates
            // them.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, PfA_Max, PfB_Max, PfC_Max, PfTotal_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatusA_Max, PfStatusB_Max, PfStatusC_Max, PfStatusTotal_Max);

            // The same ConvDigit1 instance is passed for THD, TDD and, further down, unbalance.
            // ConvDigit3 is likewise shared by crest factor and K-factor.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IThdA_Max, IThdB_Max, IThdC_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, ITddA_Max, ITddB_Max, ITddC_Max);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactorA_Max, CrestFactorB_Max, CrestFactorC_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, KFactorA_Max, KFactorB_Max, KFactorC_Max);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IUnbalance_Max, IUnbalanceU2_Max, IUnbalanceU0_Max);

            // The demand-current and sequence providers receive the same number of values in
            // SetFormat as objects linked here: four for demand, three for sequence, in the same
            // order.
            _MethodsMeas.SetConv(ConvIDemand_Max, IDemandA_Max, IDemandB_Max, IDemandC_Max, IDemandAverage_Max);
            _MethodsMeas.SetConv(ConvISeqRms_Max, ISeqRmsPositive_Max, ISeqRmsNegative_Max, ISeqRmsZero_Max);

            _MethodsMeas.SetConv(ConvPDemand_Max, PDemandA_Max, PDemandB_Max, PDemandC_Max, PDemandTotal_Max);

            // Five impedance maxima are linked to ConvStdUnitZCurr in one call; the minimum side
            // links only Z and ZFund.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, Z_Max, ZFund_Max, ZPeakWave_Max, ZPeakCycle_Max, ZFundPeakCycle_Max);

            // Min
            _MethodsMeas.SetConv(ConvI_Min, IA_Min, IB_Min, IC_Min, IAverage_Min, IResidual_Min);
            _MethodsMeas.SetConv(ConvIFund_Min, IFundA_Min, IFundB_Min, IFundC_Min, IFundAverage_Min, IResidual_Min);

            // Minimum power groups use their own providers, so ConvP_Max and ConvP_Min are set
            // from different record fields by SetFormat.
            _MethodsMeas.SetConv(ConvP_Min, PA_Min, PB_Min, PC_Min, PTotal_Min);
            _MethodsMeas.SetConv(ConvQ_Min, QA_Min, QB_Min, QC_Min, QTotal_Min);
            _MethodsMeas.SetConv(ConvS_Min, SA_Min, SB_Min, SC_Min, STotal_Min);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, PfA_Min, PfB_Min, PfC_Min, PfTotal_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatusA_Min, PfStatusB_Min, PfStatusC_Min, PfStatusTotal_Min);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, Z_Min, ZFund_Min);

            // The plain and fundamental residual currents share one provider per extreme.
            // SetFormat passes IResidual then IFundResidual, matching this order.
            _MethodsMeas.SetConv(ConvIRes_Max, IResidual_Max, IFundResidual_Max);
            _MethodsMeas.SetConv(ConvIRes_Min, IResidual_Min, IFundResidual_Min);

            // Max_TimeStamp
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IA_Max_TimeStamp, IB_Max_TimeStamp, IC_Max_TimeStamp, IAverage_Max_TimeStamp);
            // Every timestamp group below is linked to the same ConvTimespanForPeak instance. The
            // grouping mirrors the value groups only for readability, since all of them end up
            // with one converter.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IFundA_Max_TimeStamp, IFundB_Max_TimeStamp, IFundC_Max_TimeStamp, IFundAverage_Max_TimeStamp);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PA_Max_TimeStamp, PB_Max_TimeStamp, PC_Max_TimeStamp, PTotal_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, QA_Max_TimeStamp, QB_Max_TimeStamp, QC_Max_TimeStamp, QTotal_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, SA_Max_TimeStamp, SB_Max_TimeStamp, SC_Max_TimeStamp, STotal_Max_TimeStamp);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PfA_Max_TimeStamp, PfB_Max_TimeStamp, PfC_Max_TimeStamp, PfTotal_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PfStatusA_Max_TimeStamp, PfStatusB_Max_TimeStamp, PfStatusC_Max_TimeStamp, PfStatusTotal_Max_TimeStamp);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IThdA_Max_TimeStamp, IThdB_Max_TimeStamp, IThdC_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ITddA_Max_TimeStamp, ITddB_Max_TimeStamp, ITddC_Max_TimeStamp);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, CrestFactorA_Max_TimeStamp, CrestFactorB_Max_TimeStamp, CrestFactorC_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, KFactorA_Max_TimeStamp, KFactorB_Max_TimeStamp, KFactorC_Max_TimeStamp);

            // The unbalance timestamps are passed in the same order as the unbalance values above:
            // total, then U2, then U0.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IUnbalance_Max_TimeStamp, IUnbalanceU2_Max_TimeStamp, IUnbalanceU0_Max_TimeStamp);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IDemandA_Max_TimeStamp, IDemandB_Max_TimeStamp, IDemandC_Max_TimeStamp, IDemandAverage_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ISeqRmsPositive_Max_TimeStamp, ISeqRmsNegative_Max_TimeStamp, ISeqRmsZero_Max_TimeStamp);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PDemandA_Max_TimeStamp, PDemandB_Max_TimeStamp, PDemandC_Max_TimeStamp, PDemandTotal_Max_TimeStamp);

            // All five impedance maximum timestamps share the converter, matching the five
            // impedance maximum values.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Z_Max_TimeStamp, ZFund_Max_TimeStamp, ZPeakWave_Max_TimeStamp, ZPeakCycle_Max_TimeStamp, ZFundPeakCycle_Max_TimeStamp);

            // Min_TimeStamp
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IA_Min_TimeStamp, IB_Min_TimeStamp, IC_Min_TimeStamp, IAverage_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IFundA_Min_TimeStamp, IFundB_Min_TimeStamp, IFundC_Min_TimeStamp, IFundAverage_Min_TimeStamp);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PA_Min_TimeStamp, PB_Min_TimeStamp, PC_Min_TimeStamp, PTotal_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, QA_Min_TimeStamp, QB_Min_TimeStamp, QC_Min_TimeStamp, QTotal_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, SA_Min_TimeStamp, SB_Min_TimeStamp, SC_Min_TimeStamp, STotal_Min_TimeStamp);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PfA_Min_TimeStamp, PfB_Min_TimeStamp, PfC_Min_TimeStamp, PfTotal_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PfStatusA_Min_TimeStamp, PfStatusB_Min_TimeStamp, PfStatusC_Min_TimeStamp, PfStatusTotal_Min_TimeStamp);

            // Only Z and ZFund have minimum timestamps, matching the two impedance minima.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Z_Min_TimeStamp, ZFund_Min_TimeStamp);

            // Residual timestamps are linked last, after the other minimum groups, and still use
            // the shared timespan converter.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IResidual_Max_TimeStamp, IFundResidual_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IResidual_Min_TimeStamp, IFundResidual_Min_TimeStamp);
        }

        /// <summary>
        /// Passes the current record's values to each per-instance provider declared in this class.
        /// A null record is accepted: every null-conditional access then yields null, and each
        /// total branch passes an explicit null. Each provider therefore receives only nulls.
        /// </summary>
        public void SetFormat(StuffMeasCm3PAc3PhasePeak v)
        {
            // Arguments follow the property order linked to the same provider in the constructor:
            // phase A, B, C, then average.
            ConvI_Max.SetFormat(v?.IA_Max, v?.IB_Max, v?.IC_Max, v?.IAverage_Max);
            ConvI_Min.SetFormat(v?.IA_Min, v?.IB_Min, v?.IC_Min, v?.IAverage_Min);

            ConvIFund_Max.SetFormat(v?.IFundA_Max, v?.IFundB_Max, v?.IFundC_Max, v?.IFundAverage_Max);
            ConvIFund_Min.SetFormat(v?.IFundA_Min, v?.IFundB_Min, v?.IFundC_Min, v?.IFundAverage_Min);

            // Sequence and demand currents have only max providers, so only the record's max
            // fields are forwarded.
            ConvISeqRms_Max.SetFormat(v?.ISeqRmsPositive_Max, v?.ISeqRmsNegative_Max, v?.ISeqRmsZero_Max);

            ConvIDemand_Max.SetFormat(v?.IDemandA_Max, v?.IDemandB_Max, v?.IDemandC_Max, v?.IDemandAverage_Max);
            // Residual values go to their own providers in the same order used in the constructor:
            // plain residual first, fundamental residual second.
            ConvIRes_Max.SetFormat(v?.IResidual_Max, v?.IFundResidual_Max);
            ConvIRes_Min.SetFormat(v?.IResidual_Min, v?.IFundResidual_Min);

            // The total is passed divided by 3.0f. For example, a PTotal_Max of 3000 with each
            // phase at 1000 passes 1000 as the fourth argument, the same size as the phases. The
            // null check must come first because v.PTotal_Max is read without the null-conditional
            // operator. The (float?) cast gives the null branch a nullable type that the division
            // result can also convert to.
            ConvP_Max.SetFormat(v?.PA_Max, v?.PB_Max, v?.PC_Max, (v==null)?(float?)null:v.PTotal_Max/3.0f);
            ConvP_Min.SetFormat(v?.PA_Min, v?.PB_Min, v?.PC_Min, (v == null) ? (float?)null : v.PTotal_Min / 3.0f);

            // Reactive power maximum and minimum follow the same rule: the phases as they are, the
            // total divided by three.
            ConvQ_Max.SetFormat(v?.QA_Max, v?.QB_Max, v?.QC_Max, (v == null) ? (float?)null : v.QTotal_Max / 3.0f);
            ConvQ_Min.SetFormat(v?.QA_Min, v?.QB_Min, v?.QC_Min, (v == null) ? (float?)null : v.QTotal_Min / 3.0f);

            // Apparent power follows the same one-third rule for its total, for both extremes.
            ConvS_Max.SetFormat(v?.SA_Max, v?.SB_Max, v?.SC_Max, (v == null) ? (float?)null : v.STotal_Max / 3.0f);
            ConvS_Min.SetFormat(v?.SA_Min, v?.SB_Min, v?.SC_Min, (v == null) ? (float?)null : v.STotal_Min / 3.0f);

            // Power demand is tracked only as a maximum, and its total is also passed as one
            // third, for example 900 becomes 300.
            ConvPDemand_Max.SetFormat(v?.PDemandA_Max, v?.PDemandB_Max, v?.PDemandC_Max, (v == null) ? (float?)null : v.PDemandTotal_Max / 3.0f);
        }
    }
}
