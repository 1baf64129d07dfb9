/*
 * Declares twenty-four XObject properties for six channels of ScaledValue, Current, AOParam and
 * OverState on a Watchable base typed by StuffMeasIOAO1. The constructor passes two of those
 * groups to _MethodsMeas.SetConv.
 */
using System.Windows.Forms;
using LanvoNix.View;

using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
	public class MeasIOAO1Watch : Watchable<StuffMeasIOAO1>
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
		
		/// <summary>
		/// The AOParam and OverState properties are not passed to any SetConv call in this class.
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

		public MeasIOAO1Watch()
			: base()
		{
			// Scaled values go with ConvAnalogScaled and currents with ConvAnalogRaw, six each,
			// with ScaledValue_01 and Current_01 at index 0. The arrays take the property values
			// present once base() has returned.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, new XObject[]{this.ScaledValue_01, this.ScaledValue_02, this.ScaledValue_03, this.ScaledValue_04, this.ScaledValue_05, this.ScaledValue_06});
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, new XObject[]{this.Current_01, this.Current_02, this.Current_03, this.Current_04, this.Current_05, this.Current_06});
		}
	}
}
