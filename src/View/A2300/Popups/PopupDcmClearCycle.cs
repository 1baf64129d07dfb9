/*
 * Shows a popup of DCM clear cycle choices: each button carries a DcmClearCycleType in its Tag, a
 * click stores that value in Value and raises Closing, and WorkOnOpening highlights the button for
 * the current Value. The host should set Value before WorkOnOpening and read it once Closing
 * fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2300.Config;

namespace LanvoNix.View.A2300.Popups
{
	[ToolboxItem(false)]
	public partial class PopupDcmClearCycle : UserControl, IMenuControl
	{
		public PopupDcmClearCycle()
		{
			InitializeComponent();
			// Tag holds the enum value read back by the click handler and WorkOnOpening; the text
			// from ToDisplayString replaces whatever the designer set.
			usNone.Tag = DcmClearCycleType.None;
			usNone.Text = ControlDCMEx.ToDisplayString(DcmClearCycleType.None);
			usClearValues.Tag = DcmClearCycleType.ClearValues;
			usClearValues.Text = ControlDCMEx.ToDisplayString(DcmClearCycleType.ClearValues);
			usClearAll.Tag = DcmClearCycleType.ClearAll;
			usClearAll.Text = ControlDCMEx.ToDisplayString(DcmClearCycleType.ClearAll);
		}

		private void ubDefault_Click(object sender, EventArgs e)
		{
			var c = sender as Control;
			if (c == null) return;
			// A null Tag, or one of another type, gives the enum's zero value instead of throwing.
			this.Value = (c.Tag as DcmClearCycleType?).GetValueOrDefault();

			if(this.Closing != null)
			{
				var ex = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
				ex.Cancel = false;
				// Raised with reason ItemClicked and Cancel false so the host closes the
				// drop-down.
				this.Closing.Invoke(this, ex);
			}
		}

		#region IMenuControl Members
		public object Source { get; set; }

		public DcmClearCycleType Value { get; set; }

		public event ToolStripDropDownClosingEventHandler Closing;

		public void WorkOnOpening()
		{
			var b = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as DcmClearCycleType?).GetValueOrDefault() == this.Value).FirstOrDefault();
			if (b != null) b.Select();
		}
		#endregion
	}
}
