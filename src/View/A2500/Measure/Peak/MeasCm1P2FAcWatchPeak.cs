/*
 * Sets up display formatting for a record of peak (max and min) measurements from a two-feeder AC
 * module, holding one XObject per value and per value timestamp. The constructor binds each
 * XObject to a converter. Per-record converters are private provider fields, and fixed ones come
 * from _ConstantsMeas. SetFormat later passes the matching pair of feeder 1 and feeder 2 values
 * from a StuffMeasCm1P2FAcPeak record to each private provider. The same provider instances are
 * registered in the constructor and fed in SetFormat, which is what links a record's values to the
 * bound objects.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Util;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// The generic argument is the same record type that SetFormat takes, so the watched data and
    /// the formatting input share one shape.
    /// </summary>
    public class MeasCm1P2FAcWatchPeak : Watchable<StuffMeasCm1P2FAcPeak>
    {

        #region StuffMeas - Cm1p2f-AC
        // General
        public XObject ModuleID { get; set; }
        /// <summary>
        /// These general properties, along with ModuleID, are given no converter in the
        /// constructor.
        /// </summary>
        public XObject NumberOfFeeder { get; set; }
        public XObject PhaseInfo1 { get; set; }
        public XObject PhaseInfo2 { get; set; }

        // Cm1p2f-AC: Feeder 1
        public XObject I1_Max { get; set; }
        /// <summary>
        /// Feeder 1 tracks fifteen maximum quantities but only seven minimums (I, IFund, P, Q, S,
        /// Pf, PfStatus), so the harmonic, factor, demand and Z values have no _Min counterpart.
        /// </summary>
        public XObject IFund1_Max { get; set; }
        public XObject P1_Max { get; set; }
        public XObject Q1_Max { get; set; }
        public XObject S1_Max { get; set; }
        public XObject Pf1_Max { get; set; }
        public XObject PfStatus1_Max { get; set; }
        public XObject IThd1_Max { get; set; }
        public XObject ITdd1_Max { get; set; }
        public XObject CrestFactor1_Max { get; set; }
        public XObject KFactor1_Max { get; set; }
        public XObject IDemand1_Max { get; set; }
        public XObject PDemand1_Max { get; set; }
        public XObject Z1_Max { get; set; }
        public XObject ZFund1_Max { get; set; }

        /// <summary>
        /// The minimum set lists the same quantities as the seven minimum fields that SetFormat and
        /// the constructor use.
        /// </summary>
        public XObject I1_Min { get; set; }
        public XObject IFund1_Min { get; set; }
        public XObject P1_Min { get; set; }
        public XObject Q1_Min { get; set; }
        public XObject S1_Min { get; set; }
        public XObject Pf1_Min { get; set; }
        public XObject PfStatus1_Min { get; set; }

        // Cm1p2f-AC: Feeder 2
        public XObject I2_Max { get; set; }
        /// <summary>
        /// Feeder 2 mirrors feeder 1 name for name, and every converter in the constructor is bound
        /// to a feeder 1 and feeder 2 property together.
        /// </summary>
        public XObject IFund2_Max { get; set; }
        public XObject P2_Max { get; set; }
        public XObject Q2_Max { get; set; }
        public XObject S2_Max { get; set; }
        public XObject Pf2_Max { get; set; }
        public XObject PfStatus2_Max { get; set; }
        public XObject IThd2_Max { get; set; }
        public XObject ITdd2_Max { get; set; }
        public XObject CrestFactor2_Max { get; set; }
        public XObject KFactor2_Max { get; set; }
        public XObject IDemand2_Max { get; set; }
        public XObject PDemand2_Max { get; set; }
        public XObject Z2_Max { get; set; }
        public XObject ZFund2_Max { get; set; }
        
        public XObject I2_Min { get; set; }
        public XObject IFund2_Min { get; set; }
        public XObject P2_Min { get; set; }
        public XObject Q2_Min { get; set; }
        public XObject S2_Min { get; set; }
        public XObject Pf2_Min { get; set; }
        public XObject PfStatus2_Min { get; set; }

        // Cm1p2f-AC : TimeStamp for Feeder 1
        public XObject I1_Max_TimeStamp { get; set; }
        /// <summary>
        /// Each value property has a matching _TimeStamp property, and the constructor binds every
        /// one of them to _ConstantsMeas.ConvTimespanForPeak.
        /// </summary>
        public XObject IFund1_Max_TimeStamp { get; set; }
        public XObject P1_Max_TimeStamp { get; set; }
        public XObject Q1_Max_TimeStamp { get; set; }
        public XObject S1_Max_TimeStamp { get; set; }
        public XObject Pf1_Max_TimeStamp { get; set; }
        public XObject PfStatus1_Max_TimeStamp { get; set; }
        public XObject IThd1_Max_TimeStamp { get; set; }
        public XObject ITdd1_Max_TimeStamp { get; set; }
        public XObject CrestFactor1_Max_TimeStamp { get; set; }
        public XObject KFactor1_Max_TimeStamp { get; set; }
        public XObject IDemand1_Max_TimeStamp { get; set; }
        public XObject PDemand1_Max_TimeStamp { get; set; }
        public XObject Z1_Max_TimeStamp { get; set; }
        public XObject ZFund1_Max_TimeStamp { get; set; }

        public XObject I1_Min_TimeStamp { get; set; }
        public XObject IFund1_Min_TimeStamp { get; set; }
        public XObject P1_Min_TimeStamp { get; set; }
        public XObject Q1_Min_TimeStamp { get; set; }
        public XObject S1_Min_TimeStamp { get; set; }
        public XObject Pf1_Min_TimeStamp { get; set; }
        public XObject PfStatus1_Min_TimeStamp { get; set; }

        // Cm1p2f-AC : TimeStamp for Feeder 2
        public XObject I2_Max_TimeStamp { get; set; }
        public XObject IFund2_Max_TimeStamp { get; set; }
        public XObject P2_Max_TimeStamp { get; set; }
        public XObject Q2_Max_TimeStamp { get; set; }
        public XObject S2_Max_TimeStamp { get; set; }
        public XObject Pf2_Max_TimeStamp { get; set; }
        public XObject PfStatus2_Max_TimeStamp { get; set; }
        public XObject IThd2_Max_TimeStamp { get; set; }
        public XObject ITdd2_Max_TimeStamp { get; set; }
        public XObject CrestFactor2_Max_TimeStamp { get; set; }
        public XObject KFactor2_Max_TimeStamp { get; set; }
        public XObject IDemand2_Max_TimeStamp { get; set; }
        public XObject PDemand2_Max_TimeStamp { get; set; }
        public XObject Z2_Max_TimeStamp { get; set; }
        public XObject ZFund2_Max_TimeStamp { get; set; }

        public XObject I2_Min_TimeStamp { get; set; }
        public XObject IFund2_Min_TimeStamp { get; set; }
        public XObject P2_Min_TimeStamp { get; set; }
        public XObject Q2_Min_TimeStamp { get; set; }
        public XObject S2_Min_TimeStamp { get; set; }
        public XObject Pf2_Min_TimeStamp { get; set; }
        public XObject PfStatus2_Min_TimeStamp { get; set; }
        #endregion

        /// <summary>
        /// One provider exists per quantity and direction, and feeder 1 and feeder 2 share it. Max
        /// and min get separate providers, so their formats are set independently from their own
        /// value pairs.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI_Max = new ProviderSingleAssociated();

        private readonly ProviderSingleAssociated ConvI_Min = new ProviderSingleAssociated();

        private readonly ProviderSingleAssociated ConvIFund_Max = new ProviderSingleAssociated();

        private readonly ProviderSingleAssociated ConvIFund_Min = new ProviderSingleAssociated();

        private readonly ProviderSingleAssociated ConvIDemand_Max = new ProviderSingleAssociated();

        /// <summary>
        /// The seven power and power-demand providers are built with the argument 3. The current
        /// providers use the parameterless constructor.
        /// </summary>
        private readonly ProviderSingleAssociated ConvP_Max = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvP_Min = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvQ_Max = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvQ_Min = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvS_Max = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvS_Min = new ProviderSingleAssociated(3);
        
        private readonly ProviderSingleAssociated ConvPDemand_Max = new ProviderSingleAssociated(3);

        public MeasCm1P2FAcWatchPeak()
        {
            // Each SetConv call binds the converter in its first argument to every XObject listed
            // after it, here the feeder 1 and feeder 2 versions of one quantity.
            _MethodsMeas.SetConv(ConvI_Max, I1_Max, I2_Max);
            _MethodsMeas.SetConv(ConvI_Min, I1_Min, I2_Min);
            _MethodsMeas.SetConv(ConvIFund_Max, IFund1_Max, IFund2_Max);
            _MethodsMeas.SetConv(ConvIFund_Min, IFund1_Min, IFund2_Min);
            _MethodsMeas.SetConv(ConvIDemand_Max, IDemand1_Max, IDemand2_Max);

            // These ratio and factor values use shared converters from _ConstantsMeas. SetFormat
            // never touches them, so their format does not depend on the incoming record.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IThd1_Max, IThd2_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, ITdd1_Max, ITdd2_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactor1_Max, CrestFactor2_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, KFactor1_Max, KFactor2_Max);

            // The power group uses the providers built with 3. SetFormat updates each one from the
            // P, Q, S and PDemand values of both feeders.
            _MethodsMeas.SetConv(ConvP_Max, P1_Max, P2_Max);
            _MethodsMeas.SetConv(ConvP_Min, P1_Min, P2_Min);
            _MethodsMeas.SetConv(ConvQ_Max, Q1_Max, Q2_Max);
            _MethodsMeas.SetConv(ConvQ_Min, Q1_Min, Q2_Min);
            _MethodsMeas.SetConv(ConvS_Max, S1_Max, S2_Max);
            _MethodsMeas.SetConv(ConvS_Min, S1_Min, S2_Min);
            _MethodsMeas.SetConv(ConvPDemand_Max, PDemand1_Max, PDemand2_Max);

            // A single power-factor converter and a single status converter each cover max and min
            // on both feeders, four objects per call.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, Pf1_Max, Pf2_Max, Pf1_Min, Pf2_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatus1_Max, PfStatus2_Max, PfStatus1_Min, PfStatus2_Min);

            // Both impedance maxima share the ConvStdUnitZCurr constant converter.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, Z1_Max, Z2_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZFund1_Max, ZFund2_Max);
            
            // Timestamps for quantities that have both extremes are bound four at a time. The
            // demand, harmonic, factor and Z timestamps are bound only in pairs because those
            // quantities have no minimum.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, I1_Max_TimeStamp, I2_Max_TimeStamp, I1_Min_TimeStamp, I2_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IFund1_Max_TimeStamp, IFund2_Max_TimeStamp, IFund1_Min_TimeStamp, IFund2_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IDemand1_Max_TimeStamp, IDemand2_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IThd1_Max_TimeStamp, IThd2_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ITdd1_Max_TimeStamp, ITdd2_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, CrestFactor1_Max_TimeStamp, CrestFactor2_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, KFactor1_Max_TimeStamp, KFactor2_Max_TimeStamp);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, P1_Max_TimeStamp, P2_Max_TimeStamp, P1_Min_TimeStamp, P2_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Q1_Max_TimeStamp, Q2_Max_TimeStamp, Q1_Min_TimeStamp, Q2_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, S1_Max_TimeStamp, S2_Max_TimeStamp, S1_Min_TimeStamp, S2_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PDemand1_Max_TimeStamp, PDemand2_Max_TimeStamp);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Pf1_Max_TimeStamp, Pf2_Max_TimeStamp, Pf1_Min_TimeStamp, Pf2_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PfStatus1_Max_TimeStamp, PfStatus2_Max_TimeStamp, PfStatus1_Min_TimeStamp, PfStatus2_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Z1_Max_TimeStamp, Z2_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ZFund1_Max_TimeStamp, ZFund2_Max_TimeStamp);
            
        }

        /// <summary>
        /// Pushes the current record's values into the twelve private providers, one SetFormat call
        /// each, passing the feeder 1 value before the feeder 2 value.
        /// </summary>
        public void SetFormat(StuffMeasCm1P2FAcPeak v)
        {
            // With v null, the null-conditional operator passes null for both values to every
            // provider, and no exception is thrown here.
            ConvI_Max.SetFormat(v?.I1_Max, v?.I2_Max);
            ConvI_Min.SetFormat(v?.I1_Min, v?.I2_Min);
            ConvIFund_Max.SetFormat(v?.IFund1_Max, v?.IFund2_Max);
            ConvIFund_Min.SetFormat(v?.IFund1_Min, v?.IFund2_Min);
            ConvIDemand_Max.SetFormat(v?.IDemand1_Max, v?.IDemand2_Max);

            // The power providers receive values the same way as the current providers. Only their
            // construction argument differs.
            ConvP_Max.SetFormat(v?.P1_Max, v?.P2_Max);
            ConvP_Min.SetFormat(v?.P1_Min, v?.P2_Min);
            ConvQ_Max.SetFormat(v?.Q1_Max, v?.Q2_Max);
            ConvQ_Min.SetFormat(v?.Q1_Min, v?.Q2_Min);
            ConvS_Max.SetFormat(v?.S1_Max, v?.S2_Max);
            ConvS_Min.SetFormat(v?.S1_Min, v?.S2_Min);
            // Only the private providers change here. The constant converters for ratios, power
            // factor, Z and timestamps keep whatever state _ConstantsMeas gives them.
            ConvPDemand_Max.SetFormat(v?.PDemand1_Max, v?.PDemand2_Max);
                        
        }
    }
}
