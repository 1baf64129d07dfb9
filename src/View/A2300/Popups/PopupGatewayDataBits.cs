/*
 * Popup menu control that offers a choice between 7 and 8 data bits. The constructor tags each
 * button with its GatewayDataBits value and relabels it through ConfigGWEx. A click on either
 * button stores that tag in Value and raises Closing, so the host can close the popup and read
 * Value. Before showing the popup, the host sets Value and calls WorkOnOpening, which focuses the
 * matching button.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2300.Config;

#endregion

namespace LanvoNix.View.A2300.Popups
{
	#region Class PopupGatewayDataBits

	[ToolboxItem(false)]
	public class PopupGatewayDataBits : UserControl,
		IMenuControl
	{
		#region Fields

		private Panel panel1;
		private UserButton usDataBits8;
		private UserButton usDataBits7;
		private UserShape userShape1;
		private IContainer components = null;

		#endregion // Fields

		#region Properties

		public object Source { get; set; }

		public GatewayDataBits Value { get; set; }

		#endregion // Properties

		#region Events

		public event ToolStripDropDownClosingEventHandler Closing;


		#endregion // Events

		#region Ctor

		public PopupGatewayDataBits()
		{
			// The buttons are created here, so the Tag and Text assignments must follow this call;
			// the new Text replaces the designer labels.
			InitializeComponent();

			this.usDataBits7.Tag = GatewayDataBits._7Bits;
			this.usDataBits8.Tag = GatewayDataBits._8Bits;

			this.usDataBits7.Text = ConfigGWEx.ToDisplayString (GatewayDataBits._7Bits);
			this.usDataBits8.Text = ConfigGWEx.ToDisplayString (GatewayDataBits._8Bits);
		}

		#endregion // Ctor

		#region Event Handler

		private void ubDefault_Click(object sender, EventArgs e)
		{
			var ctrl = sender as Control;
			if (ctrl != null)
			{
				// A sender without a GatewayDataBits tag falls back to _8Bits; clicking
				// usDataBits7, for example, sets Value to _7Bits.
				Value = (ctrl.Tag as GatewayDataBits? ?? GatewayDataBits._8Bits);

				if (Closing != null)
				{
					var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
					args.Cancel = false;

					this.Closing(this, args);
				}
			}
		}

		#endregion // Event Handler

		#region Public Methods

		public void WorkOnOpening()
		{
			// Untagged buttons compare as _8Bits; if no button matches Value, focus is left
			// unchanged.
			var button = this.panel1.Controls.OfType<UserButton>()
				.FirstOrDefault(f => (f.Tag as GatewayDataBits? ?? GatewayDataBits._8Bits) == Value);
			if (button != null)
				button.Select();
		}

		#endregion // Public Methods

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.usDataBits8 = new UserButton();
			this.usDataBits7 = new UserButton();
			this.userShape1 = new UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = SystemColors.Window;
			this.panel1.Controls.Add(this.usDataBits8);
			this.panel1.Controls.Add(this.usDataBits7);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(4);
			this.panel1.Size = new Size(136, 62);
			this.panel1.TabIndex = 0;
			// 
			// usDataBits8
			// 
			this.usDataBits8.BackColor = SystemColors.ButtonFace;
			this.usDataBits8.BorderColor = SystemColors.ButtonFace;
			this.usDataBits8.Location = new Point(6, 33);
			this.usDataBits8.Margin = new Padding(2);
			this.usDataBits8.Name = "usDataBits8";
			this.usDataBits8.Size = new Size(124, 23);
			this.usDataBits8.TabIndex = 1;
			this.usDataBits8.Text = "8 Bits";
			this.usDataBits8.UseMnemonic = false;
			this.usDataBits8.Click += new EventHandler(this.ubDefault_Click);
			// 
			// usDataBits7
			// 
			this.usDataBits7.BackColor = SystemColors.ButtonFace;
			this.usDataBits7.BorderColor = SystemColors.ButtonFace;
			this.usDataBits7.Location = new Point(6, 6);
			this.usDataBits7.Margin = new Padding(2);
			this.usDataBits7.Name = "usDataBits7";
			this.usDataBits7.Size = new Size(124, 23);
			this.usDataBits7.TabIndex = 0;
			this.usDataBits7.Text = "7 Bits";
			this.usDataBits7.UseMnemonic = false;
			this.usDataBits7.Click += new EventHandler(this.ubDefault_Click);
			// 
			// userShape1
			// 
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BorderCorner = 0;
			this.userShape1.CustomObject = null;
			this.userShape1.Dock = DockStyle.Top;
			this.userShape1.ForeColor = SystemColors.Window;
			this.userShape1.Location = new Point(1, 1);
			this.userShape1.Name = "userShape1";
			this.userShape1.Shape = UserShape.ShapeType.Label;
			this.userShape1.Size = new Size(136, 15);
			this.userShape1.TabIndex = 3;
			this.userShape1.Text = "Data Bits";
			// 
			// PopupGatewayDataBits
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new Font("Segoe UI", 9F);
			this.Name = "PopupGatewayDataBits";
			this.Padding = new Padding(1);
			this.Size = new Size(138, 79);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion // Component Designer generated code
	}

	#endregion // Class PopupGatewayDataBits
}
