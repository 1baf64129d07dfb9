/*
 * Declares eight temperature and eight resistance XObject properties plus TempUnitMain and
 * TempUnitSub on a Watchable base typed by StuffMeasIORTD2. The constructor passes them to
 * _MethodsMeas.SetConv in five arrays: four groups of four channels, then one array holding both
 * unit properties.
 */
using System.Windows.Forms;
using LanvoNix.View;

using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
	public class MeasIORTD2Watch : Watchable<StuffMeasIORTD2>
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
		
		public XObject Temperature_05
		{
			get;
			set;
		}
		
		public XObject Temperature_06
		{
			get;
			set;
		}
		
		public XObject Temperature_07
		{
			get;
			set;
		}
		
		public XObject Temperature_08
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
		
		public XObject Resistance_05
		{
			get;
			set;
		}
		
		public XObject Resistance_06
		{
			get;
			set;
		}
		
		public XObject Resistance_07
		{
			get;
			set;
		}
		
		public XObject Resistance_08
		{
			get;
			set;
		}
		
		public XObject TempUnitMain
		{
			get;
			set;
		}
		
		public XObject TempUnitSub
		{
			get;
			set;
		}

		public MeasIORTD2Watch()
			: base()
		{
			_MethodsMeas.SetConv(_ConstantsMeas.ConvRtdTemperature, new XObject[]{this.Temperature_01, this.Temperature_02, this.Temperature_03, this.Temperature_04});
			_MethodsMeas.SetConv(_ConstantsMeas.ConvRtdResistance, new XObject[]{this.Resistance_01, this.Resistance_02, this.Resistance_03, this.Resistance_04});
			// Channels 5 to 8 repeat the temperature-then-resistance order of channels 1 to 4.
			// Temperature_05 therefore sits at index 0 of this array, not index 4.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvRtdTemperature, new XObject[]{this.Temperature_05, this.Temperature_06, this.Temperature_07, this.Temperature_08});
			_MethodsMeas.SetConv(_ConstantsMeas.ConvRtdResistance, new XObject[]{this.Resistance_05, this.Resistance_06, this.Resistance_07, this.Resistance_08});
			// Both unit properties share one ConvRtdTempUnit call, with TempUnitMain at index 0
			// and TempUnitSub at index 1.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvRtdTempUnit, new XObject[]{this.TempUnitMain, this.TempUnitSub});
		}
	}
}
