/*
 * Shows a grid of buttons from which the user picks one AnalogOutputParam value. The constructor
 * stores each button's enum value in its Tag. A click copies that tag into Value and raises
 * Closing with ItemClicked, so the host can close the dropdown and read Value. WorkOnOpening works
 * the other way round: it focuses the button whose tag equals the current Value, so the host
 * should set Value before calling it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public class PopupAnalogOutputParam : UserControl, IMenuControl
    {
        private Panel panel1;
        private UserButton usModeCurrentB;
        private UserButton usModeCurrentA;
        private UserButton usModeVoltage_LL_Average;
        private UserButton usModeVoltageCA;
        private UserButton usModeVoltageAB;
        private UserButton usModeVoltage_LN_Average;
        private UserButton usModeVoltageC;
        private UserButton usModeVoltageB;
        private UserButton usModeVoltageA;
        private UserButton usModeNo;
        private UserShape userShape1;
        private UserButton usModeVoltageBC;
        private UserButton usModeFrequency;
        private UserButton usModeKVA;
        private UserButton usModeKVAR;
        private UserButton usModePowerfactor;
        private UserButton usModeKW;
        private UserButton usModeCurrentAverage;
        private UserButton usModeCurrentC;
        private UserButton usModeUserDefined;

        private IContainer components = null;

        public object Source { get; set; }
        /// <summary>
        /// Holds the selection; the host can preset it before opening, and a button click
        /// overwrites it.
        /// </summary>
        public AnalogOutputParam Value { get; set; }

        public PopupAnalogOutputParam()
        {
            // Tags can only be assigned after InitializeComponent creates the buttons; both the
            // click handler and WorkOnOpening depend on the tags.
            InitializeComponent();
            usModeNo.Tag = AnalogOutputParam.No;
            usModeVoltageA.Tag = AnalogOutputParam.VoltageA;
            usModeVoltageB.Tag = AnalogOutputParam.VoltageB;
            usModeVoltageC.Tag = AnalogOutputParam.VoltageC;
            usModeVoltage_LN_Average.Tag = AnalogOutputParam.Voltage_LN_Average;
            usModeVoltageAB.Tag = AnalogOutputParam.VoltageAB;
            usModeVoltageBC.Tag = AnalogOutputParam.VoltageBC;
            usModeVoltageCA.Tag = AnalogOutputParam.VoltageCA;
            usModeVoltage_LL_Average.Tag = AnalogOutputParam.Voltage_LL_Average;
            usModeCurrentA.Tag = AnalogOutputParam.CurrentA;
            usModeCurrentB.Tag = AnalogOutputParam.CurrentB;
            usModeCurrentC.Tag = AnalogOutputParam.CurrentC;
            usModeCurrentAverage.Tag = AnalogOutputParam.CurrentAverage;
            usModeKW.Tag = AnalogOutputParam.KW;
            usModePowerfactor.Tag = AnalogOutputParam.PF;
            usModeKVAR.Tag = AnalogOutputParam.KVAR;
            usModeKVA.Tag = AnalogOutputParam.KVA;
            usModeFrequency.Tag = AnalogOutputParam.Frequency;
            usModeUserDefined.Tag = AnalogOutputParam.UserDefined;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control c = sender as Control;
            if (c == null) return;
            // A tag that is not an AnalogOutputParam makes the cast yield null, and
            // GetValueOrDefault then stores the enum's default value.
            Value = (c.Tag as AnalogOutputParam?).GetValueOrDefault();
            if (Closing != null)
            {
                // Cancel is false, so a handler that honours it closes the dropdown.
                ToolStripDropDownClosingEventArgs casted = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                casted.Cancel = false;
                Closing(this, casted);
            }
        }

        public void WorkOnOpening()
        {
            // The comparison is nullable, so untagged buttons never match; if no tag equals Value,
            // nothing is selected and focus stays where it was.
            UserButton p = (from f in panel1.Controls.OfType<UserButton>() where (f.Tag as AnalogOutputParam?) == Value select f).FirstOrDefault();
            if (p != null) p.Select();
        }

        public event ToolStripDropDownClosingEventHandler Closing;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are 65 wide on a 69-pixel column pitch (x = 6, 75, 144, 213), with rows at y =
        /// 6, 45, 85, 124, 163, 202.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.usModeUserDefined = new UserButton();
            this.usModeVoltageBC = new UserButton();
            this.usModeFrequency = new UserButton();
            this.usModeKVA = new UserButton();
            this.usModeKVAR = new UserButton();
            this.usModePowerfactor = new UserButton();
            this.usModeKW = new UserButton();
            this.usModeCurrentAverage = new UserButton();
            this.usModeCurrentC = new UserButton();
            this.usModeCurrentB = new UserButton();
            this.usModeCurrentA = new UserButton();
            this.usModeVoltage_LL_Average = new UserButton();
            this.usModeVoltageCA = new UserButton();
            this.usModeVoltageAB = new UserButton();
            this.usModeVoltage_LN_Average = new UserButton();
            this.usModeVoltageC = new UserButton();
            this.usModeVoltageB = new UserButton();
            this.usModeVoltageA = new UserButton();
            this.usModeNo = new UserButton();
            this.userShape1 = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usModeUserDefined);
            this.panel1.Controls.Add(this.usModeVoltageBC);
            this.panel1.Controls.Add(this.usModeFrequency);
            this.panel1.Controls.Add(this.usModeKVA);
            this.panel1.Controls.Add(this.usModeKVAR);
            this.panel1.Controls.Add(this.usModePowerfactor);
            this.panel1.Controls.Add(this.usModeKW);
            this.panel1.Controls.Add(this.usModeCurrentAverage);
            this.panel1.Controls.Add(this.usModeCurrentC);
            this.panel1.Controls.Add(this.usModeCurrentB);
            this.panel1.Controls.Add(this.usModeCurrentA);
            this.panel1.Controls.Add(this.usModeVoltage_LL_Average);
            this.panel1.Controls.Add(this.usModeVoltageCA);
            this.panel1.Controls.Add(this.usModeVoltageAB);
            this.panel1.Controls.Add(this.usModeVoltage_LN_Average);
            this.panel1.Controls.Add(this.usModeVoltageC);
            this.panel1.Controls.Add(this.usModeVoltageB);
            this.panel1.Controls.Add(this.usModeVoltageA);
            this.panel1.Controls.Add(this.usModeNo);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(284, 243);
            this.panel1.TabIndex = 1;
            // 
            // usModeUserDefined
            // 
            this.usModeUserDefined.AllowNarrowSetWidth = true;
            this.usModeUserDefined.BackColor = SystemColors.ButtonFace;
            this.usModeUserDefined.BorderColor = SystemColors.ButtonFace;
            this.usModeUserDefined.FontSub = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.usModeUserDefined.Location = new Point(75, 202);
            this.usModeUserDefined.Margin = new Padding(2);
            this.usModeUserDefined.Name = "usModeUserDefined";
            this.usModeUserDefined.Size = new Size(65, 35);
            this.usModeUserDefined.TabIndex = 18;
            this.usModeUserDefined.Text = "User Defined";
            this.usModeUserDefined.TextSub = "Data";
            this.usModeUserDefined.UseFocusCues = true;
            this.usModeUserDefined.UseMnemonic = false;
            this.usModeUserDefined.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageBC
            // 
            this.usModeVoltageBC.AllowNarrowSetWidth = true;
            this.usModeVoltageBC.BackColor = SystemColors.ButtonFace;
            this.usModeVoltageBC.BorderColor = SystemColors.ButtonFace;
            this.usModeVoltageBC.Location = new Point(75, 85);
            this.usModeVoltageBC.Margin = new Padding(2);
            this.usModeVoltageBC.Name = "usModeVoltageBC";
            this.usModeVoltageBC.Size = new Size(65, 35);
            this.usModeVoltageBC.TabIndex = 6;
            this.usModeVoltageBC.Text = "Voltage BC";
            this.usModeVoltageBC.UseFocusCues = true;
            this.usModeVoltageBC.UseMnemonic = false;
            this.usModeVoltageBC.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeFrequency
            // 
            this.usModeFrequency.AllowNarrowSetWidth = true;
            this.usModeFrequency.BackColor = SystemColors.ButtonFace;
            this.usModeFrequency.BorderColor = SystemColors.ButtonFace;
            this.usModeFrequency.FontSub = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.usModeFrequency.Location = new Point(6, 202);
            this.usModeFrequency.Margin = new Padding(2);
            this.usModeFrequency.Name = "usModeFrequency";
            this.usModeFrequency.Size = new Size(65, 35);
            this.usModeFrequency.TabIndex = 17;
            this.usModeFrequency.Text = "Frequency";
            this.usModeFrequency.TextSub = "(Hz)";
            this.usModeFrequency.UseFocusCues = true;
            this.usModeFrequency.UseMnemonic = false;
            this.usModeFrequency.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeKVA
            // 
            this.usModeKVA.AllowNarrowSetWidth = true;
            this.usModeKVA.BackColor = SystemColors.ButtonFace;
            this.usModeKVA.BorderColor = SystemColors.ButtonFace;
            this.usModeKVA.Location = new Point(213, 163);
            this.usModeKVA.Margin = new Padding(2);
            this.usModeKVA.Name = "usModeKVA";
            this.usModeKVA.Size = new Size(65, 35);
            this.usModeKVA.TabIndex = 16;
            this.usModeKVA.Text = "kVA";
            this.usModeKVA.UseFocusCues = true;
            this.usModeKVA.UseMnemonic = false;
            this.usModeKVA.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeKVAR
            // 
            this.usModeKVAR.AllowNarrowSetWidth = true;
            this.usModeKVAR.BackColor = SystemColors.ButtonFace;
            this.usModeKVAR.BorderColor = SystemColors.ButtonFace;
            this.usModeKVAR.Location = new Point(144, 163);
            this.usModeKVAR.Margin = new Padding(2);
            this.usModeKVAR.Name = "usModeKVAR";
            this.usModeKVAR.Size = new Size(65, 35);
            this.usModeKVAR.TabIndex = 15;
            this.usModeKVAR.Text = "kVAR";
            this.usModeKVAR.UseFocusCues = true;
            this.usModeKVAR.UseMnemonic = false;
            this.usModeKVAR.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModePowerfactor
            // 
            this.usModePowerfactor.AllowNarrowSetWidth = true;
            this.usModePowerfactor.BackColor = SystemColors.ButtonFace;
            this.usModePowerfactor.BorderColor = SystemColors.ButtonFace;
            this.usModePowerfactor.FontSub = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.usModePowerfactor.Location = new Point(6, 163);
            this.usModePowerfactor.Margin = new Padding(2);
            this.usModePowerfactor.Name = "usModePowerfactor";
            this.usModePowerfactor.Size = new Size(65, 35);
            this.usModePowerfactor.TabIndex = 13;
            this.usModePowerfactor.Text = "Power";
            this.usModePowerfactor.TextSub = "Factor";
            this.usModePowerfactor.UseFocusCues = true;
            this.usModePowerfactor.UseMnemonic = false;
            this.usModePowerfactor.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeKW
            // 
            this.usModeKW.AllowNarrowSetWidth = true;
            this.usModeKW.BackColor = SystemColors.ButtonFace;
            this.usModeKW.BorderColor = SystemColors.ButtonFace;
            this.usModeKW.Location = new Point(75, 163);
            this.usModeKW.Margin = new Padding(2);
            this.usModeKW.Name = "usModeKW";
            this.usModeKW.Size = new Size(65, 35);
            this.usModeKW.TabIndex = 14;
            this.usModeKW.Text = "kW";
            this.usModeKW.UseFocusCues = true;
            this.usModeKW.UseMnemonic = false;
            this.usModeKW.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeCurrentAverage
            // 
            this.usModeCurrentAverage.AllowNarrowSetWidth = true;
            this.usModeCurrentAverage.BackColor = SystemColors.ButtonFace;
            this.usModeCurrentAverage.BorderColor = SystemColors.ButtonFace;
            this.usModeCurrentAverage.FontSub = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.usModeCurrentAverage.Location = new Point(213, 124);
            this.usModeCurrentAverage.Margin = new Padding(2);
            this.usModeCurrentAverage.Name = "usModeCurrentAverage";
            this.usModeCurrentAverage.Size = new Size(65, 35);
            this.usModeCurrentAverage.TabIndex = 12;
            this.usModeCurrentAverage.Text = "Current";
            this.usModeCurrentAverage.TextSub = "Avg.";
            this.usModeCurrentAverage.UseFocusCues = true;
            this.usModeCurrentAverage.UseMnemonic = false;
            this.usModeCurrentAverage.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeCurrentC
            // 
            this.usModeCurrentC.AllowNarrowSetWidth = true;
            this.usModeCurrentC.BackColor = SystemColors.ButtonFace;
            this.usModeCurrentC.BorderColor = SystemColors.ButtonFace;
            this.usModeCurrentC.Location = new Point(144, 124);
            this.usModeCurrentC.Margin = new Padding(2);
            this.usModeCurrentC.Name = "usModeCurrentC";
            this.usModeCurrentC.Size = new Size(65, 35);
            this.usModeCurrentC.TabIndex = 11;
            this.usModeCurrentC.Text = "Current C";
            this.usModeCurrentC.UseFocusCues = true;
            this.usModeCurrentC.UseMnemonic = false;
            this.usModeCurrentC.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeCurrentB
            // 
            this.usModeCurrentB.AllowNarrowSetWidth = true;
            this.usModeCurrentB.BackColor = SystemColors.ButtonFace;
            this.usModeCurrentB.BorderColor = SystemColors.ButtonFace;
            this.usModeCurrentB.Location = new Point(75, 124);
            this.usModeCurrentB.Margin = new Padding(2);
            this.usModeCurrentB.Name = "usModeCurrentB";
            this.usModeCurrentB.Size = new Size(65, 35);
            this.usModeCurrentB.TabIndex = 10;
            this.usModeCurrentB.Text = "Current B";
            this.usModeCurrentB.UseFocusCues = true;
            this.usModeCurrentB.UseMnemonic = false;
            this.usModeCurrentB.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeCurrentA
            // 
            this.usModeCurrentA.AllowNarrowSetWidth = true;
            this.usModeCurrentA.BackColor = SystemColors.ButtonFace;
            this.usModeCurrentA.BorderColor = SystemColors.ButtonFace;
            this.usModeCurrentA.Location = new Point(6, 124);
            this.usModeCurrentA.Margin = new Padding(2);
            this.usModeCurrentA.Name = "usModeCurrentA";
            this.usModeCurrentA.Size = new Size(65, 35);
            this.usModeCurrentA.TabIndex = 9;
            this.usModeCurrentA.Text = "Current A";
            this.usModeCurrentA.UseFocusCues = true;
            this.usModeCurrentA.UseMnemonic = false;
            this.usModeCurrentA.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltage_LL_Average
            // 
            this.usModeVoltage_LL_Average.AllowNarrowSetWidth = true;
            this.usModeVoltage_LL_Average.BackColor = SystemColors.ButtonFace;
            this.usModeVoltage_LL_Average.BorderColor = SystemColors.ButtonFace;
            this.usModeVoltage_LL_Average.FontSub = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.usModeVoltage_LL_Average.Location = new Point(213, 85);
            this.usModeVoltage_LL_Average.Margin = new Padding(2);
            this.usModeVoltage_LL_Average.Name = "usModeVoltage_LL_Average";
            this.usModeVoltage_LL_Average.Size = new Size(65, 35);
            this.usModeVoltage_LL_Average.TabIndex = 8;
            this.usModeVoltage_LL_Average.Text = "Voltage LL";
            this.usModeVoltage_LL_Average.TextSub = "Avg.";
            this.usModeVoltage_LL_Average.UseFocusCues = true;
            this.usModeVoltage_LL_Average.UseMnemonic = false;
            this.usModeVoltage_LL_Average.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageCA
            // 
            this.usModeVoltageCA.AllowNarrowSetWidth = true;
            this.usModeVoltageCA.BackColor = SystemColors.ButtonFace;
            this.usModeVoltageCA.BorderColor = SystemColors.ButtonFace;
            this.usModeVoltageCA.Location = new Point(144, 85);
            this.usModeVoltageCA.Margin = new Padding(2);
            this.usModeVoltageCA.Name = "usModeVoltageCA";
            this.usModeVoltageCA.Size = new Size(65, 35);
            this.usModeVoltageCA.TabIndex = 7;
            this.usModeVoltageCA.Text = "Voltage CA";
            this.usModeVoltageCA.UseFocusCues = true;
            this.usModeVoltageCA.UseMnemonic = false;
            this.usModeVoltageCA.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageAB
            // 
            this.usModeVoltageAB.AllowNarrowSetWidth = true;
            this.usModeVoltageAB.BackColor = SystemColors.ButtonFace;
            this.usModeVoltageAB.BorderColor = SystemColors.ButtonFace;
            this.usModeVoltageAB.Location = new Point(6, 85);
            this.usModeVoltageAB.Margin = new Padding(2);
            this.usModeVoltageAB.Name = "usModeVoltageAB";
            this.usModeVoltageAB.Size = new Size(65, 35);
            this.usModeVoltageAB.TabIndex = 5;
            this.usModeVoltageAB.Text = "Voltage AB";
            this.usModeVoltageAB.UseFocusCues = true;
            this.usModeVoltageAB.UseMnemonic = false;
            this.usModeVoltageAB.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltage_LN_Average
            // 
            this.usModeVoltage_LN_Average.AllowNarrowSetWidth = true;
            this.usModeVoltage_LN_Average.BackColor = SystemColors.ButtonFace;
            this.usModeVoltage_LN_Average.BorderColor = SystemColors.ButtonFace;
            this.usModeVoltage_LN_Average.FontSub = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.usModeVoltage_LN_Average.Location = new Point(213, 45);
            this.usModeVoltage_LN_Average.Margin = new Padding(2);
            this.usModeVoltage_LN_Average.Name = "usModeVoltage_LN_Average";
            this.usModeVoltage_LN_Average.Size = new Size(65, 36);
            this.usModeVoltage_LN_Average.TabIndex = 4;
            this.usModeVoltage_LN_Average.Text = "Voltage LN";
            this.usModeVoltage_LN_Average.TextSub = "Avg.";
            this.usModeVoltage_LN_Average.UseFocusCues = true;
            this.usModeVoltage_LN_Average.UseMnemonic = false;
            this.usModeVoltage_LN_Average.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageC
            // 
            this.usModeVoltageC.AllowNarrowSetWidth = true;
            this.usModeVoltageC.BackColor = SystemColors.ButtonFace;
            this.usModeVoltageC.BorderColor = SystemColors.ButtonFace;
            this.usModeVoltageC.Location = new Point(144, 45);
            this.usModeVoltageC.Margin = new Padding(2);
            this.usModeVoltageC.Name = "usModeVoltageC";
            this.usModeVoltageC.Size = new Size(65, 36);
            this.usModeVoltageC.TabIndex = 3;
            this.usModeVoltageC.Text = "Voltage C";
            this.usModeVoltageC.UseFocusCues = true;
            this.usModeVoltageC.UseMnemonic = false;
            this.usModeVoltageC.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageB
            // 
            this.usModeVoltageB.AllowNarrowSetWidth = true;
            this.usModeVoltageB.BackColor = SystemColors.ButtonFace;
            this.usModeVoltageB.BorderColor = SystemColors.ButtonFace;
            this.usModeVoltageB.Location = new Point(75, 45);
            this.usModeVoltageB.Margin = new Padding(2);
            this.usModeVoltageB.Name = "usModeVoltageB";
            this.usModeVoltageB.Size = new Size(65, 36);
            this.usModeVoltageB.TabIndex = 2;
            this.usModeVoltageB.Text = "Voltage B";
            this.usModeVoltageB.UseFocusCues = true;
            this.usModeVoltageB.UseMnemonic = false;
            this.usModeVoltageB.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageA
            // 
            this.usModeVoltageA.AllowNarrowSetWidth = true;
            this.usModeVoltageA.BackColor = SystemColors.ButtonFace;
            this.usModeVoltageA.BorderColor = SystemColors.ButtonFace;
            this.usModeVoltageA.Location = new Point(6, 45);
            this.usModeVoltageA.Margin = new Padding(2);
            this.usModeVoltageA.Name = "usModeVoltageA";
            this.usModeVoltageA.Size = new Size(65, 36);
            this.usModeVoltageA.TabIndex = 1;
            this.usModeVoltageA.Text = "Voltage A";
            this.usModeVoltageA.UseFocusCues = true;
            this.usModeVoltageA.UseMnemonic = false;
            this.usModeVoltageA.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usModeNo
            // 
            this.usModeNo.AllowNarrowSetWidth = true;
            this.usModeNo.BackColor = SystemColors.ButtonFace;
            this.usModeNo.BorderColor = SystemColors.ButtonFace;
            this.usModeNo.Location = new Point(6, 6);
            this.usModeNo.Margin = new Padding(2);
            this.usModeNo.Name = "usModeNo";
            this.usModeNo.Size = new Size(65, 35);
            this.usModeNo.TabIndex = 0;
            this.usModeNo.Text = "No";
            this.usModeNo.UseFocusCues = true;
            this.usModeNo.UseMnemonic = false;
            this.usModeNo.Click += new EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = DockStyle.Top;
            this.userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape1.ForeColor = SystemColors.Window;
            this.userShape1.Location = new Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = UserShape.ShapeType.LabelTopDown;
            this.userShape1.Size = new Size(284, 15);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Parameter";
            // 
            // PopupAnalogOutputParam
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PopupAnalogOutputParam";
            this.Padding = new Padding(1);
            this.Size = new Size(286, 260);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
