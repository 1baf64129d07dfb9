/*
 * Shows one feeder's three-phase measurement record as a set of watchable XObject display items,
 * grouped by phase and followed by phasor components, totals and averages. The constructor gives
 * each group of like readings a formatter. Some groups share a fixed formatter from
 * _ConstantsMeas, and others use one of eight per-instance ProviderSingleAssociated formatters.
 * SetFormat then passes the current record's values to those eight instances so each can settle
 * one format for its whole group. The fixed formatters are not touched there. Calling SetFormat
 * again with a new record or flag reconfigures the same eight instances the constructor handed
 * out.
 */
using System;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure;

public class MeasCm3PAc3FeederWatch : Watchable<StuffMeasCm3PAc3Feeder>
{
    // group common information
    public XObject ModuleID { get; set; }
    public XObject NumberOfFeeder { get; set; }
    // group phase 1
    public XObject PhaseInfo1 { get; set; }
    public XObject I1 { get; set; }
    public XObject IFund1 { get; set; }
    public XObject P1 { get; set; }
    public XObject Q1 { get; set; }
    public XObject S1 { get; set; }
    public XObject Pf1 { get; set; }
    public XObject DPf1 { get; set; }
    public XObject IThd1 { get; set; }
    public XObject ITdd1 { get; set; }
    public XObject CrestFactor1 { get; set; }
    public XObject KFactor1 { get; set; }
    public XObject IDemand1 { get; set; }
    public XObject PDemand1 { get; set; }
    public XObject PfStatus1 { get; set; }
    public XObject IDemandPrediction1 { get; set; }
    public XObject PDemandPrediction1 { get; set; }
    public XObject PERec1 { get; set; }
    public XObject PEDel1 { get; set; }
    public XObject PESum1 { get; set; }
    public XObject PENet1 { get; set; }
    /// <summary>
    /// The last digit names the phase group, so QE11 through QE41 belong to phase 1 and QE12
    /// through QE42 to phase 2.
    /// </summary>
    public XObject QE11 { get; set; }
    public XObject QE21 { get; set; }
    public XObject QE31 { get; set; }
    public XObject QE41 { get; set; }
    [Obsolete]
    public XObject QERec1 { get; set; }
    [Obsolete]
    public XObject QEDel1 { get; set; }
    [Obsolete]
    public XObject QESum1 { get; set; }
    [Obsolete]
    public XObject QENet1 { get; set; }
    public XObject SE1 { get; set; }
    [Obsolete]
    public XObject PEIntervalRec1 { get; set; }
    [Obsolete]
    public XObject PEIntervalDel1 { get; set; }
    // group phase 2
    public XObject PhaseInfo2 { get; set; }
    public XObject I2 { get; set; }
    public XObject IFund2 { get; set; }
    public XObject P2 { get; set; }
    public XObject Q2 { get; set; }
    public XObject S2 { get; set; }
    public XObject Pf2 { get; set; }
    public XObject DPf2 { get; set; }
    public XObject IThd2 { get; set; }
    public XObject ITdd2 { get; set; }
    public XObject CrestFactor2 { get; set; }
    public XObject KFactor2 { get; set; }
    public XObject IDemand2 { get; set; }
    public XObject PDemand2 { get; set; }
    public XObject PfStatus2 { get; set; }
    public XObject IDemandPrediction2 { get; set; }
    public XObject PDemandPrediction2 { get; set; }
    public XObject PERec2 { get; set; }
    public XObject PEDel2 { get; set; }
    public XObject PESum2 { get; set; }
    public XObject PENet2 { get; set; }
    public XObject QE12 { get; set; }
    public XObject QE22 { get; set; }
    public XObject QE32 { get; set; }
    public XObject QE42 { get; set; }
    [Obsolete]
    public XObject QERec2 { get; set; }
    [Obsolete]
    public XObject QEDel2 { get; set; }
    [Obsolete]
    public XObject QESum2 { get; set; }
    [Obsolete]
    public XObject QENet2 { get; set; }
    public XObject SE2 { get; set; }
    [Obsolete]
    public XObject PEIntervalRec2 { get; set; }
    [Obsolete]
    public XObject PEIntervalDel2 { get; set; }
    // group phase 3
    public XObject PhaseInfo3 { get; set; }
    public XObject I3 { get; set; }
    public XObject IFund3 { get; set; }
    public XObject P3 { get; set; }
    public XObject Q3 { get; set; }
    public XObject S3 { get; set; }
    public XObject Pf3 { get; set; }
    public XObject DPf3 { get; set; }
    public XObject IThd3 { get; set; }
    public XObject ITdd3 { get; set; }
    public XObject CrestFactor3 { get; set; }
    public XObject KFactor3 { get; set; }
    public XObject IDemand3 { get; set; }
    public XObject PDemand3 { get; set; }
    public XObject PfStatus3 { get; set; }
    public XObject IDemandPrediction3 { get; set; }
    public XObject PDemandPrediction3 { get; set; }
    public XObject PERec3 { get; set; }
    public XObject PEDel3 { get; set; }
    public XObject PESum3 { get; set; }
    public XObject PENet3 { get; set; }
    public XObject QE13 { get; set; }
    public XObject QE23 { get; set; }
    public XObject QE33 { get; set; }
    public XObject QE43 { get; set; }
    [Obsolete]
    public XObject QERec3 { get; set; }
    [Obsolete]
    public XObject QEDel3 { get; set; }
    [Obsolete]
    public XObject QESum3 { get; set; }
    [Obsolete]
    public XObject QENet3 { get; set; }
    public XObject SE3 { get; set; }
    [Obsolete]
    public XObject PEIntervalRec3 { get; set; }
    [Obsolete]
    public XObject PEIntervalDel3 { get; set; }
    // other
    public XObject IPhasorX1 { get; set; }
    public XObject IPhasorY1 { get; set; }
    public XObject IPhasorX2 { get; set; }
    public XObject IPhasorY2 { get; set; }
    public XObject IPhasorX3 { get; set; }
    public XObject IPhasorY3 { get; set; }
    [System.Obsolete]
    public XObject ZPhasorX { get; set; }
    [System.Obsolete]
    public XObject ZPhasorY { get; set; }
    /// <summary>
    /// PTotal shares ConvP with P1..P3, while PfTotal and PENetTotal use the same fixed formatters
    /// as their per-phase counterparts.
    /// </summary>
    public XObject PTotal { get; set; }
    public XObject PfTotal { get; set; }
    public XObject PENetTotal { get; set; }
    public XObject EnergyUnit { get; set; }
    // new
    public XObject IAverage { get; set; }
    public XObject IAngle1 { get; set; }
    public XObject IAngle2 { get; set; }
    public XObject IAngle3 { get; set; }


