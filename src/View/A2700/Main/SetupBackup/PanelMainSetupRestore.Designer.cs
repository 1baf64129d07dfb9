namespace LanvoNix.View.A2700.Main.SetupBackup
{
    partial class PanelMainSetupRestore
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new LanvoNix.Presentation.A2700.PanelTrail();
            this.btnOK = new LanvoNix.Presentation.UserButtonTrail();
            this.btnCancel = new LanvoNix.Presentation.UserButtonTrail();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.cbMeasurementSetup = new System.Windows.Forms.CheckBox();
            this.cbNetworkSetup = new System.Windows.Forms.CheckBox();
            this.cbModbusSerialSetup = new System.Windows.Forms.CheckBox();
            this.cbProtectionSetup = new System.Windows.Forms.CheckBox();
            this.cbUserInterfaceSetup = new System.Windows.Forms.CheckBox();
            this.cbEnergySetup = new System.Windows.Forms.CheckBox();
            this.cbDescriptionSetup = new System.Windows.Forms.CheckBox();
            this.cbTimezoneSetup = new System.Windows.Forms.CheckBox();
            this.cbNtpSetup = new System.Windows.Forms.CheckBox();
            this.lMessage = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.panel1.Location = new System.Drawing.Point(0, 331);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(325, 49);
            this.panel1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOK.Location = new System.Drawing.Point(157, 12);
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
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.Location = new System.Drawing.Point(238, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Controls.Add(this.lMessage);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            this.panel2.Size = new System.Drawing.Size(325, 331);
            this.panel2.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cbSelectAll);
            this.flowLayoutPanel1.Controls.Add(this.cbMeasurementSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbNetworkSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbModbusSerialSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbProtectionSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbUserInterfaceSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbEnergySetup);
            this.flowLayoutPanel1.Controls.Add(this.cbDescriptionSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbTimezoneSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbNtpSetup);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 57);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(7);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(305, 264);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.Checked = true;
            this.cbSelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSelectAll.Location = new System.Drawing.Point(10, 7);
            this.cbSelectAll.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(284, 25);
            this.cbSelectAll.TabIndex = 0;
            this.cbSelectAll.Text = "Select/Deselect All";
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // cbMeasurementSetup
            // 
            this.cbMeasurementSetup.Checked = true;
            this.cbMeasurementSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMeasurementSetup.Location = new System.Drawing.Point(10, 32);
            this.cbMeasurementSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbMeasurementSetup.Name = "cbMeasurementSetup";
            this.cbMeasurementSetup.Size = new System.Drawing.Size(284, 25);
            this.cbMeasurementSetup.TabIndex = 1;
            this.cbMeasurementSetup.Text = "Meter Setup";
            // 
            // cbNetworkSetup
            // 
            this.cbNetworkSetup.Checked = true;
            this.cbNetworkSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNetworkSetup.Location = new System.Drawing.Point(10, 57);
            this.cbNetworkSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbNetworkSetup.Name = "cbNetworkSetup";
            this.cbNetworkSetup.Size = new System.Drawing.Size(284, 25);
            this.cbNetworkSetup.TabIndex = 2;
            this.cbNetworkSetup.Text = "Ethernet Setup";
            // 
            // cbModbusSerialSetup
            // 
            this.cbModbusSerialSetup.Checked = true;
            this.cbModbusSerialSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbModbusSerialSetup.Location = new System.Drawing.Point(10, 82);
            this.cbModbusSerialSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbModbusSerialSetup.Name = "cbModbusSerialSetup";
            this.cbModbusSerialSetup.Size = new System.Drawing.Size(284, 25);
            this.cbModbusSerialSetup.TabIndex = 3;
            this.cbModbusSerialSetup.Text = "RS-485 Setup";
            // 
            // cbProtectionSetup
            // 
            this.cbProtectionSetup.Checked = true;
            this.cbProtectionSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbProtectionSetup.Location = new System.Drawing.Point(10, 107);
            this.cbProtectionSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbProtectionSetup.Name = "cbProtectionSetup";
            this.cbProtectionSetup.Size = new System.Drawing.Size(284, 25);
            this.cbProtectionSetup.TabIndex = 4;
            this.cbProtectionSetup.Text = "Event Setup";
            // 
            // cbUserInterfaceSetup
            // 
            this.cbUserInterfaceSetup.Checked = true;
            this.cbUserInterfaceSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUserInterfaceSetup.Location = new System.Drawing.Point(10, 132);
            this.cbUserInterfaceSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbUserInterfaceSetup.Name = "cbUserInterfaceSetup";
            this.cbUserInterfaceSetup.Size = new System.Drawing.Size(284, 25);
            this.cbUserInterfaceSetup.TabIndex = 5;
            this.cbUserInterfaceSetup.Text = "User Interface Setup";
            // 
            // cbEnergySetup
            // 
            this.cbEnergySetup.Checked = true;
            this.cbEnergySetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnergySetup.Location = new System.Drawing.Point(10, 157);
            this.cbEnergySetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbEnergySetup.Name = "cbEnergySetup";
            this.cbEnergySetup.Size = new System.Drawing.Size(284, 25);
            this.cbEnergySetup.TabIndex = 6;
            this.cbEnergySetup.Text = "Energy Set";
            // 
            // cbDescriptionSetup
            // 
            this.cbDescriptionSetup.Checked = true;
            this.cbDescriptionSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDescriptionSetup.Location = new System.Drawing.Point(10, 182);
            this.cbDescriptionSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbDescriptionSetup.Name = "cbDescriptionSetup";
            this.cbDescriptionSetup.Size = new System.Drawing.Size(284, 25);
            this.cbDescriptionSetup.TabIndex = 7;
            this.cbDescriptionSetup.Text = "Description Setup";
            // 
            // cbTimezoneSetup
            // 
            this.cbTimezoneSetup.Checked = true;
            this.cbTimezoneSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTimezoneSetup.Location = new System.Drawing.Point(10, 207);
            this.cbTimezoneSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbTimezoneSetup.Name = "cbTimezoneSetup";
            this.cbTimezoneSetup.Size = new System.Drawing.Size(284, 25);
            this.cbTimezoneSetup.TabIndex = 8;
            this.cbTimezoneSetup.Text = "Time Setup";
            // 
            // cbNtpSetup
            // 
            this.cbNtpSetup.Checked = true;
            this.cbNtpSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNtpSetup.Location = new System.Drawing.Point(10, 232);
            this.cbNtpSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbNtpSetup.Name = "cbNtpSetup";
            this.cbNtpSetup.Size = new System.Drawing.Size(284, 25);
            this.cbNtpSetup.TabIndex = 9;
            this.cbNtpSetup.Text = "NTP Setup";
            // 
            // lMessage
            // 
            this.lMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lMessage.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lMessage.Location = new System.Drawing.Point(10, 3);
            this.lMessage.Margin = new System.Windows.Forms.Padding(3);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(305, 54);
            this.lMessage.TabIndex = 0;
            this.lMessage.Text = "Restore the configuration of A2700.\r\nPlease select the data that you want to res" +
    "tore.";
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PanelMainSetupRestore
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PanelMainSetupRestore";
            this.Size = new System.Drawing.Size(325, 380);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private LanvoNix.Presentation.A2700.PanelTrail panel1;
        private Presentation.UserButtonTrail btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lMessage;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Presentation.UserButtonTrail btnOK;
        private System.Windows.Forms.CheckBox cbSelectAll;
        private System.Windows.Forms.CheckBox cbTimezoneSetup;
        private System.Windows.Forms.CheckBox cbNtpSetup;
        private System.Windows.Forms.CheckBox cbNetworkSetup;
        private System.Windows.Forms.CheckBox cbModbusSerialSetup;
        private System.Windows.Forms.CheckBox cbMeasurementSetup;
        private System.Windows.Forms.CheckBox cbProtectionSetup;
        private System.Windows.Forms.CheckBox cbEnergySetup;
        private System.Windows.Forms.CheckBox cbUserInterfaceSetup;
        private System.Windows.Forms.CheckBox cbDescriptionSetup;
    }
}
