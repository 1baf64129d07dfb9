/*
 * Holds the peak readings of three feeders from a StuffMeasCm3PAc3FeederPeak record as XObject
 * properties and links each one to a value converter. The constructor pairs all 60 reading
 * properties and all 60 timestamp properties with a converter. SetFormat later passes a record's
 * raw values to the twelve converters this class creates itself. Converters taken from
 * _ConstantsMeas are shared and never reconfigured here, so only the I, IFund, IDemand, P, Q, S
 * and PDemand groups receive per-record input. The constructor wiring runs once per instance,
 * while SetFormat is called with each record to be shown.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    public class MeasCm3PAc3FeederWatchPeak : Watchable<StuffMeasCm3PAc3FeederPeak>
    {
        #region XObject
        /// <summary>
        /// ModuleID, NumberOfFeeder and the three PhaseInfo properties are never passed to SetConv
        /// in the constructor, so no converter from this class is attached to them.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject NumberOfFeeder { get; set; }
        public XObject PhaseInfo1 { get; set; }
        public XObject PhaseInfo2 { get; set; }
        public XObject PhaseInfo3 { get; set; }
        /// <summary>
        /// Feeder 1 has thirteen _Max readings followed by seven _Min readings, and feeders 2 and 3
        /// repeat the same twenty names in the same order. IThd, ITdd, CrestFactor, KFactor,
        /// IDemand and PDemand exist only as _Max.
        /// </summary>
        public XObject I1_Max { get; set; }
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
        public XObject I1_Min { get; set; }
        public XObject IFund1_Min { get; set; }
        public XObject P1_Min { get; set; }
        public XObject Q1_Min { get; set; }
        public XObject S1_Min { get; set; }
        public XObject Pf1_Min { get; set; }
        public XObject PfStatus1_Min { get; set; }

        public XObject I2_Max { get; set; }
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
        public XObject I2_Min { get; set; }
        public XObject IFund2_Min { get; set; }
        public XObject P2_Min { get; set; }
        public XObject Q2_Min { get; set; }
        public XObject S2_Min { get; set; }
        public XObject Pf2_Min { get; set; }
        public XObject PfStatus2_Min { get; set; }

        public XObject I3_Max { get; set; }
        public XObject IFund3_Max { get; set; }
        public XObject P3_Max { get; set; }
        public XObject Q3_Max { get; set; }
        public XObject S3_Max { get; set; }
        public XObject Pf3_Max { get; set; }
        public XObject PfStatus3_Max { get; set; }
        public XObject IThd3_Max { get; set; }
        public XObject ITdd3_Max { get; set; }
        public XObject CrestFactor3_Max { get; set; }
        public XObject KFactor3_Max { get; set; }
        public XObject IDemand3_Max { get; set; }
        public XObject PDemand3_Max { get; set; }
        public XObject I3_Min { get; set; }
        public XObject IFund3_Min { get; set; }
        public XObject P3_Min { get; set; }
        public XObject Q3_Min { get; set; }
        public XObject S3_Min { get; set; }
        public XObject Pf3_Min { get; set; }
        public XObject PfStatus3_Min { get; set; }

        /// <summary>
        /// Each reading above has a matching _TimeStamp property here, in the same feeder and name
        /// order, 20 per feeder and 60 in all. All of them are wired to the one shared
        /// ConvTimespanForPeak converter.
        /// </summary>
        public XObject I1_Max_TimeStamp { get; set; }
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
        public XObject I1_Min_TimeStamp { get; set; }
        public XObject IFund1_Min_TimeStamp { get; set; }
        public XObject P1_Min_TimeStamp { get; set; }
        public XObject Q1_Min_TimeStamp { get; set; }
        public XObject S1_Min_TimeStamp { get; set; }
        public XObject Pf1_Min_TimeStamp { get; set; }
        public XObject PfStatus1_Min_TimeStamp { get; set; }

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
        public XObject I2_Min_TimeStamp { get; set; }
        public XObject IFund2_Min_TimeStamp { get; set; }
        public XObject P2_Min_TimeStamp { get; set; }
        public XObject Q2_Min_TimeStamp { get; set; }
        public XObject S2_Min_TimeStamp { get; set; }
        public XObject Pf2_Min_TimeStamp { get; set; }
        public XObject PfStatus2_Min_TimeStamp { get; set; }

        public XObject I3_Max_TimeStamp { get; set; }
        public XObject IFund3_Max_TimeStamp { get; set; }
        public XObject P3_Max_TimeStamp { get; set; }
        public XObject Q3_Max_TimeStamp { get; set; }
        public XObject S3_Max_TimeStamp { get; set; }
        public XObject Pf3_Max_TimeStamp { get; set; }
        public XObject PfStatus3_Max_TimeStamp { get; set; }
        public XObject IThd3_Max_TimeStamp { get; set; }
        public XObject ITdd3_Max_TimeStamp { get; set; }
        public XObject CrestFactor3_Max_TimeStamp { get; set; }
        public XObject KFactor3_Max_TimeStamp { get; set; }
        public XObject IDemand3_Max_TimeStamp { get; set; }
        public XObject PDemand3_Max_TimeStamp { get; set; }
        public XObject I3_Min_TimeStamp { get; set; }
        public XObject IFund3_Min_TimeStamp { get; set; }
        public XObject P3_Min_TimeStamp { get; set; }
        public XObject Q3_Min_TimeStamp { get; set; }
        public XObject S3_Min_TimeStamp { get; set; }
        public XObject Pf3_Min_TimeStamp { get; set; }
        public XObject PfStatus3_Min_TimeStamp { get; set; }
        #endregion XObject

        #region ConvertValue
        /// <summary>
        /// These converters are owned by this instance, one for each quantity and bound (_Max or
        /// _Min). Each one serves the three feeders' properties of that quantity. They are the only
        /// converters SetFormat touches.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI_Max = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvI_Min = new ProviderSingleAssociated();

        private readonly ProviderSingleAssociated ConvIFund_Max = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvIFund_Min = new ProviderSingleAssociated();

        private readonly ProviderSingleAssociated ConvIDemand_Max = new ProviderSingleAssociated();

        /// <summary>
        /// The P, Q, S and PDemand converters are constructed with the argument 3, while the I,
        /// IFund and IDemand converters above use the parameterless constructor. A new converter
        /// should copy the constructor form of the group it joins.
        /// </summary>
        private readonly ProviderSingleAssociated ConvP_Max = new ProviderSingleAssociated(3);
        private readonly ProviderSingleAssociated ConvP_Min = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvQ_Max = new ProviderSingleAssociated(3);
        private readonly ProviderSingleAssociated ConvQ_Min = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvS_Max = new ProviderSingleAssociated(3);
        private readonly ProviderSingleAssociated ConvS_Min = new ProviderSingleAssociated(3);

        private readonly ProviderSingleAssociated ConvPDemand_Max = new ProviderSingleAssociated(3);
        #endregion ConvertValue

        /// <summary>
        /// The base Watchable constructor runs before this body, so the XObject properties passed
        /// below hold whatever they have at that point. No record is read here. Each SetConv call
        /// lists feeders 1, 2 and 3 in that order, and where both bounds exist, the _Max group
        /// comes before the _Min group.
        /// </summary>
        public MeasCm3PAc3FeederWatchPeak()
        {
            #region SetConvert
            // _Max and _Min of the same quantity get separate converters so SetFormat can hand
            // each one its own three raw values from the record.
            _MethodsMeas.SetConv(ConvI_Max, I1_Max, I2_Max, I3_Max);
            _MethodsMeas.SetConv(ConvI_Min, I1_Min, I2_Min, I3_Min);

            _MethodsMeas.SetConv(ConvIFund_Max, IFund1_Max, IFund2_Max, IFund3_Max);
            _MethodsMeas.SetConv(ConvIFund_Min, IFund1_Min, IFund2_Min, IFund3_Min);

            // These readings use shared converters from _ConstantsMeas that SetFormat never
            // touches, so this class does not adjust IThd, ITdd, CrestFactor or KFactor conversion
            // per record.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IThd1_Max, IThd2_Max, IThd3_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, ITdd1_Max, ITdd2_Max, ITdd3_Max);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactor1_Max, CrestFactor2_Max, CrestFactor3_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, KFactor1_Max, KFactor2_Max, KFactor3_Max);

            _MethodsMeas.SetConv(ConvP_Max, P1_Max, P2_Max, P3_Max);
            _MethodsMeas.SetConv(ConvP_Min, P1_Min, P2_Min, P3_Min);

            _MethodsMeas.SetConv(ConvQ_Max, Q1_Max, Q2_Max, Q3_Max);
            _MethodsMeas.SetConv(ConvQ_Min, Q1_Min, Q2_Min, Q3_Min);

            _MethodsMeas.SetConv(ConvS_Max, S1_Max, S2_Max, S3_Max);
            _MethodsMeas.SetConv(ConvS_Min, S1_Min, S2_Min, S3_Min);

            // Pf and PfStatus each put the _Max and _Min properties of all three feeders on one
            // shared converter, six properties per call, because no per-record setup exists for
            // them.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, Pf1_Max, Pf2_Max, Pf3_Max, Pf1_Min, Pf2_Min, Pf3_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatus1_Max, PfStatus2_Max, PfStatus3_Max, PfStatus1_Min, PfStatus2_Min, PfStatus3_Min);

            // IDemand and PDemand have only a maximum, so each gets a single owned converter
            // covering three properties rather than a max/min pair.
            _MethodsMeas.SetConv(ConvIDemand_Max, IDemand1_Max, IDemand2_Max, IDemand3_Max);
            _MethodsMeas.SetConv(ConvPDemand_Max, PDemand1_Max, PDemand2_Max, PDemand3_Max);

            // Every timestamp, maximum or minimum, goes to the same shared ConvTimespanForPeak. A
            // reading added to the class needs its timestamp listed in one of these calls as well,
            // or the timestamp gets no converter from this constructor.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, I1_Max_TimeStamp, I2_Max_TimeStamp, I3_Max_TimeStamp, I1_Min_TimeStamp, I2_Min_TimeStamp, I3_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IFund1_Max_TimeStamp, IFund2_Max_TimeStamp, IFund3_Max_TimeStamp, IFund1_Min_TimeStamp, IFund2_Min_TimeStamp, IFund3_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IThd1_Max_TimeStamp, IThd2_Max_TimeStamp, IThd3_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ITdd1_Max_TimeStamp, ITdd2_Max_TimeStamp, ITdd3_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, CrestFactor1_Max_TimeStamp, CrestFactor2_Max_TimeStamp, CrestFactor3_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, KFactor1_Max_TimeStamp, KFactor2_Max_TimeStamp, KFactor3_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, P1_Max_TimeStamp, P2_Max_TimeStamp, P3_Max_TimeStamp, P1_Min_TimeStamp, P2_Min_TimeStamp, P3_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Q1_Max_TimeStamp, Q2_Max_TimeStamp, Q3_Max_TimeStamp, Q1_Min_TimeStamp, Q2_Min_TimeStamp, Q3_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, S1_Max_TimeStamp, S2_Max_TimeStamp, S3_Max_TimeStamp, S1_Min_TimeStamp, S2_Min_TimeStamp, S3_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Pf1_Max_TimeStamp, Pf2_Max_TimeStamp, Pf3_Max_TimeStamp, Pf1_Min_TimeStamp, Pf2_Min_TimeStamp, Pf3_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PfStatus1_Max_TimeStamp, PfStatus2_Max_TimeStamp, PfStatus3_Max_TimeStamp, PfStatus1_Min_TimeStamp, PfStatus2_Min_TimeStamp, PfStatus3_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IDemand1_Max_TimeStamp, IDemand2_Max_TimeStamp, IDemand3_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PDemand1_Max_TimeStamp, PDemand2_Max_TimeStamp, PDemand3_Max_TimeStamp);
            #endregion SetConvert
        }

        /// <summary>
        /// Passes one record's raw values to the twelve instance-owned converters, in the same
        /// feeder order 1, 2, 3 used for their XObjects in the constructor. For example, ConvP_Max
        /// gets v.P1_Max, v.P2_Max and v.P3_Max, which match P1_Max, P2_Max and P3_Max wired to it
        /// earlier. When v is null, every v?. expression yields null, so each converter receives
        /// three nulls and no exception is thrown by this method itself.
        /// </summary>
        public void SetFormat(StuffMeasCm3PAc3FeederPeak v)
        {
            // Each line must name the record fields of the same quantity and bound that the
            // constructor gave to that converter. Swapping ConvI_Max and ConvI_Min here would feed
            // minimum values to the converter of the maximum properties.
            ConvI_Max.SetFormat(v?.I1_Max, v?.I2_Max, v?.I3_Max);
            ConvI_Min.SetFormat(v?.I1_Min, v?.I2_Min, v?.I3_Min);

            ConvIFund_Max.SetFormat(v?.IFund1_Max, v?.IFund2_Max, v?.IFund3_Max);
            ConvIFund_Min.SetFormat(v?.IFund1_Min, v?.IFund2_Min, v?.IFund3_Min);

            // IDemand and PDemand have no _Min converter, so only a maximum call appears for each
            // of them.
            ConvIDemand_Max.SetFormat(v?.IDemand1_Max, v?.IDemand2_Max, v?.IDemand3_Max);

            // The P, Q and S converters take max and min in separate calls. This matches the
            // separate P, Q and S SetConv calls for _Max and _Min properties in the constructor.
            ConvP_Max.SetFormat(v?.P1_Max, v?.P2_Max, v?.P3_Max);
            ConvP_Min.SetFormat(v?.P1_Min, v?.P2_Min, v?.P3_Min);

            ConvQ_Max.SetFormat(v?.Q1_Max, v?.Q2_Max, v?.Q3_Max);
            ConvQ_Min.SetFormat(v?.Q1_Min, v?.Q2_Min, v?.Q3_Min);

            ConvS_Max.SetFormat(v?.S1_Max, v?.S2_Max, v?.S3_Max);
            ConvS_Min.SetFormat(v?.S1_Min, v?.S2_Min, v?.S3_Min);

            // This is the last of the twelve owned converters. A converter added to the
            // ConvertValue region also needs a line here, or this method never passes it any
            // record values.
            ConvPDemand_Max.SetFormat(v?.PDemand1_Max, v?.PDemand2_Max, v?.PDemand3_Max);
        }
    }
}
