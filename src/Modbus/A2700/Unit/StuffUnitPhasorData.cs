/*
 * Holds one subunit's phasor snapshot. Each quantity is stored as an x and a y float per phase or
 * phase pair: main voltages per phase and between phases, unit voltages between phases, and unit
 * phase currents, alongside the module types and the inverter support flag. Nothing here combines
 * a pair into a magnitude or an angle.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
	public sealed class StuffUnitPhasorData : IStuff
	{
		public ushort SubunitID { get; set; }

		public ModuleTypeP ModuleTypeP { get; set; }
		public ModuleTypeINV ModuleTypeINV { get; set; }

		public EnableState InverterSupport { get; set; }


		public float MainVoltAx { get; set; }
		public float MainVoltAy { get; set; }
		public float MainVoltBx { get; set; }
		public float MainVoltBy { get; set; }
		public float MainVoltCx { get; set; }
		public float MainVoltCy { get; set; }

		public float MainVoltAbx { get; set; }
		public float MainVoltAby { get; set; }
		public float MainVoltBcx { get; set; }
		public float MainVoltBcy { get; set; }
		public float MainVoltCax { get; set; }
		public float MainVoltCay { get; set; }

		public float UnitVoltAbx { get; set; }
		public float UnitVoltAby { get; set; }
		public float UnitVoltBcx { get; set; }
		public float UnitVoltBcy { get; set; }
		public float UnitVoltCax { get; set; }
		public float UnitVoltCay { get; set; }

		public float UnitCurrAx { get; set; }
		public float UnitCurrAy { get; set; }
		public float UnitCurrBx { get; set; }
		public float UnitCurrBy { get; set; }
		public float UnitCurrCx { get; set; }
		public float UnitCurrCy { get; set; }
	}
}
