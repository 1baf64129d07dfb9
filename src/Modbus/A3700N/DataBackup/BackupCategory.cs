using System.Collections.Generic;
using LanvoNix.Modbus.A3700N.Event;

namespace LanvoNix.Modbus.A3700N.DataBackup {

	public static class BackupCategoryEx {
		public static string ToDisplayString(this BackupCategory it) {
			switch (it) {
			case BackupCategory.Measurement: return "Measurement";
			case BackupCategory.Energy: return "Energy";
			case BackupCategory.Event: return "Event";
			case BackupCategory.Network: return "Network";
			case BackupCategory.RSTP: return "RSTP Details";
			case BackupCategory.System: return "System";
			case BackupCategory.CustomEvent: return "Custom Event";
			case BackupCategory.Module: return "Module";
			case BackupCategory.None: return string.Empty;
			}
			return string.Empty;
		}

		public static ushort ToWeight(this BackupCategory it) {
			switch (it) {
			case BackupCategory.Module:		return 0;

			case BackupCategory.Measurement:	return 10;
			case BackupCategory.Energy:		return 11;
			case BackupCategory.Event:		return 12;
			case BackupCategory.System:		return 13;
			case BackupCategory.CustomEvent:	return 14;
			case BackupCategory.RSTP:		return 15;
			case BackupCategory.Network:		return 16;

			case BackupCategory.None:		return 100;
			}
			return 100;
		}

		public static bool IsValid(this BackupCategory it) {
			switch (it) {
			case BackupCategory.None:			return false;
			}
			return true;
		}

		public static bool IsCompressionRequired(this BackupCategory it) {
			switch (it) {
			case BackupCategory.CustomEvent:
				return true;
			}
			return false;
		}
	}


	public static class BackupCategoryGroupExtensions {
		public static string ToDisplayString(this BackupCategoryGroup	it	) {
			switch (it) {
			case BackupCategoryGroup.Main:		return "Main Setup";
			case BackupCategoryGroup.Unit:		return "Module Setup";
			}
			return string.Empty;
		}

		public static IEnumerable<BackupCategory> GetSubItems(this BackupCategoryGroup it) {
			switch (it) {
			case BackupCategoryGroup.Main:
				yield return BackupCategory.Measurement;
				yield return BackupCategory.Energy;
				yield return BackupCategory.Event;
				yield return BackupCategory.Network;
				yield return BackupCategory.RSTP;
				yield return BackupCategory.System;
				yield return BackupCategory.CustomEvent;
				break;
			case BackupCategoryGroup.Unit:
				yield return BackupCategory.Module;
				break;
			default:
				break;
			}
		}
	}
}
