/*
 * Holds one subunit's EEPROM save-enable time and charging reference voltage.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
	public class StuffUnitSystemSetup 
		: IStuff
	{
		public ushort SubunitID { get; set; }
		public ushort EepromSaveEnableTime { get; set; }
		public ushort ChargingRefVoltage { get; set; }
	}
}
