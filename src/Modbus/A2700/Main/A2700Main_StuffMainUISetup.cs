/*
 * Holds the front-panel UI settings in two shapes: separate common, D and M parts, and one flat
 * Whole class whose fields carry M or D suffixes. GetCommon, GetD and GetM split a Whole into
 * fresh part objects. From joins three parts back into a new Whole, so the two shapes convert both
 * ways field by field.
 */
namespace LanvoNix.Modbus.A2700.Main
{
	/// <summary>
	/// Settings shared by both parts: phase naming and temperature unit.
	/// </summary>
	public class StuffMainUISetupCommon
	{
		public PhaseNaming PhaseNaming { get; set; }
		public TemperatureUnit TemperatureUnitSelection { get; set; } 
	}

	/// <summary>
	/// Buzzer, LCD backlight and LED blink settings of the D part; each field maps one-to-one onto
	/// the D-suffixed field of the Whole class.
	/// </summary>
	public class StuffMainUISetupD
	{
		public EnableState BuzzerForButtonD { get; set; }
		public EnableState BuzzerForFaultAlarmD { get; set; }
		public ushort BuzzerPeriod { get; set; }
		public ushort BuzzerOnTime { get; set; }
		public ushort LcdBacklightTimeout { get; set; }
		public ushort LcdBacklightLowLevel { get; set; }
		public ushort EventLedPeriod { get; set; }
		public ushort EventLedOnTime { get; set; }
		public ushort AlarmLedPeriod { get; set; }
		public ushort AlarmLedOnTime { get; set; }
		public ushort FaultLedPeriod { get; set; }
		public ushort FaultLedOnTime { get; set; }
		public ushort EthernetLedPeriod { get; set; }
		public ushort EthernetLedOnTime { get; set; }
		public ushort Rs485LedPeriod { get; set; }
		public ushort Rs285LedOnTime { get; set; }
		public ushort CommLedPeriod { get; set; }
		public ushort CommLedOnTime { get; set; }
	}
	
	/// <summary>
	/// LED blink settings of the M part, which map onto the M-suffixed Whole fields.
	/// </summary>
	public class StuffMainUISetupM
	{
		public ushort DeviceLedPeriod { get; set; }
		public ushort DeviceLedOnTime { get; set; }
		public ushort AlarmLedPeriod { get; set; }
		public ushort AlarmLedOnTime { get; set; }
		public ushort FaultLedPeriod { get; set; }
		public ushort FaultLedOnTime { get; set; }
	}

	/// <summary>
	/// Flat union of every field from the common, M and D parts. Editing a part returned by a
	/// getter does not change this object; the parts must be joined again through From.
	/// </summary>
	public class StuffMainUISetupWhole
	{
		public PhaseNaming PhaseNaming { get; set; }
		public TemperatureUnit TemperatureUnitSelection { get; set; }
		public ushort DeviceLedPeriodM { get; set; }
		public ushort DeviceLedOnTimeM { get; set; }
		public ushort AlarmLedPeriodM { get; set; }
		public ushort AlarmLedOnTimeM { get; set; }
		public ushort FaultLedPeriodM { get; set; }
		public ushort FaultLedOnTimeM { get; set; }
		public EnableState BuzzerForButtonD { get; set; }
		public EnableState BuzzerForFaultAlarmD { get; set; }
		public ushort BuzzerPeriodD { get; set; }
		public ushort BuzzerOnTimeD { get; set; }
		public ushort LcdBacklightTimeoutD { get; set; }
		public ushort LcdBacklightLowLevelD { get; set; }
		public ushort EventLedPeriodD { get; set; }
		public ushort EventLedOnTimeD { get; set; }
		public ushort AlarmLedPeriodD { get; set; }
		public ushort AlarmLedOnTimeD { get; set; }
		public ushort FaultLedPeriodD { get; set; }
		public ushort FaultLedOnTimeD { get; set; }
		public ushort EthernetLedPeriodD { get; set; }
		public ushort EthernetLedOnTimeD { get; set; }
		public ushort Rs485LedPeriodD { get; set; }
		public ushort Rs285LedOnTimeD { get; set; }
		public ushort CommLedPeriodD { get; set; }
		public ushort CommLedOnTimeD { get; set; }

		/// <summary>
		/// Each call returns a new object holding the two shared values.
		/// </summary>
		public StuffMainUISetupCommon GetCommon() {
			return new StuffMainUISetupCommon() {
				PhaseNaming = PhaseNaming,
				TemperatureUnitSelection = TemperatureUnitSelection,
			};
		}
		
