using System;
using System.Linq;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3700N.Main;

namespace LanvoNix.Modbus.A3700N.Measure {
	public enum ContactStatus {  // DO physical value
		Open = 0,	// OPEN
		Closed = 1,	// CLOSE
	}

	public static class ContactStatusEx {
		public static string ToDisplayString(this ContactStatus it) {
			switch (it) {
			case ContactStatus.Open:		return "0";
			case ContactStatus.Closed:		return "1";
			}
			return string.Format("'{0}'", it);
		}
	}

	public enum PfStatus {
		None = 0,		// --- display '―'
		Lead = 1,		// lead
		Lag = 2,		// lag
		Invalid = 3		// No Load
	}

	public static class PfStatusEx {
		public static string ToDisplayString(this PfStatus it) {
			switch (it) {
			case PfStatus.None:		return "―";
			case PfStatus.Lead:		return "Lead";
			case PfStatus.Lag:		return "Lag";
			case PfStatus.Invalid:	return "No Load";
			}
			return string.Format("'{0}'", it);
		}
	}

	public enum OverFlagStatus {	// AI over-measured
		None = 0,
		Over = 1,
	}

	public static class OverFlagStatusEx {
		public static string ToDisplayString(this OverFlagStatus it) {
			switch (it) {
			case OverFlagStatus.None:		return "None";
			case OverFlagStatus.Over:		return "Over";
			}
			return string.Format("'{0}'", it);
		}
	}

	public enum HoldingStatus {
		Normal = 0,
		Holding = 1,
	}

	public static class HoldingStatusEx {
		public static string ToDisplayString(this HoldingStatus it) {
			switch (it) {
			case HoldingStatus.Normal:		return "Normal";
			case HoldingStatus.Holding:		return "Holding";
			}
			return string.Format("'{0}'", it);
		}
	}

	public enum DualityError {
		Normal = 0,
		Error = 1,
	}

	public static class DualityErrorEx {
		public static string ToDisplayString(this DualityError it) {
			switch (it) {
			case DualityError.Normal:		return "Normal";
			case DualityError.Error:		return "Error";
			}
			return string.Format("'{0}'", it);
		}
	}

	public sealed class ItemHarmonics {
		public static readonly int Size = 51;

		public	float[]		HarmonicsA		{ get; set; }
		public	float[]		HarmonicsB		{ get; set; }
		public	float[]		HarmonicsC		{ get; set; }
		public	float		ThdA			{ get; set; }
		public	float		ThdB			{ get; set; }
		public	float		ThdC			{ get; set; }

		public ItemHarmonics() {
			HarmonicsA = new float[Size];
			HarmonicsB = new float[Size];
			HarmonicsC = new float[Size];
		}

		public void Calculate() {
			ThdA = GetThd(HarmonicsA);
			ThdB = GetThd(HarmonicsB);
			ThdC = GetThd(HarmonicsC);
		}

		private float GetThd(float[] values) {
			if(values == null)
				return 0.00F;
			if(Math.Abs(values.ElementAtOrDefault(1)) < 1E-9)
				return 0.00F;
			return (float)Math.Sqrt(values.Skip(2).Sum(f => f * f)) / values.ElementAtOrDefault(1) * 100.00F;
		}
	}

	public sealed class StuffHarmonics {
		public WiringMode WiringMode { get; set; }
		public ItemHarmonics VSingle { get; set; }
		public ItemHarmonics ISingle { get; set; }
	}
}
