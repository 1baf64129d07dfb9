/*
 * Exposes detection and temperature event settings of the main event setup as watched values, and
 * ties the end temperature's maximum to the start temperature so the end stays below it.
 */
using System;
using LanvoNix.Modbus.A3300EN.Main;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300EN.Main
{
	public class MainEventSetupWatch : Watchable<StuffMainEventSetup> {

		public XObject FuseFailDetection { get; set; }
		public XObject BlackOutDetection { get; set; }
		public XObject TemperatureOverDetection { get; set; }

		public XObject TemperatureEventStart { get; set; }
		public XObject TemperatrueEventEnd { get; set; }

		public MainEventSetupWatch()
			: base()
		{
			ProviderUshort
			ho = new ProviderUshort(20, 200, 50),
			so = new ProviderUshort(0, 200, 48);

			TemperatureEventStart.Converter = ho;
			TemperatrueEventEnd.Converter = so;

			// Example: setting the start to 50 gives the end a maximum of 49, and an end of 60 is
			// lowered to 49.
			TemperatureEventStart.PropertyChanged += (ss, ee) => SetUpperLimitAlter(TemperatureEventStart, TemperatrueEventEnd, f => (ushort)(f - 1));
		}

		private static void SetUpperLimitAlter(XObject xoSrc, XObject xoDst, Func<ushort, ushort> getMaxValue)
		{
			if (getMaxValue == null) return;
			if (!(xoDst.Converter is ProviderUshort)) return;
			if (xoSrc == null || !(xoSrc.Parameter is ushort)) return;

			var 
			conv = (ProviderUshort)xoDst.Converter;
			var 
			alt = (ushort)xoSrc.Parameter;
			var 
			org = xoDst.Parameter as ushort? ?? conv.Default;

			conv.Maximum = getMaxValue(alt);
			if (org > conv.Maximum) xoDst.SetValue(conv.Maximum, XObjectState.Changed);
		}
	}
}
