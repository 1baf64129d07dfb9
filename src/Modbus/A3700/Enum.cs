/*
 * Holds the A3700 value sets for map type, serial, network, demand, wiring, time, display,
 * hardware and event settings. Most are ushort and positional from 0. HoldingStatus and
 * DualityError are int, and the event enums below are short. CIDRType, SummerTimeWeek and
 * SummerTimeMonth start at the numbers written in them. EventDelayTime starts at -1.
 */
namespace LanvoNix.Modbus.A3700
{
	public enum ModbusMapType : ushort
	{
		A3700Map, A3500Map
	}
	public enum LockType : ushort
	{
		Unlock, Lock
	}
	public enum IndexSelectionUpdateMode : ushort
	{
		Fixed, Newest, AutoIncrement
	}
	public enum HighLowType : ushort
	{
		Low, High
	}
	/// <summary>
	/// Each value is an index, so _9600 is 3, not a rate.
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
	public enum Parity : ushort
	{
		None,
		Odd,
		Even
	}
	public enum StopBits : ushort
	{
		One,
		Two
	}
	/// <summary>
	/// Each value equals the number in its name, from Bit_08 = 8 to Bit_30 = 30, so casting gives
	/// the prefix length directly.
	/// </summary>
	public enum CIDRType : ushort
	{
		Bit_08 = 8,
		Bit_09 = 9,
		Bit_10 = 10,
		Bit_11 = 11,
		Bit_12 = 12,
		Bit_13 = 13,
		Bit_14 = 14,
		Bit_15 = 15,
		Bit_16 = 16,
		Bit_17 = 17,
		Bit_18 = 18,
		Bit_19 = 19,
		Bit_20 = 20,
		Bit_21 = 21,
		Bit_22 = 22,
		Bit_23 = 23,
		Bit_24 = 24,
		Bit_25 = 25,
		Bit_26 = 26,
		Bit_27 = 27,
		Bit_28 = 28,
		Bit_29 = 29,
		Bit_30 = 30
	}
	public enum PowerFactorSign : ushort
	{
		Unsigned,
		Signed
	}
	public enum PowerFactorInvalid : ushort
	{
		PF_1,PF_0
	}
	public enum DemandPowerSource : ushort
	{
		Receive,
		Net
	}
	public enum DemandUpdateMode : ushort
	{
		SubDemandInterval,
		InstantaneousInterval
	}
	/// <summary>
	/// Wiring_3P3O takes 2 and Wiring_3P3W is 4 here, whereas in the A3000F and A3300E WiringMode
	/// Wiring_3P3W is 2.
	/// </summary>
	public enum WiringMode : ushort
	{
		Wiring_1P2W,
		Wiring_1P3W,
		Wiring_3P3O,
		Wiring_3P4W,
		Wiring_3P3W
	}
	/// <summary>
	/// _1 through _5 are 0 through 4, so a position is one less than its name, and None is 5.
	/// </summary>
	public enum ModulePosition : ushort
	{
		_1,_2,_3,_4,_5,None
	}
	public enum ReferenceVoltageModeType : ushort
	{
		ReferenceVoltage,
		Auto
	}
	public enum EnergyDisplayType : ushort
	{
		KWhReceived,
		KWhDelivered,
		KWhSum,
		KWhNet
	}
	public enum RootOrNot : ushort
	{
		NotRoot,
		Root
	}
	public enum NtpSyncMode:ushort
	{
		NotUsed,
		Auto,
		Periodic
	}
	/// <summary>
	/// Weeks start at 1, so First is 1 and Fifth is 5.
	/// </summary>
	public enum SummerTimeWeek :ushort
	{
		First = 1,
		Second,
		Third,
		Fourth,
		Fifth
	}
	/// <summary>
	/// Sunday is 0 through Saturday 6, the same numbering as System.DayOfWeek.
	/// </summary>
	public enum SummerTimeDayOfWeek : ushort
	{
		Sunday, 
		Monday,
		Tuesday,
		Wednesday,
		Thursday,
		Friday,
		Saturday	
	}
	/// <summary>
	/// January is 1 and December 12, the same numbering as DateTime.Month.
	/// </summary>
	public enum SummerTimeMonth : ushort
	{
		January = 1,
		February,
		March,
		April,
		May,
		June,
		July,
		August,
		September,
		October,
		November,
		December	
	}
	public enum OnOffType : ushort
	{
		Off,
		On
	}
	public enum BlinkType : ushort
	{
		NoBlink,Blink
	}
	public enum RotatingSequence : ushort
	{
		Auto,Positive,Negative
	}
	public enum DisplayModeType : ushort
	{
	    AllPage,
        Module_Network,
        V0Mode_EtcInfo_Module,
        A0Mode_EtcInfo_Module,
        V0Mode_A0Mode_EtcInfo_Module
	}
	public enum DemoModeA3700Type : ushort
	{
		Off,
		Balance,
		Unbalance,
		Dip1,
		Dip2,
		Swell1,
		Swell2,
		CurrentRms
	}
	public enum FlashMemoryType : ushort
	{
		UNKNOWN,
		FLASH64J,
		FLASH128N,
		FLASH64R
	}
	public enum EthernetSwitchType : ushort
	{
		UNKNOWN,
		DM8203,
		DM8206,
		DM8603
	}
	public enum EdgePortOrNot : ushort
	{
		NotEdgePort, EdgePort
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
	public enum HoldingStatus : int
	{
		Normal,
		Holding
	}
	public enum AggregationSource : ushort
	{
		Aggregation0,
		Aggregation1,
		Aggregation2,
		Aggregation3,
		Aggregation4,
		Aggregation5,
		Aggregation6
	}

	public enum DualityError : int
	{
		Normal,
		Error
	}

	/// <summary>
	/// Uses signed short, unlike the ushort enums around it.
	/// </summary>
	public enum PowerEventEnableState : short
	{
		Disable,
		Phase,
		Total
	}

	public enum PickupEventEnableState : ushort
	{
		Disable,
		Independent,
		Dependent
	}

	public enum TddSource : ushort
	{
		SourceCurrent,
		PeakDemandCurrent
	}

	public enum ReactivePowerSign : ushort
	{
		On = 0x0000,
		Off = 0x0100
	}

	public enum SavedEventDataBufferMode : ushort
	{
		Prev3Post2,
		Prev2Post3
	}

	/// <summary>
	/// Enable is 0 and Disable 1, the reverse of OnOffType.
	/// </summary>
	public enum EventSavedState : ushort
	{
		Enable,
		Disable

	}

	/// <summary>
	/// OneCycle is -1, which needs the signed short, so _2MSec is 0, _1Sec 1 and _9Sec 9.
	/// </summary>
	public enum EventDelayTime :  short
	{
		OneCycle = -1,
		_2MSec,
		_1Sec,
		_2Sec,
		_3Sec,
		_4Sec,
		_5Sec,
		_6Sec,
		_7Sec,
		_8Sec,
		_9Sec
	}

	public enum EventLedMode : short
	{
		KeepOff,
		UserDefined,
		KeepOn
	}

	public enum EventBacklightMode : short
	{
		KeepOff,
		UserDefined,
		KeepOn
	}
}
