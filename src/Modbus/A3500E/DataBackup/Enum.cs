/*
 * Names the A3500E backup categories and the Main or Unit group.
 */
namespace LanvoNix.Modbus.A3500E.DataBackup
{
	public enum BackupCategory
	{
		None,
		Measurement,
		Energy,
		Event,
		Network,
		RSTP,
		System,
		UserInterface,
		PFSign,
		Telnet,
		Module
	}
	public enum BackupCategoryGroup
	{
		Main,
		Unit
	}
}
