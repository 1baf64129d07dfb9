/*
 * Lets the user pick a load direction in a popup with two arrow buttons. The top one is tagged
 * Right and the lower one Left. The constructor sets these Tags after InitializeComponent has
 * built the buttons, and the shared ubDefault_Click handler turns the clicked button's Tag into
 * Value, then raises Closing. WorkOnOpening gives the panel holding both buttons to SelectButton
 * as the popup opens.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
	[ToolboxItem(false)]
	public class PopupLoadDirection : UserControl, IMenuControl, IMenuData<ModuleLoadDirection>
	{
		private Panel panel1;
		private UserButton usLeft;
		private UserButton usRight;
		private UserShape usTitle;

		/// <summary>
		/// Source this form has issued.  Each object could who issued this menu to open.
		/// </summary>
		public object Source { get; set; }

		public ModuleLoadDirection Value { get; set; }

		public ModuleLoadDirection DefaultValue => ModuleLoadDirection.Right;

		public event ToolStripDropDownClosingEventHandler Closing;

		private System.ComponentModel.IContainer components = null;

		public PopupLoadDirection()
		{
			InitializeComponent();
			this.usRight.Tag = ModuleLoadDirection.Right;
			// The handler depends on these Tags; a button added without a Tag would select
			// DefaultValue, Right.
			this.usLeft.Tag = ModuleLoadDirection.Left;
		}

		private void ubDefault_Click(object sender, EventArgs e)
		{
			if (!(sender is Control c)) return;

			// For example, clicking usLeft gives Tag Left, the cast succeeds and Value becomes
			// Left; a null Tag gives Right.
			Value = (c.Tag as ModuleLoadDirection?) ?? DefaultValue;

			// The event carries reason ItemClicked with Cancel false, and it fires after Value is
			// set so listeners read the new direction.
			Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
		}

		public void WorkOnOpening() => this.SelectButton(this.panel1);

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.usLeft = new LanvoNix.Presentation.UserButton();
			this.usRight = new LanvoNix.Presentation.UserButton();
			this.usTitle = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usLeft);
			this.panel1.Controls.Add(this.usRight);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(123, 62);
			this.panel1.TabIndex = 1;
			// 
			// usLeft
			// 
			this.usLeft.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usLeft.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usLeft.Location = new System.Drawing.Point(6, 33);
			this.usLeft.Margin = new System.Windows.Forms.Padding(2);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(111, 23);
			this.usLeft.TabIndex = 1;
			this.usLeft.Text = "◀◁◁";
			this.usLeft.UseMnemonic = false;
			this.usLeft.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usRight
			// 
			this.usRight.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usRight.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usRight.Location = new System.Drawing.Point(6, 6);
			this.usRight.Margin = new System.Windows.Forms.Padding(2);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(111, 23);
			this.usRight.TabIndex = 0;
			this.usRight.Text = "▷▷▶";
			this.usRight.UseMnemonic = false;
			this.usRight.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usTitle
			// 
			this.usTitle.AllowNarrowSetWidth = true;
			this.usTitle.BorderCorner = 0;
			this.usTitle.CustomObject = null;
			this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
			this.usTitle.Location = new System.Drawing.Point(1, 1);
			this.usTitle.Name = "usTitle";
			this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitle.Size = new System.Drawing.Size(123, 15);
			this.usTitle.TabIndex = 0;
			this.usTitle.Text = "Load Direction";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupLoadType
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.Name = "PopupLoadType";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(125, 79);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
