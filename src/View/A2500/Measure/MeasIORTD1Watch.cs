/*
 * Declares four temperature and four resistance XObject properties plus TempUnitMain on a
 * Watchable base typed by StuffMeasIORTD1. The constructor passes them to _MethodsMeas.SetConv in
 * three calls, one per _ConstantsMeas constant.
 */
using System.Windows.Forms;
using LanvoNix.View;

using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
	public class MeasIORTD1Watch : Watchable<StuffMeasIORTD1>
	{
		public XObject Temperature_01
		{
			get;
			set;
		}
		
		public XObject Temperature_02
		{
			get;
			set;
		}
		
		public XObject Temperature_03
		{
			get;
			set;
		}
		
		public XObject Temperature_04
		{
			get;
			set;
		}
		
		public XObject Resistance_01
		{
			get;
			set;
		}
		
		public XObject Resistance_02
		{
			get;
			set;
		}
		
		public XObject Resistance_03
		{
			get;
			set;
		}
		
		public XObject Resistance_04
		{
			get;
			set;
		}
		
		public XObject TempUnitMain
		{
			get;
			set;
		}

		public MeasIORTD1Watch()
			: base()
		{
			// Temperature_01 to _04 fill this array of four in channel order, so Temperature_01 is
			// at index 0.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvRtdTemperature, new XObject[]{this.Temperature_01, this.Temperature_02, this.Temperature_03, this.Temperature_04});
			_MethodsMeas.SetConv(_ConstantsMeas.ConvRtdResistance, new XObject[]{this.Resistance_01, this.Resistance_02, this.Resistance_03, this.Resistance_04});
			// TempUnitMain is passed alone, so this array has a single element at index 0.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvRtdTempUnit, new XObject[]{this.TempUnitMain});
		}
	}
}
