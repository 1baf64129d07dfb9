using LanvoNix.Presentation;
namespace LanvoNix.View.A3700N.Popups
{
    partial class PopupAnalogOutputParam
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
            this.usModeUserDefined = new LanvoNix.Presentation.UserButton();
            this.usModeVoltageBC = new LanvoNix.Presentation.UserButton();
            this.usModeFrequency = new LanvoNix.Presentation.UserButton();
            this.usModeKVA = new LanvoNix.Presentation.UserButton();
            this.usModeKVAR = new LanvoNix.Presentation.UserButton();
            this.usModePowerfactor = new LanvoNix.Presentation.UserButton();
            this.usModeKW = new LanvoNix.Presentation.UserButton();
            this.usModeCurrentAverage = new LanvoNix.Presentation.UserButton();
            this.usModeCurrentC = new LanvoNix.Presentation.UserButton();
            this.usModeCurrentB = new LanvoNix.Presentation.UserButton();
            this.usModeCurrentA = new LanvoNix.Presentation.UserButton();
            this.usModeVoltage_LL_Average = new LanvoNix.Presentation.UserButton();
            this.usModeVoltageCA = new LanvoNix.Presentation.UserButton();
            this.usModeVoltageAB = new LanvoNix.Presentation.UserButton();
            this.usModeVoltage_LN_Average = new LanvoNix.Presentation.UserButton();
            this.usModeVoltageC = new LanvoNix.Presentation.UserButton();
            this.usModeVoltageB = new LanvoNix.Presentation.UserButton();
            this.usModeVoltageA = new LanvoNix.Presentation.UserButton();
            this.usModeNo = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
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
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(284, 243);
            this.panel1.TabIndex = 1;
            // 
            // usModeUserDefined
            // 
            this.usModeUserDefined.AllowNarrowSetWidth = true;
            this.usModeUserDefined.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeUserDefined.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeUserDefined.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usModeUserDefined.Location = new System.Drawing.Point(144, 202);
            this.usModeUserDefined.Margin = new System.Windows.Forms.Padding(2);
            this.usModeUserDefined.Name = "usModeUserDefined";
            this.usModeUserDefined.Size = new System.Drawing.Size(65, 35);
            this.usModeUserDefined.TabIndex = 18;
            this.usModeUserDefined.Text = "User Defined";
            this.usModeUserDefined.TextSub = "Data";
            this.usModeUserDefined.UseFocusCues = true;
            this.usModeUserDefined.UseMnemonic = false;
            this.usModeUserDefined.Visible = false;
            this.usModeUserDefined.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageBC
            // 
            this.usModeVoltageBC.AllowNarrowSetWidth = true;
            this.usModeVoltageBC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageBC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageBC.Location = new System.Drawing.Point(75, 85);
            this.usModeVoltageBC.Margin = new System.Windows.Forms.Padding(2);
            this.usModeVoltageBC.Name = "usModeVoltageBC";
            this.usModeVoltageBC.Size = new System.Drawing.Size(65, 35);
            this.usModeVoltageBC.TabIndex = 6;
            this.usModeVoltageBC.Text = "VLL BC";
            this.usModeVoltageBC.UseFocusCues = true;
            this.usModeVoltageBC.UseMnemonic = false;
            this.usModeVoltageBC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeFrequency
            // 
            this.usModeFrequency.AllowNarrowSetWidth = true;
            this.usModeFrequency.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeFrequency.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeFrequency.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usModeFrequency.Location = new System.Drawing.Point(75, 202);
            this.usModeFrequency.Margin = new System.Windows.Forms.Padding(2);
            this.usModeFrequency.Name = "usModeFrequency";
            this.usModeFrequency.Size = new System.Drawing.Size(65, 35);
            this.usModeFrequency.TabIndex = 17;
            this.usModeFrequency.Text = "Frequency";
            this.usModeFrequency.TextSub = "(Hz)";
            this.usModeFrequency.UseFocusCues = true;
            this.usModeFrequency.UseMnemonic = false;
            this.usModeFrequency.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeKVA
            // 
            this.usModeKVA.AllowNarrowSetWidth = true;
            this.usModeKVA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKVA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKVA.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.usModeKVA.Location = new System.Drawing.Point(144, 163);
            this.usModeKVA.Margin = new System.Windows.Forms.Padding(2);
            this.usModeKVA.Name = "usModeKVA";
            this.usModeKVA.Size = new System.Drawing.Size(65, 35);
            this.usModeKVA.TabIndex = 15;
            this.usModeKVA.Text = "S (kVA)";
            this.usModeKVA.UseFocusCues = true;
            this.usModeKVA.UseMnemonic = false;
            this.usModeKVA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeKVAR
            // 
            this.usModeKVAR.AllowNarrowSetWidth = true;
            this.usModeKVAR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKVAR.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKVAR.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.usModeKVAR.Location = new System.Drawing.Point(75, 163);
            this.usModeKVAR.Margin = new System.Windows.Forms.Padding(2);
            this.usModeKVAR.Name = "usModeKVAR";
            this.usModeKVAR.Size = new System.Drawing.Size(65, 35);
            this.usModeKVAR.TabIndex = 14;
            this.usModeKVAR.Text = "Q (kVAR)";
            this.usModeKVAR.UseFocusCues = true;
            this.usModeKVAR.UseMnemonic = false;
            this.usModeKVAR.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModePowerfactor
            // 
            this.usModePowerfactor.AllowNarrowSetWidth = true;
            this.usModePowerfactor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModePowerfactor.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModePowerfactor.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usModePowerfactor.Location = new System.Drawing.Point(6, 202);
            this.usModePowerfactor.Margin = new System.Windows.Forms.Padding(2);
            this.usModePowerfactor.Name = "usModePowerfactor";
            this.usModePowerfactor.Size = new System.Drawing.Size(65, 35);
            this.usModePowerfactor.TabIndex = 16;
            this.usModePowerfactor.Text = "PF";
            this.usModePowerfactor.UseFocusCues = true;
            this.usModePowerfactor.UseMnemonic = false;
            this.usModePowerfactor.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeKW
            // 
            this.usModeKW.AllowNarrowSetWidth = true;
            this.usModeKW.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKW.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKW.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.usModeKW.Location = new System.Drawing.Point(6, 163);
            this.usModeKW.Margin = new System.Windows.Forms.Padding(2);
            this.usModeKW.Name = "usModeKW";
            this.usModeKW.Size = new System.Drawing.Size(65, 35);
            this.usModeKW.TabIndex = 13;
            this.usModeKW.Text = "P (kW)";
            this.usModeKW.UseFocusCues = true;
            this.usModeKW.UseMnemonic = false;
            this.usModeKW.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeCurrentAverage
            // 
            this.usModeCurrentAverage.AllowNarrowSetWidth = true;
            this.usModeCurrentAverage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrentAverage.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrentAverage.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usModeCurrentAverage.Location = new System.Drawing.Point(213, 124);
            this.usModeCurrentAverage.Margin = new System.Windows.Forms.Padding(2);
            this.usModeCurrentAverage.Name = "usModeCurrentAverage";
            this.usModeCurrentAverage.Size = new System.Drawing.Size(65, 35);
            this.usModeCurrentAverage.TabIndex = 12;
            this.usModeCurrentAverage.Text = "I Avg.";
            this.usModeCurrentAverage.UseFocusCues = true;
            this.usModeCurrentAverage.UseMnemonic = false;
            this.usModeCurrentAverage.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeCurrentC
            // 
            this.usModeCurrentC.AllowNarrowSetWidth = true;
            this.usModeCurrentC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrentC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrentC.Location = new System.Drawing.Point(144, 124);
            this.usModeCurrentC.Margin = new System.Windows.Forms.Padding(2);
            this.usModeCurrentC.Name = "usModeCurrentC";
            this.usModeCurrentC.Size = new System.Drawing.Size(65, 35);
            this.usModeCurrentC.TabIndex = 11;
            this.usModeCurrentC.Text = "I C";
            this.usModeCurrentC.UseFocusCues = true;
            this.usModeCurrentC.UseMnemonic = false;
            this.usModeCurrentC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeCurrentB
            // 
            this.usModeCurrentB.AllowNarrowSetWidth = true;
            this.usModeCurrentB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrentB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrentB.Location = new System.Drawing.Point(75, 124);
            this.usModeCurrentB.Margin = new System.Windows.Forms.Padding(2);
            this.usModeCurrentB.Name = "usModeCurrentB";
            this.usModeCurrentB.Size = new System.Drawing.Size(65, 35);
            this.usModeCurrentB.TabIndex = 10;
            this.usModeCurrentB.Text = "I B";
            this.usModeCurrentB.UseFocusCues = true;
            this.usModeCurrentB.UseMnemonic = false;
            this.usModeCurrentB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeCurrentA
            // 
            this.usModeCurrentA.AllowNarrowSetWidth = true;
            this.usModeCurrentA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrentA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCurrentA.Location = new System.Drawing.Point(6, 124);
            this.usModeCurrentA.Margin = new System.Windows.Forms.Padding(2);
            this.usModeCurrentA.Name = "usModeCurrentA";
            this.usModeCurrentA.Size = new System.Drawing.Size(65, 35);
            this.usModeCurrentA.TabIndex = 9;
            this.usModeCurrentA.Text = "I A";
            this.usModeCurrentA.UseFocusCues = true;
            this.usModeCurrentA.UseMnemonic = false;
            this.usModeCurrentA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltage_LL_Average
            // 
            this.usModeVoltage_LL_Average.AllowNarrowSetWidth = true;
            this.usModeVoltage_LL_Average.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltage_LL_Average.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltage_LL_Average.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usModeVoltage_LL_Average.Location = new System.Drawing.Point(213, 85);
            this.usModeVoltage_LL_Average.Margin = new System.Windows.Forms.Padding(2);
            this.usModeVoltage_LL_Average.Name = "usModeVoltage_LL_Average";
            this.usModeVoltage_LL_Average.Size = new System.Drawing.Size(65, 35);
            this.usModeVoltage_LL_Average.TabIndex = 8;
            this.usModeVoltage_LL_Average.Text = "VLL Avg.";
            this.usModeVoltage_LL_Average.UseFocusCues = true;
            this.usModeVoltage_LL_Average.UseMnemonic = false;
            this.usModeVoltage_LL_Average.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageCA
            // 
            this.usModeVoltageCA.AllowNarrowSetWidth = true;
            this.usModeVoltageCA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageCA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageCA.Location = new System.Drawing.Point(144, 85);
            this.usModeVoltageCA.Margin = new System.Windows.Forms.Padding(2);
            this.usModeVoltageCA.Name = "usModeVoltageCA";
            this.usModeVoltageCA.Size = new System.Drawing.Size(65, 35);
            this.usModeVoltageCA.TabIndex = 7;
            this.usModeVoltageCA.Text = "VLL CA";
            this.usModeVoltageCA.UseFocusCues = true;
            this.usModeVoltageCA.UseMnemonic = false;
            this.usModeVoltageCA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageAB
            // 
            this.usModeVoltageAB.AllowNarrowSetWidth = true;
            this.usModeVoltageAB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageAB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageAB.Location = new System.Drawing.Point(6, 85);
            this.usModeVoltageAB.Margin = new System.Windows.Forms.Padding(2);
            this.usModeVoltageAB.Name = "usModeVoltageAB";
            this.usModeVoltageAB.Size = new System.Drawing.Size(65, 35);
            this.usModeVoltageAB.TabIndex = 5;
            this.usModeVoltageAB.Text = "VLL AB";
            this.usModeVoltageAB.UseFocusCues = true;
            this.usModeVoltageAB.UseMnemonic = false;
            this.usModeVoltageAB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltage_LN_Average
            // 
            this.usModeVoltage_LN_Average.AllowNarrowSetWidth = true;
            this.usModeVoltage_LN_Average.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltage_LN_Average.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltage_LN_Average.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usModeVoltage_LN_Average.Location = new System.Drawing.Point(213, 45);
            this.usModeVoltage_LN_Average.Margin = new System.Windows.Forms.Padding(2);
            this.usModeVoltage_LN_Average.Name = "usModeVoltage_LN_Average";
            this.usModeVoltage_LN_Average.Size = new System.Drawing.Size(65, 36);
            this.usModeVoltage_LN_Average.TabIndex = 4;
            this.usModeVoltage_LN_Average.Text = "VLN Avg.";
            this.usModeVoltage_LN_Average.UseFocusCues = true;
            this.usModeVoltage_LN_Average.UseMnemonic = false;
            this.usModeVoltage_LN_Average.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageC
            // 
            this.usModeVoltageC.AllowNarrowSetWidth = true;
            this.usModeVoltageC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageC.Location = new System.Drawing.Point(144, 45);
            this.usModeVoltageC.Margin = new System.Windows.Forms.Padding(2);
            this.usModeVoltageC.Name = "usModeVoltageC";
            this.usModeVoltageC.Size = new System.Drawing.Size(65, 36);
            this.usModeVoltageC.TabIndex = 3;
            this.usModeVoltageC.Text = "VLN C";
            this.usModeVoltageC.UseFocusCues = true;
            this.usModeVoltageC.UseMnemonic = false;
            this.usModeVoltageC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageB
            // 
            this.usModeVoltageB.AllowNarrowSetWidth = true;
            this.usModeVoltageB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageB.Location = new System.Drawing.Point(75, 45);
            this.usModeVoltageB.Margin = new System.Windows.Forms.Padding(2);
            this.usModeVoltageB.Name = "usModeVoltageB";
            this.usModeVoltageB.Size = new System.Drawing.Size(65, 36);
            this.usModeVoltageB.TabIndex = 2;
            this.usModeVoltageB.Text = "VLN B";
            this.usModeVoltageB.UseFocusCues = true;
            this.usModeVoltageB.UseMnemonic = false;
            this.usModeVoltageB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageA
            // 
            this.usModeVoltageA.AllowNarrowSetWidth = true;
            this.usModeVoltageA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageA.Location = new System.Drawing.Point(6, 45);
            this.usModeVoltageA.Margin = new System.Windows.Forms.Padding(2);
            this.usModeVoltageA.Name = "usModeVoltageA";
            this.usModeVoltageA.Size = new System.Drawing.Size(65, 36);
            this.usModeVoltageA.TabIndex = 1;
            this.usModeVoltageA.Text = "VLN A";
            this.usModeVoltageA.UseFocusCues = true;
            this.usModeVoltageA.UseMnemonic = false;
            this.usModeVoltageA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeNo
            // 
            this.usModeNo.AllowNarrowSetWidth = true;
            this.usModeNo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeNo.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeNo.Location = new System.Drawing.Point(6, 6);
            this.usModeNo.Margin = new System.Windows.Forms.Padding(2);
            this.usModeNo.Name = "usModeNo";
            this.usModeNo.Size = new System.Drawing.Size(65, 35);
            this.usModeNo.TabIndex = 0;
            this.usModeNo.Text = "None";
            this.usModeNo.UseFocusCues = true;
            this.usModeNo.UseMnemonic = false;
            this.usModeNo.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(284, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Measured Parameter";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupAnalogOutputParam
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupAnalogOutputParam";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(286, 260);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private UserButton usModeUserDefined;
        private UserButton usModeVoltageBC;
        private UserButton usModeFrequency;
        private UserButton usModeKVA;
        private UserButton usModeKVAR;
        private UserButton usModePowerfactor;
        private UserButton usModeKW;
        private UserButton usModeCurrentAverage;
        private UserButton usModeCurrentC;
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
        private UserShape usTitle;

    }
}