    /// <summary>
    /// Per-instance formatters whose format is set from live values in SetFormat. Each one is
    /// shared by every property bound to it in the constructor.
    /// </summary>
    private readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
    private readonly ProviderSingleAssociated ConvIFund = new ProviderSingleAssociated();
    private readonly ProviderSingleAssociated ConvIPhasor = new ProviderSingleAssociated();
    private readonly ProviderSingleAssociated ConvIDemand = new ProviderSingleAssociated();
    /// <summary>
    /// The four power formatters are built with an argument of 3, unlike the current formatters,
    /// and SetFormat never changes their UseMilli.
    /// </summary>
    private readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);
    private readonly ProviderSingleAssociated ConvQ = new ProviderSingleAssociated(3);
    private readonly ProviderSingleAssociated ConvS = new ProviderSingleAssociated(3);
    private readonly ProviderSingleAssociated ConvPDemand = new ProviderSingleAssociated(3);
    public MeasCm3PAc3FeederWatch()
    {
        // Each call binds one formatter to a group, usually one item per phase plus an optional
        // total or average. Any group that later needs a different format must get its own
        // instance.
        _MethodsMeas.SetConv(ConvI, I1, I2, I3, IAverage);
        _MethodsMeas.SetConv(ConvIFund, IFund1, IFund2, IFund3);

        // thd1..3 ,ITdd1..3, IAngle1..3
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IThd1, IThd2, IThd3);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, ITdd1, ITdd2, ITdd3);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, CrestFactor1, CrestFactor2, CrestFactor3);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, KFactor1, KFactor2, KFactor3);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IAngle1, IAngle2, IAngle3);

        // IPhasor X Y
        _MethodsMeas.SetConv(ConvIPhasor, IPhasorX1, IPhasorX2, IPhasorX3);
        _MethodsMeas.SetConv(ConvIPhasor, IPhasorY1, IPhasorY2, IPhasorY3);

        _MethodsMeas.SetConv(ConvP, P1, P2, P3, PTotal);
        _MethodsMeas.SetConv(ConvQ, Q1, Q2, Q3);
        _MethodsMeas.SetConv(ConvS, S1, S2, S3);
        
        // PfStatus has its own fixed formatter, while Pf, DPf and PfTotal all share ConvPfValue.
        _MethodsMeas.SetConv(_ConstantsMeas.ConvPfStatus, PfStatus1, PfStatus2, PfStatus3);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, Pf1, Pf2, Pf3, PfTotal);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvPfValue, DPf1, DPf2, DPf3);
        // Demand and demand prediction share ConvIDemand, so SetFormat passes both sets of values
        // to it, and a single format has to fit all six.
        _MethodsMeas.SetConv(ConvIDemand, IDemandPrediction1, IDemandPrediction2, IDemandPrediction3);
        _MethodsMeas.SetConv(ConvIDemand, IDemand1, IDemand2, IDemand3);
        _MethodsMeas.SetConv(ConvPDemand, PDemandPrediction1, PDemandPrediction2, PDemandPrediction3);
        _MethodsMeas.SetConv(ConvPDemand, PDemand1, PDemand2, PDemand3);
        // All energy counters, including PENetTotal, the QE groups and SE, share the fixed
        // ConvEnergy formatter.
        _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PERec1, PERec2, PERec3);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PEDel1, PEDel2, PEDel3);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PESum1, PESum2, PESum3);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, PENet1, PENet2, PENet3, PENetTotal);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QE11, QE12, QE13);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QE21, QE22, QE23);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QE31, QE32, QE33);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, QE41, QE42, QE43);
        _MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, SE1, SE2, SE3);
    }

    /// <summary>
    /// Tunes the per-instance formatters from record v. A null v is accepted: every
    /// null-conditional read then yields null, so each SetFormat call receives only nulls.
    /// </summary>
    public void SetFormat(StuffMeasCm3PAc3Feeder v,bool useNegative)
    {
        // The useNegative flag is copied to UseMilli on the four current formatters only. These
        // assignments run before any of the SetFormat calls below.
        ConvI.UseMilli = useNegative;
        ConvIFund.UseMilli = useNegative;
        ConvIPhasor.UseMilli = useNegative;
        ConvIDemand.UseMilli = useNegative;
        
        // IAverage is passed alongside the phase currents, matching the group bound to ConvI in
        // the constructor.
        ConvI.SetFormat(v?.I1,v?.I2,v?.I3, v?.IAverage);
        ConvIFund.SetFormat(v?.IFund1, v?.IFund2, v?.IFund3);
        // X and Y values of every phase go to ConvIPhasor together, in line with the shared
        // binding of both axes.
        ConvIPhasor.SetFormat(v?.IPhasorX1,  v?.IPhasorX2,  v?.IPhasorX3,
            v?.IPhasorY1, v?.IPhasorY2,  v?.IPhasorY3);
        ConvIDemand.SetFormat(v?.IDemand1, v?.IDemand2, v?.IDemand3, v?.IDemandPrediction1,
            v?.IDemandPrediction2, v?.IDemandPrediction3);
        // PTotal enters divided by three, so a total of 3000 is passed as 1000, the scale of a
        // single phase next to P1..P3. When v is null the lifted division also gives null.
        ConvP.SetFormat(v?.P1, v?.P2, v?.P3, v?.PTotal/3);
        ConvQ.SetFormat(v?.Q1, v?.Q2, v?.Q3);
        ConvS.SetFormat(v?.S1, v?.S2, v?.S3);
        // As with current demand, the demand and prediction values are passed together because
        // both groups are bound to ConvPDemand.
        ConvPDemand.SetFormat(v?.PDemand1, v?.PDemand2, v?.PDemand3, v?.PDemandPrediction1,
            v?.PDemandPrediction2, v?.PDemandPrediction3);
    }
}
