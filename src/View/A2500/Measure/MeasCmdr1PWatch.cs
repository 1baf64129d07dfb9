/*
 * Presents a single-feeder DC measurement record, StuffMeasCm1PDc, as a set of XObject properties
 * covering currents, powers, energies, ripple, Rm readings and digital I/O states. The constructor
 * attaches a value converter to each numeric group. SetFormat then passes a record's current and
 * power values to the two per-instance converters that serve those groups.
 */
using System;

using uint16 = System.UInt16;
using uint32 = System.UInt32;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

using static LanvoNix.View.A2500.Measure._ConstantsMeas;
using static LanvoNix.View.A2500.Measure._MethodsMeas;

using uint8 = System.Byte;


namespace LanvoNix.View.A2500.Measure
{
    public class MeasCmdr1PWatch
    : Watchable<StuffMeasCm1PDc>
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
public XObject EnergyUnit { get; set; }
public XObject EDCNetTotal { get; set; }
public XObject ERealNetTotal { get; set; }
public XObject RmDC { get; set; }
public XObject RmRms { get; set; } 
public XObject RmPeakCycleDC { get; set; }
public XObject RmPeakCycleRms { get; set; }
public XObject RmPeakWave { get; set; }
public XObject RmValidity { get; set; }
public XObject DIState { get; set; }
public XObject DOState { get; set; }
public XObject ISubframeRm { get; set; }


/// <summary>
/// Each instance gets its own current and power converters, and only these two are updated by
/// SetFormat.
/// </summary>
readonly ProviderSingleAssociated ConvI = new ProviderSingleAssociated();
readonly ProviderSingleAssociated ConvP = new ProviderSingleAssociated(3);
/// <summary>
/// One converter serves all five Rm readings, bound in the constructor in two calls.
/// </summary>
readonly ProviderSingleAssociated ConvRm = new ProviderSingleAssociated(){UseMilli=true};


/// <summary>
/// Properties not passed to SetConv here, such as ModuleID, DIState and ISubframeRm, get no
/// converter.
/// </summary>
public MeasCmdr1PWatch()
: base()
{
_MethodsMeas.SetConv( ConvI, IDC1, IRms1 );
_MethodsMeas.SetConv( ConvP, PDC1, PReal1 );
// Both energy families, with their net totals, share the single ConvEnergy object from
// _ConstantsMeas.
_MethodsMeas.SetConv( _ConstantsMeas.ConvEnergy, EDCRec1, EDCDel1, EDCSum1, EDCNet1, EDCNetTotal );
_MethodsMeas.SetConv( _ConstantsMeas.ConvEnergy, ERealRec1, ERealDel1, ERealSum1, ERealNet1, ERealNetTotal );
_MethodsMeas.SetConv( _ConstantsMeas.ConvDigit1, IRipple1 );
_MethodsMeas.SetConv( ConvRm, RmDC, RmRms );
_MethodsMeas.SetConv( ConvRm, RmPeakCycleDC, RmPeakCycleRms, RmPeakWave  );
}


/// <summary>
/// With a null record, the null-conditional reads still build two-element arrays, both holding
/// null.
/// </summary>
public void SetFormat(StuffMeasCm1PDc v)
{
ConvI.SetFormat( new object[]{ v?.IDC1, v?.IRms1 } );
ConvP.SetFormat( new object[]{ v?.PDC1, v?.PReal1 } );
}



}//class
}//ns
