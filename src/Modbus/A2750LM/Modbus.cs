/*
 * Defines the named value sets for the A2750LM code, spread over its main, IO setup, measurement,
 * event and chain namespaces. They cover device and module states, logic channels, sensor,
 * polarity and serial settings, event record fields, and chain ring and drawing states, plus two
 * one-property interfaces. None of it holds logic: what callers depend on is each member's integer
 * value. That value follows the member's position from 0 unless it is written out, so reordering
 * members renumbers them. Several enums reuse a member name with a different value, so a cast from
 * one enum to another does not keep the name.
 */
using LanvoNix.Modbus.A2750LM.Common.Chain;
using LanvoNix.Modbus.A2750LM.Event;
using LanvoNix.Modbus.A2750LM.Measure;
using LanvoNix.Modbus.A2750LM.Setup;
using LanvoNix.Modbus.A2750LM.Setup.IO;

namespace LanvoNix.Modbus.A2750LM
{
	/// <summary>
	/// IDConflict takes value 1 here, which moves Bootloader to 2 and Operating to 3; in OperState
	/// those two are 1 and 2, so raw value 2 reads as Bootloader here and Operating there.
	/// </summary>
	public enum OperStateLIO : int
	{
		Unidentified,
		IDConflict,
		Bootloader,
		Operating
	}




	public enum OperState : int
	{
		Unidentified,
		Bootloader,
		Operating
	}




	public enum ProductType
	{
		Unidentified,
		A2750DC,
		A2750LM
	}




	/// <summary>
	/// Numbering starts at 1, so ch01 is 1 and ch22 is 22; no member has value 0, so
	/// default(LogicChannel) has no name.
	/// </summary>
	public enum LogicChannel : int
	{
		ch01 = 1,
		ch02,
		ch03,
		ch04,
		ch05,
		ch06,
		ch07,
		ch08,
		ch09,
		ch10,
		ch11,
		ch12,
		ch13,
		ch14,
		ch15,
		ch16,
		ch17,
		ch18,
		ch19,
		ch20,
		ch21,
		ch22
	}




	public enum Polarity : int
	{
		Normal,
		Reverse
	}




	public enum RtdSensorType : int
	{
		PT100,
		PT1000
	}




	public enum WiringRTD : int
	{
		Wiring2,
		Wiring3
	}




	public enum LowHigh : int
	{
		Low,
		High
	}




	/// <summary>
	/// LM through RTD2 are positions 0 to 9, and ONBOARD is the same value as LM, so the two
	/// compare equal; None at -1 lies outside that range.
	/// </summary>
	public enum ModuleTypeLIO : int
	{
		LM,
		DI,
		DO,
		AI,
		DI2,
		DIO,
		DO2,
		AIO,
		AI2,
		RTD2,
		/// <summary>
		/// The main unit itself, as the measurement titles name it.
		/// </summary>
		ONBOARD = LM,
		/// <summary>
		/// No module (a table row without a module behind it); never read from the device.
		/// </summary>
		None = -1
	}




	public enum ModuleUnitType : int
	{
		NoTrans,
		Percent,
		V,
		A,
		W,
		Celsius,
		Fahrenheit,
		Liter,
		M3,
		Bar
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
}
namespace LanvoNix.Modbus.A2750LM.Setup.IO
{


	/// <summary>
	/// Implemented by IO setup items that carry a settable int channel number.
	/// </summary>
	public interface IStuffIO
	{

		int ChannelID
		{
			get;
			set;
		}

	}
}
namespace LanvoNix.Modbus.A2750LM.Measure
{
	/// <summary>
	/// Each channel owns one bit, from Ch01 = 1 &lt;&lt; 0 up to Ch24 = 1 &lt;&lt; 23, so states
	/// combine with |: Ch01 | Ch03 is 5. None, at 0, means no bit is set and is the default. There
	/// is no [Flags] attribute, so ToString on a combination such as 5 prints the number, not the
	/// names.
	/// </summary>
	public enum ChannelState
	{
		Ch01 = 1,
		Ch02 = 2,
		Ch03 = 4,
		Ch04 = 8,
		Ch05 = 16,
		Ch06 = 32,
		Ch07 = 64,
		Ch08 = 128,
		Ch09 = 256,
		Ch10 = 512,
		Ch11 = 1024,
		Ch12 = 2048,
		Ch13 = 4096,
		Ch14 = 8192,
		Ch15 = 16384,
		Ch16 = 32768,
		Ch17 = 65536,
		Ch18 = 131072,
		Ch19 = 262144,
		Ch20 = 524288,
		Ch21 = 1048576,
		Ch22 = 2097152,
		Ch23 = 4194304,
		Ch24 = 8388608,
		None = 0
	}
	/// <summary>
	/// Gives a measurement item a settable ushort module number.
	/// </summary>
	public interface IStuff
	{

