/*
 * Numbers the setup sections of a device as Int32 values, and IBizSetterRtu takes a list of them
 * as a write filter. The Main_ members count up from None (0) to Main_Cb (52), and Module_DI
 * follows as 53. The module block then starts at a fixed value.
 */
using System;

namespace LanvoNix.Modbus.Common
{
	public enum SectionType : Int32
	{
		None = 0,
		Main_Measure,
		Main_MeasureAc,
		Main_MeasureDc,
		Main_Voltage,
		Main_Dip,
		Main_Dip3,
		Main_Swell,
		Main_SlidingRefVolt,
		Main_SlidingRefVoltPhase,
		Main_FuseFail,
		Main_PhaseOpen,
		Main_Blackout,
		Main_PhaseMissing,
		Main_SemiF47,
		Main_Iec61000,
		Main_Itic,
		Main_Pickup,
		Main_OverTemperature,
		Main_Transient,
		Main_Ethernet,
		Main_Modbus,
		Main_Rstp,
		Main_Fec,
		Main_Serial,
		Main_Dhcp,
		Main_MapEthMain,
		Main_MapEthSub,
		Main_MapSerial,
		Main_DemoTimeout,
		Main_DemoMode,
		Main_DemoMcu,
		Main_DemoCm,

		Main_CtrlLockMode,
		Main_Device,

		Main_SystemTime,
		Main_SummerTime,
		Main_Locale,
		Main_Ntp,

		Main_Desc,

		Main_Led,
		Main_Lcd,
		Main_Display,
		Main_FndLed,
		Main_LcdLed,
		Main_FndDisplay,
		Main_LcdDisplay,
		Main_Common,
		Main_EventState,
		Main_Telnet,

		Main_PfSignMode,

		Main_A2550,
		Main_Cb,

		Module_DI,

		/// <summary>
		/// Pinned to 54, which comes right after Module_DI (53), so the later members stay at 54 to
		/// 72. A member inserted above this line moves Module_DI to 54, the same value as this
		/// member.
		/// </summary>
		ModuleCm_EventCurrent = 54,
		ModuleCm_EventLeakage,
		ModuleCm_MeasureAc,
		ModuleCm_MeasureDc,
		ModuleCm_MeasureDcCap,
		ModuleCm_Desc,
		ModuleCm_Lcd,
		ModuleCm_EnergyAc,
		ModuleCm_EnergyDc,

		ModuleCms_Measure,

		ModuleDcm_Measure,
		ModuleDcm_EventVoltage,
		ModuleDcm_EventCurrent,
		ModuleDcm_DOSetup,
		ModuleDcm_DOControl,

		ModuleGw_Serial,
		ModuleGw_DataBlock,

		ModuleTemp_DIOSetup,
		ModuleTemp_DOControl
	}
}
