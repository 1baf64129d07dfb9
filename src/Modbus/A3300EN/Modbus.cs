
namespace LanvoNix.Modbus.A3300EN
{
	public enum DIsplayPage : ushort
	{
		ID,
		Firmware,
		Bootloader,
		Normal,
	}

	public enum UserParity : ushort
	{
		None,
		Odd,
		Even
	}

	public enum UserStopBits : ushort
	{
		One,
		Two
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
		Off,
		On
	}

	public enum PowerFactorInvalid : ushort
	{
		PF_1,
		PF_0
	}

	public enum ReactivePowerSign : ushort
	{
		/// <summary>
		/// Off is 0x0100, which is 256, and On is 0; the value is not a 0/1 flag.
		/// </summary>
		On = 0x0000,
		Off = 0x0100
	}

	public enum DemoModeA3300ENType : ushort
	{
		Off,
		Balance,
		Unbalance
	}

	public enum OnOffState : ushort
	{
		Off, On
	}

	public enum LockType : ushort
	{
		Unlock, Lock
	}

	public enum EnergyUnit : ushort
	{
		kWh,
		Wh
	}

	public enum SignType
	{
		Unsigned,
		Signed
	}

	public enum AggregationSource : ushort
	{
		Aggregation0,
		Aggregation1,
		Aggregation2
	}

	public enum ClearState : ushort
	{
		NoOperation,
		Clear
	}

	public enum ProtocolType : ushort
	{
		Lorrotix,
		ModbusRTU
	}

	public enum EnergyDisplayDigit
	{
		Auto,
		Low_Fix
	}

	public enum PhaseSequenceMode : ushort
	{
		Auto,
		Positive,
		Negative
	}

	public enum SystemCommand : ushort
	{
		None,
		Reboot
	}

	public enum TemperatureOver : ushort
	{
		Normal,
		Over
	}

	public enum AllowedState : ushort
	{
		Allowed,
		NotAllowed
	}
	public enum TddReference : ushort
	{
		NominalCurrent,
		PeakDemandCurrent
	}

	public enum UpdateMode :ushort
	{
		NoneFetch, 
		Fetch
	}

	public enum FuseFail : ushort
	{
		///<summary>Input Fuse is Normal</summary>
		Normal,

		///<summary>Input Fuse is fail</summary>
		Fail
	}

	public enum OpenPhase : ushort
	{
		///<summary>Input 3Phase Status is Normal</summary>
		Normal,

		///<summary>Input 3Phase Status is Open</summary>
		Open
	}

}
