/*
 * Shows a popup for choosing a DigitalInputEvent, labelled with the enum member names. Clicking a
 * button copies its Tag into Value and raises Closing. WorkOnOpening selects the button whose Tag
 * equals the current Value, so the host sets Value first and reads it back when Closing fires.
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
	public partial class PopupDigitalInputEvent : UserControl, IMenuControl
	{
		public PopupDigitalInputEvent()
		{
			InitializeComponent();
			usDIOff.Tag = DigitalInputEvent.Off;
			usDIOff.Text = DigitalInputEvent.Off.ToString();
			usDIClose.Tag = DigitalInputEvent.Close;
			usDIClose.Text = DigitalInputEvent.Close.ToString();
			usDIOpen.Tag = DigitalInputEvent.Open;
			usDIOpen.Text = DigitalInputEvent.Open.ToString();
			usDIBoth.Tag = DigitalInputEvent.Both;
			usDIBoth.Text = DigitalInputEvent.Both.ToString();
		}

		private void ubDefault_Click(object sender, EventArgs e)
		{
			var c = sender as Control;
			if (c == null) return;
			// A null Tag, or one of another type, becomes the enum's zero value.
			this.Value = (c.Tag as DigitalInputEvent?).GetValueOrDefault();

			if(this.Closing != null)
			{
				var ex = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
				ex.Cancel = false;
				this.Closing.Invoke(this, ex);
			}
		}

		#region IMenuControl Members
		/// <summary>
		/// Kept for the host; nothing in this class reads it.
		/// </summary>
		public object Source { get; set; }

		public DigitalInputEvent Value { get; set; }

		public event ToolStripDropDownClosingEventHandler Closing;

		public void WorkOnOpening()
		{
			// Buttons are searched in panel1's Controls order and the first match wins; if none
			// matches, nothing is selected.
			var b = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as DigitalInputEvent?).GetValueOrDefault() == this.Value).FirstOrDefault();
			if (b != null) b.Select();
		}
		#endregion
	}
}
