/*
 * Lets the user choose an AC phase sequence from a small popup holding two buttons, A-B-C and
 * C-B-A. The constructor builds the controls, then stores each button's enum value in its Tag.
 * Both buttons share one click handler, which copies that Tag into Value and raises Closing so the
 * listener can read the choice. WorkOnOpening passes the button panel to SelectButton when the
 * popup is shown.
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
	public class PopupAcPhaseSequence : UserControl, IMenuControl, IMenuData<ModuleAcPhaseSequence>
	{
		private Panel panel1;
		private UserButton usCBA;
		private UserButton usABC;
		private UserShape usTitle;

		/// <summary>
		/// Source this form has issued.  Each object could who issued this menu to open.
		/// </summary>
		public object Source { get; set; }

		public ModuleAcPhaseSequence Value { get; set; }

		public ModuleAcPhaseSequence DefaultValue => ModuleAcPhaseSequence.ABC;

		public event ToolStripDropDownClosingEventHandler Closing;

		private System.ComponentModel.IContainer components = null;

		public PopupAcPhaseSequence()
		{
			InitializeComponent();
			// The Tags can only be set after InitializeComponent, because the buttons are created
			// there.
			this.usABC.Tag = ModuleAcPhaseSequence.ABC;
			this.usCBA.Tag = ModuleAcPhaseSequence.CBA;
		}

		private void UbDefault_Click(object sender, EventArgs e)
		{
			if (!(sender is Control c)) return;

			// If the Tag is null or holds another type, the nullable cast gives null and Value
			// falls back to ABC.
			Value = (c.Tag as ModuleAcPhaseSequence?) ?? DefaultValue;

			// Value is assigned before Closing fires, so handlers already see the new choice; with
			// no subscriber Value still changes.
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
			this.usCBA = new LanvoNix.Presentation.UserButton();
			this.usABC = new LanvoNix.Presentation.UserButton();
			this.usTitle = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usCBA);
			this.panel1.Controls.Add(this.usABC);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(123, 62);
			this.panel1.TabIndex = 1;
			// 
			// usCBA
			// 
			this.usCBA.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usCBA.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usCBA.Location = new System.Drawing.Point(6, 33);
			this.usCBA.Margin = new System.Windows.Forms.Padding(2);
			this.usCBA.Name = "usCBA";
			this.usCBA.Size = new System.Drawing.Size(111, 23);
			this.usCBA.TabIndex = 1;
			this.usCBA.Text = "C-B-A";
			this.usCBA.UseMnemonic = false;
			this.usCBA.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// usABC
			// 
			this.usABC.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usABC.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usABC.Location = new System.Drawing.Point(6, 6);
			this.usABC.Margin = new System.Windows.Forms.Padding(2);
			this.usABC.Name = "usABC";
			this.usABC.Size = new System.Drawing.Size(111, 23);
			this.usABC.TabIndex = 0;
			this.usABC.Text = "A-B-C";
			this.usABC.UseMnemonic = false;
			this.usABC.Click += new System.EventHandler(this.UbDefault_Click);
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
			this.usTitle.Text = "Phase Sequence";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupPhaseSequence
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.Name = "PopupPhaseSequence";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(125, 79);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
