/*
 * Popup menu control for picking one of five GatewayDataType values. Each button is tagged with
 * its enum value and labelled with that value's ToString, so the visible text is the member name.
 * A click copies the button's tag into Value and raises Closing with reason ItemClicked, letting
 * the host close the popup and read Value. WorkOnOpening, called after the host sets Value,
 * focuses the button that matches it.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;

#endregion

namespace LanvoNix.View.A2300.Popups
{
	#region Class PopupGatewayDataType

	[ToolboxItem(false)]
	public class PopupGatewayDataType : UserControl, 
		IMenuControl
	{
		#region Fields

		private Panel panel1;
		private UserButton usUInt16;
		private UserButton usInt16;
		private UserShape userShape1;
		private UserButton usFloat32;
		private UserButton usUInt32;
		private UserButton usInt32;
		private IContainer components = null;

		#endregion // Fields

		#region Properties

		public object Source { get; set; }

		public GatewayDataType Value { get; set; }

		#endregion // Properties

		#region Events

		public event ToolStripDropDownClosingEventHandler Closing;


		#endregion // Events

		#region Ctor

		public PopupGatewayDataType()
		{
			// The buttons exist only after this call, so tagging and relabelling must come after
			// it; the new Text replaces the designer labels.
			InitializeComponent();

			this.usInt16.Tag = GatewayDataType.INT16;
			this.usUInt16.Tag = GatewayDataType.UINT16;
			this.usInt32.Tag = GatewayDataType.INT32;
			this.usUInt32.Tag = GatewayDataType.UINT32;
			this.usFloat32.Tag = GatewayDataType.FLOAT32;

			this.usInt16.Text = GatewayDataType.INT16.ToString();
			this.usUInt16.Text = GatewayDataType.UINT16.ToString();
			this.usInt32.Text = GatewayDataType.INT32.ToString();
			this.usUInt32.Text = GatewayDataType.UINT32.ToString();
			this.usFloat32.Text = GatewayDataType.FLOAT32.ToString();
		}

		#endregion // Ctor

		#region Event Handler

		private void ubDefault_Click(object sender, EventArgs e)
		{
			var ctrl = sender as Control;
			if (ctrl != null)
			{
				// A sender without a GatewayDataType tag yields default(GatewayDataType), the
				// enum's zero value.
				Value = (ctrl.Tag as GatewayDataType? ?? default(GatewayDataType));

				// With no subscribers the choice is still stored in Value, but nothing asks the
				// popup to close.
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
			// Searches panel1's buttons in the order they were added, not in screen order; each
			// tag is distinct, so the first match is the only match.
			var button = this.panel1.Controls.OfType<UserButton>()
				.FirstOrDefault(f => (f.Tag as GatewayDataType? ?? default(GatewayDataType)) == Value);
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
			this.usUInt16 = new UserButton();
			this.usFloat32 = new UserButton();
			this.usUInt32 = new UserButton();
			this.usInt32 = new UserButton();
			this.usInt16 = new UserButton();
			this.userShape1 = new UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = SystemColors.Window;
			this.panel1.Controls.Add(this.usUInt16);
			this.panel1.Controls.Add(this.usFloat32);
			this.panel1.Controls.Add(this.usUInt32);
			this.panel1.Controls.Add(this.usInt32);
			this.panel1.Controls.Add(this.usInt16);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(4);
			this.panel1.Size = new Size(136, 143);
			this.panel1.TabIndex = 0;
			// 
			// usUInt16
			// 
			this.usUInt16.BackColor = SystemColors.ButtonFace;
			this.usUInt16.BorderColor = SystemColors.ButtonFace;
			this.usUInt16.Location = new Point(6, 33);
			this.usUInt16.Margin = new Padding(2);
			this.usUInt16.Name = "usUInt16";
			this.usUInt16.Size = new Size(124, 23);
			this.usUInt16.TabIndex = 1;
			this.usUInt16.Text = "UINT16";
			this.usUInt16.UseMnemonic = false;
			this.usUInt16.Click += new EventHandler(this.ubDefault_Click);
			// 
			// usFloat32
			// 
			this.usFloat32.BackColor = SystemColors.ButtonFace;
			this.usFloat32.BorderColor = SystemColors.ButtonFace;
			this.usFloat32.Location = new Point(6, 114);
			this.usFloat32.Margin = new Padding(2);
			this.usFloat32.Name = "usFloat32";
			this.usFloat32.Size = new Size(124, 23);
			this.usFloat32.TabIndex = 4;
			this.usFloat32.Text = "FLOAT32";
			this.usFloat32.UseMnemonic = false;
			this.usFloat32.Click += new EventHandler(this.ubDefault_Click);
			// 
			// usUInt32
			// 
			this.usUInt32.BackColor = SystemColors.ButtonFace;
			this.usUInt32.BorderColor = SystemColors.ButtonFace;
			this.usUInt32.Location = new Point(6, 87);
			this.usUInt32.Margin = new Padding(2);
			this.usUInt32.Name = "usUInt32";
			this.usUInt32.Size = new Size(124, 23);
			this.usUInt32.TabIndex = 3;
			this.usUInt32.Text = "UINT32";
			this.usUInt32.UseMnemonic = false;
			this.usUInt32.Click += new EventHandler(this.ubDefault_Click);
			// 
			// usInt32
			// 
			this.usInt32.BackColor = SystemColors.ButtonFace;
			this.usInt32.BorderColor = SystemColors.ButtonFace;
			this.usInt32.Location = new Point(6, 60);
			this.usInt32.Margin = new Padding(2);
			this.usInt32.Name = "usInt32";
			this.usInt32.Size = new Size(124, 23);
			this.usInt32.TabIndex = 2;
			this.usInt32.Text = "INT32";
			this.usInt32.UseMnemonic = false;
			this.usInt32.Click += new EventHandler(this.ubDefault_Click);
			// 
			// usInt16
			// 
			this.usInt16.BackColor = SystemColors.ButtonFace;
			this.usInt16.BorderColor = SystemColors.ButtonFace;
			this.usInt16.Location = new Point(6, 6);
			this.usInt16.Margin = new Padding(2);
			this.usInt16.Name = "usInt16";
			this.usInt16.Size = new Size(124, 23);
			this.usInt16.TabIndex = 0;
			this.usInt16.Text = "INT16";
			this.usInt16.UseMnemonic = false;
			this.usInt16.Click += new EventHandler(this.ubDefault_Click);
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
			this.userShape1.Text = "Data Type";
			// 
			// PopupGatewayDataType
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new Font("Segoe UI", 9F);
			this.Name = "PopupGatewayDataType";
			this.Padding = new Padding(1);
			this.Size = new Size(138, 160);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion // Component Designer generated code
	}

	#endregion // Class PopupGatewayDataType
}
