/*
 * Turns measurement-setup enum values into display labels and holds a unit's measurement setup.
 * Each ToDisplayString maps the listed members to fixed text and shows any other value in
 * parentheses. The setup class stores the voltage phase as a raw ushort and reads it as
 * PhaseType3P or as PhaseType depending on MotorType, so the same stored number can read as
 * different phases.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit
{
	public static class StuffUnitMeasurementSetupEx
	{

		public static string ToDisplayString(this MotorType it)
		{
			switch (it)
			{
				case MotorType.ThreePhaseMotor:
					return "3-Phase";
				case MotorType.OnePhaseMotor:
					return "1-Phase";
				// Fallback for unlisted values: an enum value with no named member, e.g. 7,
				// formats as its number and shows "(7)", while a named but unlisted member shows
				// its name in parentheses.
				default: return string.Format("({0})", it);
			}
		}


		public static string ToDisplayString(this PhaseType it)
		{
			switch (it)
			{
				case PhaseType.AB:
					return "A-B";
				case PhaseType.BC:
					return "B-C";
				case PhaseType.CA:
					return "C-A";
				case PhaseType.BA:
					return "B-A";
				case PhaseType.CB:
					return "C-B";
				case PhaseType.AC:
					return "A-C";
				case PhaseType.AN:
					return "A-N";
				case PhaseType.BN:
					return "B-N";
				case PhaseType.CN:
					return "C-N";
				case PhaseType.NA:
					return "N-A";
				case PhaseType.NB:
					return "N-B";
				case PhaseType.NC:
					return "N-C";
				// Labels put the two letters in order with a hyphen, e.g. PhaseType.NA shows
				// "N-A", so reversed pairs stay distinct from their forward forms.
				default: return string.Format("({0})", it);
			}
		}



		public static string ToDisplayString(this PhaseType3P it)
		{
			switch (it)
			{
				case PhaseType3P.ABC:
					return "A-B-C";
				case PhaseType3P.ACB:
					return "A-C-B";
				case PhaseType3P.BAC:
					return "B-A-C";
				case PhaseType3P.BCA:
					return "B-C-A";
				case PhaseType3P.CAB:
					return "C-A-B";
				case PhaseType3P.CBA:
					return "C-B-A";
				default: return string.Format("({0})", it);
			}
		}


		public static string ToDisplayString(this StartToRunCondition it)
		{
			switch (it)
			{
				case StartToRunCondition.Normal:
					return "Normal";
				case StartToRunCondition.TimeOnly:
					return "Time Only";
				default: return string.Format("({0})", it);
			}
		}
	}

	public class StuffUnitMeasurementSetup : IStuffRating
	{
		public ushort SubunitID { get; set; } 

		public ushort RatingCurrent { get; set; } 

		public ushort MotorFlc { get; set; } 

		public MotorType MotorType { get; set; } 

		public VoltageType VoltageTypeSelection { get; set; } 

		/// <summary>
		/// VoltagePhase is the one stored number behind both enum views exposed by
		/// VoltagePhaseSelection.
		/// </summary>
		public ushort VoltagePhase{ get; set; } 

		public uint CtPrimary { get; set; } 

		public ushort CtSecondary { get; set; } 

		public CurrentDirection CurrentDirection { get; set; } 

		public ushort FullLoadCurrent1st { get; set; }  

		public ushort FullLoadCurrent2nd { get; set; } 

		public ushort MinimumMeasuredCurrent { get; set; }

		public ushort MinimumMeasuredZctCurrent { get; set; } 

		public ushort ReferenceActivePower { get; set; } 

		public ushort StartToRunThreshold { get; set; } 

		public ushort StartToRunTimeDelay { get; set; } 

		public StartToRunCondition StartToRunCondition { get; set; }


		/// <summary>
		/// Returns a boxed enum. If MotorType is ThreePhaseMotor, a stored 3 is returned as
		/// (PhaseType3P)3, and otherwise as (PhaseType)3. Changing MotorType later changes the
		/// meaning without touching VoltagePhase.
		/// </summary>
		public object VoltagePhaseSelection
		{
			get
			{
				if (MotorType == LanvoNix.Modbus.A2700.Unit.MotorType.ThreePhaseMotor)
					return (PhaseType3P)VoltagePhase;
				else
					return (PhaseType)VoltagePhase;
			}
			set
			{
				// Unboxing a boxed enum with (ushort) succeeds only if the enum's underlying type
				// is ushort. Any object that is neither enum, including null, is ignored and
				// leaves VoltagePhase unchanged.
				if (value is PhaseType3P)
					VoltagePhase = (ushort)value;
				else if  (value is PhaseType)
					VoltagePhase = (ushort)value;
			}
		}
	}
}
