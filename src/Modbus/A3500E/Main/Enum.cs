/*
 * Selects between two A3500E map layouts and two serial map types.
 */
namespace LanvoNix.Modbus.A3500E.Main
{
	public enum MapModbusTypeA3500E:ushort
	{
		///<remarks>A3500 Old</remarks>
		A3500Old,

		///<remarks>A3500</remarks>
		A3500
	}
	public enum MapSerialType : ushort
	{
		A3500,
		RTM200
	}
}
