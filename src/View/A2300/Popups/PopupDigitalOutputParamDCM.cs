/*
 * Lets the user pick one of four DigitalOutputParamDCM values. The constructor tags each button
 * with its value, a click stores that tag in Value and raises Closing, and WorkOnOpening selects
 * the button matching Value, so Value should be set before opening.
 */
namespace LanvoNix.View.A2300.Popups {

	using System;
	using System.Linq;
	using System.ComponentModel;
	using System.Windows.Forms;
	using LanvoNix.Presentation;
	using Mod = LanvoNix.Modbus.A2300.Config;

	[ToolboxItem(false)]
	public partial class PopupDigitalOutputParamDCM : UserControl, IMenuControl {

		public PopupDigitalOutputParamDCM() {
			InitializeComponent();

			usModeNo.Tag = Mod.DigitalOutputParamDCM.No;
			usModeVoltage.Tag = Mod.DigitalOutputParamDCM.Voltage;
			usModeCurrent.Tag = Mod.DigitalOutputParamDCM.Current;
			usModeBoth.Tag = Mod.DigitalOutputParamDCM.All;
		}

		#region IMenuControl implement

		public object Source { get; set; }
		public Mod.DigitalOutputParamDCM Value { get; set; }

		public event ToolStripDropDownClosingEventHandler Closing;

		#endregion

		private void ubDefault_Click(object sender, EventArgs e) {
			var btn = sender as Control;
			if (btn == null) return;
			// A Tag that is not this enum yields default(DigitalOutputParamDCM) instead of
			// throwing.
			Value = (btn.Tag as Nullable<Mod.DigitalOutputParamDCM>).GetValueOrDefault();
			if (Closing != null) {
				var _e = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
				_e.Cancel = false;
				Closing(this, _e);
			}
		}

		public void WorkOnOpening() {
			// A button without an enum Tag never matches, because a lifted == with one null side
			// is false.
			var btn = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as Mod.DigitalOutputParamDCM?) == Value).FirstOrDefault();
			if (btn != null) btn.Select();
		}
	}
}
