/*
 * Holds one temperature event's settings: which input it watches, trigger function, threshold,
 * delay and DO notification. DisplayName gives the label shown for each property.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
	public class StuffUnitTempEventSetup : Common.IAddress
	{
		[XmlIgnore]
		public string IPAddress { get; set; }

		[XmlIgnore]
		public ushort ModuleID { get; set; }

		[DisplayName("TSEN ID")]
		public ModuleTempSelection ModuleSelection { get; set; }

		[DisplayName("Temperature Unit")]
		public TempUnit ModuleTempUnit { get; set; }

		[DisplayName("Function")]
		public ModuleEventTrigger Function { get; set; }

		/// <summary>
		/// Signed, so a negative threshold survives the round trip through the unsigned register.
		/// </summary>
		[DisplayName("Threshold")]
		public short Threshold { get; set; }

		[DisplayName("Time Delay [sec]")]
		public ushort TimeDelay { get; set; }

		[DisplayName("DO Notification")]
		public EnableState DOTrigger { get; set; }

		/// <summary>
		/// These two are meaningful only for the MaxMin difference event. They name the two inputs
		/// that are compared.
		/// </summary>
		[DisplayName("TSEN ID Selection A")]
		public ModuleTempSelection DiffSelectionA { get; set; }

		[DisplayName("TSEN ID Selection B")]
		public ModuleTempSelection DiffSelectionB { get; set; }
	}
}
