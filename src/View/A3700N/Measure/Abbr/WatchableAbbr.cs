using System;
using LanvoNix.Modbus.A3700N.Measure.Abbr;

using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
	/// <summary>
	/// Live summary view model of the main unit, filled by name from StuffMeasAbbrMain.
	/// </summary>
	public class MeasMainWatchAbbr : Watchable<StuffMeasAbbrMain>
	{
		public XObject ModuleFault { get; set; }
		public XObject MeasuredModuleFault { get; set; }
		public XObject ModuleFault1 { get; set; }
		public XObject ModuleFault2 { get; set; }
		public XObject ModuleFault3 { get; set; }
		public XObject ModuleFault4 { get; set; }
		public XObject NetworkFault { get; set; }
		public XObject EhternetPortFault1 { get; set; }
		public XObject EhternetPortFault2 { get; set; }
		public XObject NtpSyncError { get; set; }
		public XObject LoopBrokenError { get; set; }
		public XObject TotalAlarm { get; set; }
		public XObject Temperature { get; set; }
		public XObject Voltage_LL_AB { get; set; }
		public XObject CurrentA { get; set; }
		public XObject KW_Total { get; set; }
		public XObject PowerFactorA { get; set; }
		public XObject Frequency { get; set; }
		public XObject CurrentUnbalance { get; set; }
		public XObject KVAR_Total { get; set; }
		public XObject DipStatus { get; set; }
		public XObject DipStartEvent { get; set; }
	}
	/// <summary>
	/// Six analog input values, filled by name from StuffMeasAbbrAI.
	/// </summary>
	public class MeasModuleAIWatchAbbr : Watchable<StuffMeasAbbrAI>
	{
		public XObject UserScaledValue1 { get; set; }
		public XObject UserScaledValue2 { get; set; }
		public XObject UserScaledValue3 { get; set; }
		public XObject UserScaledValue4 { get; set; }
		public XObject UserScaledValue5 { get; set; }
		public XObject UserScaledValue6 { get; set; }

		/// <summary>
		/// The base constructor has made all six XObjects when the converter is assigned.
		/// </summary>
		public MeasModuleAIWatchAbbr() : base()
		{
			// One shared converter instance turns every raw input into standard units; changing it
			// here changes all six properties at once.
			ProviderSingleAssociated c = _ConstantsMeas.ConvStdUnitCommon;
			UserScaledValue1.Converter = UserScaledValue2.Converter = UserScaledValue3.Converter
			= UserScaledValue4.Converter = UserScaledValue5.Converter = UserScaledValue6.Converter = c;
		}
	}
}
