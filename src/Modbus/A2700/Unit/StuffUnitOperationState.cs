/*
 * Turns bit-flag status enums into readable text and holds one subunit's live operating state.
 * Each ToDisplayString overload works the same way: it tests each known flag with HasFlag in a
 * fixed order, collects a label for each one set, returns "None" when nothing matched, and
 * otherwise joins the labels with the separator. StuffUnitOperationState keeps its status words as
 * raw ushort or uint values, so a caller must cast one to a flags enum before these overloads
 * accept it. Its IsRun1, IsRun2 and IsStop properties sort the current OperatingState into run and
 * stop groups.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit
{
	public static class StuffUnitOperationStateEx
	{
		/// <summary>
		/// Labels follow the order of the checks below, cautions before alarms, not the numeric
		/// order of the bits: Caution_StartsCountLimit with Alarm_OperatingTimeLimit gives "Starts
		/// Count Limit CAUTION, Operating Time Limit ALARM".
		/// </summary>
		public static string ToDisplayString(this MaintenanceStatus it, string separator = ", ")
		{
			var list = new System.Collections.Generic.List<string>();

			if (it.HasFlag(MaintenanceStatus.Caution_OperatingTimeLimit)) list.Add("Operating Time Limit CAUTION");
			if (it.HasFlag(MaintenanceStatus.Caution_NonOperatingTimeLimit)) list.Add("Non-Operating Time Limit CAUTION");
			if (it.HasFlag(MaintenanceStatus.Caution_StartsCountLimit)) list.Add("Starts Count Limit CAUTION");
			if (it.HasFlag(MaintenanceStatus.Caution_AverageStartingCurrentLimit)) list.Add("Average Starting Current Limit CAUTION");
			if (it.HasFlag(MaintenanceStatus.Caution_AverageStartingTimeLimit)) list.Add("Average Starting Time Limit CAUTION");

			if (it.HasFlag(MaintenanceStatus.Alarm_OperatingTimeLimit)) list.Add("Operating Time Limit ALARM");
			if (it.HasFlag(MaintenanceStatus.Alarm_NonOperatingTimeLimit)) list.Add("Non-Operating Time Limit ALARM");
			if (it.HasFlag(MaintenanceStatus.Alarm_StartsCountLimit)) list.Add("Starts Count Limit ALARM");
			if (it.HasFlag(MaintenanceStatus.Alarm_AverageStartingCurrentLimit)) list.Add("Average Starting Current Limit ALARM");
			if (it.HasFlag(MaintenanceStatus.Alarm_AverageStartingTimeLimit)) list.Add("Average Starting Time Limit ALARM");

			// This is the empty case: when no listed flag is set, including a value whose only
			// bits are ones no check covers, the result is "None" rather than an empty string.
			if (list.Count <= 0) return "None";

			// Aggregate folds the list left to right, putting the separator between neighbours; a
			// single label comes back unchanged, and labels A, B, C give A + sep + B + sep + C.
			return System.Linq.Enumerable.Aggregate(list, (f, g) => f + separator + g);
		}

		/// <summary>
		/// Alarm checks run before fault checks, so Fault_RunCheckBackError with
		/// Alarm_StopCheckBackError gives "Stop Check Back Error ALARM, Run Check Back Error
		/// FAULT".
		/// </summary>
		public static string ToDisplayString(this ControlCommandErrorStatus it, string separator = ", ")
		{
			var list = new System.Collections.Generic.List<string>();

			if (it.HasFlag(ControlCommandErrorStatus.Alarm_StartCommandCheckError))		list.Add("Start Command Check Error ALARM");
			if (it.HasFlag(ControlCommandErrorStatus.Alarm_RunCheckBackError))			list.Add("Run Check Back Error ALARM");
			if (it.HasFlag(ControlCommandErrorStatus.Alarm_StopCommandCheckError))		list.Add("Stop Command Check Error ALARM");
			if (it.HasFlag(ControlCommandErrorStatus.Alarm_StopCheckBackError))			list.Add("Stop Check Back Error ALARM");

			if (it.HasFlag(ControlCommandErrorStatus.Fault_StartCommandCheckError)) list.Add("Start Command Check Error FAULT");
			if (it.HasFlag(ControlCommandErrorStatus.Fault_RunCheckBackError)) list.Add("Run Check Back Error FAULT");
			if (it.HasFlag(ControlCommandErrorStatus.Fault_StopCommandCheckError)) list.Add("Stop Command Check Error FAULT");
			if (it.HasFlag(ControlCommandErrorStatus.Fault_StopCheckBackError)) list.Add("Stop Check Back Error FAULT");
			
			if (list.Count <= 0) return "None";

			return System.Linq.Enumerable.Aggregate(list, (f, g) => f + separator + g);
		}

		/// <summary>
		/// Checks fourteen flags, the protection relays plus breaker and inverter trips; bits
		/// outside them produce no label.
		/// </summary>
		public static string ToDisplayString(this ProtectionStateFault it, string separator = ", ")
		{
			var list = new System.Collections.Generic.List<string>();

			if (it.HasFlag(ProtectionStateFault.OCR)) list.Add("Over Current Relay");
			if (it.HasFlag(ProtectionStateFault.THR)) list.Add("Thermal Relay");
			if (it.HasFlag(ProtectionStateFault.POCR)) list.Add("Phase Out Current Relay");
			if (it.HasFlag(ProtectionStateFault.PSR)) list.Add("Phase Sequence Relay");
			if (it.HasFlag(ProtectionStateFault.UBCR)) list.Add("Unbalance Current Relay");
			if (it.HasFlag(ProtectionStateFault.JAM)) list.Add("JAM Relay");
			if (it.HasFlag(ProtectionStateFault.LSR)) list.Add("Long Start Relay");
			if (it.HasFlag(ProtectionStateFault.GR_ZCT)) list.Add("Ground Current Relay (ZCT)");
			if (it.HasFlag(ProtectionStateFault.GR_CT)) list.Add("Ground Current Relay (CT Sum)");
			if (it.HasFlag(ProtectionStateFault.UCR)) list.Add("Under Current Relay");
			if (it.HasFlag(ProtectionStateFault.MccbTrip)) list.Add("MCCB Trip/");
			if (it.HasFlag(ProtectionStateFault.MccbTripInverter)) list.Add("INV MCCB Trip/");
			if (it.HasFlag(ProtectionStateFault.InverterFault1)) list.Add("INV Fault1");
            if (it.HasFlag(ProtectionStateFault.InverterFault2)) list.Add("INV Fault2");
            if (list.Count <= 0) return "None";

			return System.Linq.Enumerable.Aggregate(list, (f, g) => f + separator + g);
		}

		/// <summary>
		/// Follows the fault overload for the alarm enum, with ExternalAlarm in place of the
		/// breaker and inverter entries, eleven flags in all.
		/// </summary>
		public static string ToDisplayString(this ProtectionStateAlarm it, string separator = ", ")
		{
			var list = new System.Collections.Generic.List<string>();
		
			if (it.HasFlag(ProtectionStateAlarm.OCR)) list.Add("Over Current Relay");
			if (it.HasFlag(ProtectionStateAlarm.THR)) list.Add("Thermal Relay");
			if (it.HasFlag(ProtectionStateAlarm.POCR)) list.Add("Phase Out Current Relay");
			if (it.HasFlag(ProtectionStateAlarm.PSR)) list.Add("Phase Sequence Relay");
			if (it.HasFlag(ProtectionStateAlarm.UBCR)) list.Add("Unbalance Current Relay");
			if (it.HasFlag(ProtectionStateAlarm.JAM)) list.Add("JAM Relay");
			if (it.HasFlag(ProtectionStateAlarm.LSR)) list.Add("Long Start Relay");
			if (it.HasFlag(ProtectionStateAlarm.GR_ZCT)) list.Add("Ground Current Relay (ZCT)");
			if (it.HasFlag(ProtectionStateAlarm.GR_CT)) list.Add("Ground Current Relay (CT Sum)");
			if (it.HasFlag(ProtectionStateAlarm.UCR)) list.Add("Under Current Relay");
			if (it.HasFlag(ProtectionStateAlarm.ExternalAlarm)) list.Add("External Alarm");
			
			if (list.Count <= 0) return "None";

			return System.Linq.Enumerable.Aggregate(list, (f, g) => f + separator + g);
		}

		/// <summary>
		/// Only two flags are checked; both set gives "Instantaneous Over Current Relay, MC
		/// Supervision" with the default separator.
		/// </summary>
		public static string ToDisplayString(this ProtectionStateFaultAlter it, string separator = ", ")
		{
			var list = new System.Collections.Generic.List<string>();

			if (it.HasFlag(ProtectionStateFaultAlter.IOCR)) list.Add("Instantaneous Over Current Relay");
			if (it.HasFlag(ProtectionStateFaultAlter.MCS)) list.Add("MC Supervision");
			
			if (list.Count <= 0) return "None";

			return System.Linq.Enumerable.Aggregate(list, (f, g) => f + separator + g);
		}

		/// <summary>
		/// Any subset of the eight conditions can be reported at once, in check order; a separator
		/// of "\n" puts one reason per line.
		/// </summary>
		public static string ToDisplayString(this NotReadyStatus it, string separator = ", ")
		{
			var list = new System.Collections.Generic.List<string>();
			if (it.HasFlag(NotReadyStatus.FaultTrip))					 list.Add("Fault Trip");
            if (it.HasFlag(NotReadyStatus.CommandErrorDiagnosisFault))   list.Add("Command Error Diagnosis Fault");
			if (it.HasFlag(NotReadyStatus.StartInhibit))				 list.Add("Start Inhibit");
			if (it.HasFlag(NotReadyStatus.ControlModeOff))				 list.Add("Control Mode Off");
			if (it.HasFlag(NotReadyStatus.SafetyLock))					 list.Add("Safety Lock");
			if (it.HasFlag(NotReadyStatus.CommandOutputNotAssign))		 list.Add("Command Output Not Assign");
			if (it.HasFlag(NotReadyStatus.LogicParsingError))			 list.Add("Logic Parsing Error");
			if (it.HasFlag(NotReadyStatus.LogicUpdate))					 list.Add("Logic Update");
		
			if (list.Count <= 0) return "None";
		
			return System.Linq.Enumerable.Aggregate(list, (f, g) => f + separator + g);
		}

		/// <summary>
		/// With separator " | " and PauseTime plus StartLimit set, the result is "Pause Time |
		/// Starts Limit".
		/// </summary>
		public static string ToDisplayString(this InhibitState it, string separator = ", ")
		{
			var list = new System.Collections.Generic.List<string>();
			if (it.HasFlag(InhibitState.FaultTime)) list.Add("Fault Time");
			if (it.HasFlag(InhibitState.PauseTime)) list.Add("Pause Time");
			if (it.HasFlag(InhibitState.Level)) list.Add("TCU Level");
			if (it.HasFlag(InhibitState.StartLimit)) list.Add("Starts Limit");
			if (it.HasFlag(InhibitState.LCDisconnection)) list.Add("No LC");
			if (it.HasFlag(InhibitState.ControlBlockDI)) list.Add("Motor control blocking by DI");
			if (it.HasFlag(InhibitState.ControlBlockComm)) list.Add("Motor control blocking by COMM");
			if (list.Count <= 0) return "None";

			return System.Linq.Enumerable.Aggregate(list, (f, g) => f + separator + g);
		}
    }

	public class StuffUnitOperationState : IStuff
	{
		public ushort SubunitID { get; set; }

		public OperatingState MotorOperationState { get; set; }
		public ushort MotorRunInhibitState { get; set; }
		public MotorControlMode MotorControlSource { get; set; }
		public ushort DIStatus { get; set; }
		public ushort DOStatus { get; set; }
		public ushort RelayFaultStatus { get; set; }
		public ushort RelayAlarmStatus { get; set; }
		/// <summary>
		/// Inside this class the simple name MaintenanceStatus, like ControlCommandErrorStatus,
		/// binds to the ushort property, so the flags enum of the same name must be written with
		/// its namespace when cast to.
		/// </summary>
		public ushort MaintenanceStatus { get; set; }


		public PlcParsingState PlcParsingState { get; set; }
		/// <summary>
		/// Held as a 32-bit uint, unlike the 16-bit status words around it; no overload here
		/// formats it.
		/// </summary>
		public uint DiagnosticStatus { get; set; }


		public ushort ControlCommandErrorStatus { get; set; }
		public UnitEventLedStatus EventLedStatus { get; set; }


		/// <summary>
		/// True for Running, Starting and their Test_ forms; test and normal states count alike.
		/// </summary>
		public bool IsRun1
		{
			get { return (MotorOperationState == OperatingState.Test_Running || MotorOperationState == OperatingState.Test_Starting || MotorOperationState == OperatingState.Running || MotorOperationState == OperatingState.Starting); }
		}
	
		/// <summary>
		/// Same test as IsRun1 for the states suffixed 2, so Running2 makes IsRun2 true and IsRun1
		/// false.
		/// </summary>
		public bool IsRun2
		{
			get { return (MotorOperationState == OperatingState.Test_Running2 || MotorOperationState == OperatingState.Test_Starting2 || MotorOperationState == OperatingState.Running2 || MotorOperationState == OperatingState.Starting2); }
		}
	
		public bool IsStop
		{
			// NotReady counts as stopped along with Stop, each in normal and test form; an
			// OperatingState outside the twelve named in these three properties makes all three
			// false.
			get { return (MotorOperationState == OperatingState.Test_NotReady || MotorOperationState == OperatingState.Test_Stop || MotorOperationState == OperatingState.NotReady || MotorOperationState == OperatingState.Stop); }
		}
	}
}
