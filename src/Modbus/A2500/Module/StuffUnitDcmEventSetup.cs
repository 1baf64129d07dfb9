/*
 * Holds one DCM module's event settings. Section attributes split the fields into voltage and
 * current groups, matching the SectionType cases that BizUnitDcmEventSetup switches on when it
 * picks write blocks. Members marked XmlIgnore stay out of saved XML: the address, ratings and
 * model come from the module and are never written to the device.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
	/// <summary>
	/// DCM
	/// </summary>
	public class StuffUnitDcmEventSetup : IAddress
	{
		[XmlIgnore]
		public string IPAddress { get; set; }

		public ushort ModuleID { get; set; }

		#region user storage (user section)

		[XmlIgnore]
		[Browsable(false)]
		public ushort RatingVoltage { get; set; }

		[XmlIgnore]
		[Browsable(false)]
		public ushort RatingCurrent { get; set; }

		[XmlIgnore]
		public string Model { get; set; }

		[Section(SectionType.ModuleDcm_EventVoltage)]
		public ModuleEventTrigger VoltageTrigger { get; set; }

		[Section(SectionType.ModuleDcm_EventVoltage)]
		public ushort VoltageTimeDelay { get; set; }

		/// <summary>
		/// Threshold, hysteresis and low limit are floats, each stored in two device words.
		/// </summary>
		[Section(SectionType.ModuleDcm_EventVoltage)]
		public float VoltageThreshold { get; set; }

		[Section(SectionType.ModuleDcm_EventVoltage)]
		public float VoltageHysteresis { get; set; }

		[Section(SectionType.ModuleDcm_EventVoltage)]
		public float VoltageLowLimit { get; set; }

		[Section(SectionType.ModuleDcm_EventVoltage)]
		public EnableState VoltageNotification { get; set; }

		[Section(SectionType.ModuleDcm_EventCurrent)]
		public ModuleEventTrigger CurrentTrigger { get; set; }

		[Section(SectionType.ModuleDcm_EventCurrent)]
		public ushort CurrentTimeDelay { get; set; }

		[Section(SectionType.ModuleDcm_EventCurrent)]
		public float CurrentThreshold { get; set; }

		[Section(SectionType.ModuleDcm_EventCurrent)]
		public float CurrentHysteresis { get; set; }

		[Section(SectionType.ModuleDcm_EventCurrent)]
		public float CurrentLowLimit { get; set; }

		[Section(SectionType.ModuleDcm_EventCurrent)]
		public EnableState CurrentNotification { get; set; }

		#endregion
	}
}
