/*
 * Presents a popup for choosing DC module polarity, Normal or Reverse, with a title that callers
 * can replace. The constructor creates the controls, then tags each button with its
 * ModuleDcmPolarity value. Both buttons feed one handler that moves the clicked button's Tag into
 * Value and raises Closing, so the owner reads Value after the click. WorkOnOpening passes the
 * button panel to SelectButton on open.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
	[ToolboxItem(false)]
	public class PopupDcmPolarity : UserControl, IMenuControl, IMenuData<ModuleDcmPolarity>
	{
		private Panel panel1;
		private UserButton usReverse;
		private UserButton usNormal;
		private UserShape usTitle;

		/// <summary>
		/// Null, empty or whitespace text is ignored, so the title keeps its last text, which
		/// starts as "Polarity".
		/// </summary>
		public string Title { get => this.usTitle.Text; set { if (!string.IsNullOrWhiteSpace(value)) this.usTitle.Text = value; } }

		/// <summary>
		/// Source this form has issued.  Each object could who issued this menu to open.
		/// </summary>
		public object Source { get; set; }

		public ModuleDcmPolarity Value { get; set; }

		public ModuleDcmPolarity DefaultValue => ModuleDcmPolarity.Normal;

		public event ToolStripDropDownClosingEventHandler Closing;

		private System.ComponentModel.IContainer components = null;

		public PopupDcmPolarity()
		{
			InitializeComponent();
			this.usNormal.Tag = ModuleDcmPolarity.Normal;
			this.usReverse.Tag = ModuleDcmPolarity.Reverse;
		}

		private void UbDefault_Click(object sender, EventArgs e)
		{
			if (!(sender is Control c)) return;

			// A Tag that is not a ModuleDcmPolarity makes the cast null, so Value becomes Normal.
			Value = (c.Tag as ModuleDcmPolarity?) ?? DefaultValue;

			// Closing is raised only after Value is updated; with no handler attached, nothing
			// closes but Value still changes.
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
			this.usReverse = new LanvoNix.Presentation.UserButton();
			this.usNormal = new LanvoNix.Presentation.UserButton();
			this.usTitle = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usReverse);
			this.panel1.Controls.Add(this.usNormal);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(123, 62);
			this.panel1.TabIndex = 1;
			// 
			// usReverse
			// 
			this.usReverse.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usReverse.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usReverse.Location = new System.Drawing.Point(6, 33);
			this.usReverse.Margin = new System.Windows.Forms.Padding(2);
			this.usReverse.Name = "usReverse";
			this.usReverse.Size = new System.Drawing.Size(111, 23);
			this.usReverse.TabIndex = 1;
			this.usReverse.Text = "Reverse";
			this.usReverse.UseMnemonic = false;
			this.usReverse.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// usNormal
			// 
			this.usNormal.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usNormal.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usNormal.Location = new System.Drawing.Point(6, 6);
			this.usNormal.Margin = new System.Windows.Forms.Padding(2);
			this.usNormal.Name = "usNormal";
			this.usNormal.Size = new System.Drawing.Size(111, 23);
			this.usNormal.TabIndex = 0;
			this.usNormal.Text = "Normal";
			this.usNormal.UseMnemonic = false;
			this.usNormal.Click += new System.EventHandler(this.UbDefault_Click);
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
			this.usTitle.Text = "Polarity";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupDcmPolarity
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.Name = "PopupDcmPolarity";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(125, 79);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
