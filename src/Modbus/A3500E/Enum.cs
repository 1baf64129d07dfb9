/*
 * Holds A3500E mode, energy display, lock, output and power factor sign value sets. DisplayMode is
 * the only one with written numbers.
 */
namespace LanvoNix.Modbus.A3500E
{
	public enum MainTestMode
	{
		Off,
		Balance,
		Unbalance
	}

	public enum EnergyDisplayType : ushort
	{
		KWhReceived,
		KWhDelivered,
		KWhSum,
		KWhNet
	}

	public enum LockFunctionMode:ushort
	{
		EachConnectionLock,
		AlwaysUnlock
	}

	/// <summary>
	/// The members carry explicit numbers, not positions: 3500, 3501, 3550 and 3551.
	/// </summary>
	public enum DisplayMode : int
	{
		A3500F = 3500,
		A3500E = 3501,
		A3550 = 3550,
		MANY = 3551
	}
	public enum TypeDO3500E
	{
		Latch,

		PeriodicPulse,

		EnergyPulse,

		SinglePulse
	}
	public enum PFSignMode : ushort
	{
		Normal,

		LeadLag
	}
}
