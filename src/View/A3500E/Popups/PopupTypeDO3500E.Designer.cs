using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3500E.Popups
{
	partial class PopupTypeDO3500E
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.usSinglePulse = new LanvoNix.Presentation.UserButton();
			this.usEnergyPulse = new LanvoNix.Presentation.UserButton();
			this.usPeriodicPulse = new LanvoNix.Presentation.UserButton();
			this.usLatch = new LanvoNix.Presentation.UserButton();
			this.usTitle = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usSinglePulse);
			this.panel1.Controls.Add(this.usEnergyPulse);
			this.panel1.Controls.Add(this.usPeriodicPulse);
			this.panel1.Controls.Add(this.usLatch);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(136, 116);
			this.panel1.TabIndex = 1;
			// 
			// usSinglePulse
			// 
			this.usSinglePulse.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usSinglePulse.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usSinglePulse.Location = new System.Drawing.Point(6, 87);
			this.usSinglePulse.Margin = new System.Windows.Forms.Padding(2);
			this.usSinglePulse.Name = "usSinglePulse";
			this.usSinglePulse.Size = new System.Drawing.Size(124, 23);
			this.usSinglePulse.TabIndex = 2;
			this.usSinglePulse.Text = "Single Pulse";
			this.usSinglePulse.UseFocusCues = true;
			this.usSinglePulse.UseMnemonic = false;
			this.usSinglePulse.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// usEnergyPulse
			// 
			this.usEnergyPulse.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usEnergyPulse.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usEnergyPulse.Location = new System.Drawing.Point(6, 60);
			this.usEnergyPulse.Margin = new System.Windows.Forms.Padding(2);
			this.usEnergyPulse.Name = "usEnergyPulse";
			this.usEnergyPulse.Size = new System.Drawing.Size(124, 23);
			this.usEnergyPulse.TabIndex = 2;
			this.usEnergyPulse.Text = "Energy Pulse";
			this.usEnergyPulse.UseFocusCues = true;
			this.usEnergyPulse.UseMnemonic = false;
			this.usEnergyPulse.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// usPeriodicPulse
			// 
			this.usPeriodicPulse.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usPeriodicPulse.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usPeriodicPulse.Location = new System.Drawing.Point(6, 33);
			this.usPeriodicPulse.Margin = new System.Windows.Forms.Padding(2);
			this.usPeriodicPulse.Name = "usPeriodicPulse";
			this.usPeriodicPulse.Size = new System.Drawing.Size(124, 23);
			this.usPeriodicPulse.TabIndex = 1;
			this.usPeriodicPulse.Text = "Periodic Pulse";
			this.usPeriodicPulse.UseFocusCues = true;
			this.usPeriodicPulse.UseMnemonic = false;
			this.usPeriodicPulse.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// usLatch
			// 
			this.usLatch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usLatch.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usLatch.Location = new System.Drawing.Point(6, 6);
			this.usLatch.Margin = new System.Windows.Forms.Padding(2);
			this.usLatch.Name = "usLatch";
			this.usLatch.Size = new System.Drawing.Size(124, 23);
			this.usLatch.TabIndex = 0;
			this.usLatch.Text = "Latch";
			this.usLatch.UseFocusCues = true;
			this.usLatch.UseMnemonic = false;
			this.usLatch.Click += new System.EventHandler(this.UbDefault_Click);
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
			this.usTitle.Size = new System.Drawing.Size(136, 15);
			this.usTitle.TabIndex = 0;
			this.usTitle.Text = "Type";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupTypeDO3500E
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PopupTypeDO3500E";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(138, 133);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private Presentation.UserShape usTitle;
		private Presentation.UserButton usEnergyPulse;
		private Presentation.UserButton usPeriodicPulse;
		private Presentation.UserButton usLatch;
		private Presentation.UserButton usSinglePulse;
	}
}
