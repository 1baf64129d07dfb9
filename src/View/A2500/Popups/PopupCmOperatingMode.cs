/*
 * Offers a two-button popup for choosing a load operating mode. usThreePhase carries ThreePhase
 * and usThreeFeeder carries OnePhase, stored as Tags once InitializeComponent has created the
 * buttons. A click on either button runs the shared handler, which writes the tagged mode into
 * Value and then raises Closing with reason ItemClicked. WorkOnOpening gives the panel holding
 * both buttons to SelectButton when the popup opens.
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
	public class PopupCmOperatingMode : UserControl, IMenuControl, IMenuData<ModuleCmOperatingMode>
	{
		private Panel panel1;
		private UserButton usThreeFeeder;
		private UserButton usThreePhase;
		private UserShape usTitle;

		/// <summary>
		/// Source this form has issued.  Each object could who issued this menu to open.
		/// </summary>
		public object Source { get; set; }

		public ModuleCmOperatingMode Value { get; set; }

		public ModuleCmOperatingMode DefaultValue => ModuleCmOperatingMode.ThreePhase;

		public event ToolStripDropDownClosingEventHandler Closing;

		private System.ComponentModel.IContainer components = null;

		public PopupCmOperatingMode()
		{
			InitializeComponent();
			this.usThreePhase.Tag = ModuleCmOperatingMode.ThreePhase;
			// This button's Tag is OnePhase even though its field name reads usThreeFeeder; the
			// handler reads only the Tag.
			this.usThreeFeeder.Tag = ModuleCmOperatingMode.OnePhase;
		}

		private void UbDefault_Click(object sender, EventArgs e)
		{
			if (!(sender is Control c)) return;

			// A missing or wrongly typed Tag turns the cast into null, so Value becomes
			// ThreePhase.
			Value = (c.Tag as ModuleCmOperatingMode?) ?? DefaultValue;

			// Cancel is false, so listeners get a request to close; Value is set first so they can
			// read it.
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
			this.usThreeFeeder = new LanvoNix.Presentation.UserButton();
			this.usThreePhase = new LanvoNix.Presentation.UserButton();
			this.usTitle = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usThreeFeeder);
			this.panel1.Controls.Add(this.usThreePhase);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(123, 62);
			this.panel1.TabIndex = 1;
			// 
			// usThreeFeeder
			// 
			this.usThreeFeeder.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usThreeFeeder.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usThreeFeeder.Location = new System.Drawing.Point(6, 33);
			this.usThreeFeeder.Margin = new System.Windows.Forms.Padding(2);
			this.usThreeFeeder.Name = "usThreeFeeder";
			this.usThreeFeeder.Size = new System.Drawing.Size(111, 23);
			this.usThreeFeeder.TabIndex = 1;
			this.usThreeFeeder.Text = "1-Phase Mode";
			this.usThreeFeeder.UseMnemonic = false;
			this.usThreeFeeder.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// usThreePhase
			// 
			this.usThreePhase.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usThreePhase.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usThreePhase.Location = new System.Drawing.Point(6, 6);
			this.usThreePhase.Margin = new System.Windows.Forms.Padding(2);
			this.usThreePhase.Name = "usThreePhase";
			this.usThreePhase.Size = new System.Drawing.Size(111, 23);
			this.usThreePhase.TabIndex = 0;
			this.usThreePhase.Text = "3-Phase Mode";
			this.usThreePhase.UseMnemonic = false;
			this.usThreePhase.Click += new System.EventHandler(this.UbDefault_Click);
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
			this.usTitle.Text = "Load Mode";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupOperModeCm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.Name = "PopupOperModeCm";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(125, 79);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
