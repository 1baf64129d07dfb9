using System;
using LanvoNix.Modbus.A3700N.Measure.Abbr;

using LanvoNix.View.Parsers;
using LanvoNix.View.A2500.Measure;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
	/// <summary>
	/// Live summary view model: each XObject pairs the Abbr.Main read page with a selector that
	/// pulls one field from the StuffMeasAbbrMain it delivers.
	/// </summary>
	public class MeasMainWatchAbbr : Watchable<StuffMeasAbbrMain>
	{
		/// <summary>
		/// Every selector casts with "as", so data of another type yields null and the member
		/// access throws instead of showing a blank value.
		/// </summary>
		public XObject ModuleFault { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).ModuleFault );
		public XObject MeasuredModuleFault { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).MeasuredModuleFault );
		public XObject ModuleFault1 { get; set; } = new XObject( ProvideRead.Abbr.Main, ( fd ) => ( fd as StuffMeasAbbrMain ).ModuleFault1 );
		public XObject ModuleFault2 { get; set; } = new XObject( ProvideRead.Abbr.Main, ( fd ) => ( fd as StuffMeasAbbrMain ).ModuleFault2 );
		public XObject ModuleFault3 { get; set; } = new XObject( ProvideRead.Abbr.Main, ( fd ) => ( fd as StuffMeasAbbrMain ).ModuleFault3 );
		public XObject ModuleFault4 { get; set; } = new XObject( ProvideRead.Abbr.Main, ( fd ) => ( fd as StuffMeasAbbrMain ).ModuleFault4 );
		public XObject NetworkFault { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).NetworkFault );
		public XObject EhternetPortFault1 { get; set; } = new XObject( ProvideRead.Abbr.Main, ( fd ) => ( fd as StuffMeasAbbrMain ).EhternetPortFault1 );
		public XObject EhternetPortFault2 { get; set; } = new XObject( ProvideRead.Abbr.Main, ( fd ) => ( fd as StuffMeasAbbrMain ).EhternetPortFault2 );
		public XObject NtpSyncError { get; set; } = new XObject( ProvideRead.Abbr.Main, ( fd ) => ( fd as StuffMeasAbbrMain ).NtpSyncError );
		public XObject LoopBrokenError { get; set; } = new XObject( ProvideRead.Abbr.Main, ( fd ) => ( fd as StuffMeasAbbrMain ).LoopBrokenError );
		public XObject TotalAlarm { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).TotalAlarm );
		public XObject Temperature { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).Temp );
		/// <summary>
		/// Exposed as AB while reading the VoltageLL_A field; renaming either side must keep this
		/// pairing.
		/// </summary>
		public XObject Voltage_LL_AB { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).VoltageLL_A );
		public XObject CurrentA { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).CurrentA );
		public XObject KW_Total { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).KW_Total );
		/// <summary>
		/// Bound to the single PowerFactor field despite the A suffix.
		/// </summary>
		public XObject PowerFactorA { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).PowerFactor );
		public XObject Frequency { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).Frequency );
		public XObject CurrentUnbalance { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).CurrentUnbalance );
		public XObject KVAR_Total { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).KVAR_Total );
		public XObject DipStatus { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).DipStatus );
		/// <summary>
		/// Shows the dip start time field, not a count of events.
		/// </summary>
		public XObject DipStartEvent { get; set; } = new XObject( ProvideRead.Abbr.Main, (fd) => ( fd as StuffMeasAbbrMain ).DipStart_Time );
	}
	/// <summary>
	/// Six analog input values; each reads its own page (AI01..AI06) but the same AI field, so page
	/// order decides which input each property shows.
	/// </summary>
	public class MeasModuleAIWatchAbbr : Watchable<StuffMeasAbbrAI>
	{
		public XObject UserScaledValue1 { get; set; } = new XObject( ProvideRead.Abbr.AI01, ( fd ) => ( fd as StuffMeasAbbrAI ).AI );
		public XObject UserScaledValue2 { get; set; } = new XObject( ProvideRead.Abbr.AI02, ( fd ) => ( fd as StuffMeasAbbrAI ).AI );
		public XObject UserScaledValue3 { get; set; } = new XObject( ProvideRead.Abbr.AI03, ( fd ) => ( fd as StuffMeasAbbrAI ).AI );
		public XObject UserScaledValue4 { get; set; } = new XObject( ProvideRead.Abbr.AI04, ( fd ) => ( fd as StuffMeasAbbrAI ).AI );
		public XObject UserScaledValue5 { get; set; } = new XObject( ProvideRead.Abbr.AI05, ( fd ) => ( fd as StuffMeasAbbrAI ).AI );
		public XObject UserScaledValue6 { get; set; } = new XObject( ProvideRead.Abbr.AI06, ( fd ) => ( fd as StuffMeasAbbrAI ).AI );

		/// <summary>
		/// Runs after the field initializers, so all six XObjects already exist when the converter
		/// is assigned.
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
