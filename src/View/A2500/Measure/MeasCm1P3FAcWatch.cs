/*
 * Sets up a watch view over a three-phase AC measurement record, exposing one XObject per record
 * field and linking each one to a value converter. The constructor registers converters group by
 * group through _MethodsMeas.SetConv. Some groups use shared converters from _ConstantsMeas, and
 * others use per-instance ProviderSingleAssociated objects. SetFormat then hands each per-instance
 * provider the current values of its group, so every property in a group reads through the same
 * provider state. SetFormat is the only place those providers receive record values.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Properties;



namespace LanvoNix.View.A2500.Measure {
    /// <summary>
    /// The generic argument is the same Modbus record type that SetFormat accepts, so both sides of
    /// the view refer to one field layout.
    /// </summary>
    public class MeasCm1P3FAcWatch : Watchable<LanvoNix.Modbus.A2500.Measure.StuffMeasCm1P3FAc> {
    
        /// <summary>
        /// The constructor gives no converter to ModuleID, PhaseInfo1 to PhaseInfo3, TempUnit or
        /// EnergyUnit; it registers every other property below.
        /// </summary>
        public XObject ModuleID {get; set;}
        public XObject PhaseInfo1 {get; set;}
        public XObject PhaseInfo2 {get; set;}
        public XObject PhaseInfo3 {get; set;}
        public XObject ZctValidity {get; set;}
        /// <summary>
        /// Properties from here to MccbState1 repeat for phases 2 and 3 with the matching suffix,
        /// and the constructor registers each family as a 1, 2, 3 triple. A new per-phase field
        /// needs a SetConv line for all three phases. If it uses a per-instance provider, it also
        /// needs a matching argument list in SetFormat.
        /// </summary>
        public XObject I1 {get; set;}
        public XObject IFund1 {get; set;}
        public XObject IPhasorX1 {get; set;}
        public XObject IPhasorY1 {get; set;}
        public XObject P1 {get; set;}
        public XObject Q1 {get; set;}
        public XObject S1 {get; set;}
        public XObject IThd1 {get; set;}
        public XObject ITdd1 {get; set;}
        public XObject CrestFactor1 {get; set;}
        public XObject KFactor1 {get; set;}
        public XObject Pf1 {get; set;}
        public XObject DPf1 {get; set;}
        public XObject PfStatus1 {get; set;}
        public XObject Z1 {get; set;}
        public XObject ZFund1 {get; set;}
        public XObject ZPeakWave1 {get; set;}
        public XObject ZPeakCycle1 {get; set;}
        public XObject ZFundPeakCycle1 {get; set;}
        public XObject ZPhasorX1 {get; set;}
        public XObject ZPhasorY1 {get; set;}
        public XObject IDemand1 {get; set;}
        public XObject PDemand1 {get; set;}
        public XObject PERec1 {get; set;}
        public XObject PEDel1 {get; set;}
        public XObject PESum1 {get; set;}
        public XObject PENet1 {get; set;}
        public XObject QE11 {get; set;}
        public XObject QE21 {get; set;}
        public XObject QE31 {get; set;}
        public XObject QE41 {get; set;}
        public XObject QERec1 {get; set;}
        public XObject QEDel1 {get; set;}
        public XObject QESum1 {get; set;}
        public XObject QENet1 {get; set;}
        public XObject SE1 {get; set;}
        public XObject MccbState1 {get; set;}
        public XObject I2 {get; set;}
        public XObject IFund2 {get; set;}
        public XObject IPhasorX2 {get; set;}
        public XObject IPhasorY2 {get; set;}
        public XObject P2 {get; set;}
        public XObject Q2 {get; set;}
        public XObject S2 {get; set;}
        public XObject IThd2 {get; set;}
        public XObject ITdd2 {get; set;}
        public XObject CrestFactor2 {get; set;}
        public XObject KFactor2 {get; set;}
        public XObject Pf2 {get; set;}
        public XObject DPf2 {get; set;}
        public XObject PfStatus2 {get; set;}
        public XObject Z2 {get; set;}
        public XObject ZFund2 {get; set;}
        public XObject ZPeakWave2 {get; set;}
        public XObject ZPeakCycle2 {get; set;}
        public XObject ZFundPeakCycle2 {get; set;}
        public XObject ZPhasorX2 {get; set;}
        public XObject ZPhasorY2 {get; set;}
        public XObject IDemand2 {get; set;}
        public XObject PDemand2 {get; set;}
        public XObject PERec2 {get; set;}
        public XObject PEDel2 {get; set;}
        public XObject PESum2 {get; set;}
        public XObject PENet2 {get; set;}
        public XObject QE12 {get; set;}
        public XObject QE22 {get; set;}
        public XObject QE32 {get; set;}
        public XObject QE42 {get; set;}
        public XObject QERec2 {get; set;}
        public XObject QEDel2 {get; set;}
        public XObject QESum2 {get; set;}
        public XObject QENet2 {get; set;}
        public XObject SE2 {get; set;}
        public XObject MccbState2 {get; set;}
        public XObject I3 {get; set;}
        public XObject IFund3 {get; set;}
        public XObject IPhasorX3 {get; set;}
        public XObject IPhasorY3 {get; set;}
        public XObject P3 {get; set;}
        public XObject Q3 {get; set;}
        public XObject S3 {get; set;}
        public XObject IThd3 {get; set;}
        public XObject ITdd3 {get; set;}
        public XObject CrestFactor3 {get; set;}
        public XObject KFactor3 {get; set;}
        public XObject Pf3 {get; set;}
        public XObject DPf3 {get; set;}
        public XObject PfStatus3 {get; set;}
        public XObject Z3 {get; set;}
        public XObject ZFund3 {get; set;}
        public XObject ZPeakWave3 {get; set;}
        public XObject ZPeakCycle3 {get; set;}
        public XObject ZFundPeakCycle3 {get; set;}
        public XObject ZPhasorX3 {get; set;}
        public XObject ZPhasorY3 {get; set;}
        public XObject IDemand3 {get; set;}
        public XObject PDemand3 {get; set;}
        public XObject PERec3 {get; set;}
        public XObject PEDel3 {get; set;}
        public XObject PESum3 {get; set;}
        public XObject PENet3 {get; set;}
        public XObject QE13 {get; set;}
        public XObject QE23 {get; set;}
        public XObject QE33 {get; set;}
        public XObject QE43 {get; set;}
        public XObject QERec3 {get; set;}
        public XObject QEDel3 {get; set;}
        public XObject QESum3 {get; set;}
        public XObject QENet3 {get; set;}
        public XObject SE3 {get; set;}
        public XObject MccbState3 {get; set;}
        public XObject Temperature {get; set;}
        public XObject TempUnit {get; set;}
        public XObject EnergyUnit {get; set;}
        /// <summary>
        /// IAverage and PTotal are not per-phase values, but they join the phase groups: IAverage
        /// is registered with ConvI and PTotal with ConvP.
        /// </summary>
        public XObject IAverage {get; set;}
        public XObject PTotal {get; set;}
        public XObject PfTotal {get; set;}
        public XObject PENetTotal {get; set;}
        /// <summary>
        /// The angle properties use the same ConvDigit1 converter as the THD, TDD and temperature
        /// values.
        /// </summary>
        public XObject IAngle1 {get; set;}
        public XObject IAngle2 {get; set;}
        public XObject IAngle3 {get; set;}
        public XObject ZAngle1 {get; set;}
        public XObject ZAngle2 {get; set;}
        public XObject ZAngle3 {get; set;}
        /// <summary>
        /// The three description fields are the only properties registered with ConvEncoding.
        /// </summary>
        public XObject Description1 {get; set;}
        public XObject Description2 {get; set;}
        public XObject Description3 {get; set;}


        /// <summary>
        /// Each provider is created once for each watch and is shared by every property of its
        /// group. Because the fields are readonly, the object registered in the constructor is the
        /// same object that SetFormat later updates. The power-family providers (P, Q, S, PDemand)
        /// are constructed with the argument 3, while the current-family providers use the
        /// parameterless constructor.
        /// </summary>
        readonly LanvoNix.View.Parsers.ProviderSingleAssociated
            ConvI = new LanvoNix.View.Parsers.ProviderSingleAssociated(),
            ConvIFund = new LanvoNix.View.Parsers.ProviderSingleAssociated(),
            ConvIPhasor = new LanvoNix.View.Parsers.ProviderSingleAssociated(),
            ConvIDemand = new LanvoNix.View.Parsers.ProviderSingleAssociated(),
            ConvP = new LanvoNix.View.Parsers.ProviderSingleAssociated(3),
            ConvQ = new LanvoNix.View.Parsers.ProviderSingleAssociated(3),
            ConvS = new LanvoNix.View.Parsers.ProviderSingleAssociated(3),
            ConvPDemand = new LanvoNix.View.Parsers.ProviderSingleAssociated(3);

        //Converting data
        public MeasCm1P3FAcWatch() {
            // ZctValidity is registered with a null converter, unlike every other registered
            // property.
            _MethodsMeas.SetConv(null, ZctValidity);
            // The per-phase currents and IAverage share one provider, and SetFormat passes exactly
            // these four values to it.
            _MethodsMeas.SetConv(ConvI, 
                I1, I2, I3, IAverage);

            _MethodsMeas.SetConv(ConvIFund, 
                IFund1, IFund2, IFund3);

            // The X and Y phasor components of all three phases share one provider, so SetFormat
            // passes all six values together.
            _MethodsMeas.SetConv(ConvIPhasor, 
                IPhasorX1, IPhasorX2, IPhasorX3, IPhasorY1, IPhasorY2, IPhasorY3);

            // PTotal is registered with the per-phase power converter, but SetFormat gives that
            // converter PTotal divided by 3 rather than the raw total.
            _MethodsMeas.SetConv(ConvP, 
                P1, P2, P3, PTotal);

            _MethodsMeas.SetConv(ConvQ, 
                Q1, Q2, Q3);

            _MethodsMeas.SetConv(ConvS, 
                S1, S2, S3);

            // _ConstantsMeas converters are never passed to SetFormat here, so their behaviour
            // does not depend on the record values. One such object can serve several groups; for
            // example, ConvDigit1 is used by THD, TDD, Temperature and both angle families.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, 
                IThd1, IThd2, IThd3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, 
                ITdd1, ITdd2, ITdd3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, 
                CrestFactor1, CrestFactor2, CrestFactor3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, 
                KFactor1, KFactor2, KFactor3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, 
                Pf1, Pf2, Pf3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, 
                DPf1, DPf2, DPf3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, 
                PfStatus1, PfStatus2, PfStatus3);

            // All seven Z families (RMS, fundamental, the peaks, and the phasor X and Y parts)
            // share ConvStdUnitZCurr. None of them goes through a per-instance provider.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, 
                Z1, Z2, Z3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, 
                ZFund1, ZFund2, ZFund3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, 
                ZPeakWave1, ZPeakWave2, ZPeakWave3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, 
                ZPeakCycle1, ZPeakCycle2, ZPeakCycle3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, 
                ZFundPeakCycle1, ZFundPeakCycle2, ZFundPeakCycle3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, 
                ZPhasorX1, ZPhasorX2, ZPhasorX3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, 
                ZPhasorY1, ZPhasorY2, ZPhasorY3);

            // Demand values get their own providers instead of reusing ConvI and ConvP. As a
            // result, SetFormat feeds these providers only demand readings, kept apart from the
            // instantaneous current and power values.
            _MethodsMeas.SetConv(ConvIDemand, 
                IDemand1, IDemand2, IDemand3);

            _MethodsMeas.SetConv(ConvPDemand, 
                PDemand1, PDemand2, PDemand3);

            // Each energy family, both active (PE) and reactive (QE), and apparent energy SE use
            // the shared ConvEnergy converter. PENetTotal below uses it as well.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                PERec1, PERec2, PERec3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                PEDel1, PEDel2, PEDel3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                PESum1, PESum2, PESum3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                PENet1, PENet2, PENet3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                QE11, QE12, QE13);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                QE21, QE22, QE23);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                QE31, QE32, QE33);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                QE41, QE42, QE43);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                QERec1, QERec2, QERec3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                QEDel1, QEDel2, QEDel3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                QESum1, QESum2, QESum3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                QENet1, QENet2, QENet3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                SE1, SE2, SE3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvMccb, 
                MccbState1, MccbState2, MccbState3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, 
                Temperature);

            // PfTotal uses the same power-factor converter as Pf1 to Pf3 and DPf1 to DPf3.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, 
                PfTotal);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, 
                PENetTotal);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, 
                IAngle1, IAngle2, IAngle3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, 
                ZAngle1, ZAngle2, ZAngle3);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvEncoding, 
                Description1, Description2, Description3);
            
        }
        //Setting format
        public void SetFormat(LanvoNix.Modbus.A2500.Measure.StuffMeasCm1P3FAc v) {
            // When v is null, each null-conditional access gives null, so every provider receives
            // an all-null argument list instead of an exception being thrown.
            ConvI.SetFormat(v?.I1, v?.I2, v?.I3, v?.IAverage);
            ConvIFund.SetFormat(v?.IFund1, v?.IFund2, v?.IFund3);
            ConvIPhasor.SetFormat(v?.IPhasorX1, v?.IPhasorX2, v?.IPhasorX3, v?.IPhasorY1, v?.IPhasorY2, v?.IPhasorY3);
            ConvIDemand.SetFormat(v?.IDemand1, v?.IDemand2, v?.IDemand3);
            // The ternary keeps the same null handling for the division. Otherwise, the total goes
            // in as its per-phase mean: PTotal 3000 with P1 to P3 near 1000 passes 1000. This puts
            // it on the same scale as the per-phase values, whereas IAverage goes to ConvI
            // undivided.
            ConvP.SetFormat(v?.P1, v?.P2, v?.P3, v==null ? (float?)null : v.PTotal / 3);
            ConvQ.SetFormat(v?.Q1, v?.Q2, v?.Q3);
            ConvS.SetFormat(v?.S1, v?.S2, v?.S3);
            ConvPDemand.SetFormat(v?.PDemand1, v?.PDemand2, v?.PDemand3);
        }
    }
}
