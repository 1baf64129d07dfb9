/*
 * Declares thirty-six XObject properties on a Watchable base typed by StuffMeasIOAI2: twelve
 * channels each of ScaledValue, Current and RangeError. After base() returns, the constructor
 * passes them to _MethodsMeas.SetConv in six arrays of six. Each array is paired with one
 * _ConstantsMeas constant, and every property appears in exactly one array. The properties are
 * public auto-properties with no logic of their own.
 */
using System.Windows.Forms;
using LanvoNix.View;

using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
	public class MeasIOAI2Watch : Watchable<StuffMeasIOAI2>
	{
		/// <summary>
		/// ScaledValue_01 to _12 go to SetConv with ConvAnalogScaled: channels 1 to 6 in the first
		/// call and 7 to 12 in the fourth.
		/// </summary>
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
		/// RangeError_01 to _12 are the only properties in this class paired with ConvAnalogRange.
		/// </summary>
		public XObject RangeError_01
		{
			get;
			set;
		}
		
		public XObject RangeError_02
		{
			get;
			set;
		}
		
		public XObject RangeError_03
		{
			get;
			set;
		}
		
		public XObject RangeError_04
		{
			get;
			set;
		}
		
		public XObject RangeError_05
		{
			get;
			set;
		}
		
		public XObject RangeError_06
		{
			get;
			set;
		}
		
		public XObject RangeError_07
		{
			get;
			set;
		}
		
		public XObject RangeError_08
		{
			get;
			set;
		}
		
		public XObject RangeError_09
		{
			get;
			set;
		}
		
		public XObject RangeError_10
		{
			get;
			set;
		}
		
		public XObject RangeError_11
		{
			get;
			set;
		}
		
		public XObject RangeError_12
		{
			get;
			set;
		}

		public MeasIOAI2Watch()
			: base()
		{
			// Each array is filled with the values the properties hold at this point, after base()
			// has returned. Assigning a property later changes only its backing field, not the
			// element already placed in the array.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, new XObject[]{this.ScaledValue_01, this.ScaledValue_02, this.ScaledValue_03, this.ScaledValue_04, this.ScaledValue_05, this.ScaledValue_06});
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, new XObject[]{this.Current_01, this.Current_02, this.Current_03, this.Current_04, this.Current_05, this.Current_06});
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRange, new XObject[]{this.RangeError_01, this.RangeError_02, this.RangeError_03, this.RangeError_04, this.RangeError_05, this.RangeError_06});
			// Channels 7 to 12 repeat the scaled, raw, range order of channels 1 to 6, and array
			// positions restart at zero. ScaledValue_09 is element 2 here, as ScaledValue_03 is in
			// the first call.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, new XObject[]{this.ScaledValue_07, this.ScaledValue_08, this.ScaledValue_09, this.ScaledValue_10, this.ScaledValue_11, this.ScaledValue_12});
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, new XObject[]{this.Current_07, this.Current_08, this.Current_09, this.Current_10, this.Current_11, this.Current_12});
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRange, new XObject[]{this.RangeError_07, this.RangeError_08, this.RangeError_09, this.RangeError_10, this.RangeError_11, this.RangeError_12});
		}
	}
}
