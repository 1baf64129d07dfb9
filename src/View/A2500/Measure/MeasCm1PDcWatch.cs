/*
 * Exposes the DC feeder measurement values of a StuffMeasCm1PDc record as XObject properties to
 * watch. The constructor links each group of related properties to a converter. Current and power
 * values get converters owned by this instance, while energy, ripple, C1/R1 and estimation values
 * use converters from _ConstantsMeas. SetFormat then passes a record's current and power readings
 * to those two instance converters.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix;
using LanvoNix.View;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// DC Feeder 
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class MeasCm1PDcWatch : Watchable<StuffMeasCm1PDc>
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
        public XObject IRipple1 { get; set; }
        public XObject C1Validity { get; set; }
        public XObject C1Estimation { get; set; }
        public XObject C1 { get; set; }
        public XObject R1 { get; set; }
        public XObject EnergyUnit { get; set; }
        public XObject EDCNetTotal { get; set; }
        public XObject ERealNetTotal { get; set; }

        /// <summary>
        /// Field initializers run before the constructor body, so both converters already exist
        /// when SetConv links them to properties.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);

        // ReSharper disable once InconsistentNaming
        public MeasCm1PDcWatch()
        {
            #region Methods Constructor

            _MethodsMeas.SetConv(ConvI, IDC1, IRms1);
            _MethodsMeas.SetConv(ConvP, PDC1, PReal1);
            // DC and real energy values, net totals included, share the same converter object.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, EDCRec1, EDCDel1, EDCSum1, EDCNet1, EDCNetTotal);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, ERealRec1, ERealDel1, ERealSum1, ERealNet1, ERealNetTotal);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IRipple1);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, C1, R1);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEstimationProgress, C1Estimation);
            #endregion
        }

        /// <summary>
        /// This updates only the current and power converters and leaves the _ConstantsMeas
        /// converters untouched.
        /// </summary>
        public void SetFormat(StuffMeasCm1PDc v)
        {
            // If the record is null, each converter receives two nulls instead of throwing.
            ConvI.SetFormat(v?.IDC1 , v?.IRms1);
            ConvP.SetFormat(v?.PDC1 , v?.PReal1);
        }
    }
}
