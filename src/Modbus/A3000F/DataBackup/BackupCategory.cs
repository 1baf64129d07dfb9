/*
 * Names the A3000F backup categories, with None at 0 as the default.
 */
namespace LanvoNix.Modbus.A3000F.DataBackup
{
	public enum BackupCategory
	{
		None,
		Measurement,
		Energy,
		Network,		
		UserInterface,
	}
}
