/*
 * Presents one StuffMeasCm1PAc measurement record as a set of XObject properties and fixes how
 * each property's value is converted for display. The constructor hands each group of properties
 * to _MethodsMeas.SetConv together with a converter: either a shared one from _ConstantsMeas or
 * one of the three converters this class owns. SetFormat later updates the phasor converter from a
 * record, so its format follows the data, while nothing in this class changes ConvI or ConvP.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    public class MeasCm1PAcWatch : Watchable<StuffMeasCm1PAc>
    {
        public XObject ModuleID { get; set; }
        public XObject NumberOfFeeder { get; set; }
        public XObject PhaseInfo { get; set; }

        public XObject I { get; set; }
        public XObject IFund { get; set; }
        public XObject P { get; set; }
        public XObject Q { get; set; }
        public XObject S { get; set; }
        public XObject Pf { get; set; }
        public XObject DPf { get; set; }
        public XObject IThd { get; set; }
        public XObject ITdd { get; set; }
        public XObject CrestFactor { get; set; }
        public XObject KFactor { get; set; }
        public XObject IDemand { get; set; }
        public XObject PDemand { get; set; }
        public XObject PfStatus { get; set; }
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
        public XObject QERec { get; set; }
        public XObject QEDel { get; set; }
        public XObject QESum { get; set; }
        public XObject QENet { get; set; }
        public XObject SE { get; set; }
        public XObject PEIntervalRec { get; set; }
        public XObject PEIntervalDel { get; set; }

        public XObject IPhasorX { get; set; }
        public XObject IPhasorY { get; set; }
        public XObject Z { get; set; }
        public XObject ZFund { get; set; }
        public XObject ZPeakWave { get; set; }
        public XObject ZPeakCycle { get; set; }
        public XObject ZFundPeakCycle { get; set; }
        public XObject ZPhasorX { get; set; }
        public XObject ZPhasorY { get; set; }

        public XObject EnergyUnit { get; set; }
        public XObject IAngle { get; set; }
        public XObject ZAngle { get; set; }

        /// <summary>
        /// The constructor passes this same instance for I, IFund, IDemand and IDemandPrediction,
        /// so those four share one converter object.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvIPhasor = new ProviderSingleAssociated();
        /// <summary>
        /// Unlike the two converters above, this one is built with the argument 3. The same
        /// instance is passed for P, Q, S, PDemand and PDemandPrediction.
        /// </summary>
        private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);

        public MeasCm1PAcWatch()
        {
            _MethodsMeas.SetConv(ConvI, I, IFund);
            _MethodsMeas.SetConv(ConvIPhasor, IPhasorX, IPhasorY);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IThd, ITdd);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactor, KFactor);
            _MethodsMeas.SetConv(ConvI, IDemand, IDemandPrediction);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IAngle);

            _MethodsMeas.SetConv(ConvP, P, Q, S);
            _MethodsMeas.SetConv(ConvP, PDemand, PDemandPrediction);
            // Pf and DPf share a value converter, while PfStatus takes a separate status
            // converter.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, Pf, DPf);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatus);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PEIntervalRec, PEIntervalDel);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PERec, PEDel, PESum, PENet);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QE1, QE2, QE3, QE4);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QERec, QEDel, QESum, QENet);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, SE);

            // The five Z magnitudes and the Z phasor components all use one converter from
            // _ConstantsMeas, while ZAngle takes the one-digit converter, as IAngle does.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, Z, ZPeakCycle, ZPeakWave, ZFund, ZFundPeakCycle);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZPhasorX, ZPhasorY);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, ZAngle);
        }

        /// <summary>
        /// Passes the record's IPhasorX and IPhasorY to the phasor converter. Through the
        /// null-conditional access, a null record passes null for both. Only ConvIPhasor, the
        /// converter given to IPhasorX and IPhasorY, is updated here.
        /// </summary>
        public void SetFormat(StuffMeasCm1PAc v)
        {
            ConvIPhasor.SetFormat(v?.IPhasorX, v?.IPhasorY);
        }
    }
}
