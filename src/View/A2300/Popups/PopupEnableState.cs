/*
 * Two-button popup choosing an EnableState. Each button carries its value in Tag, a click copies
 * it into Value and raises Closing with reason ItemClicked, and WorkOnOpening selects the button
 * whose tag equals the Value set beforehand.
 */
namespace LanvoNix.View.A2300.Popups {

	using System;
	using System.Linq;
	using System.ComponentModel;
	using System.Windows.Forms;
	using LanvoNix.Presentation;
	using Mod = LanvoNix.Modbus;

	[ToolboxItem(false)]
	public partial class PopupEnableState : UserControl, IMenuControl {

		public PopupEnableState() {
			InitializeComponent();
			usDisabled.Tag = Mod.EnableState.Disable;
			usEnabled.Tag = Mod.EnableState.Enable;
		}

		#region IMenuControl implement
		public object Source { get; set; }
		public Mod.EnableState Value { get; set; }

		public event ToolStripDropDownClosingEventHandler Closing;
		#endregion

		public string Title {
			get { return usTitle.Text; }
			// Null, empty or whitespace input is ignored, so the previous title stays.
			set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
		}

		private void ubDefault_Click(object sender, EventArgs e) {
			var btn = sender as Control;
			if (btn == null) return;
			// A Tag of another type gives default(EnableState).
			Value = (btn.Tag as Nullable<Mod.EnableState>).GetValueOrDefault();
			if (Closing != null) {
				var _e = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
				_e.Cancel = false;
				Closing(this, _e);
			}
		}

		public void WorkOnOpening() {
			var btn = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as Mod.EnableState?).GetValueOrDefault() == Value).FirstOrDefault();
			if (btn != null) btn.Select();
		}
	}
}
