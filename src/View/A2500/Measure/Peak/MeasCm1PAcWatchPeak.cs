/*
 * Declares the display items for a peak (maximum and minimum) record of type StuffMeasCm1PAcPeak
 * and gives each item a converter. Every value item has a matching _TimeStamp item. The
 * constructor passes the value items to _MethodsMeas.SetConv in groups, with a converter chosen
 * per quantity. Every timestamp item gets the same ConvTimespanForPeak converter. Item properties
 * are only read, never assigned, in this class.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Binds the Watchable base to StuffMeasCm1PAcPeak, the record whose peak fields these items
    /// present.
    /// </summary>
    public class MeasCm1PAcWatchPeak : Watchable<StuffMeasCm1PAcPeak>
    { 
        #region Item
        /// <summary>
        /// ModuleID and PhaseInfo1 are never passed to SetConv here, so they keep whatever
        /// converter, if any, they get elsewhere.
        /// </summary>
        public XObject ModuleID { get; set; }

        public XObject PhaseInfo1 { get; set; }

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

        /// <summary>
        /// Only Z and ZFund have both a Max and a Min item; ZPeakWave, ZPeakCycle and
        /// ZFundPeakCycle have only a Max.
        /// </summary>
        public XObject Z_Max { get; set; }

        public XObject ZFund_Max { get; set; }

        public XObject ZPeakWave_Max { get; set; }

        public XObject ZPeakCycle_Max { get; set; }

        public XObject ZFundPeakCycle_Max { get; set; }

        public XObject Z_Min { get; set; }

        public XObject ZFund_Min { get; set; }

        /// <summary>
        /// Each timestamp item pairs by name with the value item above it, such as I1_Max with
        /// I1_Max_TimeStamp.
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

        public XObject Z_Max_TimeStamp { get; set; }

        public XObject ZFund_Max_TimeStamp { get; set; }

        public XObject ZPeakWave_Max_TimeStamp { get; set; }

        public XObject ZPeakCycle_Max_TimeStamp { get; set; }

        public XObject ZFundPeakCycle_Max_TimeStamp { get; set; }

        public XObject Z_Min_TimeStamp { get; set; }

        public XObject ZFund_Min_TimeStamp { get; set; }
        #endregion

        /// <summary>
        /// There are two separate instances, so current items share one converter object and power
        /// items share the other. ConvP is built with the argument 3, while ConvI uses the
        /// parameterless constructor.
        /// </summary>
        readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated(),
            ConvP = new ProviderSingleAssociated(3);

        public MeasCm1PAcWatchPeak()
        {
            // Current magnitudes, both total and fundamental, and the current demand maximum all
            // go through the shared ConvI instance.
            _MethodsMeas.SetConv(ConvI, I1_Max, I1_Min);
            _MethodsMeas.SetConv(ConvI, IFund1_Max, IFund1_Min);
            _MethodsMeas.SetConv(ConvI, IDemand1_Max);
            // THD and TDD use a one-digit converter, while crest factor and K factor use a
            // three-digit one; each pair has only Max items.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IThd1_Max, ITdd1_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactor1_Max, KFactor1_Max);
            // Active, reactive and apparent power and the power demand maximum all share ConvP.
            _MethodsMeas.SetConv(ConvP, P1_Max, P1_Min);
            _MethodsMeas.SetConv(ConvP, Q1_Max, Q1_Min);
            _MethodsMeas.SetConv(ConvP, S1_Max, S1_Min);
            _MethodsMeas.SetConv(ConvP, PDemand1_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, Pf1_Max, Pf1_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatus1_Max, PfStatus1_Min);
            // All impedance-related items, both min and max and peak variants, use
            // ConvStdUnitZCurr, split over two calls.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, Z_Max, Z_Min, ZFund_Max, ZFund_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZPeakWave_Max, ZPeakCycle_Max, ZFundPeakCycle_Max);

            // The timestamp calls mirror the value groups above, so a newly added value item also
            // needs its _TimeStamp item added to one of these calls.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, I1_Max_TimeStamp, I1_Min_TimeStamp, IFund1_Max_TimeStamp, IFund1_Min_TimeStamp, IDemand1_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IThd1_Max_TimeStamp, ITdd1_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, CrestFactor1_Max_TimeStamp, KFactor1_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, P1_Max_TimeStamp, P1_Min_TimeStamp, Q1_Max_TimeStamp, Q1_Min_TimeStamp,
                S1_Max_TimeStamp, S1_Min_TimeStamp, PDemand1_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Pf1_Max_TimeStamp, Pf1_Min_TimeStamp, PfStatus1_Max_TimeStamp, PfStatus1_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Z_Max_TimeStamp, Z_Min_TimeStamp, ZFund_Max_TimeStamp, ZFund_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ZPeakWave_Max_TimeStamp, ZPeakCycle_Max_TimeStamp, ZFundPeakCycle_Max_TimeStamp);
        }

        /// <summary>
        /// The body is empty, so a call changes no item. Any per-item conversion comes from the
        /// converters assigned in the constructor.
        /// </summary>
        public void SetFormat(StuffMeasCm1PAcPeak v)
        {
        }
    }
};
