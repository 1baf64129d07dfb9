/*
 * Turns a DipStatus into a display colour. Dip gives EnableColor, and any other status gives
 * DisableColor. Non-DipStatus input, including null, also gives DisableColor. ParseHandler returns
 * Transparent for any input.
 */
namespace LanvoNix.View.A3700N.Measure.Abbr {
	using LanvoNix.Modbus.A3700N.Measure.Abbr;
	using LanvoNix.View.Parsers;
	using System.Drawing;

	public class ProviderDipStatus : IParseProvider {
		public Color EnableColor { get; set; }
		public Color DisableColor { get; set; }

		/// <summary>
		/// Both colours default to Transparent, so this provider shows no colour until they are
		/// set.
		/// </summary>
		public ProviderDipStatus() : this(Color.Transparent, Color.Transparent) { }

		public ProviderDipStatus(Color enableColor, Color disableColor) {
			this.EnableColor = enableColor;
			this.DisableColor = disableColor;
		}

		public object ParseHandler(object value) {
			return Color.Transparent;
		}

		public object FormatHandler(object value) {
			if (value is DipStatus) {
				DipStatus ds = (DipStatus)value;
				return (ds == DipStatus.Dip ? this.EnableColor : this.DisableColor);
			} else return this.DisableColor;
		}
	}
}
