/*
 * Base for measurement records, holding module identity, voltage type, model names and a display
 * option, plus the twelve-cycle cap derived records use.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
	public abstract class StuffMeas : IStuff
	{
		protected const ushort MaxOfCycle = 12;

		public ushort ModuleID { get; set; }
		public MeasModuleType ModuleType { get; set; }
		public VoltageType ModuleVoltage { get; set; }
		public string ModelName { get; set; }
		public string ModelNameShort { get; set; }
		public MeasDisplayOption Option { get; set; } = MeasDisplayOption.None;
	}
}