		ushort ModuleID
		{
			get;

			set;
		}

	}
}
namespace LanvoNix.Modbus.A2750LM.Event
{
	/// <summary>
	/// Invalid is 0 and numbering then jumps to 10, so A2750IO is 11.
	/// </summary>
	public enum LEventSource : ushort
	{
		Invalid,
		A2750LM = 10,
		A2750IO
	}
	/// <summary>
	/// Values start at 1 with DI and run to ModuleManagement = 10; 11 is skipped and System is 12,
	/// so raw 0 or 11 has no name.
	/// </summary>
	public enum LEventType : ushort
	{
		DI = 1,
		DO,
		AI,
		AO,
		SetupChange,
		ModuleConnection,
		Redundancy,
		SelfDiagnosis,
		DataClear,
		ModuleManagement,
		System = 12
	}




	public enum LEventSetupSource : int
	{
		Invalid,
		A2750LMH,
		A2750LDH,
		HOST,
		RS485
	}




	/// <summary>
	/// Shares values 0 to 9, name for name, with LEventManagementModuleType, then adds A2750LD =
	/// 10, A2750LCG = 11 and A2750LDH = 12.
	/// </summary>
	public enum LEventModuleType : ushort
	{
		Invalid,
		A2750IO_DI,
		A2750IO_DO,
		A2750IO_AI,
		A2750IO_DI2,
		A2750IO_DIO,
		A2750IO_DO2,
		A2750IO_AIO,
		A2750IO_AI2,
		A2750IO_RTD2,
		A2750LD,
		A2750LCG,
		A2750LDH
	}

	public enum LEventRedundancyError : ushort
	{
		Invalid,
		A2750IO_RING_BROKEN,
		A2750IO_RING_RECOVER
	}

	public enum LEventSelfDiagnosis : ushort
	{
		Invalid,
		LOAD_EEPROM_ERROR,
		SAVE_EEPROM_ERROR,
		LOAD_DATA_FLASH_ERROR,
		SAVE_DATA_FLASH_ERROR
	}

	public enum LEventManagementModuleType : ushort
	{
		Invalid,
		A2750IO_DI,
		A2750IO_DO,
		A2750IO_AI,
		A2750IO_DI2,
		A2750IO_DIO,
		A2750IO_DO2,
		A2750IO_AIO,
		A2750IO_AI2,
		A2750IO_RTD2
	}

	public enum LEventManagementType : ushort
	{
		Invalid,
		StoringModuleConnection,
		MissingModule,
		ReconnectedModule,
		AddedNewModule,
		ModuleIDConfilct,
		ZeroModuleID,
		InvalidModuleID
	}

	public enum LEventDIState : ushort
	{
		Invalid,
		Energized,
		Deenergized
	}

	public enum LEventDOState : ushort
	{
		Invalid,
		Closed,
		Open
	}

	public enum LEventConnectionState : ushort
	{
		Invalid,
		Connected,
		Disconnected
	}

	public enum LEventClearSource : ushort
	{
		Invalid,
		A2750LD,
		Network
	}

	public enum LEventClearType : ushort
	{
		Invalid,
		MaxMinClear,
		EventLogClear
	}

	public enum LEventPortType : ushort
	{
		PortA,
		PortB
	}

