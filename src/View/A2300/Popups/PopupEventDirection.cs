/*
 * Popup choosing Over or Under as an EventDirection. The constructor stores each value in its
 * button's Tag, a click copies that tag into Value and raises Closing with reason ItemClicked, and
 * WorkOnOpening selects the button matching Value, which the caller sets first.
 */
namespace LanvoNix.View.A2300.Popups {

	using System;
	using System.Linq;
	using System.ComponentModel;
	using System.Windows.Forms;
	using LanvoNix.Presentation;
	using Mod = LanvoNix.Modbus.A2300.Event;

	[ToolboxItem(false)]
	public partial class PopupEventDirection : UserControl, IMenuControl {

		public PopupEventDirection() {
			InitializeComponent();
			usOver.Tag = Mod.EventDirection.Over;
			usUnder.Tag = Mod.EventDirection.Under;
		}

		#region IMenuControl implement
		public object Source { get; set; }
		public Mod.EventDirection Value { get; set; }

		public event ToolStripDropDownClosingEventHandler Closing;
		#endregion

		public string Title {
			get { return usTitle.Text; }
			// Blank or null titles are ignored, leaving the current label.
			set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
		}

		private void ubDefault_Click(object sender, EventArgs e) {
			var btn = sender as Control;
			if (btn == null) return;
			// A Tag of another type gives default(EventDirection).
			Value = (btn.Tag as Nullable<Mod.EventDirection>).GetValueOrDefault();
			if (Closing != null) {
				var _e = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
				_e.Cancel = false;
				Closing(this, _e);
			}
		}

		public void WorkOnOpening() {
			var btn = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as Mod.EventDirection?).GetValueOrDefault() == Value).FirstOrDefault();
			if (btn != null) btn.Select();
		}
	}
}
