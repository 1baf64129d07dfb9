/*
 * Holds the A3700 event value sets for module types, channels, phases, input state, power quality
 * and event kinds. Some start at 1, and DelayTime starts at -1.
 */
namespace LanvoNix.Modbus.A3700.Event
{
	/// <summary>
	/// Values start at 1, so 0 has no name.
	/// </summary>
	public enum EventModuleType
	{
		DIO = 1,
		DI = 2,
		DO = 3,
		AI = 4,
		AO = 5,
		A4P2 = 6,
		A2P4 = 7,
		DC = 8,
		//Temperature
		RTD = 9,
		ELD =10
	}
	public enum EventChannelType : ushort
	{
		A,
		B,
		C,
		Total
	}
	public enum EventPhaseType
	{
		AN,
		BN,
		CN,
		AB,
		BC,
		CA
	}
	
	public enum InputState:int
	{
		Off,
		On
	}
	public enum PowerQualityType : int
	{
		Dip = 1,
		Interruption 
	}
	public enum PowerQualityGrade : int
	{
		A = 1,
		B,
		C,
		D,
		E
	}
	/// <summary>
	/// Positional from DipStart = 0 to Default = 28.
	/// </summary>
	public enum EventType : int
	{
		DipStart,
		DipEnd,
		SwellStart,
		SwellEnd,
		PhaseMissingStart,
		PhaseMissingEnd,
		FuseFailStart,
		FuseFailEnd,
		BlackoutStart,
		BlackoutEnd,
		DIOpen,
		DIClosed,
		DIDualError,
		AIOver,
		AIUnder,
		AIOpen,
		TemperatureStart,
		TemperatureEnd,
		CurrentStart,
		CurrentEnd,
		DemandCurrentStart,
		DemandCurrentEnd,
		PowerStart,
		PowerEnd,
		CurrentPickup,
		PowerPickup,
		ExternalTrigger,
		_3PhaseDip,
		Default
	}
	/// <summary>
	/// OneCycle is -1, so _200Milisec is 0 and each _NSec equals N.
	/// </summary>
	public enum DelayTime : int
	{
		OneCycle = -1,
		_200Milisec = 0,
		_1Sec,
		_2Sec,
		_3Sec,
		_4Sec,
		_5Sec,
		_6Sec,
		_7Sec,
		_8Sec,
		_9Sec,
	}
}
