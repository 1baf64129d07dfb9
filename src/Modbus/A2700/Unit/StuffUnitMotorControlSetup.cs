/*
 * Carries the whole motor-control setup of one subunit as a flat set of settable properties. These
 * cover load and module types, control mode and transfer timing, per-mode start and stop source
 * permissions, start limiting, command diagnostics, auto restart, fault reset groups and inverter
 * options. No member checks or derives anything; the class only stores what it is given. The
 * constructor is the only code here that assigns values: it sets five network permissions and
 * creates the two starter lists, so every other member starts at the default of its type until a
 * caller assigns it.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Unit
{
	public class StuffUnitMotorControlSetup : IStuff
	{
		public ushort SubunitID { get; set; }

		public MotorType LoadType { get; set; }
		public ModuleTypeD ModuleTypeD { get; set; }
		public ModuleTypeDCH ModuleTypeDCH { get; set; }
		public ModuleTypeLC ModuleTypeLC { get; set; }

		public MotorControlMode MotorControlMode { get; set; }
		public EnableState LCCheckFunc { get; set; }
		public EnableState EmergencyStartFunction { get; set; }
		public StarterType StarterFunc { get; set; }
		public TransferMode ControlTransferMode { get; set; }
		public ushort TransitionTimeout { get; set; }
		public ushort Step1Timeout { get; set; }
		public ushort Step1EndThreshold { get; set; }
		public CtPosition CTSensingPosition { get; set; }

		public OnOffType ControlDirectTransition { get; set; }
		public EnableState SoftStopEnable { get; set; }
		public ushort RunningDownTimeDelay { get; set; }
		public ushort InverterOnTimeDelay { get; set; }
		public ActuatorType ActuatorType { get; set; }
		public ushort ExecutionTimeout { get; set; }

		/// <summary>
		/// Created empty by the constructor, so a fresh instance can be filled with Add without a
		/// null check; a caller can still replace either list, including with null, through the
		/// public setter.
		/// </summary>
		public List<ItemUnitStarterFunc> ListStarterFunc { get; set; }
		public List<ItemUnitStarterTimer> ListStarterTimer { get; set; }
		// lo, re

		public EnableState LoRe_StartDI { get; set; }
		public EnableState LoRe_StopDI { get; set; }
		public EnableState LoRe_StartHMI1 { get; set; }
		public EnableState LoRe_StopHMI1 { get; set; }
		public EnableState LoRe_StartHMI2 { get; set; }
		public EnableState LoRe_StopHMI2 { get; set; }
		// net
		public EnableState Hide_LoRe_StartNET { get; set; }
		public EnableState LoRe_StartNET { get; set; }
		public EnableState LoRe_StopNET { get; set; }
		public EnableState LoRe_StartLC { get; set; }
		public EnableState LoRe_StopLC { get; set; }


		// re, re
		public EnableState ReRe_StartDI { get; set; }
		public EnableState ReRe_StopDI { get; set; }
		public EnableState ReRe_StartHMI1 { get; set; }
		public EnableState ReRe_StopHMI1 { get; set; }
		public EnableState ReRe_StartHMI2 { get; set; }
		public EnableState ReRe_StopHMI2 { get; set; }
		// net
		public EnableState Hide_ReRe_StartNET { get; set; }
		/// <summary>
		/// Only the ReRe group has a Hide_ flag for network stop; the other three groups carry a
		/// Hide_ flag for network start alone.
		/// </summary>
		public EnableState Hide_ReRe_StopNET { get; set; }
		public EnableState ReRe_StartNET { get; set; }
		public EnableState ReRe_StopNET { get; set; }
		public EnableState ReRe_StartLC { get; set; }
		public EnableState ReRe_StopLC { get; set; }


		// lo, lo
		public EnableState LoLo_StartDI { get; set; }
		public EnableState LoLo_StopDI { get; set; }
		public EnableState LoLo_StartHMI1 { get; set; }
		public EnableState LoLo_StopHMI1 { get; set; }
		public EnableState LoLo_StartHMI2 { get; set; }
		public EnableState LoLo_StopHMI2 { get; set; }
		// net
		public EnableState Hide_LoLo_StartNET { get; set; }
		public EnableState LoLo_StartNET { get; set; }
		public EnableState LoLo_StopNET { get; set; }
		public EnableState LoLo_StartLC { get; set; }
		public EnableState LoLo_StopLC { get; set; }


		// re, lo
		public EnableState ReLo_StartDI { get; set; }
		public EnableState ReLo_StopDI { get; set; }
		public EnableState ReLo_StartHMI1 { get; set; }
		public EnableState ReLo_StopHMI1 { get; set; }
		public EnableState ReLo_StartHMI2 { get; set; }
		public EnableState ReLo_StopHMI2 { get; set; }
		// net
		public EnableState Hide_ReLo_StartNET { get; set; }
		public EnableState ReLo_StartNET { get; set; }
		public EnableState ReLo_StopNET { get; set; }
		public EnableState ReLo_StartLC { get; set; }
		public EnableState ReLo_StopLC { get; set; }


		public EnableState StartLimitFunction { get; set; }
		public ushort StartLimitAllowedStartNumber { get; set; }
		public ushort StartLimitTimeWindow { get; set; }


		public DiagnosticType StartCommandCheck { get; set; }
		public DiagnosticType RunCheckBack { get; set; }
		public DiagnosticType StopCommandCheck { get; set; }
		public DiagnosticType StopCheckBack { get; set; }


		public EnableState AutoRestartFunction { get; set; }
		public ushort AutoRestartEnableTime { get; set; }
		public ushort AutoRestartDisableTime { get; set; }
		public ushort AutoRestartTimeDelay { get; set; }


		public ResetMode FaultResetMode { get; set; }
		public EnableState FaultRemoteResetEnable { get; set; }
		public AttemptCount AutoResetGroup1Attempts { get; set; }
		public ushort AutoResetGroup1TimeDelay { get; set; }
		public AttemptCount AutoResetGroup2Attempts { get; set; }
		public ushort AutoResetGroup2TimeDelay { get; set; }
		public AttemptCount AutoResetGroup3Attempts { get; set; }
		public ushort AutoResetGroup3TimeDelay { get; set; }


		public EnableState InverterSupport { get; set; }
		public InverterSelector InverterSelectButton { get; set; }
		public EnableState InverterAutoBypass { get; set; }
		public InverterFaultType InverterFaultEnable { get; set; }
		public InverterAlarmType InverterAlarmEnable { get; set; }

		public EnableState MotorControlBlocking { get; set; }

		/// <summary>
		/// Ten nullable slots that start as null, which lets a caller tell a value never assigned
		/// apart from an assigned 0; nothing in this class reads or sets them.
		/// </summary>
		public ushort? Variable_0 { get; set; }
		public ushort? Variable_1 { get; set; }
		public ushort? Variable_2 { get; set; }
		public ushort? Variable_3 { get; set; }
		public ushort? Variable_4 { get; set; }
		public ushort? Variable_5 { get; set; }
		public ushort? Variable_6 { get; set; }
		public ushort? Variable_7 { get; set; }
		public ushort? Variable_8 { get; set; }
		public ushort? Variable_9 { get; set; }


		/// <summary>
		/// Leaves every property it does not touch at its type default: numeric fields 0, the
		/// Variable_ slots null, and each enum at its zero value.
		/// </summary>
		public StuffUnitMotorControlSetup()
		{
			// Only the ReRe group gets network start and stop enabled; network start is disabled
			// for LoLo, ReLo and LoRe, while their network stop flags and every Hide_ flag keep
			// the enum's zero value, whichever member that is.
			LoLo_StartNET = EnableState.Disable;
			ReLo_StartNET = EnableState.Disable;
			LoRe_StartNET = EnableState.Disable;
			ReRe_StartNET = EnableState.Enable;
			ReRe_StopNET = EnableState.Enable;

			// Both lists start empty rather than null, so code that enumerates or counts them
			// works on a setup nobody has filled in.
			ListStarterFunc = new List<ItemUnitStarterFunc>();
			ListStarterTimer = new List<ItemUnitStarterTimer>();
		}
	}
}
