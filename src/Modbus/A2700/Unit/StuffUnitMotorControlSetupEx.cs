/*
 * Supplies display labels and a grouping rule for the motor-control setup enums. ToDisplayString
 * maps each listed member to fixed text, giving ordinal labels to the five user variants of each
 * starter family. ToGeneralStarterType collapses a user variant to its family's base member, e.g.
 * UserTwoStep3 becomes TwoStepStarter. An unlisted value is usually shown in parentheses, but
 * DiagnosticType and InverterFaultType show it as "Disable".
 */
namespace LanvoNix.Modbus.A2700.Unit
{
	public static class StuffUnitMotorControlSetupEx
	{
		/// <summary>
		/// The base ReverseStarter member is labelled "Reversing Starter", which matches the
		/// wording of its five user variants.
		/// </summary>
		public static string ToDisplayString(this StarterType it)
		{
			switch (it)
			{
				case StarterType.OverloadRelay:
					return "Overload Relay";
				case StarterType.DirectStarter:
					return "Direct Starter";
				case StarterType.ReverseStarter:
					return "Reversing Starter";
				case StarterType.TwoStepStarter:
					return "Two Step Starter";
				case StarterType.TwoSpeedStarter:
					return "Two Speed Starter";
				case StarterType.CustomStarter:
					return "Custom Starter";

				// The user variants of each family differ only by their ordinal prefix, 1st to
				// 5th, put before the family label used by the base member.
				case StarterType.UserDirect1:
					return "1st Direct Starter";
				case StarterType.UserDirect2:
					return "2nd Direct Starter";
				case StarterType.UserDirect3:
					return "3rd Direct Starter";
				case StarterType.UserDirect4:
					return "4th Direct Starter";
				case StarterType.UserDirect5:
					return "5th Direct Starter";

				case StarterType.UserReverse1:
					return "1st Reversing Starter";
				case StarterType.UserReverse2:
					return "2nd Reversing Starter";
				case StarterType.UserReverse3:
					return "3rd Reversing Starter";
				case StarterType.UserReverse4:
					return "4th Reversing Starter";
				case StarterType.UserReverse5:
					return "5th Reversing Starter";

				case StarterType.UserTwoSpeed1:
					return "1st Two Speed Starter";
				case StarterType.UserTwoSpeed2:
					return "2nd Two Speed Starter";
				case StarterType.UserTwoSpeed3:
					return "3rd Two Speed Starter";
				case StarterType.UserTwoSpeed4:
					return "4th Two Speed Starter";
				case StarterType.UserTwoSpeed5:
					return "5th Two Speed Starter";

				case StarterType.UserTwoStep1:
					return "1st Two Step Starter";
				case StarterType.UserTwoStep2:
					return "2nd Two Step Starter";
				case StarterType.UserTwoStep3:
					return "3rd Two Step Starter";
				case StarterType.UserTwoStep4:
					return "4th Two Step Starter";
				case StarterType.UserTwoStep5:
					return "5th Two Step Starter";

				case StarterType.UserCustom1:
					return "1st Custom Starter";
				case StarterType.UserCustom2:
					return "2nd Custom Starter";
				case StarterType.UserCustom3:
					return "3rd Custom Starter";
				case StarterType.UserCustom4:
					return "4th Custom Starter";
				case StarterType.UserCustom5:
					return "5th Custom Starter";

				// An unlisted StarterType shows its name or number in parentheses, e.g. a number
				// with no member, such as 99, shows "(99)".
				default:
					return string.Format("({0})", it);
			}
		}


		public static string ToDisplayString(this TransferMode it)
		{
			switch (it)
			{
				case TransferMode.BumplessMode:
					return "Bumpless Mode";
				case TransferMode.BumpMode:
					return "Bump Mode";
				default:
					return string.Format("({0})", it);
			}
		}

		/// <summary>
		/// Disable shares the default branch, so any unlisted or out-of-range value also shows
		/// "Disable" rather than appearing in parentheses.
		/// </summary>
		public static string ToDisplayString(this DiagnosticType it)
		{
			switch (it)
			{
				case DiagnosticType.LatchedAlarm:
					return "Latched Alarm";
				case DiagnosticType.Fault:
					return "Fault";
				case DiagnosticType.Disable:
				default:
					return "Disable";
			}
		}

		/// <summary>
		/// The counts Once to FourTimes show as the digits "1" to "4", while Manual and Unlimited
		/// show as words.
		/// </summary>
		public static string ToDisplayString(this AttemptCount it)
		{
			switch (it)
			{
				case AttemptCount.Manual:
					return "Manual";
				case AttemptCount.Once:
					return "1";
				case AttemptCount.Twice:
					return "2";
				case AttemptCount.Thrice:
					return "3";
				case AttemptCount.FourTimes:
					return "4";
				case AttemptCount.Unlimited:
					return "Unlimited";
				default:
					return string.Format("({0})", it);
			}
		}

		/// <summary>
		/// Same shape as the DiagnosticType labels: only LatchedAlarm and Fault get their own text,
		/// and everything else shows "Disable".
		/// </summary>
		public static string ToDisplayString(this InverterFaultType it)
		{
			switch (it)
			{
				case InverterFaultType.LatchedAlarm:
					return "Latched Alarm";
				case InverterFaultType.Fault:
					return "Fault";
				case InverterFaultType.Disable:
				default:
					return "Disable";
			}
		}

		/// <summary>
		/// Each base member maps to itself and each of the five user variants maps to its family's
		/// base. Calling it again on its own result therefore returns the same value.
		/// </summary>
		public static StarterType ToGeneralStarterType(this StarterType it)
		{
			switch (it)
			{
				case StarterType.OverloadRelay:
					return StarterType.OverloadRelay;
				case StarterType.DirectStarter:
				case StarterType.UserDirect1:
				case StarterType.UserDirect2:
				case StarterType.UserDirect3:
				case StarterType.UserDirect4:
				case StarterType.UserDirect5:
					return StarterType.DirectStarter;
				case StarterType.ReverseStarter:
				case StarterType.UserReverse1:
				case StarterType.UserReverse2:
				case StarterType.UserReverse3:
				case StarterType.UserReverse4:
				case StarterType.UserReverse5:
					return StarterType.ReverseStarter;
				case StarterType.TwoSpeedStarter:
				case StarterType.UserTwoSpeed1:
				case StarterType.UserTwoSpeed2:
				case StarterType.UserTwoSpeed3:
				case StarterType.UserTwoSpeed4:
				case StarterType.UserTwoSpeed5:
					return StarterType.TwoSpeedStarter;
				case StarterType.TwoStepStarter:
				case StarterType.UserTwoStep1:
				case StarterType.UserTwoStep2:
				case StarterType.UserTwoStep3:
				case StarterType.UserTwoStep4:
				case StarterType.UserTwoStep5:
					return StarterType.TwoStepStarter;
				case StarterType.CustomStarter:
				case StarterType.UserCustom1:
				case StarterType.UserCustom2:
				case StarterType.UserCustom3:
				case StarterType.UserCustom4:
				case StarterType.UserCustom5:
					return StarterType.CustomStarter;
				// The input is returned unchanged, so a value outside the listed members passes
				// straight through, e.g. (StarterType)999 stays 999 rather than being mapped to a
				// family.
				default:
					return it;
			}
		}
	}
}
