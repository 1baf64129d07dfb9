/*
 * Popup menu control for choosing one of four GatewayEndianType byte and word orders. The
 * constructor tags the buttons with those values and labels them through the ToDisplayString
 * extension, replacing the designer's placeholder texts. A click stores the button's tag in Value
 * and raises Closing with reason ItemClicked, so the host can close the popup and read the choice.
 * Before showing the popup, the host sets Value and calls WorkOnOpening to focus the matching
 * button.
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
	#region Class PopupGatewayEndianType

	[ToolboxItem(false)]
	public class PopupGatewayEndianType : UserControl,
		IMenuControl
	{
		#region Fields

		private Panel panel1;
		private UserButton usEndianBL;
		private UserButton usEndianBB;
		private UserShape userShape1;
		private UserButton usEndianLL;
		private UserButton usEndianLB;
		private IContainer components = null;

		#endregion // Fields

		#region Properties

		public object Source { get; set; }

		public GatewayEndianType Value { get; set; }

		#endregion // Properties

		#region Events

		public event ToolStripDropDownClosingEventHandler Closing;


		#endregion // Events

		#region Ctor

		public PopupGatewayEndianType()
		{
			// The buttons exist only after this call, so tagging and relabelling follow it.
			InitializeComponent();

			this.usEndianBB.Tag = GatewayEndianType.ByteBigWordBig;
			this.usEndianBL.Tag = GatewayEndianType.ByteBigWordLittle;
			this.usEndianLB.Tag = GatewayEndianType.ByteLittleWordBig;
			this.usEndianLL.Tag = GatewayEndianType.ByteLittleWordLittle;

			this.usEndianBB.Text = GatewayEndianType.ByteBigWordBig.ToDisplayString ();
			this.usEndianBL.Text = GatewayEndianType.ByteBigWordLittle.ToDisplayString ();
			this.usEndianLB.Text = GatewayEndianType.ByteLittleWordBig.ToDisplayString ();
			this.usEndianLL.Text = GatewayEndianType.ByteLittleWordLittle.ToDisplayString ();
		}

		#endregion // Ctor

		#region Event Handler

		private void ubDefault_Click(object sender, EventArgs e)
		{
			var ctrl = sender as Control;
			if (ctrl != null)
			{
				// A missing or non-GatewayEndianType tag falls back to ByteBigWordBig; clicking
				// usEndianLB, for example, sets Value to ByteLittleWordBig.
				Value = (ctrl.Tag as GatewayEndianType? ?? GatewayEndianType.ByteBigWordBig);

				if (Closing != null)
				{
					// Reports ItemClicked as the close reason, as if a menu item had been picked,
					// with Cancel left false.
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
			// The fallback here matches the click handler, so an untagged button would match only
			// when Value is ByteBigWordBig; with no match, focus stays where it was.
			var button = this.panel1.Controls.OfType<UserButton>()
				.FirstOrDefault(f => (f.Tag as GatewayEndianType? ?? GatewayEndianType.ByteBigWordBig) == Value);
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
			this.usEndianBL = new UserButton();
			this.usEndianLL = new UserButton();
			this.usEndianLB = new UserButton();
			this.usEndianBB = new UserButton();
			this.userShape1 = new UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = SystemColors.Window;
			this.panel1.Controls.Add(this.usEndianBL);
			this.panel1.Controls.Add(this.usEndianLL);
			this.panel1.Controls.Add(this.usEndianLB);
			this.panel1.Controls.Add(this.usEndianBB);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(4);
			this.panel1.Size = new Size(136, 116);
			this.panel1.TabIndex = 0;
			// 
			// usEndianBL
			// 
			this.usEndianBL.BackColor = SystemColors.ButtonFace;
			this.usEndianBL.BorderColor = SystemColors.ButtonFace;
			this.usEndianBL.Location = new Point(6, 33);
			this.usEndianBL.Margin = new Padding(2);
			this.usEndianBL.Name = "usEndianBL";
			this.usEndianBL.Size = new Size(124, 23);
			this.usEndianBL.TabIndex = 1;
			this.usEndianBL.Text = "34:12";
			this.usEndianBL.UseMnemonic = false;
			this.usEndianBL.Click += new EventHandler(this.ubDefault_Click);
			// 
			// usEndianLL
			// 
			this.usEndianLL.BackColor = SystemColors.ButtonFace;
			this.usEndianLL.BorderColor = SystemColors.ButtonFace;
			this.usEndianLL.Location = new Point(6, 87);
			this.usEndianLL.Margin = new Padding(2);
			this.usEndianLL.Name = "usEndianLL";
			this.usEndianLL.Size = new Size(124, 23);
			this.usEndianLL.TabIndex = 3;
			this.usEndianLL.Text = "43:21";
			this.usEndianLL.UseMnemonic = false;
			this.usEndianLL.Click += new EventHandler(this.ubDefault_Click);
			// 
			// usEndianLB
			// 
			this.usEndianLB.BackColor = SystemColors.ButtonFace;
			this.usEndianLB.BorderColor = SystemColors.ButtonFace;
			this.usEndianLB.Location = new Point(6, 60);
			this.usEndianLB.Margin = new Padding(2);
			this.usEndianLB.Name = "usEndianLB";
			this.usEndianLB.Size = new Size(124, 23);
			this.usEndianLB.TabIndex = 2;
			this.usEndianLB.Text = "21:43";
			this.usEndianLB.UseMnemonic = false;
			this.usEndianLB.Click += new EventHandler(this.ubDefault_Click);
			// 
			// usEndianBB
			// 
			this.usEndianBB.BackColor = SystemColors.ButtonFace;
			this.usEndianBB.BorderColor = SystemColors.ButtonFace;
			this.usEndianBB.Location = new Point(6, 6);
			this.usEndianBB.Margin = new Padding(2);
			this.usEndianBB.Name = "usEndianBB";
			this.usEndianBB.Size = new Size(124, 23);
			this.usEndianBB.TabIndex = 0;
			this.usEndianBB.Text = "12:34";
			this.usEndianBB.UseMnemonic = false;
			this.usEndianBB.Click += new EventHandler(this.ubDefault_Click);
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
			this.userShape1.Text = "Endian Type";
			// 
			// PopupGatewayEndianType
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new Font("Segoe UI", 9F);
			this.Name = "PopupGatewayEndianType";
			this.Padding = new Padding(1);
			this.Size = new Size(138, 133);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion // Component Designer generated code
	}

	#endregion // Class PopupGatewayEndianType
}
