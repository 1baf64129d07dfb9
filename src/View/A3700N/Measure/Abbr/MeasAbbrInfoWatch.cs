/*
 * Keeps FaultTestText in step with FaultTest. When FaultTest raises a change for its Parameter
 * property, the handler writes the display string of a FaultTestSelection into FaultTestText with
 * the default state. Any other parameter value, including null, clears the text.
 */
namespace LanvoNix.View.A3700N.Measure.Abbr {
	using LanvoNix.Modbus.A3700N.Measure.Abbr;
	using System.ComponentModel;
	using System.Linq.Expressions;

	public class MeasAbbrInfoWatch : Watchable<StuffMeasAbbrInfo> {
		public XObject FaultTest { get; set; } = null;
		public XObject MeasurementIndex { get; set; } = null;
		public XObject FaultTestText { get; set; } = null;

		public MeasAbbrInfoWatch() : base() {
			this.FaultTest.PropertyChanged += this.FaultTest_PropertyChanged;
		}

		void FaultTest_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Only a Parameter change refreshes the text; every other property notification
			// returns early.
			if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

			if (FaultTest.Parameter is FaultTestSelection) {
				FaultTestSelection fts = (FaultTestSelection)FaultTest.Parameter;
				FaultTestText.SetValue(FaultTestSelectionEx.ToDisplayString(fts), XObjectState.Default);
			} else {
				// Clearing here keeps text from an earlier selection from staying on screen.
				FaultTestText.SetValue(string.Empty, XObjectState.Default);
			}
		}
	}
}
