/*
 * Declares the watched values of a UI setup record (LED timings, backlight and buzzer), one
 * XObject property each, and gives most of them a value converter in the constructor.
 */
using System;
using LanvoNix.Modbus.A2750LM.Setup;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2750LM.Setup
{
	//----------------------------------------------------------------

	public class LMainUISetupWatch : WatchableSmart<StuffLMainUISetup>
	{
		public XObject DeviceLedPeriodLM	{ get; set; }
		public XObject DeviceLedOnTimeLM	{ get; set; }
		public XObject Rs485LedPeriodLM		{ get; set; }
		public XObject Rs485LedOnTimeLM		{ get; set; }
		public XObject Rs485LedPeriodLD		{ get; set; }
		public XObject Rs485LedOnTimeLD		{ get; set; }
		public XObject EventLedPeriodLD		{ get; set; }
		public XObject EventLedOnTimeLD		{ get; set; }
		public XObject ModuleLedPeriodLD	{ get; set; }
		public XObject ModuleLedOnTimeLD	{ get; set; }
		public XObject BacklightTimeoutLD	{ get; set; }
		public XObject BacklightLowLevelLD	{ get; set; }
		public XObject BuzzerLD				{ get; set; }

		public LMainUISetupWatch()
		{
			// Each property gets its own converter instance, so changing one line's arguments
			// affects only that property; periods use (2, 50, 1, 10) and on-times (1, 50, 1, 5).
			DeviceLedPeriodLM.Converter		= new ProviderUshortExponent(2, 50, 1, 10);
			DeviceLedOnTimeLM.Converter		= new ProviderUshortExponent(1, 50, 1,  5);
			
			Rs485LedPeriodLM.Converter		= new ProviderUshortExponent(2, 50, 1, 10);
			Rs485LedOnTimeLM.Converter		= new ProviderUshortExponent(1, 50, 1,  5);
			
			Rs485LedPeriodLD.Converter		= new ProviderUshortExponent(2, 50, 1, 10);
			Rs485LedOnTimeLD.Converter		= new ProviderUshortExponent(1, 50, 1,  5);
			
			EventLedPeriodLD.Converter		= new ProviderUshortExponent(2, 50, 1, 10);
			// Unlike the other on-time entries, this one passes 10 rather than 5 as its last
			// argument.
			EventLedOnTimeLD.Converter		= new ProviderUshortExponent(1, 50, 1, 10);
			
			ModuleLedPeriodLD.Converter		= new ProviderUshortExponent(2, 50, 1, 10);
			ModuleLedOnTimeLD.Converter		= new ProviderUshortExponent(1, 50, 1,  5);
			
			// The backlight entries use ProviderUshort instead of the exponent provider, each with
			// its own three arguments.
			BacklightTimeoutLD.Converter	= new  ProviderUshort(1, 999, 30);
			BacklightLowLevelLD.Converter	= new  ProviderUshort(0,  10, 10);
		}
	}

	//----------------------------------------------------------------
}
