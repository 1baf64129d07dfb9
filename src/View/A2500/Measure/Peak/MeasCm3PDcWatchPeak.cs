/*
 * Binds the peak readings of a StuffMeasCm3PDcPeak record to display properties for three feeders.
 * Each feeder has a maximum and a minimum of DC, RMS and ripple current and of DC and real power,
 * each with a time stamp. The constructor attaches a converter to every value and time-stamp
 * property. Current and power values share four per-instance converters, while ripple values and
 * time stamps use shared converters from _ConstantsMeas. SetFormat later feeds a record's current
 * and power values to those four converters, and it accepts null.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak{
	public class MeasCm3PDcWatchPeak:Watchable<StuffMeasCm3PDcPeak>{
		public XObject ModuleID{get;set;}
		public XObject NumberOfFeeder{get;set;}
		public XObject PhaseInfo1{get;set;}
		public XObject PhaseInfo2{get;set;}
		public XObject PhaseInfo3{get;set;}

		/// <summary>
		/// Peak values, ten per feeder: IDC, IRms, IRipple, PDC and PReal, each as a maximum and a
		/// minimum.
		/// </summary>
		public XObject IDC1_Max{get;set;}
		public XObject IRms1_Max{get;set;}
		public XObject IRipple1_Max{get;set;}
		public XObject PDC1_Max{get;set;}
		public XObject PReal1_Max{get;set;}
		public XObject IDC1_Min{get;set;}
		public XObject IRms1_Min{get;set;}
		public XObject IRipple1_Min{get;set;}
		public XObject PDC1_Min{get;set;}
		public XObject PReal1_Min{get;set;}
		public XObject IDC2_Max{get;set;}
		public XObject IRms2_Max{get;set;}
		public XObject IRipple2_Max{get;set;}
		public XObject PDC2_Max{get;set;}
		public XObject PReal2_Max{get;set;}
		public XObject IDC2_Min{get;set;}
		public XObject IRms2_Min{get;set;}
		public XObject IRipple2_Min{get;set;}
		public XObject PDC2_Min{get;set;}
		public XObject PReal2_Min{get;set;}
		public XObject IDC3_Max{get;set;}
		public XObject IRms3_Max{get;set;}
		public XObject IRipple3_Max{get;set;}
		public XObject PDC3_Max{get;set;}
		public XObject PReal3_Max{get;set;}
		public XObject IDC3_Min{get;set;}
		public XObject IRms3_Min{get;set;}
		public XObject IRipple3_Min{get;set;}
		public XObject PDC3_Min{get;set;}
		public XObject PReal3_Min{get;set;}

		/// <summary>
		/// One time-stamp property per peak value above, thirty in all, and every one uses the same
		/// ConvTimespanForPeak converter.
		/// </summary>
		public XObject IDC1_Max_TimeStamp{get;set;}
		public XObject IRms1_Max_TimeStamp{get;set;}
		public XObject IRipple1_Max_TimeStamp{get;set;}
		public XObject PDC1_Max_TimeStamp{get;set;}
		public XObject PReal1_Max_TimeStamp{get;set;}
		public XObject IDC1_Min_TimeStamp{get;set;}
		public XObject IRms1_Min_TimeStamp{get;set;}
		public XObject IRipple1_Min_TimeStamp{get;set;}
		public XObject PDC1_Min_TimeStamp{get;set;}
		public XObject PReal1_Min_TimeStamp{get;set;}
		public XObject IDC2_Max_TimeStamp{get;set;}
		public XObject IRms2_Max_TimeStamp{get;set;}
		public XObject IRipple2_Max_TimeStamp{get;set;}
		public XObject PDC2_Max_TimeStamp{get;set;}
		public XObject PReal2_Max_TimeStamp{get;set;}
		public XObject IDC2_Min_TimeStamp{get;set;}
		public XObject IRms2_Min_TimeStamp{get;set;}
		public XObject IRipple2_Min_TimeStamp{get;set;}
		public XObject PDC2_Min_TimeStamp{get;set;}
		public XObject PReal2_Min_TimeStamp{get;set;}
		public XObject IDC3_Max_TimeStamp{get;set;}
		public XObject IRms3_Max_TimeStamp{get;set;}
		public XObject IRipple3_Max_TimeStamp{get;set;}
		public XObject PDC3_Max_TimeStamp{get;set;}
		public XObject PReal3_Max_TimeStamp{get;set;}
		public XObject IDC3_Min_TimeStamp{get;set;}
		public XObject IRms3_Min_TimeStamp{get;set;}
		public XObject IRipple3_Min_TimeStamp{get;set;}
		public XObject PDC3_Min_TimeStamp{get;set;}
		public XObject PReal3_Min_TimeStamp{get;set;}

		/// <summary>
		/// Each converter here serves six properties. They are the DC and RMS (or DC and real)
		/// values of all three feeders for either the maximum or the minimum.
		/// </summary>
		private readonly ProviderSingleAssociated ConvI_Max=new ProviderSingleAssociated();
		private readonly ProviderSingleAssociated ConvI_Min=new ProviderSingleAssociated();
		/// <summary>
		/// Power converters are created with the argument 3, while current converters use the
		/// parameterless constructor.
		/// </summary>
		private readonly ProviderSingleAssociated ConvP_Max=new ProviderSingleAssociated(3);
		private readonly ProviderSingleAssociated ConvP_Min=new ProviderSingleAssociated(3);
		public MeasCm3PDcWatchPeak(){
			// The properties are passed as they stand after the base constructor has run. The
			// order in each call (DC for feeders 1 to 3, then RMS or real for feeders 1 to 3) is
			// repeated in SetFormat.
			_MethodsMeas.SetConv(ConvI_Max,IDC1_Max,IDC2_Max,IDC3_Max,IRms1_Max,IRms2_Max,IRms3_Max);
			_MethodsMeas.SetConv(ConvI_Min,IDC1_Min,IDC2_Min,IDC3_Min,IRms1_Min,IRms2_Min,IRms3_Min);
			_MethodsMeas.SetConv(ConvP_Max,PDC1_Max,PDC2_Max,PDC3_Max,PReal1_Max,PReal2_Max,PReal3_Max);
			_MethodsMeas.SetConv(ConvP_Min,PDC1_Min,PDC2_Min,PDC3_Min,PReal1_Min,PReal2_Min,PReal3_Min);
			// Ripple values get a shared constant converter rather than a per-instance one, so
			// SetFormat never touches their format.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1,IRipple1_Max,IRipple2_Max,IRipple3_Max,IRipple1_Min,IRipple2_Min,IRipple3_Min);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,IDC1_Max_TimeStamp,IDC2_Max_TimeStamp,IDC3_Max_TimeStamp,IRms1_Max_TimeStamp,IRms2_Max_TimeStamp,IRms3_Max_TimeStamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,IDC1_Min_TimeStamp,IDC2_Min_TimeStamp,IDC3_Min_TimeStamp,IRms1_Min_TimeStamp,IRms2_Min_TimeStamp,IRms3_Min_TimeStamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,PDC1_Max_TimeStamp,PDC2_Max_TimeStamp,PDC3_Max_TimeStamp,PReal1_Max_TimeStamp,PReal2_Max_TimeStamp,PReal3_Max_TimeStamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,PDC1_Min_TimeStamp,PDC2_Min_TimeStamp,PDC3_Min_TimeStamp,PReal1_Min_TimeStamp,PReal2_Min_TimeStamp,PReal3_Min_TimeStamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,IRipple1_Max_TimeStamp,IRipple2_Max_TimeStamp,IRipple3_Max_TimeStamp,IRipple1_Min_TimeStamp,IRipple2_Min_TimeStamp,IRipple3_Min_TimeStamp);
		}
		/// <summary>
		/// v may be null; the null-conditional accesses then pass null for all 24 values instead of
		/// dereferencing v.
		/// </summary>
		public void SetFormat(StuffMeasCm3PDcPeak v){
			// Each call hands one converter the six record values for the properties it was
			// attached to in the constructor, in the same order.
			ConvI_Max.SetFormat(v?.IDC1_Max,v?.IDC2_Max,v?.IDC3_Max,v?.IRms1_Max,v?.IRms2_Max,v?.IRms3_Max);
			ConvI_Min.SetFormat(v?.IDC1_Min,v?.IDC2_Min,v?.IDC3_Min,v?.IRms1_Min,v?.IRms2_Min,v?.IRms3_Min);
			ConvP_Max.SetFormat(v?.PDC1_Max,v?.PDC2_Max,v?.PDC3_Max,v?.PReal1_Max,v?.PReal2_Max,v?.PReal3_Max);
			ConvP_Min.SetFormat(v?.PDC1_Min,v?.PDC2_Min,v?.PDC3_Min,v?.PReal1_Min,v?.PReal2_Min,v?.PReal3_Min);
		}
	}
}
