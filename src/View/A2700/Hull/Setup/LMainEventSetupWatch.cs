/*
 * Exposes the event setup of StuffLMainEventSetup as a Watchable view, with one settable XObject
 * property per event category's enable flag and one per analog deadband.
 */
namespace LanvoNix.View.A2700.Hull.Setup
{
	using LanvoNix.Modbus.A2700.Hull.Setup;

	public class LMainEventSetupWatch : Watchable<StuffLMainEventSetup>
	{
		public XObject EventEnable_DI { get; set; }
		public XObject EventEnable_DO { get; set; }
		public XObject EventEnable_AI { get; set; }
		public XObject EventEnable_AO { get; set; }
		public XObject EventEnable_SetupChange { get; set; }
		public XObject EventEnable_ModuleConnection { get; set; }
		public XObject EventEnable_Redundancy { get; set; }
		public XObject EventEnable_SelfDiagnosis { get; set; }
		public XObject EventEnable_DataClear { get; set; }
		public XObject EventEnable_ModuleManagement { get; set; }
		public XObject EventEnable_ControlLogic { get; set; }
		/// <summary>
		/// Deadbands exist only for AI and AO; the other categories have just an enable flag.
		/// </summary>
		public XObject EventDeadBandAI { get; set; }
		public XObject EventDeadBandAO { get; set; }
	}
}
