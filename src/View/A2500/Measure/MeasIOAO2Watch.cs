/*
 * Declares forty-eight XObject properties on a Watchable base typed by StuffMeasIOAO2: twelve
 * channels each of ScaledValue, Current, AOParam and OverState. After base() returns, the
 * constructor passes the ScaledValue and Current groups to _MethodsMeas.SetConv as four arrays of
 * six, with channels 1 to 6 first and 7 to 12 second. No SetConv call in this class receives
 * AOParam or OverState.
 */
using System.Windows.Forms;
using LanvoNix.View;

using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
	public class MeasIOAO2Watch : Watchable<StuffMeasIOAO2>
	{
		public XObject ScaledValue_01
		{
			get;
			set;
		}
		
		public XObject ScaledValue_02
		{
			get;
			set;
		}
		
		public XObject ScaledValue_03
		{
			get;
			set;
		}
		
		public XObject ScaledValue_04
		{
			get;
			set;
		}
		
		public XObject ScaledValue_05
		{
			get;
			set;
		}
		
		public XObject ScaledValue_06
		{
			get;
			set;
		}
		
		public XObject ScaledValue_07
		{
			get;
			set;
		}
		
		public XObject ScaledValue_08
		{
			get;
			set;
		}
		
		public XObject ScaledValue_09
		{
			get;
			set;
		}
		
		public XObject ScaledValue_10
		{
			get;
			set;
		}
		
		public XObject ScaledValue_11
		{
			get;
			set;
		}
		
		public XObject ScaledValue_12
		{
			get;
			set;
		}
		
		/// <summary>
		/// Current_01 to _12 are paired with ConvAnalogRaw, in arrays of six that alternate with
		/// the scaled arrays.
		/// </summary>
		public XObject Current_01
		{
			get;
			set;
		}
		
		public XObject Current_02
		{
			get;
			set;
		}
		
		public XObject Current_03
		{
			get;
			set;
		}
		
		public XObject Current_04
		{
			get;
			set;
		}
		
		public XObject Current_05
		{
			get;
			set;
		}
		
		public XObject Current_06
		{
			get;
			set;
		}
		
		public XObject Current_07
		{
			get;
			set;
		}
		
		public XObject Current_08
		{
			get;
			set;
		}
		
		public XObject Current_09
		{
			get;
			set;
		}
		
		public XObject Current_10
		{
			get;
			set;
		}
		
		public XObject Current_11
		{
			get;
			set;
		}
		
		public XObject Current_12
		{
			get;
			set;
		}
		
		/// <summary>
		/// Nothing in this class reads or writes AOParam_01 to _12 or OverState_01 to _12 beyond
		/// their own auto-implemented accessors.
		/// </summary>
		public XObject AOParam_01
		{
			get;
			set;
		}
		
		public XObject AOParam_02
		{
			get;
			set;
		}
		
		public XObject AOParam_03
		{
			get;
			set;
		}
		
		public XObject AOParam_04
		{
			get;
			set;
		}
		
		public XObject AOParam_05
		{
			get;
			set;
		}
		
		public XObject AOParam_06
		{
			get;
			set;
		}
		
		public XObject AOParam_07
		{
			get;
			set;
		}
		
		public XObject AOParam_08
		{
			get;
			set;
		}
		
		public XObject AOParam_09
		{
			get;
			set;
		}
		
		public XObject AOParam_10
		{
			get;
			set;
		}
		
		public XObject AOParam_11
		{
			get;
			set;
		}
		
		public XObject AOParam_12
		{
			get;
			set;
		}
		
		public XObject OverState_01
		{
			get;
			set;
		}
		
		public XObject OverState_02
		{
			get;
			set;
		}
		
		public XObject OverState_03
		{
			get;
			set;
		}
		
		public XObject OverState_04
		{
			get;
			set;
		}
		
		public XObject OverState_05
		{
			get;
			set;
		}
		
		public XObject OverState_06
		{
			get;
			set;
		}
		
		public XObject OverState_07
		{
			get;
			set;
		}
		
		public XObject OverState_08
		{
			get;
			set;
		}
		
		public XObject OverState_09
		{
			get;
			set;
		}
		
		public XObject OverState_10
		{
			get;
			set;
		}
		
		public XObject OverState_11
		{
			get;
			set;
		}
		
		public XObject OverState_12
		{
			get;
			set;
		}

		public MeasIOAO2Watch()
			: base()
		{
			// Each array captures the property values present when the constructor body starts. A
			// property set afterwards is not reflected in an array already passed.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, new XObject[]{this.ScaledValue_01, this.ScaledValue_02, this.ScaledValue_03, this.ScaledValue_04, this.ScaledValue_05, this.ScaledValue_06});
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, new XObject[]{this.Current_01, this.Current_02, this.Current_03, this.Current_04, this.Current_05, this.Current_06});
			// The second pair repeats ConvAnalogScaled then ConvAnalogRaw for channels 7 to 12.
			// Index 0 of this array is ScaledValue_07 and index 5 is ScaledValue_12.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, new XObject[]{this.ScaledValue_07, this.ScaledValue_08, this.ScaledValue_09, this.ScaledValue_10, this.ScaledValue_11, this.ScaledValue_12});
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, new XObject[]{this.Current_07, this.Current_08, this.Current_09, this.Current_10, this.Current_11, this.Current_12});
		}
	}
}