	/// <summary>
	/// Every value is positional, from LOGIC_FUNCTION = 0 to LOCALE_TIMEZONE_OFFSET = 67, so
	/// inserting or moving a member renumbers all the members after it.
	/// </summary>
	public enum LEventSetupParameter : int
	{
		LOGIC_FUNCTION,
		LM_DI_POLARITY,
		LM_DI_MAPPING,
		LM_DO_MAPPING,
		IO_MODULE_EXISTS,
		IO_ID,
		IO_TYPE,
		IO_DI_POLARITY_Main,
		IO_DI_MAPPING_Main,
		IO_DO_MAPPING_Main,
		IO_AI_INPUT_TYPE_Main,
		IO_AI_UNIT_TYPE_Main,
		IO_AI_MAPPING_Main,
		IO_AI_MIN_VALUE_Main,
		IO_AI_MAX_VALUE_Main,
		IO_DI_POLARITY_SUB,
		IO_DI_MAPPING_SUB,
		IO_DO_MAPPING_SUB,
		IO_AO_OUTPUT_TYPE_SUB,
		IO_AO_UNIT_TYPE_SUB,
		IO_AO_MAPPING_SUB,
		IO_AO_MIN_VALUE_SUB,
		IO_AO_MAX_VALUE_SUB,
		IO_AI_INPUT_TYPE_SUB,
		IO_AI_UNIT_TYPE_SUB,
		IO_AI_MAPPING_SUB,
		IO_AI_MIN_VALUE_SUB,
		IO_AI_MAX_VALUE_SUB,
		LOGIC_PARAM_ENABLE,
		LOGIC_PARAM_NAME,
		LOGIC_PARAM_DATA_TYPE,
		LOGIC_PARAM_MIN,
		LOGIC_PARAM_MAX,
		LOGIC_PARAM_VALUE,
		EVENT_ENABLE,
		EVENT_AI_DEADBAND,
		EVENT_AO_DEADBAND,
		LM_DEVICE_LED_PERIOD,
		LM_DEVICE_LED_ON_TIME,
		LM_RS485_LED_PERIOD,
		LM_RS485_LED_ON_TIME,
		LD_MODULE_LED_PERIOD,
		LD_MODULE_LED_ON_TIME,
		LD_RS485_LED_PERIOD,
		LD_RS485_LED_ON_TIME,
		LD_EVENT_LED_PERIOD,
		LD_EVENT_LED_ON_TIME,
		LOCAL_TIME,
		RS485_DEVICE_ADDRESS,
		RS485_BAUD_RATE,
		RS485_PARITY,
		RS485_STOPBITS,
		CONTROL_CHANNEL,
		PASSWORD,
		LD_LCD_BACKLIGHT_TIMEOUT,
		LD_LCD_BACLIGHT_LOW_LEVEL,
		LD_BUZZER_FOR_BUTTON,
		RTD_SENSOR_TYPE,
		RTD_WIRING_MODE,
		RTD_M_MAPPING,
		RTD_S_MAPPING,
		DESCRIPTION_DEVICE_NAME,
		DESCRIPTION_LOCATION,
		DESCRIPTION_INSTALLED_YEAR,
		DESCRIPTION_INSTALLED_MONTH,
		DESCRIPTION_INSTALLED_DAY,
		DESCRIPTION_DESCRIPTION,
		LOCALE_TIMEZONE_OFFSET
	}
}
namespace LanvoNix.Modbus.A2750LM.Common.Chain
{
	public enum ChangedStateChainLIO
	{
		NotChanged,
		Changed
	}
	/// <summary>
	/// Unknown is 0 and so is the default; IO1 and IO2 are 2 and 3 here.
	/// </summary>
	public enum RingStateLIO
	{
		Unknown,
		NoDevice,
		IO1,
		IO2,
		PortBoth,
		Ring
	}

	/// <summary>
	/// The same names IO1 and IO2 are 0 and 1 here, with Invalid at 2, so a cast to or from
	/// RingStateLIO changes the meaning.
	/// </summary>
	public enum PortTypeLM
	{
		IO1,
		IO2,
		Invalid
	}
}
namespace LanvoNix.Modbus.A2750LM.Common.Chain
{
	/// <summary>
	/// Empty is written last but valued 0, so it is the default of an unset field; Connect and
	/// Disconnect are 1 and 2.
	/// </summary>
	public enum ShapeLineLIO
	{
		Connect = 1,
		Disconnect = 2,
		Empty = 0
	}

	/// <summary>
	/// As with ShapeLineLIO, Empty is 0 and is the default, while Normal, Added and Missing are 1
	/// to 3.
	/// </summary>
	public enum ShapeBodyLIO
	{
		Normal = 1,
		Added = 2,
		Missing = 3,
		Empty = 0
	}
}
