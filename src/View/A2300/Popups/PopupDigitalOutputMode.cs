/*
 * Shows a popup for choosing a DigitalOutputMode. The constructor binds four buttons to Latch,
 * Periodic, UncountablePulse and CountablePulse through their Tags and labels them with
 * ToDisplayString. A click stores the chosen mode in Value and raises Closing. WorkOnOpening
 * selects the button for the current Value, so Value should be set before the popup opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Popups
{
	[ToolboxItem(false)]
	public partial class PopupDigitalOutputMode : UserControl, IMenuControl
	{
		public PopupDigitalOutputMode()
		{
			InitializeComponent();
			// Designer labels are overwritten by ToDisplayString, so the displayed text follows
			// the enum helper.
			usLatch.Tag = DigitalOutputMode.Latch;
			usLatch.Text = DigitalOutputMode.Latch.ToDisplayString();
			usPeriodic.Tag = DigitalOutputMode.Periodic;
			usPeriodic.Text = DigitalOutputMode.Periodic.ToDisplayString();
			usUncountablePulse.Tag = DigitalOutputMode.UncountablePulse;
			usUncountablePulse.Text = DigitalOutputMode.UncountablePulse.ToDisplayString();
			usCountablePulse.Tag = DigitalOutputMode.CountablePulse;
			usCountablePulse.Text = DigitalOutputMode.CountablePulse.ToDisplayString();
		}

		private void ubDefault_Click(object sender, EventArgs e)
		{
			var c = sender as Control;
			if (c == null) return;
			// A Tag that is not a DigitalOutputMode falls back to the enum's zero value.
			this.Value = (c.Tag as DigitalOutputMode?).GetValueOrDefault();

			if(this.Closing != null)
			{
				var ex = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
				ex.Cancel = false;
				this.Closing.Invoke(this, ex);
			}
		}

		#region IMenuControl Members
		public object Source { get; set; }

		public DigitalOutputMode Value { get; set; }

		public event ToolStripDropDownClosingEventHandler Closing;

		public void WorkOnOpening()
		{
			// Finds the first button in panel1 whose Tag equals Value; when no button matches, the
			// selection is left unchanged.
			var b = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as DigitalOutputMode?).GetValueOrDefault() == this.Value).FirstOrDefault();
			if (b != null) b.Select();
		}
		#endregion
	}
}
