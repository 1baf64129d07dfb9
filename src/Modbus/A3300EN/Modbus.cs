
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

	/// <summary>
	/// Product ID register values (10000) and model codes (10020) that A3300ENDevice accepts:
	/// BizMainInfo maps model code 3301 to A3300E and 3302 to A3300EN, and A3300ENDsp accepts 3301.
	/// </summary>
	public enum DaldadexModel : ushort
	{
		A3300E = 3301,
		A3300EN = 3302
	}

	/// <summary>
	/// A3300EN system command written to MapA3300ENHoldingAddr.SystemCommandsA3300EN; the reboot
	/// value is the one the A3000F of the same register family writes to 65001 (512 + 0).
	/// </summary>
	public enum SystemCommandA3300EN : ushort
	{
		Reboot = 512
	}

	/// <summary>
	/// Holding registers A3300ENDevice writes or reads by name. Lock, product ID and demand/energy
	/// command addresses are those the A3300EN Biz classes and A3300ENDsp use (10000, 10100 =
	/// 0x2774, 10300 = 0x283C, demo mode 10314 = 0x284A); the command block 10310..10313, the
	/// firmware command 10330 and the system command 65001 follow the A3000F of the same map; the
	/// old reboot register 10320 and the display page 10340 are those of the A3300E map
	/// (AddressMapA3300E.cs). The event setup block is 10350..10355 (BizEventSetup: 10350 applies
	/// the settings after it); the event clear flags follow it with their own apply register.
	/// </summary>
	public enum MapA3300ENHoldingAddr : ushort
	{
		ProductID = 10000,
		LockSetup = 10100,
		LockControl = 10300,
		Sync_Demand = 10310,
		Reset_Demand = 10311,
		Reset_Peak = 10312,
		Reset_Energy = 10313,
		ChangePage_Display = 10340,
		Firmware_Command = 10330,
		SystemCommands = 10320,
		Event_LED_Clear = 10356,
		Event_Back_Light_Clear = 10357,
		Event_Log_Clear = 10358,
		Clear = 10359,
		SystemCommandsA3300EN = 65001
	}
}
