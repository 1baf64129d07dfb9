namespace LanvoNix.View.A2300.DataBackup
{
    partial class PanelA2300SetupBackup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.usTitleGeneral = new LanvoNix.Presentation.UserShape();
            this.cbMeasurementSetup = new System.Windows.Forms.CheckBox();
            this.cbAggregationSetup = new System.Windows.Forms.CheckBox();
            this.cbDidoSetup = new System.Windows.Forms.CheckBox();
            this.cbEthernetSetup = new System.Windows.Forms.CheckBox();
            this.cbSerialSetup = new System.Windows.Forms.CheckBox();
            this.cbNtpSetup = new System.Windows.Forms.CheckBox();
            this.cbUISetup = new System.Windows.Forms.CheckBox();
            this.cbSummerTimeSetup = new System.Windows.Forms.CheckBox();
            this.cbLedControlSetup = new System.Windows.Forms.CheckBox();
            this.cbGeneralSetup = new System.Windows.Forms.CheckBox();
            this.cbUserExprSetup = new System.Windows.Forms.CheckBox();
            this.usTitleEvent = new LanvoNix.Presentation.UserShape();
            this.cbDipSwellSetup = new System.Windows.Forms.CheckBox();
            this.cbEventSetup = new System.Windows.Forms.CheckBox();
            this.cbUserEventSetup = new System.Windows.Forms.CheckBox();
            this.usTitleA2350 = new LanvoNix.Presentation.UserShape();
            this.cbModuleIDSetup = new System.Windows.Forms.CheckBox();
            this.cbModuleGroupSetup = new System.Windows.Forms.CheckBox();
            this.cbModuleSetup = new System.Windows.Forms.CheckBox();
            this.cbModuleSetupGW = new System.Windows.Forms.CheckBox();
            this.cbEnergySetSetup = new System.Windows.Forms.CheckBox();
            this.cbEnergySetSetupDCM = new System.Windows.Forms.CheckBox();
            this.lMessage = new System.Windows.Forms.Label();
            this.panel1 = new LanvoNix.Presentation.UserPanelTrail();
            this.btnOK = new LanvoNix.Presentation.UserButtonTrail();
            this.btnCancel = new LanvoNix.Presentation.UserButtonTrail();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Controls.Add(this.lMessage);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            this.panel2.Size = new System.Drawing.Size(384, 588);
            this.panel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cbSelectAll);
            this.flowLayoutPanel1.Controls.Add(this.usTitleGeneral);
            this.flowLayoutPanel1.Controls.Add(this.cbMeasurementSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbAggregationSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbDidoSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbEthernetSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbSerialSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbNtpSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbUISetup);
            this.flowLayoutPanel1.Controls.Add(this.cbSummerTimeSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbLedControlSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbGeneralSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbUserExprSetup);
            this.flowLayoutPanel1.Controls.Add(this.usTitleEvent);
            this.flowLayoutPanel1.Controls.Add(this.cbDipSwellSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbEventSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbUserEventSetup);
            this.flowLayoutPanel1.Controls.Add(this.usTitleA2350);
            this.flowLayoutPanel1.Controls.Add(this.cbModuleIDSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbModuleGroupSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbModuleSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbModuleSetupGW);
            this.flowLayoutPanel1.Controls.Add(this.cbEnergySetSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbEnergySetSetupDCM);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 57);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(7);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(364, 521);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.Checked = true;
            this.cbSelectAll.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbSelectAll.Location = new System.Drawing.Point(10, 7);
            this.cbSelectAll.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(200, 21);
            this.cbSelectAll.TabIndex = 0;
            this.cbSelectAll.Text = "Select/Deselect All";
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // usTitleGeneral
            // 
            this.usTitleGeneral.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleGeneral.CustomObject = null;
            this.usTitleGeneral.ForeColor = System.Drawing.Color.Maroon;
            this.usTitleGeneral.Location = new System.Drawing.Point(7, 31);
            this.usTitleGeneral.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.usTitleGeneral.Name = "usTitleGeneral";
            this.usTitleGeneral.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usTitleGeneral.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleGeneral.Size = new System.Drawing.Size(330, 16);
            this.usTitleGeneral.TabIndex = 1;
            this.usTitleGeneral.Text = "Setup [General]";
            // 
            // cbMeasurementSetup
            // 
            this.cbMeasurementSetup.Checked = true;
            this.cbMeasurementSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMeasurementSetup.Location = new System.Drawing.Point(10, 50);
            this.cbMeasurementSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbMeasurementSetup.Name = "cbMeasurementSetup";
            this.cbMeasurementSetup.Size = new System.Drawing.Size(200, 21);
            this.cbMeasurementSetup.TabIndex = 2;
            this.cbMeasurementSetup.Text = "Measurement Setup";
            this.cbMeasurementSetup.UseVisualStyleBackColor = true;
            // 
            // cbAggregationSetup
            // 
            this.cbAggregationSetup.Checked = true;
            this.cbAggregationSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAggregationSetup.Location = new System.Drawing.Point(10, 71);
            this.cbAggregationSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbAggregationSetup.Name = "cbAggregationSetup";
            this.cbAggregationSetup.Size = new System.Drawing.Size(200, 21);
            this.cbAggregationSetup.TabIndex = 3;
            this.cbAggregationSetup.Text = "Aggregation Setup";
            this.cbAggregationSetup.UseVisualStyleBackColor = true;
            // 
            // cbDidoSetup
            // 
            this.cbDidoSetup.Checked = true;
            this.cbDidoSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDidoSetup.Location = new System.Drawing.Point(10, 92);
            this.cbDidoSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbDidoSetup.Name = "cbDidoSetup";
            this.cbDidoSetup.Size = new System.Drawing.Size(200, 21);
            this.cbDidoSetup.TabIndex = 4;
            this.cbDidoSetup.Text = "DI/ DO Setup";
            this.cbDidoSetup.UseVisualStyleBackColor = true;
            // 
            // cbEthernetSetup
            // 
            this.cbEthernetSetup.Checked = true;
            this.cbEthernetSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEthernetSetup.Location = new System.Drawing.Point(10, 113);
            this.cbEthernetSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbEthernetSetup.Name = "cbEthernetSetup";
            this.cbEthernetSetup.Size = new System.Drawing.Size(200, 21);
            this.cbEthernetSetup.TabIndex = 5;
            this.cbEthernetSetup.Text = "Ethernet Setup";
            this.cbEthernetSetup.UseVisualStyleBackColor = true;
            // 
            // cbSerialSetup
            // 
            this.cbSerialSetup.Checked = true;
            this.cbSerialSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSerialSetup.Location = new System.Drawing.Point(10, 134);
            this.cbSerialSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSerialSetup.Name = "cbSerialSetup";
            this.cbSerialSetup.Size = new System.Drawing.Size(200, 21);
            this.cbSerialSetup.TabIndex = 6;
            this.cbSerialSetup.Text = "RS-485 Setup";
            this.cbSerialSetup.UseVisualStyleBackColor = true;
            // 
            // cbNtpSetup
            // 
            this.cbNtpSetup.Checked = true;
            this.cbNtpSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNtpSetup.Location = new System.Drawing.Point(10, 155);
            this.cbNtpSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbNtpSetup.Name = "cbNtpSetup";
            this.cbNtpSetup.Size = new System.Drawing.Size(200, 21);
            this.cbNtpSetup.TabIndex = 7;
            this.cbNtpSetup.Text = "NTP Setup";
            this.cbNtpSetup.UseVisualStyleBackColor = true;
            // 
            // cbUISetup
            // 
            this.cbUISetup.Checked = true;
            this.cbUISetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUISetup.Location = new System.Drawing.Point(10, 176);
            this.cbUISetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbUISetup.Name = "cbUISetup";
            this.cbUISetup.Size = new System.Drawing.Size(200, 21);
            this.cbUISetup.TabIndex = 8;
            this.cbUISetup.Text = "User Interface Setup";
            this.cbUISetup.UseVisualStyleBackColor = true;
            // 
            // cbSummerTimeSetup
            // 
            this.cbSummerTimeSetup.Checked = true;
            this.cbSummerTimeSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSummerTimeSetup.Location = new System.Drawing.Point(10, 197);
            this.cbSummerTimeSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSummerTimeSetup.Name = "cbSummerTimeSetup";
            this.cbSummerTimeSetup.Size = new System.Drawing.Size(200, 21);
            this.cbSummerTimeSetup.TabIndex = 9;
            this.cbSummerTimeSetup.Text = "Summer Time Setup";
            this.cbSummerTimeSetup.UseVisualStyleBackColor = true;
            // 
            // cbLedControlSetup
            // 
            this.cbLedControlSetup.Checked = true;
            this.cbLedControlSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLedControlSetup.Location = new System.Drawing.Point(10, 218);
            this.cbLedControlSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbLedControlSetup.Name = "cbLedControlSetup";
            this.cbLedControlSetup.Size = new System.Drawing.Size(200, 21);
            this.cbLedControlSetup.TabIndex = 10;
            this.cbLedControlSetup.Text = "LED Control Setup";
            this.cbLedControlSetup.UseVisualStyleBackColor = true;
            // 
            // cbGeneralSetup
            // 
            this.cbGeneralSetup.Checked = true;
            this.cbGeneralSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGeneralSetup.Location = new System.Drawing.Point(10, 239);
            this.cbGeneralSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbGeneralSetup.Name = "cbGeneralSetup";
            this.cbGeneralSetup.Size = new System.Drawing.Size(200, 21);
            this.cbGeneralSetup.TabIndex = 11;
            this.cbGeneralSetup.Text = "ETC Setup";
            this.cbGeneralSetup.UseVisualStyleBackColor = true;
            // 
            // cbUserExprSetup
            // 
            this.cbUserExprSetup.Checked = true;
            this.cbUserExprSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUserExprSetup.Location = new System.Drawing.Point(10, 260);
            this.cbUserExprSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbUserExprSetup.Name = "cbUserExprSetup";
            this.cbUserExprSetup.Size = new System.Drawing.Size(341, 21);
            this.cbUserExprSetup.TabIndex = 12;
            this.cbUserExprSetup.Text = "User-Defined Expression Setup";
            this.cbUserExprSetup.UseVisualStyleBackColor = true;
            // 
            // usTitleEvent
            // 
            this.usTitleEvent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEvent.CustomObject = null;
            this.usTitleEvent.ForeColor = System.Drawing.Color.Maroon;
            this.usTitleEvent.Location = new System.Drawing.Point(7, 284);
            this.usTitleEvent.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.usTitleEvent.Name = "usTitleEvent";
            this.usTitleEvent.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usTitleEvent.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleEvent.Size = new System.Drawing.Size(330, 16);
            this.usTitleEvent.TabIndex = 13;
            this.usTitleEvent.Text = "Setup [Event]";
            // 
            // cbDipSwellSetup
            // 
            this.cbDipSwellSetup.Checked = true;
            this.cbDipSwellSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDipSwellSetup.Location = new System.Drawing.Point(10, 303);
            this.cbDipSwellSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbDipSwellSetup.Name = "cbDipSwellSetup";
            this.cbDipSwellSetup.Size = new System.Drawing.Size(200, 21);
            this.cbDipSwellSetup.TabIndex = 14;
            this.cbDipSwellSetup.Text = "Dip/ Swell Setup";
            this.cbDipSwellSetup.UseVisualStyleBackColor = true;
            // 
            // cbEventSetup
            // 
            this.cbEventSetup.Checked = true;
            this.cbEventSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEventSetup.Location = new System.Drawing.Point(10, 324);
            this.cbEventSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbEventSetup.Name = "cbEventSetup";
            this.cbEventSetup.Size = new System.Drawing.Size(200, 21);
            this.cbEventSetup.TabIndex = 15;
            this.cbEventSetup.Text = "Event Setup";
            this.cbEventSetup.UseVisualStyleBackColor = true;
            // 
            // cbUserEventSetup
            // 
            this.cbUserEventSetup.Checked = true;
            this.cbUserEventSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUserEventSetup.Location = new System.Drawing.Point(10, 345);
            this.cbUserEventSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbUserEventSetup.Name = "cbUserEventSetup";
            this.cbUserEventSetup.Size = new System.Drawing.Size(200, 21);
            this.cbUserEventSetup.TabIndex = 16;
            this.cbUserEventSetup.Text = "User-Defined Event Setup";
            this.cbUserEventSetup.UseVisualStyleBackColor = true;
            // 
            // usTitleA2350
            // 
            this.usTitleA2350.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleA2350.CustomObject = null;
            this.usTitleA2350.ForeColor = System.Drawing.Color.Maroon;
            this.usTitleA2350.Location = new System.Drawing.Point(7, 369);
            this.usTitleA2350.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.usTitleA2350.Name = "usTitleA2350";
            this.usTitleA2350.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usTitleA2350.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleA2350.Size = new System.Drawing.Size(330, 16);
            this.usTitleA2350.TabIndex = 17;
            this.usTitleA2350.Text = "Setup [A2350]";
            // 
            // cbModuleIDSetup
            // 
            this.cbModuleIDSetup.Location = new System.Drawing.Point(10, 388);
            this.cbModuleIDSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbModuleIDSetup.Name = "cbModuleIDSetup";
            this.cbModuleIDSetup.Size = new System.Drawing.Size(341, 21);
            this.cbModuleIDSetup.TabIndex = 18;
            this.cbModuleIDSetup.Text = "Module ID";
            this.cbModuleIDSetup.UseVisualStyleBackColor = true;
            // 
            // cbModuleGroupSetup
            // 
            this.cbModuleGroupSetup.Checked = true;
            this.cbModuleGroupSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbModuleGroupSetup.Location = new System.Drawing.Point(10, 409);
            this.cbModuleGroupSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbModuleGroupSetup.Name = "cbModuleGroupSetup";
            this.cbModuleGroupSetup.Size = new System.Drawing.Size(341, 21);
            this.cbModuleGroupSetup.TabIndex = 19;
            this.cbModuleGroupSetup.Text = "Module Group";
            this.cbModuleGroupSetup.UseVisualStyleBackColor = true;
            // 
            // cbModuleSetup
            // 
            this.cbModuleSetup.Checked = true;
            this.cbModuleSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbModuleSetup.Location = new System.Drawing.Point(10, 430);
            this.cbModuleSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbModuleSetup.Name = "cbModuleSetup";
            this.cbModuleSetup.Size = new System.Drawing.Size(351, 21);
            this.cbModuleSetup.TabIndex = 20;
            this.cbModuleSetup.Text = "Module — 3P, 1P, 1P3F, IDC, VDC, DO, SM, GAS, TEMP, DCM";
            this.cbModuleSetup.UseVisualStyleBackColor = true;
            // 
            // cbModuleSetupGW
            // 
            this.cbModuleSetupGW.Checked = true;
            this.cbModuleSetupGW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbModuleSetupGW.Location = new System.Drawing.Point(10, 451);
            this.cbModuleSetupGW.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbModuleSetupGW.Name = "cbModuleSetupGW";
            this.cbModuleSetupGW.Size = new System.Drawing.Size(341, 21);
            this.cbModuleSetupGW.TabIndex = 21;
            this.cbModuleSetupGW.Text = "Module — GW, GW Channels";
            this.cbModuleSetupGW.UseVisualStyleBackColor = true;
            // 
            // cbEnergySetSetup
            // 
            this.cbEnergySetSetup.Checked = true;
            this.cbEnergySetSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnergySetSetup.Location = new System.Drawing.Point(10, 472);
            this.cbEnergySetSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbEnergySetSetup.Name = "cbEnergySetSetup";
            this.cbEnergySetSetup.Size = new System.Drawing.Size(200, 21);
            this.cbEnergySetSetup.TabIndex = 22;
            this.cbEnergySetSetup.Text = "Energy Set — 3P, 1P, 1P3F ";
            this.cbEnergySetSetup.UseVisualStyleBackColor = true;
            // 
            // cbEnergySetSetupDCM
            // 
            this.cbEnergySetSetupDCM.Checked = true;
            this.cbEnergySetSetupDCM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnergySetSetupDCM.Location = new System.Drawing.Point(10, 493);
            this.cbEnergySetSetupDCM.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbEnergySetSetupDCM.Name = "cbEnergySetSetupDCM";
            this.cbEnergySetSetupDCM.Size = new System.Drawing.Size(200, 21);
            this.cbEnergySetSetupDCM.TabIndex = 23;
            this.cbEnergySetSetupDCM.Text = "Energy Set — DCM";
            this.cbEnergySetSetupDCM.UseVisualStyleBackColor = true;
            // 
            // lMessage
            // 
            this.lMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lMessage.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lMessage.Location = new System.Drawing.Point(10, 3);
            this.lMessage.Margin = new System.Windows.Forms.Padding(3);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(364, 54);
            this.lMessage.TabIndex = 0;
            this.lMessage.Text = "Back up the configuration of the device.\r\nPlease select the data that you want to back up.";
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(88, 115, 144);
            this.panel1.Location = new System.Drawing.Point(0, 588);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(384, 49);
            this.panel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnOK.Image = null;
            this.btnOK.ImagePadding = new System.Windows.Forms.Padding(0);
            this.btnOK.Location = new System.Drawing.Point(216, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseFocusCues = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new System.Windows.Forms.Padding(0);
            this.btnCancel.Location = new System.Drawing.Point(297, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PanelA2300SetupBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PanelA2300SetupBackup";
            this.Size = new System.Drawing.Size(384, 637);
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserPanelTrail panel1;
        private LanvoNix.Presentation.UserButtonTrail btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lMessage;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private LanvoNix.Presentation.UserButtonTrail btnOK;
        private System.Windows.Forms.CheckBox cbSelectAll;
        private System.Windows.Forms.CheckBox cbAggregationSetup;
        private System.Windows.Forms.CheckBox cbNtpSetup;
        private System.Windows.Forms.CheckBox cbEthernetSetup;
        private System.Windows.Forms.CheckBox cbSerialSetup;
        private System.Windows.Forms.CheckBox cbMeasurementSetup;
        private System.Windows.Forms.CheckBox cbDidoSetup;
        private System.Windows.Forms.CheckBox cbUISetup;
        private System.Windows.Forms.CheckBox cbGeneralSetup;
        private System.Windows.Forms.CheckBox cbModuleSetup;
        private System.Windows.Forms.CheckBox cbEnergySetSetup;
        private System.Windows.Forms.CheckBox cbDipSwellSetup;
        private System.Windows.Forms.CheckBox cbEventSetup;
        private System.Windows.Forms.CheckBox cbUserEventSetup;
        private LanvoNix.Presentation.UserShape usTitleGeneral;
        private LanvoNix.Presentation.UserShape usTitleEvent;
        private LanvoNix.Presentation.UserShape usTitleA2350;
        private System.Windows.Forms.CheckBox cbEnergySetSetupDCM;
        private System.Windows.Forms.CheckBox cbModuleIDSetup;
        private System.Windows.Forms.CheckBox cbModuleSetupGW;
        private System.Windows.Forms.CheckBox cbUserExprSetup;
        private System.Windows.Forms.CheckBox cbSummerTimeSetup;
        private System.Windows.Forms.CheckBox cbLedControlSetup;
        private System.Windows.Forms.CheckBox cbModuleGroupSetup;
    }
}
