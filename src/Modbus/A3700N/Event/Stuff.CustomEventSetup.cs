/*
 * Normalizes custom event module and phase enum values into their supported sets, gives them
 * display text, and holds one custom event setup as flat fields. ModuleSelection and
 * NotificationSelection expose the module and notification fields as composite objects. These are
 * built on each read and split back into the fields on write.
 */
using System;
using LanvoNix.Modbus.Common;


namespace LanvoNix.Modbus.A3700N.Event
{
	public static class StuffCustomEventSetupEx
	{
		public static CustomEventModuleType FitToRange_Module(this CustomEventModuleType it)
		{
			// Any value without a case, such as an undefined number cast to the enum, is replaced
			// by Main, so later lookups only see listed module types.
			switch (it)
			{
				case CustomEventModuleType.Main:
				case CustomEventModuleType.DIO:
				case CustomEventModuleType.DI:
				case CustomEventModuleType.DO:
				case CustomEventModuleType.AI:
				case CustomEventModuleType.AO:
				case CustomEventModuleType.A4D2:
				case CustomEventModuleType.A2D4:
				case CustomEventModuleType.DC:
				case CustomEventModuleType.RTD:
				case CustomEventModuleType.ELD:
				case CustomEventModuleType.TEMP: return it;
			}
			return CustomEventModuleType.Main;
		}

		public static CustomEventPhaseType FitToRange(this CustomEventPhaseType it)
		{
			// Values outside A, B, C and All become A.
			switch (it)
			{
				case CustomEventPhaseType.A:
				case CustomEventPhaseType.B:
				case CustomEventPhaseType.C:
				case CustomEventPhaseType.All: return it;
			}
			return CustomEventPhaseType.A;
		}

		public static string ToDisplayString(this CustomEventPhaseType it, bool isAverage)
		{
			switch (it)
			{
				case CustomEventPhaseType.A: return "A";
				case CustomEventPhaseType.B: return "B";
				case CustomEventPhaseType.C: return "C";
				// All has no single phase, so its label is Average or Total as chosen by
				// isAverage.
				case CustomEventPhaseType.All: return isAverage ? "Average" : "Total";
			}
			return string.Format("({0})", it);
		}

		public static string ToDisplayString(this CustomEventModuleType it)
		{
			switch (it)
			{
				case CustomEventModuleType.Main: return "A3700-Main";
				case CustomEventModuleType.DIO: return "A3700-DIO";
				case CustomEventModuleType.DI: return "A3700-DI";
				case CustomEventModuleType.DO: return "A3700-DO";
				case CustomEventModuleType.AI: return "A3700-AI";
				case CustomEventModuleType.AO: return "A3700-AO";
				case CustomEventModuleType.A4D2: return "A3700-A4D2";
				case CustomEventModuleType.A2D4: return "A3700-A2D4";
				case CustomEventModuleType.DC: return "A3700-DC";
				case CustomEventModuleType.RTD: return "A3700-RTD";
				case CustomEventModuleType.ELD: return "A3700-ELD";
				case CustomEventModuleType.TEMP: return "A3700-TEMP";
			}
			// Unlisted values are wrapped in single quotes here, unlike the parentheses used for
			// phase labels.
			return string.Format("'{0}'", it);
		}
	}


	public class StuffCustomEventSetup : IAddress
	{
		public string IPAddress { get; set; }               // Global Field
		public ushort Index { get; set; }                   // Global Field (± 20)

		public CustomEventSourceType SourceType { get; set; }
		public ushort ModuleID { get; set; }                      // 0-based
		public CustomEventModuleType ModuleType { get; set; }
		public CustomEventDetection EventType { get; set; }       // * Occurrence / Release *
		public CustomEventDataType DataType { get; set; }
		public ushort DataOffset { get; set; }              // 0-based
		public CustomEventPhaseType DataPhase { get; set; }
		public ushort DelayMsec { get; set; }
		public float Threshold { get; set; }
		public float Hysteresis { get; set; }
		public float LowLimit { get; set; }
		public ushort NotificationID { get; set; }          // 0-based  // EVT_MSG, EVT_REC, EVT_SYS
		public ushort NotificationChannel { get; set; }           //  Relay   Output
		public NotificationModuleType NotificationModuleType { get; set; }     // Dual-Switch
		public byte[] Description { get; set; }


		public StuffCustomModule ModuleSelection
		{
			// Every read builds a new object from ModuleID and ModuleType, so changing that object
			// affects this setup only when it is assigned back.
			get { return new StuffCustomModule(ModuleID, ModuleType); }
			set
			{
				// A null assignment is ignored and leaves both fields unchanged.
				if (value == null) { return; }

				ModuleID = value.ID;
				ModuleType = value.Type;
			}
		}
		public StuffCustomNotification NotificationSelection
		{
			// As with ModuleSelection, a fresh object is built on each read from the three
			// notification fields, and assigning null leaves them unchanged.
			get { return new StuffCustomNotification(NotificationID, NotificationChannel, NotificationModuleType); }
			set
			{
				if (value == null) { return; }

				NotificationID = value.ID;
				NotificationChannel = value.Channel;
				NotificationModuleType = value.Type;
			}
		}
	}
}
