using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Modbus;
using System.ComponentModel;
using LanvoNix.Modbus.A3700.Module.Setup;
namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public class PopupDigitalOutputParam : System.Windows.Forms.UserControl, IMenuControl
    {
        private Panel panel1;
        private UserButton usModeEventLED;
        private UserButton usModeTemperature;
        private UserButton usModeDemandCurrent;
        private UserButton usModeCurrent;
        private UserButton usModeLeakage;
        private UserButton usModePhaseOff;
        private UserButton usModeFuseFail;
        private UserButton usModeSwell;
        private UserButton usModeDip;
        private UserButton usModeNo;
        private UserShape userShape1;
        private UserButton usModeBlackout;
        public object Source { get; set; }

        public DigitalOutputParam Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;
        private System.ComponentModel.IContainer components = null;

        public PopupDigitalOutputParam()
        {
            InitializeComponent();

            usModeNo.Tag = DigitalOutputParam.No;
            usModeDip.Tag = DigitalOutputParam.Dip;
            usModeSwell.Tag = DigitalOutputParam.Swell;
            usModeFuseFail.Tag = DigitalOutputParam.FuseFail;
            usModePhaseOff.Tag = DigitalOutputParam.PhaseOpen;
            usModeLeakage.Tag = DigitalOutputParam.LeakageCurrent;
            usModeBlackout.Tag = DigitalOutputParam.Blackout;
            usModeCurrent.Tag = DigitalOutputParam.Current;
            usModeDemandCurrent.Tag = DigitalOutputParam.DemandCurrent;
            usModeTemperature.Tag = DigitalOutputParam.Temperature;
            usModeEventLED.Tag = DigitalOutputParam.EventLED;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var ct = sender as Control;
            if (ct == null) return;
            Value = (ct.Tag as DigitalOutputParam?).GetValueOrDefault();
            if (Closing != null)
            {
                var ee = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ee.Cancel = false;
                Closing(this, ee);
            }
        }

        public void WorkOnOpening()
        {
            var us = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as DigitalOutputParam?) == Value).FirstOrDefault();
            if (us != null) us.Select();
        }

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
            this.usModeBlackout = new LanvoNix.Presentation.UserButton();
            this.usModeEventLED = new LanvoNix.Presentation.UserButton();
            this.usModeTemperature = new LanvoNix.Presentation.UserButton();
            this.usModeDemandCurrent = new LanvoNix.Presentation.UserButton();
            this.usModeCurrent = new LanvoNix.Presentation.UserButton();
            this.usModeLeakage = new LanvoNix.Presentation.UserButton();
            this.usModePhaseOff = new LanvoNix.Presentation.UserButton();
            this.usModeFuseFail = new LanvoNix.Presentation.UserButton();
            this.usModeSwell = new LanvoNix.Presentation.UserButton();
            this.usModeDip = new LanvoNix.Presentation.UserButton();
            this.usModeNo = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usModeBlackout);
            this.panel1.Controls.Add(this.usModeEventLED);
            this.panel1.Controls.Add(this.usModeTemperature);
            this.panel1.Controls.Add(this.usModeDemandCurrent);
            this.panel1.Controls.Add(this.usModeCurrent);
            this.panel1.Controls.Add(this.usModeLeakage);
            this.panel1.Controls.Add(this.usModePhaseOff);
            this.panel1.Controls.Add(this.usModeFuseFail);
            this.panel1.Controls.Add(this.usModeSwell);
            this.panel1.Controls.Add(this.usModeDip);
            this.panel1.Controls.Add(this.usModeNo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(245, 203);
            this.panel1.TabIndex = 1;
            // 
            // usModeBlackout
            // 
            this.usModeBlackout.AllowNarrowSetWidth = true;
            this.usModeBlackout.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeBlackout.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeBlackout.Location = new System.Drawing.Point(164, 84);
            this.usModeBlackout.Margin = new System.Windows.Forms.Padding(2);
            this.usModeBlackout.Name = "usModeBlackout";
            this.usModeBlackout.Size = new System.Drawing.Size(75, 35);
            this.usModeBlackout.TabIndex = 6;
            this.usModeBlackout.Text = "Blackout";
            this.usModeBlackout.UseFocusCues = true;
            this.usModeBlackout.UseMnemonic = false;
            this.usModeBlackout.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeEventLED
            // 
            this.usModeEventLED.AllowNarrowSetWidth = true;
            this.usModeEventLED.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeEventLED.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeEventLED.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usModeEventLED.Location = new System.Drawing.Point(6, 162);
            this.usModeEventLED.Margin = new System.Windows.Forms.Padding(2);
            this.usModeEventLED.Name = "usModeEventLED";
            this.usModeEventLED.Size = new System.Drawing.Size(75, 35);
            this.usModeEventLED.TabIndex = 10;
            this.usModeEventLED.Text = "Event";
            this.usModeEventLED.TextSub = "LED";
            this.usModeEventLED.UseFocusCues = true;
            this.usModeEventLED.UseMnemonic = false;
            this.usModeEventLED.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeTemperature
            // 
            this.usModeTemperature.AllowNarrowSetWidth = true;
            this.usModeTemperature.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeTemperature.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeTemperature.Location = new System.Drawing.Point(164, 123);
            this.usModeTemperature.Margin = new System.Windows.Forms.Padding(2);
            this.usModeTemperature.Name = "usModeTemperature";
            this.usModeTemperature.Size = new System.Drawing.Size(75, 35);
            this.usModeTemperature.TabIndex = 9;
            this.usModeTemperature.Text = "Temperature";
            this.usModeTemperature.UseFocusCues = true;
            this.usModeTemperature.UseMnemonic = false;
            this.usModeTemperature.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeDemandCurrent
            // 
            this.usModeDemandCurrent.AllowNarrowSetWidth = true;
            this.usModeDemandCurrent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeDemandCurrent.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeDemandCurrent.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usModeDemandCurrent.Location = new System.Drawing.Point(85, 123);
            this.usModeDemandCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.usModeDemandCurrent.Name = "usModeDemandCurrent";
            this.usModeDemandCurrent.Size = new System.Drawing.Size(75, 35);
            this.usModeDemandCurrent.TabIndex = 8;
            this.usModeDemandCurrent.Text = "Demand";
            this.usModeDemandCurrent.TextSub = "Current";
            this.usModeDemandCurrent.UseFocusCues = true;
            this.usModeDemandCurrent.UseMnemonic = false;
            this.usModeDemandCurrent.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeCurrent
            // 
            this.usModeCurrent.AllowNarrowSetWidth = true;
            this.usModeCurrent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrent.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrent.Location = new System.Drawing.Point(6, 123);
            this.usModeCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.usModeCurrent.Name = "usModeCurrent";
            this.usModeCurrent.Size = new System.Drawing.Size(75, 35);
            this.usModeCurrent.TabIndex = 7;
            this.usModeCurrent.Text = "Current";
            this.usModeCurrent.UseFocusCues = true;
            this.usModeCurrent.UseMnemonic = false;
            this.usModeCurrent.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeLeakage
            // 
            this.usModeLeakage.AllowNarrowSetWidth = true;
            this.usModeLeakage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeLeakage.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeLeakage.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usModeLeakage.Location = new System.Drawing.Point(85, 84);
            this.usModeLeakage.Margin = new System.Windows.Forms.Padding(2);
            this.usModeLeakage.Name = "usModeLeakage";
            this.usModeLeakage.Size = new System.Drawing.Size(75, 35);
            this.usModeLeakage.TabIndex = 5;
            this.usModeLeakage.Text = "Leakage";
            this.usModeLeakage.TextSub = "Current";
            this.usModeLeakage.UseFocusCues = true;
            this.usModeLeakage.UseMnemonic = false;
            this.usModeLeakage.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModePhaseOff
            // 
            this.usModePhaseOff.AllowNarrowSetWidth = true;
            this.usModePhaseOff.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModePhaseOff.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModePhaseOff.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usModePhaseOff.Location = new System.Drawing.Point(6, 84);
            this.usModePhaseOff.Margin = new System.Windows.Forms.Padding(2);
            this.usModePhaseOff.Name = "usModePhaseOff";
            this.usModePhaseOff.Size = new System.Drawing.Size(75, 35);
            this.usModePhaseOff.TabIndex = 4;
            this.usModePhaseOff.Text = "Phase";
            this.usModePhaseOff.TextSub = "Open";
            this.usModePhaseOff.UseFocusCues = true;
            this.usModePhaseOff.UseMnemonic = false;
            this.usModePhaseOff.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeFuseFail
            // 
            this.usModeFuseFail.AllowNarrowSetWidth = true;
            this.usModeFuseFail.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeFuseFail.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeFuseFail.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usModeFuseFail.Location = new System.Drawing.Point(164, 45);
            this.usModeFuseFail.Margin = new System.Windows.Forms.Padding(2);
            this.usModeFuseFail.Name = "usModeFuseFail";
            this.usModeFuseFail.Size = new System.Drawing.Size(75, 35);
            this.usModeFuseFail.TabIndex = 3;
            this.usModeFuseFail.Text = "Fuse";
            this.usModeFuseFail.TextSub = "Fail";
            this.usModeFuseFail.UseFocusCues = true;
            this.usModeFuseFail.UseMnemonic = false;
            this.usModeFuseFail.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeSwell
            // 
            this.usModeSwell.AllowNarrowSetWidth = true;
            this.usModeSwell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeSwell.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeSwell.Location = new System.Drawing.Point(85, 45);
            this.usModeSwell.Margin = new System.Windows.Forms.Padding(2);
            this.usModeSwell.Name = "usModeSwell";
            this.usModeSwell.Size = new System.Drawing.Size(75, 35);
            this.usModeSwell.TabIndex = 2;
            this.usModeSwell.Text = "Swell";
            this.usModeSwell.UseFocusCues = true;
            this.usModeSwell.UseMnemonic = false;
            this.usModeSwell.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeDip
            // 
            this.usModeDip.AllowNarrowSetWidth = true;
            this.usModeDip.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeDip.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeDip.Location = new System.Drawing.Point(6, 45);
            this.usModeDip.Margin = new System.Windows.Forms.Padding(2);
            this.usModeDip.Name = "usModeDip";
            this.usModeDip.Size = new System.Drawing.Size(75, 35);
            this.usModeDip.TabIndex = 1;
            this.usModeDip.Text = "Dip";
            this.usModeDip.UseFocusCues = true;
            this.usModeDip.UseMnemonic = false;
            this.usModeDip.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeNo
            // 
            this.usModeNo.AllowNarrowSetWidth = true;
            this.usModeNo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeNo.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeNo.Location = new System.Drawing.Point(6, 6);
            this.usModeNo.Margin = new System.Windows.Forms.Padding(2);
            this.usModeNo.Name = "usModeNo";
            this.usModeNo.Size = new System.Drawing.Size(75, 35);
            this.usModeNo.TabIndex = 0;
            this.usModeNo.Text = "No";
            this.usModeNo.UseFocusCues = true;
            this.usModeNo.UseMnemonic = false;
            this.usModeNo.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelTopDown;
            this.userShape1.Size = new System.Drawing.Size(245, 15);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Output Param";
            // 
            // PopupDigitalOutputParam
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupDigitalOutputParam";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(247, 220);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
