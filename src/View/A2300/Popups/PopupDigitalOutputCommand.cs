/*
 * Shows a two-button popup for choosing Low or High as a DigitalOutputCommand. A click stores the
 * button's Tag in Value and raises Closing. WorkOnOpening selects the button that matches Value.
 * The title can be replaced per use.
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
	public partial class PopupDigitalOutputCommand : UserControl, IMenuControl
	{
		public string Title
		{
			get { return this.usTitle.Text; }
			// A null or blank value is ignored, so the title keeps its previous text.
			set { if (!string.IsNullOrWhiteSpace(value)) this.usTitle.Text = value; }
		}

		public PopupDigitalOutputCommand()
		{
			InitializeComponent();
			// Only Tags are set here; the button labels come from the designer.
			usLow0.Tag = DigitalOutputCommand.Low;
			usHigh1.Tag = DigitalOutputCommand.High;
		}

		private void ubDefault_Click(object sender, EventArgs e)
		{
			var c = sender as Control;
			if (c == null) return;
			this.Value = (c.Tag as DigitalOutputCommand?).GetValueOrDefault();

			if(this.Closing != null)
			{
				var ex = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
				ex.Cancel = false;
				// The host receives reason ItemClicked with Cancel false and can then read Value.
				this.Closing.Invoke(this, ex);
			}
		}

		#region IMenuControl Members
		public object Source { get; set; }

		public DigitalOutputCommand Value { get; set; }

		public event ToolStripDropDownClosingEventHandler Closing;

		public void WorkOnOpening()
		{
			var b = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as DigitalOutputCommand?).GetValueOrDefault() == this.Value).FirstOrDefault();
			if (b != null) b.Select();
		}
		#endregion
	}
}