		/// <summary>
		/// Drops the D suffix while copying, for example BuzzerPeriodD goes to BuzzerPeriod. Every
		/// D-part field is set here, so none keeps its default.
		/// </summary>
		public StuffMainUISetupD GetD() {
			return new StuffMainUISetupD() {
				BuzzerForButtonD = BuzzerForButtonD,
				BuzzerForFaultAlarmD = BuzzerForFaultAlarmD,
				BuzzerPeriod = BuzzerPeriodD,
				BuzzerOnTime = BuzzerOnTimeD,
				LcdBacklightTimeout = LcdBacklightTimeoutD,
				LcdBacklightLowLevel = LcdBacklightLowLevelD,
				EventLedPeriod = EventLedPeriodD,
				EventLedOnTime = EventLedOnTimeD,
				AlarmLedPeriod = AlarmLedPeriodD,
				AlarmLedOnTime = AlarmLedOnTimeD,
				FaultLedPeriod = FaultLedPeriodD,
				FaultLedOnTime = FaultLedOnTimeD,
				EthernetLedPeriod = EthernetLedPeriodD,
				EthernetLedOnTime = EthernetLedOnTimeD,
				Rs485LedPeriod = Rs485LedPeriodD,
				Rs285LedOnTime = Rs285LedOnTimeD,
				CommLedPeriod = CommLedPeriodD,
				CommLedOnTime = CommLedOnTimeD,
			};
		}

		/// <summary>
		/// The same suffix-dropping copy, for the six M-part LED fields.
		/// </summary>
		public StuffMainUISetupM GetM() {
			return new StuffMainUISetupM() {
				DeviceLedPeriod = DeviceLedPeriodM,
				DeviceLedOnTime = DeviceLedOnTimeM,
				AlarmLedPeriod = AlarmLedPeriodM,
				AlarmLedOnTime = AlarmLedOnTimeM,
				FaultLedPeriod = FaultLedPeriodM,
				FaultLedOnTime = FaultLedOnTimeM,
			};
		}
		
		/// <summary>
		/// Needs all three parts: if any part is null, the result is null rather than a partly
		/// filled object, so callers must check for null. From(w.GetCommon(), w.GetM(), w.GetD())
		/// gives a Whole with the same field values as w.
		/// </summary>
		public static StuffMainUISetupWhole From(StuffMainUISetupCommon c, StuffMainUISetupM m, StuffMainUISetupD d) {
			// The null checks come first, so no field of a null part is read.
			if (c == null) return null;
			if (m == null) return null;
			if (d == null) return null;
			
			return new StuffMainUISetupWhole { 
				PhaseNaming = c.PhaseNaming, 
				TemperatureUnitSelection = c.TemperatureUnitSelection, 
				DeviceLedPeriodM = m.DeviceLedPeriod, 
				DeviceLedOnTimeM = m.DeviceLedOnTime, 
				AlarmLedPeriodM = m.AlarmLedPeriod, 
				AlarmLedOnTimeM = m.AlarmLedOnTime, 
				FaultLedPeriodM = m.FaultLedPeriod, 
				FaultLedOnTimeM = m.FaultLedOnTime, 
				BuzzerForButtonD = d.BuzzerForButtonD, 
				BuzzerForFaultAlarmD = d.BuzzerForFaultAlarmD, 
				BuzzerPeriodD = d.BuzzerPeriod, 
				BuzzerOnTimeD = d.BuzzerOnTime, 
				LcdBacklightTimeoutD = d.LcdBacklightTimeout, 
				LcdBacklightLowLevelD = d.LcdBacklightLowLevel, 
				EventLedPeriodD = d.EventLedPeriod, 
				EventLedOnTimeD = d.EventLedOnTime, 
				AlarmLedPeriodD = d.AlarmLedPeriod, 
				AlarmLedOnTimeD = d.AlarmLedOnTime, 
				FaultLedPeriodD = d.FaultLedPeriod, 
				FaultLedOnTimeD = d.FaultLedOnTime, 
				EthernetLedPeriodD = d.EthernetLedPeriod, 
				EthernetLedOnTimeD = d.EthernetLedOnTime, 
				Rs485LedPeriodD = d.Rs485LedPeriod, 
				Rs285LedOnTimeD = d.Rs285LedOnTime, 
				CommLedPeriodD = d.CommLedPeriod, 
				CommLedOnTimeD = d.CommLedOnTime, 
			};
		}
		
	}
}
