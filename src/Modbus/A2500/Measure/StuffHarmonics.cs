/*
 * Property-only holder for one module's harmonics view: identity, parent and wiring settings,
 * voltage and current measurement types with per-phase assignments, and one ItemHarmonics each for
 * voltage and current, defaulting parent to 100 and wiring to 65535.
 */
using LanvoNix.Main;

namespace LanvoNix.Modbus.A2500.Measure
{
	public sealed class StuffHarmonics : IStuff, IGraphPhase, IGraph
	{
		public ushort ModuleID { get; set; }
		public string ModuleDescription { get; set; } = string.Empty;
		public ModuleType ModuleType { get; set; }
		public ushort ParentModuleID { get; set; } = 100;
		public ushort ModuleWiringValue { get; set; } = 65535;
		public VoltageType ModuleVoltage { get; set; }
		public MeasVoltageType VMeasuredType { get; set; }
		public PhaseType VPhaseA { get; set; }
		public PhaseType VPhaseB { get; set; }
		public PhaseType VPhaseC { get; set; }

		public MeasVoltageType IMeasuredType { get; set; }
		public PhaseType IPhaseA { get; set; }
		public PhaseType IPhaseB { get; set; }
		public PhaseType IPhaseC { get; set; }

		public ItemHarmonics VSingle { get; set; }
		public ItemHarmonics ISingle { get; set; }
	}
}
