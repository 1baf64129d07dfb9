/*
 * Turns a FaultState into a display colour. Fault gives EnableColor, and every other state gives
 * DisableColor. Non-FaultState input, including null, also gives DisableColor. ParseHandler
 * ignores its input and returns Transparent.
 */
namespace LanvoNix.View.A3700N.Measure.Abbr {
	using LanvoNix.Modbus.A3700N.Measure.Abbr;
	using LanvoNix.View.Parsers;
	using System.Drawing;

	public class ProviderNetworkFault : IParseProvider {
		public Color EnableColor { get; set; }
		public Color DisableColor { get; set; }

		/// <summary>
		/// With this constructor both colours are Transparent until they are assigned.
		/// </summary>
		public ProviderNetworkFault() : this(Color.Transparent, Color.Transparent) { }

		public ProviderNetworkFault(Color enableColor, Color disableColor) {
			this.EnableColor = enableColor;
			this.DisableColor = disableColor;
		}

		public object ParseHandler(object value) {
			return Color.Transparent;
		}

		public object FormatHandler(object value) {
			if (value is FaultState) {
				FaultState state = (FaultState)value;
				return (state == FaultState.Fault ? this.EnableColor : this.DisableColor);
			} else return this.DisableColor;
		}
	}
}
