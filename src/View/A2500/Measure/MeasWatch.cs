/*
 * Declares watch objects that expose the fields of a three-phase DC measurement record and of a
 * measurement-info record as XObject properties on Watchable bases. The DC watch's constructor
 * attaches converters to groups of its properties. The current and power groups each get a
 * ProviderSingleAssociated instance owned by the watch. Energy, estimation and one-digit values
 * use converters from _ConstantsMeas. SetFormat passes values from a StuffMeasCm3PDc into the two
 * owned converters, so one call reaches every property tied to them.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    public class MeasCm3PDcWatch : Watchable<StuffMeasCm3PDc>
    {
        public XObject ModuleID { get; set; }
        public XObject NumberOfFeeder { get; set; }

        public XObject PhaseInfo1 { get; set; }
        public XObject IDC1 { get; set; }
        public XObject IRms1 { get; set; }
        public XObject PDC1 { get; set; }
        public XObject PReal1 { get; set; }
        public XObject EDCRec1 { get; set; }
        public XObject EDCDel1 { get; set; }
        public XObject EDCSum1 { get; set; }
        public XObject EDCNet1 { get; set; }
        public XObject ERealRec1 { get; set; }
        public XObject ERealDel1 { get; set; }
        public XObject ERealSum1 { get; set; }
        public XObject ERealNet1 { get; set; }
        public XObject ISubframeDC1 { get; set; }
        public XObject NumberOfCycle1 { get; set; }
        public XObject C1Validity { get; set; }
        public XObject C1Estimation { get; set; }
        public XObject C1 { get; set; }
        public XObject R1 { get; set; }

        public XObject PhaseInfo2 { get; set; }
        public XObject IDC2 { get; set; }
        public XObject IRms2 { get; set; }
        public XObject PDC2 { get; set; }
        public XObject PReal2 { get; set; }
        public XObject EDCRec2 { get; set; }
        public XObject EDCDel2 { get; set; }
        public XObject EDCSum2 { get; set; }
        public XObject EDCNet2 { get; set; }
        public XObject ERealRec2 { get; set; }
        public XObject ERealDel2 { get; set; }
        public XObject ERealSum2 { get; set; }
        public XObject ERealNet2 { get; set; }
        public XObject ISubframeDC2 { get; set; }
        public XObject NumberOfCycle2 { get; set; }
        public XObject C2Validity { get; set; }
        public XObject C2Estimation { get; set; }
        public XObject C2 { get; set; }
        public XObject R2 { get; set; }

        public XObject PhaseInfo3 { get; set; }
        public XObject IDC3 { get; set; }
        public XObject IRms3 { get; set; }
        public XObject PDC3 { get; set; }
        public XObject PReal3 { get; set; }
        public XObject EDCRec3 { get; set; }
        public XObject EDCDel3 { get; set; }
        public XObject EDCSum3 { get; set; }
        public XObject EDCNet3 { get; set; }
        public XObject ERealRec3 { get; set; }
        public XObject ERealDel3 { get; set; }
        public XObject ERealSum3 { get; set; }
        public XObject ERealNet3 { get; set; }
        public XObject ISubframeDC3 { get; set; }
        public XObject NumberOfCycle3 { get; set; }
        public XObject C3Validity { get; set; }
        public XObject C3Estimation { get; set; }
        public XObject C3 { get; set; }
        public XObject R3 { get; set; }

        public XObject PDCTotal { get; set; }
        public XObject PRealTotal { get; set; }
        public XObject EnergyUnit { get; set; }
        public XObject IDCAverage { get; set; }
        public XObject IRmsAverage { get; set; }
        public XObject EDCNetTotal { get; set; }
        public XObject ERealNetTotal { get; set; }


        
        /// <summary>
        /// Readonly instance field, so each watch has its own current converter. It is shared by
        /// the three IDC phases, IDCAverage, the three IRms phases and IRmsAverage.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        /// <summary>
        /// Plays the same role for the DC and real power group. It is built with an argument of 3,
        /// unlike ConvI.
        /// </summary>
        private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);

        /// <summary>
        /// ModuleID, NumberOfFeeder, EnergyUnit and each phase's PhaseInfo, ISubframeDC,
        /// NumberOfCycle and Validity properties get no converter here.
        /// </summary>
        public MeasCm3PDcWatch()
        {
            _MethodsMeas.SetConv(ConvI, 
                IDC1, IDC2, IDC3, IDCAverage, 
                IRms1, IRms2, IRms3, IRmsAverage);
            _MethodsMeas.SetConv(ConvP,
                PDC1, PDC2, PDC3, PDCTotal,
                PReal1, PReal2, PReal3, PRealTotal);

            // Every energy property, including both net totals, uses the shared ConvEnergy rather
            // than an instance-owned converter, so SetFormat does not reach them.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy,
                EDCRec1, EDCRec2, EDCRec3);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy,
                EDCDel1, EDCDel2, EDCDel3);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy,
                EDCSum1, EDCSum2, EDCSum3);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy,
                EDCNet1, EDCNet2, EDCNet3, EDCNetTotal);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy,
                ERealRec1, ERealRec2, ERealRec3);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy,
                ERealDel1, ERealDel2, ERealDel3);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy,
                ERealSum1, ERealSum2, ERealSum3);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy,
                ERealNet1, ERealNet2, ERealNet3, ERealNetTotal);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEstimationProgress,
                C1Estimation, C2Estimation, C3Estimation);
            // All six C and R values end up on ConvDigit1. How they are split across the two calls
            // does not change which converter each one gets.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1,
                C1, C2, R3);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1,
                R1, R2, C3);

        }

        /// <summary>
        /// If v is null, the null-conditional operator passes null for every argument. The
        /// arguments follow the same order as the groups in the constructor, so each value lines up
        /// with the property that carries the same converter.
        /// </summary>
        public void SetFormat(StuffMeasCm3PDc v)
        {
            ConvI.SetFormat(
                v?.IDC1, v?.IDC2, v?.IDC3, v?.IDCAverage,
                v?.IRms1, v?.IRms2, v?.IRms3, v?.IRmsAverage);
            // Totals are divided by 3f before they are passed on. For example, with PDC1 to PDC3
            // at 90, 100 and 110 and PDCTotal at 300, the converter receives 100 for the total,
            // which sits in the range of the phase values. A null total stays null through the
            // lifted division.
            ConvP.SetFormat(
                v?.PDC1, v?.PDC2, v?.PDC3, v?.PDCTotal / 3f,
                v?.PReal1, v?.PReal2, v?.PReal3, v?.PRealTotal / 3f);
        }
    }

    /// <summary>
    /// Holds five measurement-info properties and sets no converters, so none of them is tied to a
    /// converter here.
    /// </summary>
    public class MeasInfoWatch : Watchable<StuffMeasInfo>
    {
        public XObject Aggregation { get; set; }
        public XObject FetchedIndex { get; set; }
        public XObject StartUtc { get; set; }
        public XObject EndUtc { get; set; }
        public XObject ModuleWiring { get; set; }


    }
}
