/*
 * Shows the sixteen DigitalOutputParam event types as a grid of buttons under an "Event Type"
 * caption and reports the one that is clicked. The constructor stores each button's enum value in
 * its Tag. The shared click handler copies that tag into Value, then raises Closing with
 * ItemClicked so a subscriber can read Value. Before the popup is shown, the host can set Value
 * and call WorkOnOpening, which focuses the button whose tag equals it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public class PopupDigitalOutputParam : UserControl
            , IMenuControl
    {
        #region IMenuControl
        public object Source { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;
        #endregion

        #region Interface
        public DigitalOutputParam Value { get; set; }



        #endregion



        public PopupDigitalOutputParam()
        {
            // This must run first, because the buttons only exist after it. Each Tag set below is
            // the value that both the click handler and WorkOnOpening read back.
            InitializeComponent();         
            usModeNo.Tag = DigitalOutputParam.No;
            usModeDip.Tag = DigitalOutputParam.Dip;
            usModeSwell.Tag = DigitalOutputParam.Swell;
            usModeFuseFail.Tag = DigitalOutputParam.FuseFail;
            usModePhaseOff.Tag = DigitalOutputParam.PhaseOff;
            usModeLeakage.Tag = DigitalOutputParam.Leakage;
            usModeCurrent.Tag = DigitalOutputParam.Current;
            usModeDemandCurrent.Tag = DigitalOutputParam.DemandCurrent;
            usModeTemperature.Tag = DigitalOutputParam.Temperature;
            usModeEventLED.Tag = DigitalOutputParam.EventLED;
            usModeModTemp.Tag = DigitalOutputParam.ModTemp;
            usModeGas.Tag = DigitalOutputParam.Gas;
            usModeVdc.Tag = DigitalOutputParam.Vdc;
            usModeIdc.Tag = DigitalOutputParam.Idc;
            usModePower.Tag = DigitalOutputParam.Power;
            usUserDefined.Tag = DigitalOutputParam.UserDefined;
      
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            if (btn == null) return;

            


            // Tag is unboxed as a nullable enum. A missing or differently typed tag yields null,
            // so Value becomes the enum's default.
            Value = (btn.Tag as DigitalOutputParam?) ?? default(DigitalOutputParam);




            // ItemClicked with Cancel set to false reports that a choice was made. Nothing is
            // raised when no handler is attached.
            if (Closing != null)
            {
                var closingEventArgs = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closingEventArgs.Cancel = false;
                Closing(this, closingEventArgs);
            }
        }

        public void WorkOnOpening()
        {

            // The comparison is lifted. A button whose Tag is not a DigitalOutputParam gives null,
            // which never equals Value, so only tagged buttons can match. If none matches, btn is
            // null and nothing is selected.
            UserButton btn = panel1.Controls.OfType<UserButton>()
                .Where(f => (f.Tag as DigitalOutputParam?) == Value)
                .FirstOrDefault();
            if (btn != null) btn.Select();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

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
        private UserButton usModeVdc;
        private UserButton usModeGas;
        private UserButton usModePower;
        private UserButton usModeIdc;
        private UserButton usModeModTemp;
        private UserButton usUserDefined;

        /// <summary>
        /// Releases the components container when called from Dispose(), then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons sit in three columns at x 6, 85 and 164, in rows 29 px apart (25 px high
        /// with a 4 px gap): y = 6, 35, 64, 93, 122 and 151. userShape1 is added after panel1, so
        /// it is docked Top first, and panel1 fills the area below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usModeVdc = new LanvoNix.Presentation.UserButton();
            this.usModeGas = new LanvoNix.Presentation.UserButton();
            this.usUserDefined = new LanvoNix.Presentation.UserButton();
            this.usModePower = new LanvoNix.Presentation.UserButton();
            this.usModeIdc = new LanvoNix.Presentation.UserButton();
            this.usModeModTemp = new LanvoNix.Presentation.UserButton();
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
            this.panel1.Controls.Add(this.usModeVdc);
            this.panel1.Controls.Add(this.usModeGas);
            this.panel1.Controls.Add(this.usUserDefined);
            this.panel1.Controls.Add(this.usModePower);
            this.panel1.Controls.Add(this.usModeIdc);
            this.panel1.Controls.Add(this.usModeModTemp);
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
            this.panel1.Size = new System.Drawing.Size(245, 182);
            this.panel1.TabIndex = 0;
            // 
            // usModeVdc
            // 
            this.usModeVdc.AllowNarrowSetWidth = true;
            this.usModeVdc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVdc.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVdc.Location = new System.Drawing.Point(164, 122);
            this.usModeVdc.Margin = new System.Windows.Forms.Padding(2);
            this.usModeVdc.Name = "usModeVdc";
            this.usModeVdc.Size = new System.Drawing.Size(75, 25);
            this.usModeVdc.TabIndex = 12;
            this.usModeVdc.Text = "VDC";
            this.usModeVdc.UseMnemonic = false;
            this.usModeVdc.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeGas
            // 
            this.usModeGas.AllowNarrowSetWidth = true;
            this.usModeGas.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeGas.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeGas.Location = new System.Drawing.Point(85, 122);
            this.usModeGas.Margin = new System.Windows.Forms.Padding(2);
            this.usModeGas.Name = "usModeGas";
            this.usModeGas.Size = new System.Drawing.Size(75, 25);
            this.usModeGas.TabIndex = 11;
            this.usModeGas.Text = "GAS";
            this.usModeGas.UseMnemonic = false;
            this.usModeGas.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usUserDefined
            // 
            this.usUserDefined.AllowNarrowSetWidth = true;
            this.usUserDefined.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUserDefined.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUserDefined.Location = new System.Drawing.Point(164, 151);
            this.usUserDefined.Margin = new System.Windows.Forms.Padding(2);
            this.usUserDefined.Name = "usUserDefined";
            this.usUserDefined.Size = new System.Drawing.Size(75, 25);
            this.usUserDefined.TabIndex = 16;
            this.usUserDefined.Text = "User-Defined";
            this.usUserDefined.UseMnemonic = false;
            this.usUserDefined.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModePower
            // 
            this.usModePower.AllowNarrowSetWidth = true;
            this.usModePower.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModePower.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModePower.Location = new System.Drawing.Point(85, 151);
            this.usModePower.Margin = new System.Windows.Forms.Padding(2);
            this.usModePower.Name = "usModePower";
            this.usModePower.Size = new System.Drawing.Size(75, 25);
            this.usModePower.TabIndex = 14;
            this.usModePower.Text = "Power";
            this.usModePower.UseMnemonic = false;
            this.usModePower.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeIdc
            // 
            this.usModeIdc.AllowNarrowSetWidth = true;
            this.usModeIdc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeIdc.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeIdc.Location = new System.Drawing.Point(6, 151);
            this.usModeIdc.Margin = new System.Windows.Forms.Padding(2);
            this.usModeIdc.Name = "usModeIdc";
            this.usModeIdc.Size = new System.Drawing.Size(75, 25);
            this.usModeIdc.TabIndex = 13;
            this.usModeIdc.Text = "IDC";
            this.usModeIdc.UseMnemonic = false;
            this.usModeIdc.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeModTemp
            // 
            this.usModeModTemp.AllowNarrowSetWidth = true;
            this.usModeModTemp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeModTemp.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeModTemp.Location = new System.Drawing.Point(6, 122);
            this.usModeModTemp.Margin = new System.Windows.Forms.Padding(2);
            this.usModeModTemp.Name = "usModeModTemp";
            this.usModeModTemp.Size = new System.Drawing.Size(75, 25);
            this.usModeModTemp.TabIndex = 10;
            this.usModeModTemp.Text = "Module Temp.";
            this.usModeModTemp.UseMnemonic = false;
            this.usModeModTemp.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeEventLED
            // 
            this.usModeEventLED.AllowNarrowSetWidth = true;
            this.usModeEventLED.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeEventLED.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeEventLED.Location = new System.Drawing.Point(164, 93);
            this.usModeEventLED.Margin = new System.Windows.Forms.Padding(2);
            this.usModeEventLED.Name = "usModeEventLED";
            this.usModeEventLED.Size = new System.Drawing.Size(75, 25);
            this.usModeEventLED.TabIndex = 9;
            this.usModeEventLED.Text = "Event LED";
            this.usModeEventLED.UseMnemonic = false;
            this.usModeEventLED.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeTemperature
            // 
            this.usModeTemperature.AllowNarrowSetWidth = true;
            this.usModeTemperature.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeTemperature.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeTemperature.Location = new System.Drawing.Point(85, 93);
            this.usModeTemperature.Margin = new System.Windows.Forms.Padding(2);
            this.usModeTemperature.Name = "usModeTemperature";
            this.usModeTemperature.Size = new System.Drawing.Size(75, 25);
            this.usModeTemperature.TabIndex = 8;
            this.usModeTemperature.Text = "Temperature";
            this.usModeTemperature.UseMnemonic = false;
            this.usModeTemperature.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeDemandCurrent
            // 
            this.usModeDemandCurrent.AllowNarrowSetWidth = true;
            this.usModeDemandCurrent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeDemandCurrent.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeDemandCurrent.Location = new System.Drawing.Point(6, 93);
            this.usModeDemandCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.usModeDemandCurrent.Name = "usModeDemandCurrent";
            this.usModeDemandCurrent.Size = new System.Drawing.Size(75, 25);
            this.usModeDemandCurrent.TabIndex = 7;
            this.usModeDemandCurrent.Text = "Demand Current";
            this.usModeDemandCurrent.UseMnemonic = false;
            this.usModeDemandCurrent.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeCurrent
            // 
            this.usModeCurrent.AllowNarrowSetWidth = true;
            this.usModeCurrent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrent.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrent.Location = new System.Drawing.Point(164, 64);
            this.usModeCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.usModeCurrent.Name = "usModeCurrent";
            this.usModeCurrent.Size = new System.Drawing.Size(75, 25);
            this.usModeCurrent.TabIndex = 6;
            this.usModeCurrent.Text = "Current";
            this.usModeCurrent.UseMnemonic = false;
            this.usModeCurrent.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeLeakage
            // 
            this.usModeLeakage.AllowNarrowSetWidth = true;
            this.usModeLeakage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeLeakage.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeLeakage.Location = new System.Drawing.Point(85, 64);
            this.usModeLeakage.Margin = new System.Windows.Forms.Padding(2);
            this.usModeLeakage.Name = "usModeLeakage";
            this.usModeLeakage.Size = new System.Drawing.Size(75, 25);
            this.usModeLeakage.TabIndex = 5;
            this.usModeLeakage.Text = "Leakage";
            this.usModeLeakage.UseMnemonic = false;
            this.usModeLeakage.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModePhaseOff
            // 
            this.usModePhaseOff.AllowNarrowSetWidth = true;
            this.usModePhaseOff.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModePhaseOff.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModePhaseOff.Location = new System.Drawing.Point(6, 64);
            this.usModePhaseOff.Margin = new System.Windows.Forms.Padding(2);
            this.usModePhaseOff.Name = "usModePhaseOff";
            this.usModePhaseOff.Size = new System.Drawing.Size(75, 25);
            this.usModePhaseOff.TabIndex = 4;
            this.usModePhaseOff.Text = "Phase Off";
            this.usModePhaseOff.UseMnemonic = false;
            this.usModePhaseOff.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeFuseFail
            // 
            this.usModeFuseFail.AllowNarrowSetWidth = true;
            this.usModeFuseFail.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeFuseFail.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeFuseFail.Location = new System.Drawing.Point(164, 35);
            this.usModeFuseFail.Margin = new System.Windows.Forms.Padding(2);
            this.usModeFuseFail.Name = "usModeFuseFail";
            this.usModeFuseFail.Size = new System.Drawing.Size(75, 25);
            this.usModeFuseFail.TabIndex = 3;
            this.usModeFuseFail.Text = "Fuse Fail";
            this.usModeFuseFail.UseMnemonic = false;
            this.usModeFuseFail.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeSwell
            // 
            this.usModeSwell.AllowNarrowSetWidth = true;
            this.usModeSwell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeSwell.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeSwell.Location = new System.Drawing.Point(85, 35);
            this.usModeSwell.Margin = new System.Windows.Forms.Padding(2);
            this.usModeSwell.Name = "usModeSwell";
            this.usModeSwell.Size = new System.Drawing.Size(75, 25);
            this.usModeSwell.TabIndex = 2;
            this.usModeSwell.Text = "Swell";
            this.usModeSwell.UseMnemonic = false;
            this.usModeSwell.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeDip
            // 
            this.usModeDip.AllowNarrowSetWidth = true;
            this.usModeDip.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeDip.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeDip.Location = new System.Drawing.Point(6, 35);
            this.usModeDip.Margin = new System.Windows.Forms.Padding(2);
            this.usModeDip.Name = "usModeDip";
            this.usModeDip.Size = new System.Drawing.Size(75, 25);
            this.usModeDip.TabIndex = 1;
            this.usModeDip.Text = "Dip";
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
            this.usModeNo.Size = new System.Drawing.Size(75, 25);
            this.usModeNo.TabIndex = 0;
            this.usModeNo.Text = "No";
            this.usModeNo.UseMnemonic = false;
            this.usModeNo.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(245, 15);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "Event Type";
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
            this.Size = new System.Drawing.Size(247, 199);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
