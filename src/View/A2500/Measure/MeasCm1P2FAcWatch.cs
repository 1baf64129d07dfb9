/*
 * Sets up display conversion for a measurement record of type StuffMeasCm1P2FAc, whose values
 * appear as XObject properties in two parallel sets suffixed 1 and 2, plus combined values such as
 * IAverage, PTotal and PfTotal. The constructor registers each property with a converter through
 * _MethodsMeas.SetConv. That converter is either a shared constant from _ConstantsMeas or one of
 * eight private ProviderSingleAssociated instances. SetFormat then hands a record's values to
 * those eight instances, so each sees the current values of every property it serves. Three
 * helpers follow: a module descriptor with value equality, a per-input phase selection with label
 * text, and a display-name extension for InnerValueType.
 */
using System;

using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Of the declared properties, ModuleID, PhaseInfo1, PhaseInfo2, TempUnit and EnergyUnit get no
    /// SetConv call in the constructor below; every other one is registered there.
    /// </summary>
    public class MeasCm1P2FAcWatch : Watchable<StuffMeasCm1P2FAc>
    {
        public XObject ModuleID { get; set; }
        public XObject PhaseInfo1 { get; set; }
        public XObject PhaseInfo2 { get; set; }
        public XObject ZctValidity { get; set; }
        public XObject I1 { get; set; }
        public XObject IFund1 { get; set; }
        public XObject IPhasorX1 { get; set; }
        public XObject IPhasorY1 { get; set; }
        public XObject P1 { get; set; }
        public XObject Q1 { get; set; }
        public XObject S1 { get; set; }
        public XObject IThd1 { get; set; }
        public XObject ITdd1 { get; set; }
        public XObject CrestFactor1 { get; set; }
        public XObject KFactor1 { get; set; }
        public XObject Pf1 { get; set; }
        public XObject DPf1 { get; set; }
        public XObject PfStatus1 { get; set; }
        public XObject Z1 { get; set; }
        public XObject ZFund1 { get; set; }
        public XObject ZPeakWave1 { get; set; }
        public XObject ZPeakCycle1 { get; set; }
        public XObject ZFundPeakCycle1 { get; set; }
        public XObject ZPhasorX1 { get; set; }
        public XObject ZPhasorY1 { get; set; }
        public XObject IDemand1 { get; set; }
        public XObject PDemand1 { get; set; }
        public XObject PERec1 { get; set; }
        public XObject PEDel1 { get; set; }
        public XObject PESum1 { get; set; }
        public XObject PENet1 { get; set; }
        public XObject QE11 { get; set; }
        public XObject QE21 { get; set; }
        public XObject QE31 { get; set; }
        public XObject QE41 { get; set; }
        public XObject QERec1 { get; set; }
        public XObject QEDel1 { get; set; }
        public XObject QESum1 { get; set; }
        public XObject QENet1 { get; set; }
        public XObject SE1 { get; set; }
        public XObject MccbState1 { get; set; }
        public XObject I2 { get; set; }
        public XObject IFund2 { get; set; }
        public XObject IPhasorX2 { get; set; }
        public XObject IPhasorY2 { get; set; }
        public XObject P2 { get; set; }
        public XObject Q2 { get; set; }
        public XObject S2 { get; set; }
        public XObject IThd2 { get; set; }
        public XObject ITdd2 { get; set; }
        public XObject CrestFactor2 { get; set; }
        public XObject KFactor2 { get; set; }
        public XObject Pf2 { get; set; }
        public XObject DPf2 { get; set; }
        public XObject PfStatus2 { get; set; }
        public XObject Z2 { get; set; }
        public XObject ZFund2 { get; set; }
        public XObject ZPeakWave2 { get; set; }
        public XObject ZPeakCycle2 { get; set; }
        public XObject ZFundPeakCycle2 { get; set; }
        public XObject ZPhasorX2 { get; set; }
        public XObject ZPhasorY2 { get; set; }
        public XObject IDemand2 { get; set; }
        public XObject PDemand2 { get; set; }
        public XObject PERec2 { get; set; }
        public XObject PEDel2 { get; set; }
        public XObject PESum2 { get; set; }
        public XObject PENet2 { get; set; }
        public XObject QE12 { get; set; }
        public XObject QE22 { get; set; }
        public XObject QE32 { get; set; }
        public XObject QE42 { get; set; }
        public XObject QERec2 { get; set; }
        public XObject QEDel2 { get; set; }
        public XObject QESum2 { get; set; }
        public XObject QENet2 { get; set; }
        public XObject SE2 { get; set; }
        public XObject MccbState2 { get; set; }
        public XObject Temperature { get; set; }
        public XObject TempUnit { get; set; }
        public XObject EnergyUnit { get; set; }
        public XObject IAverage { get; set; }
        public XObject PTotal { get; set; }
        public XObject PfTotal { get; set; }
        public XObject PENetTotal { get; set; }
        public XObject IAngle1 { get; set; }
        public XObject IAngle2 { get; set; }
        public XObject ZAngle1 { get; set; }
        public XObject ZAngle2 { get; set; }
        public XObject Description1 { get; set; }
        public XObject Description2 { get; set; }

        /// <summary>
        /// These eight providers belong to this instance, and they are the only converters that
        /// SetFormat updates. Each one serves every property listed with it in the constructor.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvIFund = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvIPhasor = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvIDemand = new ProviderSingleAssociated();
        /// <summary>
        /// ConvP, ConvQ, ConvS and ConvPDemand are built with the argument 3, while the
        /// current-related providers use the parameterless constructor.
        /// </summary>
        private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);
        private readonly ProviderSingleAssociated ConvQ = new ProviderSingleAssociated(3);
        private readonly ProviderSingleAssociated ConvS = new ProviderSingleAssociated(3);
        private readonly ProviderSingleAssociated ConvPDemand = new ProviderSingleAssociated(3);

        public MeasCm1P2FAcWatch()
        {
            // ZctValidity is registered with a null converter, unlike every other registered
            // property.
            _MethodsMeas.SetConv(null, ZctValidity);

            // One provider serves both channel currents and their average, and SetFormat passes
            // all three values to it. When a current property is added here, the matching
            // SetFormat call needs the same value too.
            _MethodsMeas.SetConv(ConvI, I1, I2, IAverage);
            _MethodsMeas.SetConv(ConvIFund, IFund1, IFund2);
            // The X and Y phasor components of both channels all share ConvIPhasor.
            _MethodsMeas.SetConv(ConvIPhasor, IPhasorX1, IPhasorX2, IPhasorY1, IPhasorY2);
            _MethodsMeas.SetConv(ConvP, P1, P2, PTotal);
            _MethodsMeas.SetConv(ConvQ, Q1, Q2);
            _MethodsMeas.SetConv(ConvS, S1, S2);

            // From here most properties use shared converters from _ConstantsMeas, which SetFormat
            // never updates. IThd and ITdd use the same ConvDigit1 in separate calls.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IThd1, IThd2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, ITdd1, ITdd2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactor1, CrestFactor2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, KFactor1, KFactor2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, Pf1, Pf2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, DPf1, DPf2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatus1, PfStatus2);
            // All seven Z quantities of each channel use ConvStdUnitZCurr rather than an instance
            // provider, so SetFormat does not change how they are converted.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, Z1, Z2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZFund1, ZFund2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZPeakWave1, ZPeakWave2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZPeakCycle1, ZPeakCycle2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZFundPeakCycle1, ZFundPeakCycle2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZPhasorX1, ZPhasorX2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvStdUnitZCurr, ZPhasorY1, ZPhasorY2);
            // The demand values return to instance providers: one for current demand, one for
            // power demand, each fed by SetFormat.
            _MethodsMeas.SetConv(ConvIDemand, IDemand1, IDemand2);
            _MethodsMeas.SetConv(ConvPDemand, PDemand1, PDemand2);
            // Every energy counter of both channels uses ConvEnergy, as does PENetTotal further
            // down.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PERec1, PERec2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PEDel1, PEDel2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PESum1, PESum2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PENet1, PENet2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QE11, QE12);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QE21, QE22);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QE31, QE32);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QE41, QE42);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QERec1, QERec2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QEDel1, QEDel2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QESum1, QESum2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QENet1, QENet2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, SE1, SE2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvMccb, MccbState1, MccbState2);
            // Temperature, PfTotal and PENetTotal are single registrations with no second-channel
            // counterpart.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Temperature);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, PfTotal);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PENetTotal);
            // Current and Z angles of both channels use the same one-digit converter as
            // Temperature and the THD values.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IAngle1, IAngle2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, ZAngle1, ZAngle2);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvEncoding, Description1, Description2);
        }

        /// <summary>
        /// Makes one SetFormat call per instance provider, listing the same record values the
        /// constructor assigned to that provider. A null record is accepted: every ?. access yields
        /// null, so each provider receives only nulls.
        /// </summary>
        public void SetFormat(StuffMeasCm1P2FAc v)
        {
            ConvI.SetFormat(v?.I1, v?.I2, v?.IAverage);
            ConvIFund.SetFormat(v?.IFund1, v?.IFund2);
            ConvIPhasor.SetFormat(v?.IPhasorX1, v?.IPhasorX2, v?.IPhasorY1, v?.IPhasorY2);
            ConvIDemand.SetFormat(v?.IDemand1, v?.IDemand2);
            // PTotal is the only value changed before it is passed: it is halved, so PTotal 300 is
            // given as 150 alongside P1 and P2. With a null record the third argument is null
            // instead of a division.
            ConvP.SetFormat(v?.P1, v?.P2, v == null ? (float?)null : (v.PTotal / 2));
            ConvQ.SetFormat(v?.Q1, v?.Q2);
            ConvS.SetFormat(v?.S1, v?.S2);
            ConvPDemand.SetFormat(v?.PDemand1, v?.PDemand2);
        }
    }

    /// <summary>
    /// Describes one module by ID, type, optional CM property, description and display option, with
    /// equality by value.
    /// </summary>
    internal sealed class InnerModule : IEquatable<InnerModule>
    {
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }

        public ModuleCmType? CMProperty { get; set; }
        public string ModuleDescription { get; set; } = string.Empty;
        public MeasDisplayOption ModuleOption { get; set; } = MeasDisplayOption.None;

        /// <summary>
        /// Defaults to 100 and takes part in Equals like the other compared fields.
        /// </summary>
        public ushort ModuleIDAlternative { get; set; } = 100;

        /// <summary>
        /// Compares every property except ModuleDescription, so two modules that differ only in
        /// description are equal. CMProperty is nullable: two nulls count as equal, a null against
        /// a value does not. A null argument returns false.
        /// </summary>
        public bool Equals(InnerModule other)
        {
            if (other == null) return false;
            if (!(this.ModuleID == other.ModuleID)) return false;
            if (!(this.ModuleType == other.ModuleType)) return false;
            if (!(this.CMProperty == other.CMProperty)) return false;
            if (!(this.ModuleOption == other.ModuleOption)) return false;
            if (!(this.ModuleIDAlternative == other.ModuleIDAlternative)) return false;
            return true;
        }
    }

    /// <summary>
    /// Holds the phase chosen for each of three voltage, current and leakage inputs; all nine start
    /// as PhaseType.Off.
    /// </summary>
    internal class InnerPhaseData
    {
        public PhaseType U1 { get; set; } = PhaseType.Off;
        public PhaseType U2 { get; set; } = PhaseType.Off;
        public PhaseType U3 { get; set; } = PhaseType.Off;

        public PhaseType I1 { get; set; } = PhaseType.Off;
        public PhaseType I2 { get; set; } = PhaseType.Off;
        public PhaseType I3 { get; set; } = PhaseType.Off;

        public PhaseType Z1 { get; set; } = PhaseType.Off;
        public PhaseType Z2 { get; set; } = PhaseType.Off;
        public PhaseType Z3 { get; set; } = PhaseType.Off;

        public static string MakeString(PhaseType type, InnerDomain domain, bool useFeederName = false)
        {
            switch (domain)
            {
                case InnerDomain.Voltage:
                    // Voltage labels cover single phases and line-to-line pairs; any other value,
                    // such as Combined, falls back to V Off.
                    switch (type)
                    {
                        case PhaseType.Off: return "V Off";
                        case PhaseType.A: return "V A";
                        case PhaseType.B: return "V B";
                        case PhaseType.C: return "V C";
                        case PhaseType.AB: return "V AB";
                        case PhaseType.BC: return "V BC";
                        case PhaseType.CA: return "V CA";
                        default: return "V Off";
                    }
                case InnerDomain.Current:
                    switch (type)
                    {
                        // With feeder names on, only A, B and C keep a distinct label and the
                        // line-to-line pairs all read I Off. For example, B gives I Fd.2 with
                        // useFeederName true and I B with false.
                        case PhaseType.A: return useFeederName ? "I Fd.1" : "I A";
                        case PhaseType.B: return useFeederName ? "I Fd.2" : "I B";
                        case PhaseType.C: return useFeederName ? "I Fd.3" : "I C";
                        case PhaseType.Off: return useFeederName ? "I Off" : "I Off";
                        case PhaseType.AB: return useFeederName ? "I Off" : "I AB";
                        case PhaseType.BC: return useFeederName ? "I Off" : "I BC";
                        case PhaseType.CA: return useFeederName ? "I Off" : "I CA";
                        default: return "I Off";
                    }

                case InnerDomain.Leakage:
                    // Combined gives plain ZCT whatever useFeederName is, while Off and the
                    // line-to-line pairs all fall to ZCT Off.
                    switch (type)
                    {
                        case PhaseType.A: return useFeederName ? "ZCT Fd.1" : "ZCT A";
                        case PhaseType.B: return useFeederName ? "ZCT Fd.2" : "ZCT B";
                        case PhaseType.C: return useFeederName ? "ZCT Fd.3" : "ZCT C";
                        case PhaseType.Combined: return "ZCT";
                        default: return "ZCT Off";
                    }
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Only VoltageLN and VoltageLL have display text; any other InnerValueType gives an empty
    /// string.
    /// </summary>
    internal static class InnerValueTypeEx
    {
        internal static string ToDisplayString(this InnerValueType t)
        {
            switch (t)
            {
                case InnerValueType.VoltageLN: return "Voltage LN";
                case InnerValueType.VoltageLL: return "Voltage LL";
                default: return string.Empty;
            }
        }
    }
}
