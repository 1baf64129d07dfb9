/*
 * Names the A3300EN backup categories, with None at 0 as the default.
 */
namespace LanvoNix.Modbus.A3300EN.DataBackup
{
	public enum BackupCategory
	{
		None,
		Measurement,
		Energy,
		SourceSelection,
		Event,
		UserInterface,
		Network
	}
}
