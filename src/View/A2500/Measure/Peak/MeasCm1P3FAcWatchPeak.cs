using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// View model for the peak (max/min) readings of one three-phase feeder module, each paired
    /// with a timestamp. The constructor fixes which converter formats each value. SetFormat then
    /// adapts the per-instance providers to a data snapshot of type StuffMeasCm1P3FAcPeak.
    /// ModuleID, NumberOfFeeder and PhaseInfo1..3 get no converter in this class.
    /// </summary>
    public class MeasCm1P3FAcWatchPeak : Watchable<StuffMeasCm1P3FAcPeak>
    {
        /// <summary>
        ///     Identifier of Module
        /// </summary>
        public XObject ModuleID { get; set; } = new XObject();

        /// <summary>
        ///     Total number of Feeder
        /// </summary>
        public XObject NumberOfFeeder { get; set; } = new XObject();

        /// <summary>
        ///     Phase Labeling of 1st phase
        /// </summary>
        public XObject PhaseInfo1 { get; set; } = new XObject();

        /// <summary>
        ///     Phase Labeling of 2nd phase
        /// </summary>
        public XObject PhaseInfo2 { get; set; } = new XObject();

        /// <summary>
        ///     Phase Labeling of 3rd phase
        /// </summary>
        public XObject PhaseInfo3 { get; set; } = new XObject();


        #region MIN MAX

        /// <summary>(1)Maximum value of Phase Currents for tracked time (A)</summary>
        public XObject I1_Max { get; set; } = new XObject();

        /// <summary>(2)Maximum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund1_Max { get; set; } = new XObject();

        /// <summary>(3)Maximum value of Active Powers for tracked time (kW)</summary>
        public XObject P1_Max { get; set; } = new XObject();

        /// <summary>(4)Maximum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q1_Max { get; set; } = new XObject();

        /// <summary>(5)Maximum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S1_Max { get; set; } = new XObject();

        /// <summary>(6)Maximum value of Power Factors for tracked time</summary>
        public XObject Pf1_Max { get; set; } = new XObject();

        /// <summary>(7)Maximum value of Power Factor Status for tracked time.</summary>
        public XObject PfStatus1_Max { get; set; } = new XObject();

        /// <summary>(8)Maximum value of Current Total harmonic distortions for tracked time (%)</summary>
        public XObject IThd1_Max { get; set; } = new XObject();

        /// <summary>(9)Maximum value of Current Total Demand distortions for tracked time (%)</summary>
        public XObject ITdd1_Max { get; set; } = new XObject();

        /// <summary>(10)Maximum value of Current Crest Factor for tracked time</summary>
        public XObject CrestFactor1_Max { get; set; } = new XObject();

        /// <summary>(11)Maximum value of Current K Factor for tracked time</summary>
        public XObject KFactor1_Max { get; set; } = new XObject();

        /// <summary>(12)Maximum value of Demand Currents for tracked time (A)</summary>
        public XObject IDemand1_Max { get; set; } = new XObject();

        /// <summary>(13)Maximum value of Demand Powers for tracked time (kW)</summary>
        public XObject PDemand1_Max { get; set; } = new XObject();

        /// <summary>(14)Maximum value of Phase Impedances for tracked time (Ω)</summary>
        public XObject Z1_Max { get; set; } = new XObject();

        /// <summary>(15)Maximum value of Fundamental Phase Impedances for tracked time (Ω)</summary>
        public XObject ZFund1_Max { get; set; } = new XObject();


        /// <summary>(16)Minimum value of Phase Currents for tracked time (A)</summary>
        public XObject I1_Min { get; set; } = new XObject();

        /// <summary>(17)Minimum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund1_Min { get; set; } = new XObject();

        /// <summary>(18)Minimum value of Active Powers for tracked time (kW)</summary>
        public XObject P1_Min { get; set; } = new XObject();

        /// <summary>(19)Minimum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q1_Min { get; set; } = new XObject();

        /// <summary>(20)Minimum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S1_Min { get; set; } = new XObject();

        /// <summary>(21)Minimum value of Power Factors for tracked time</summary>
        public XObject Pf1_Min { get; set; } = new XObject();

        /// <summary>(22)Minimum value of Power Factor Status for tracked time</summary>
        public XObject PfStatus1_Min { get; set; } = new XObject();


        /// <summary>(23)Maximum value of Phase Currents for tracked time (A)</summary>
        public XObject I2_Max { get; set; } = new XObject();

        /// <summary>(24)Maximum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund2_Max { get; set; } = new XObject();

        /// <summary>(25)Maximum value of Active Powers for tracked time (kW)</summary>
        public XObject P2_Max { get; set; } = new XObject();

        /// <summary>(26)Maximum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q2_Max { get; set; } = new XObject();

        /// <summary>(27)Maximum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S2_Max { get; set; } = new XObject();

        /// <summary>(28)Maximum value of Power Factors for tracked time</summary>
        public XObject Pf2_Max { get; set; } = new XObject();

        /// <summary>(29)Maximum value of Power Factor Status for tracked time</summary>
        public XObject PfStatus2_Max { get; set; } = new XObject();

        /// <summary>(30)Maximum value of Current Total harmonic distortions for tracked time (%)</summary>
        public XObject IThd2_Max { get; set; } = new XObject();

        /// <summary>(31)Maximum value of Current Total Demand distortions for tracked time (%)</summary>
        public XObject ITdd2_Max { get; set; } = new XObject();

        /// <summary>(32)Maximum value of Current Crest Factor for tracked time</summary>
        public XObject CrestFactor2_Max { get; set; } = new XObject();

        /// <summary>(33)Maximum value of Current K Factor for tracked time</summary>
        public XObject KFactor2_Max { get; set; } = new XObject();

        /// <summary>(34)Maximum value of Demand Currents for tracked time (A)</summary>
        public XObject IDemand2_Max { get; set; } = new XObject();

        /// <summary>(35)Maximum value of Demand Powers for tracked time (kW)</summary>
        public XObject PDemand2_Max { get; set; } = new XObject();

        /// <summary>(36)Maximum value of Phase Impedances for tracked time (Ω)</summary>
        public XObject Z2_Max { get; set; } = new XObject();

        /// <summary>(37)Maximum value of Fundamental Phase Impedances for tracked time (Ω)</summary>
        public XObject ZFund2_Max { get; set; } = new XObject();


        /// <summary>(38)Minimum value of Phase Currents for tracked time (A)</summary>
        public XObject I2_Min { get; set; } = new XObject();

        /// <summary>(39)Minimum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund2_Min { get; set; } = new XObject();

        /// <summary>(40)Minimum value of Active Powers for tracked time (kW)</summary>
        public XObject P2_Min { get; set; } = new XObject();

        /// <summary>(41)Minimum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q2_Min { get; set; } = new XObject();

        /// <summary>(42)Minimum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S2_Min { get; set; } = new XObject();

        /// <summary>(43)Minimum value of Power Factors for tracked time</summary>
        public XObject Pf2_Min { get; set; } = new XObject();

        /// <summary>(44)Minimum value of Power Factor Status for tracked time</summary>
        public XObject PfStatus2_Min { get; set; } = new XObject();


        /// <summary>(45)Maximum value of Phase Currents for tracked time (A)</summary>
        public XObject I3_Max { get; set; } = new XObject();

        /// <summary>(46)Maximum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund3_Max { get; set; } = new XObject();

        /// <summary>(47)Maximum value of Active Powers for tracked time (kW)</summary>
        public XObject P3_Max { get; set; } = new XObject();

        /// <summary>(48)Maximum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q3_Max { get; set; } = new XObject();

        /// <summary>(49)Maximum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S3_Max { get; set; } = new XObject();

        /// <summary>(50)Maximum value of Power Factors for tracked time</summary>
        public XObject Pf3_Max { get; set; } = new XObject();

        /// <summary>(51)Maximum value of Power Factor Status for tracked time</summary>
        public XObject PfStatus3_Max { get; set; } = new XObject();

        /// <summary>(52)Maximum value of Current Total harmonic distortions for tracked time (%)</summary>
        public XObject IThd3_Max { get; set; } = new XObject();

        /// <summary>(53)Maximum value of Current Total Demand distortions for tracked time (%)</summary>
        public XObject ITdd3_Max { get; set; } = new XObject();

        /// <summary>(54)Maximum value of Current Crest Factor for tracked time</summary>
        public XObject CrestFactor3_Max { get; set; } = new XObject();

        /// <summary>(55)Maximum value of Current K Factor for tracked time</summary>
        public XObject KFactor3_Max { get; set; } = new XObject();

        /// <summary>(56)Maximum value of Demand Currents for tracked time (A)</summary>
        public XObject IDemand3_Max { get; set; } = new XObject();

        /// <summary>(57)Maximum value of Demand Powers for tracked time (kW)</summary>
        public XObject PDemand3_Max { get; set; } = new XObject();

        /// <summary>(58)Maximum value of Phase Impedances for tracked time (Ω)</summary>
        public XObject Z3_Max { get; set; } = new XObject();

        /// <summary>(59)Maximum value of Fundamental Phase Impedances for tracked time (Ω)</summary>
        public XObject ZFund3_Max { get; set; } = new XObject();


        /// <summary>(60)Minimum value of Phase Currents for tracked time (A)</summary>
        public XObject I3_Min { get; set; } = new XObject();

        /// <summary>(61)Minimum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund3_Min { get; set; } = new XObject();

        /// <summary>(62)Minimum value of Active Powers for tracked time (kW)</summary>
        public XObject P3_Min { get; set; } = new XObject();

        /// <summary>(63)Minimum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q3_Min { get; set; } = new XObject();

        /// <summary>(64)Minimum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S3_Min { get; set; } = new XObject();

        /// <summary>(65)Minimum value of Power Factors for tracked time</summary>
        public XObject Pf3_Min { get; set; } = new XObject();

        /// <summary>(66)Minimum value of Power Factor Status for tracked time</summary>
        public XObject PfStatus3_Min { get; set; } = new XObject();

        #endregion

        #region TIME STAMP

        /// <summary>(1)Timestamp of Maximum value of Phase Currents for tracked time (A)</summary>
        public XObject I1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(2)Timestamp of Maximum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(3)Timestamp of Maximum value of Active Powers for tracked time (kW)</summary>
        public XObject P1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(4)Timestamp of Maximum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(5)Timestamp of Maximum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(6)Timestamp of Maximum value of Power Factors for tracked time</summary>
        public XObject Pf1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(7)Timestamp of Maximum value of Power Factor Status for tracked time.</summary>
        public XObject PfStatus1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(8)Timestamp of Maximum value of Current Total harmonic distortions for tracked time (%)</summary>
        public XObject IThd1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(9)Timestamp of Maximum value of Current Total Demand distortions for tracked time (%)</summary>
        public XObject ITdd1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(10)Timestamp of Maximum value of Current Crest Factor for tracked time</summary>
        public XObject CrestFactor1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(11)Timestamp of Maximum value of Current K Factor for tracked time</summary>
        public XObject KFactor1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(12)Timestamp of Maximum value of Demand Currents for tracked time (A)</summary>
        public XObject IDemand1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(13)Timestamp of Maximum value of Demand Powers for tracked time (kW)</summary>
        public XObject PDemand1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(14)Timestamp of Maximum value of Phase Impedances for tracked time (Ω)</summary>
        public XObject Z1_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(15)Timestamp of Maximum value of Fundamental Phase Impedances for tracked time (Ω)</summary>
        public XObject ZFund1_Max_TimeStamp { get; set; } = new XObject();


        /// <summary>(16)Timestamp of Minimum value of Phase Currents for tracked time (A)</summary>
        public XObject I1_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(17)Timestamp of Minimum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund1_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(18)Timestamp of Minimum value of Active Powers for tracked time (kW)</summary>
        public XObject P1_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(19)Timestamp of Minimum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q1_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(20)Timestamp of Minimum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S1_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(21)Timestamp of Minimum value of Power Factors for tracked time</summary>
        public XObject Pf1_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(22)Timestamp of Minimum value of Power Factor Status for tracked time</summary>
        public XObject PfStatus1_Min_TimeStamp { get; set; } = new XObject();


        /// <summary>(23)Timestamp of Maximum value of Phase Currents for tracked time (A)</summary>
        public XObject I2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(24)Timestamp of Maximum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(25)Timestamp of Maximum value of Active Powers for tracked time (kW)</summary>
        public XObject P2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(26)Timestamp of Maximum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(27)Timestamp of Maximum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(28)Timestamp of Maximum value of Power Factors for tracked time</summary>
        public XObject Pf2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(29)Timestamp of Maximum value of Power Factor Status for tracked time</summary>
        public XObject PfStatus2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(30)Timestamp of Maximum value of Current Total harmonic distortions for tracked time (%)</summary>
        public XObject IThd2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(31)Timestamp of Maximum value of Current Total Demand distortions for tracked time (%)</summary>
        public XObject ITdd2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(32)Timestamp of Maximum value of Current Crest Factor for tracked time</summary>
        public XObject CrestFactor2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(33)Timestamp of Maximum value of Current K Factor for tracked time</summary>
        public XObject KFactor2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(34)Timestamp of Maximum value of Demand Currents for tracked time (A)</summary>
        public XObject IDemand2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(35)Timestamp of Maximum value of Demand Powers for tracked time (kW)</summary>
        public XObject PDemand2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(36)Timestamp of Maximum value of Phase Impedances for tracked time (Ω)</summary>
        public XObject Z2_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(37)Timestamp of Maximum value of Fundamental Phase Impedances for tracked time (Ω)</summary>
        public XObject ZFund2_Max_TimeStamp { get; set; } = new XObject();


        /// <summary>(38)Timestamp of Minimum value of Phase Currents for tracked time (A)</summary>
        public XObject I2_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(39)Timestamp of Minimum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund2_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(40)Timestamp of Minimum value of Active Powers for tracked time (kW)</summary>
        public XObject P2_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(41)Timestamp of Minimum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q2_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(42)Timestamp of Minimum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S2_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(43)Timestamp of Minimum value of Power Factors for tracked time</summary>
        public XObject Pf2_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(44)Timestamp of Minimum value of Power Factor Status for tracked time</summary>
        public XObject PfStatus2_Min_TimeStamp { get; set; } = new XObject();


        /// <summary>(45)Timestamp of Maximum value of Phase Currents for tracked time (A)</summary>
        public XObject I3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(46)Timestamp of Maximum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(47)Timestamp of Maximum value of Active Powers for tracked time (kW)</summary>
        public XObject P3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(48)Timestamp of Maximum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(49)Timestamp of Maximum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(50)Timestamp of Maximum value of Power Factors for tracked time</summary>
        public XObject Pf3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(51)Timestamp of Maximum value of Power Factor Status for tracked time</summary>
        public XObject PfStatus3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(52)Timestamp of Maximum value of Current Total harmonic distortions for tracked time (%)</summary>
        public XObject IThd3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(53)Timestamp of Maximum value of Current Total Demand distortions for tracked time (%)</summary>
        public XObject ITdd3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(54)Timestamp of Maximum value of Current Crest Factor for tracked time</summary>
        public XObject CrestFactor3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(55)Timestamp of Maximum value of Current K Factor for tracked time</summary>
        public XObject KFactor3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(56)Timestamp of Maximum value of Demand Currents for tracked time (A)</summary>
        public XObject IDemand3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(57)Timestamp of Maximum value of Demand Powers for tracked time (kW)</summary>
        public XObject PDemand3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(58)Timestamp of Maximum value of Phase Impedances for tracked time (Ω)</summary>
        public XObject Z3_Max_TimeStamp { get; set; } = new XObject();

        /// <summary>(59)Timestamp of Maximum value of Fundamental Phase Impedances for tracked time (Ω)</summary>
        public XObject ZFund3_Max_TimeStamp { get; set; } = new XObject();


        /// <summary>(60)Timestamp of Minimum value of Phase Currents for tracked time (A)</summary>
        public XObject I3_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(61)Timestamp of Minimum value of Fundamental Phase Currents for tracked time (A)</summary>
        public XObject IFund3_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(62)Timestamp of Minimum value of Active Powers for tracked time (kW)</summary>
        public XObject P3_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(63)Timestamp of Minimum value of Reactive Powers for tracked time (kVAr)</summary>
        public XObject Q3_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(64)Timestamp of Minimum value of Apparent Powers for tracked time (kVA)</summary>
        public XObject S3_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(65)Timestamp of Minimum value of Power Factors for tracked time</summary>
        public XObject Pf3_Min_TimeStamp { get; set; } = new XObject();

        /// <summary>(66)Timestamp of Minimum value of Power Factor Status for tracked time</summary>
        public XObject PfStatus3_Min_TimeStamp { get; set; } = new XObject();

        #endregion

        #region SingleAssociated Parser

        /// <summary>
        /// Each provider is one instance shared by the three phases of one quantity, so all three
        /// phases of that quantity follow one format. These are per-instance fields rather than the
        /// shared _ConstantsMeas converters because SetFormat changes them from live data. Sharing
        /// one across view models would let one module's data change another's display.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI_Max = new ProviderSingleAssociated();
        /// <summary>
        /// Kept apart from ConvI_Max so the minimum currents can take a format from their own
        /// values, independent of the maxima.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI_Min = new ProviderSingleAssociated();
        /// <summary>
        /// Fundamental currents get their own provider instead of reusing ConvI_Max, so their
        /// format follows the fundamental values alone.
        /// </summary>
        private readonly ProviderSingleAssociated ConvIFund_Max = new ProviderSingleAssociated();
        /// <summary>
        /// Counterpart of ConvIFund_Max for the minimum side.
        /// </summary>
        private readonly ProviderSingleAssociated ConvIFund_Min = new ProviderSingleAssociated();
        /// <summary>
        /// Demand current is tracked only as a maximum, so there is no Min provider for it. Adding
        /// IDemand*_Min would need a provider here, a SetConv line and a SetFormat line.
        /// </summary>
        private readonly ProviderSingleAssociated ConvIDemand_Max = new ProviderSingleAssociated();

        /// <summary>
        /// The power providers are built with the argument 3, while the current providers use the
        /// default constructor. The two groups are therefore not interchangeable. Moving a quantity
        /// between groups changes how it is set up.
        /// </summary>
        private readonly ProviderSingleAssociated ConvP_Max = new ProviderSingleAssociated(3);
        /// <summary>
        /// Same construction as ConvP_Max; the minimum active powers keep their own instance.
        /// </summary>
        private readonly ProviderSingleAssociated ConvP_Min = new ProviderSingleAssociated(3);
        /// <summary>
        /// Reactive power is built with the same argument as active power.
        /// </summary>
        private readonly ProviderSingleAssociated ConvQ_Max = new ProviderSingleAssociated(3);
        /// <summary>
        /// Minimum reactive power keeps its own instance, for the same reason as ConvP_Min.
        /// </summary>
        private readonly ProviderSingleAssociated ConvQ_Min = new ProviderSingleAssociated(3);
        /// <summary>
        /// Apparent power is built with the same argument as active and reactive power.
        /// </summary>
        private readonly ProviderSingleAssociated ConvS_Max = new ProviderSingleAssociated(3);
        /// <summary>
        /// Minimum apparent power keeps its own instance.
        /// </summary>
        private readonly ProviderSingleAssociated ConvS_Min = new ProviderSingleAssociated(3);
        /// <summary>
        /// Demand power exists only as a maximum, matching the Max-only demand current.
        /// </summary>
        private readonly ProviderSingleAssociated ConvPDemand_Max = new ProviderSingleAssociated(3);

        #endregion

        /// <summary>
        /// Property and field initializers run before this body. So every XObject and provider
        /// passed to SetConv already exists here. A property replaced through its public setter
        /// after construction would not have gone through the SetConv calls below.
        /// </summary>
        public MeasCm1P3FAcWatchPeak()
        {
            // Binds the per-phase maximum currents to the provider that SetFormat later adjusts.
            // The phases are passed in order 1, 2, 3, the same order SetFormat uses.
            _MethodsMeas.SetConv(ConvI_Max, I1_Max, I2_Max, I3_Max);
            _MethodsMeas.SetConv(ConvI_Min, I1_Min, I2_Min, I3_Min);
            _MethodsMeas.SetConv(ConvIFund_Max, IFund1_Max, IFund2_Max, IFund3_Max);
            _MethodsMeas.SetConv(ConvIFund_Min, IFund1_Min, IFund2_Min, IFund3_Min);
            // Only the maximum demand currents are bound; no IDemand*_Min properties exist.
            _MethodsMeas.SetConv(ConvIDemand_Max, IDemand1_Max, IDemand2_Max, IDemand3_Max);
            // THD, TDD, crest factor and K factor use fixed shared converters and are never passed
            // to SetFormat. Their format does not follow the data. They exist only as maxima, so
            // there is no Min binding.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IThd1_Max, IThd2_Max, IThd3_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, ITdd1_Max, ITdd2_Max, ITdd3_Max);
            // Crest and K factor use ConvDigit3, while THD and TDD use ConvDigit1, so the two
            // pairs are formatted differently.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactor1_Max, CrestFactor2_Max, CrestFactor3_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, KFactor1_Max, KFactor2_Max, KFactor3_Max);
            // Power Max and Min sets are bound to separate providers, so SetFormat can format them
            // from different snapshot values.
            _MethodsMeas.SetConv(ConvP_Max, P1_Max, P2_Max, P3_Max);
            _MethodsMeas.SetConv(ConvP_Min, P1_Min, P2_Min, P3_Min);
            _MethodsMeas.SetConv(ConvQ_Max, Q1_Max, Q2_Max, Q3_Max);
            _MethodsMeas.SetConv(ConvQ_Min, Q1_Min, Q2_Min, Q3_Min);
            _MethodsMeas.SetConv(ConvS_Max, S1_Max, S2_Max, S3_Max);
            _MethodsMeas.SetConv(ConvS_Min, S1_Min, S2_Min, S3_Min);
            // Demand power is bound for maxima only, like demand current.
            _MethodsMeas.SetConv(ConvPDemand_Max, PDemand1_Max, PDemand2_Max, PDemand3_Max);
            // Power factor values and their status share one fixed converter each across Max and
            // Min of all phases. These six go through a single call, unlike the quantities bound
            // to per-instance providers.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, Pf1_Max, Pf2_Max, Pf3_Max, Pf1_Min, Pf2_Min, Pf3_Min);
            // The status values get their own converter rather than the one used for the power
            // factor values.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatus1_Max, PfStatus2_Max, PfStatus3_Max, PfStatus1_Min, PfStatus2_Min, PfStatus3_Min);
            // Impedances share a fixed converter and have maxima only. They are not passed to
            // SetFormat, so their format does not follow the snapshot.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, Z1_Max, Z2_Max, Z3_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZFund1_Max, ZFund2_Max, ZFund3_Max);
            // Every timestamp uses the same shared converter. Quantities that have minima pass six
            // objects in one call; Max-only quantities pass three. A timestamp added for a new
            // value needs its own binding here.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, I1_Max_TimeStamp, I2_Max_TimeStamp, I3_Max_TimeStamp, I1_Min_TimeStamp, I2_Min_TimeStamp, I3_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IFund1_Max_TimeStamp, IFund2_Max_TimeStamp, IFund3_Max_TimeStamp, IFund1_Min_TimeStamp, IFund2_Min_TimeStamp, IFund3_Min_TimeStamp);
            // Max-only quantity, so only the three maximum timestamps exist.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IDemand1_Max_TimeStamp, IDemand2_Max_TimeStamp, IDemand3_Max_TimeStamp);
            // THD, TDD, crest and K factor timestamps are Max-only, mirroring their values.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IThd1_Max_TimeStamp, IThd2_Max_TimeStamp, IThd3_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ITdd1_Max_TimeStamp, ITdd2_Max_TimeStamp, ITdd3_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, CrestFactor1_Max_TimeStamp, CrestFactor2_Max_TimeStamp, CrestFactor3_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, KFactor1_Max_TimeStamp, KFactor2_Max_TimeStamp, KFactor3_Max_TimeStamp);
            // Power timestamps cover both Max and Min, matching the value properties.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, P1_Max_TimeStamp, P2_Max_TimeStamp, P3_Max_TimeStamp, P1_Min_TimeStamp, P2_Min_TimeStamp, P3_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Q1_Max_TimeStamp, Q2_Max_TimeStamp, Q3_Max_TimeStamp, Q1_Min_TimeStamp, Q2_Min_TimeStamp, Q3_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, S1_Max_TimeStamp, S2_Max_TimeStamp, S3_Max_TimeStamp, S1_Min_TimeStamp, S2_Min_TimeStamp, S3_Min_TimeStamp);
            // Demand power timestamps are Max-only, like the value.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PDemand1_Max_TimeStamp, PDemand2_Max_TimeStamp, PDemand3_Max_TimeStamp);
            // The power factor value and status timestamps cover both extremes.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Pf1_Max_TimeStamp, Pf2_Max_TimeStamp, Pf3_Max_TimeStamp, Pf1_Min_TimeStamp, Pf2_Min_TimeStamp, Pf3_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PfStatus1_Max_TimeStamp, PfStatus2_Max_TimeStamp, PfStatus3_Max_TimeStamp, PfStatus1_Min_TimeStamp, PfStatus2_Min_TimeStamp, PfStatus3_Min_TimeStamp);
            // Impedance timestamps are Max-only, like the impedance values.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Z1_Max_TimeStamp, Z2_Max_TimeStamp, Z3_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ZFund1_Max_TimeStamp, ZFund2_Max_TimeStamp, ZFund3_Max_TimeStamp);
        }

        /// <summary>
        /// Feeds the current snapshot's per-phase values into the per-instance providers. The
        /// providers are bound in the constructor, so the XObjects pick up the new format through
        /// them. Only quantities with their own provider appear here. The fixed-converter
        /// quantities and all timestamps are untouched. When v is null, the ?. operator passes null
        /// for every argument instead of throwing; what each provider then does is up to SetFormat.
        /// </summary>
        public void SetFormat(StuffMeasCm1P3FAcPeak v)
        {
            // The argument order 1, 2, 3 must match the order of the SetConv call for the same
            // provider.
            ConvI_Max.SetFormat(v?.I1_Max, v?.I2_Max, v?.I3_Max);
            // Minimum currents are formatted from their own values only, so the minima do not take
            // the maxima's format.
            ConvI_Min.SetFormat(v?.I1_Min, v?.I2_Min, v?.I3_Min);
            ConvIFund_Max.SetFormat(v?.IFund1_Max, v?.IFund2_Max, v?.IFund3_Max);
            ConvIFund_Min.SetFormat(v?.IFund1_Min, v?.IFund2_Min, v?.IFund3_Min);
            ConvIDemand_Max.SetFormat(v?.IDemand1_Max, v?.IDemand2_Max, v?.IDemand3_Max);
            // The power quantities go through providers built with the argument 3, unlike the
            // currents above.
            ConvP_Max.SetFormat(v?.P1_Max, v?.P2_Max, v?.P3_Max);
            ConvP_Min.SetFormat(v?.P1_Min, v?.P2_Min, v?.P3_Min);
            ConvQ_Max.SetFormat(v?.Q1_Max, v?.Q2_Max, v?.Q3_Max);
            ConvQ_Min.SetFormat(v?.Q1_Min, v?.Q2_Min, v?.Q3_Min);
            ConvS_Max.SetFormat(v?.S1_Max, v?.S2_Max, v?.S3_Max);
            ConvS_Min.SetFormat(v?.S1_Min, v?.S2_Min, v?.S3_Min);
            // Demand power, the last per-instance provider. A new provider field needs a line
            // here, or it keeps its initial format.
            ConvPDemand_Max.SetFormat(v?.PDemand1_Max, v?.PDemand2_Max, v?.PDemand3_Max);
        }
    }
}
