

/*
 * Holds the A3000F setting and state value sets, all on ushort. Their numbers are positional from
 * 0 except in ReactivePowerSign.
 */
namespace LanvoNix.Modbus.A3000F
{
	public enum UserParity : ushort
	{
		None,Odd, Even
	}
	public enum UserStopBits : ushort
	{
		One,Two
	}
	public enum WiringMode : ushort
	{
		Wiring_1P2W,
		Wiring_1P3W,
		Wiring_3P3W,
		Wiring_3P4W
	}
	public enum CtType : ushort
	{
		CT5A,
		CT1A
	}
	public enum DemandEvaluationPowerSource : ushort
	{
		Received,
		Net
	}
	public enum EnergyDisplayType : ushort
	{
		KWhReceived,
		KWhDelivered,
		KWhSum,
		KWhNet
	}
	public enum QMethod : ushort
	{
		QMethod1,
		QMethod2
	}
	public enum SMethod : ushort
	{
		SMethod1,
		SMethod2
	}
	/// <summary>
	/// Members are indexes rather than rates: _1200 is 0 and _9600 is 3.
	/// </summary>
	public enum BaudRate : ushort
	{
		_1200,
		_2400,
		_4800,
		_9600,
		_19200,
		_38400,
		_57600,
		_115200
	}
	public enum PowerFactorSign : ushort
	{
		Off,On
	}
	public enum PowerFactorInvalid : ushort
	{
		PF_1,PF_0
	}
	public enum PhaseAngle : ushort
	{
		Invalid,
		Lead,
		Lag,
		None
	}
	/// <summary>
	/// On is 0x0000 and Off is 0x0100, which is 256, so Off sets bit 8 only.
	/// </summary>
	public enum ReactivePowerSign : ushort
	{
		On = 0x0000,
		Off = 0x0100
	}
	public enum DemoModeA3000Type : ushort
	{
		Off,
		Balance,
		Unbalance
	}
	
	public enum OnOffState : ushort
	{
		Off,
		On
	}
	public enum LockType : ushort
	{
		Unlock,
		Lock
	}
}
