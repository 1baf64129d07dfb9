namespace LanvoNix.View.A3700N.Main
{
    partial class MainInfoView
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
            this.usTitleM = new LanvoNix.Presentation.UserGroupPanel();
            this.utbMcuBoot = new LanvoNix.Presentation.UserTextBox();
            this.utbRatedCurrent = new LanvoNix.Presentation.UserTextBox();
            this.utbMPowerBoard = new LanvoNix.Presentation.UserTextBox();
            this.uslMcuBoot = new LanvoNix.Presentation.UserLabel();
            this.utbMHardware = new LanvoNix.Presentation.UserTextBox();
            this.utbMKernel = new LanvoNix.Presentation.UserTextBox();
            this.uslMSerialNumber = new LanvoNix.Presentation.UserLabel();
            this.uslMApp = new LanvoNix.Presentation.UserLabel();
            this.utbMMacAddress = new LanvoNix.Presentation.UserTextBox();
            this.uslMPowerBoard = new LanvoNix.Presentation.UserLabel();
            this.uslRatedCurrent = new LanvoNix.Presentation.UserLabel();
            this.uslMKernel = new LanvoNix.Presentation.UserLabel();
            this.utbMcuFirmware = new LanvoNix.Presentation.UserTextBox();
            this.uslMBoot = new LanvoNix.Presentation.UserLabel();
            this.uslMHardware = new LanvoNix.Presentation.UserLabel();
            this.uslMPcbVersion = new LanvoNix.Presentation.UserLabel();
            this.uslMcuFw = new LanvoNix.Presentation.UserLabel();
            this.utbMSerialNumber = new LanvoNix.Presentation.UserTextBox();
            this.uslMMacAddress = new LanvoNix.Presentation.UserLabel();
            this.utbMPcbVersion = new LanvoNix.Presentation.UserTextBox();
            this.utbMApp = new LanvoNix.Presentation.UserTextBox();
            this.utbMBoot = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usTitleMInner = new LanvoNix.Presentation.UserGroupPanel();
            this.uslMcuBootPatch = new LanvoNix.Presentation.UserLabel();
            this.uslMAppPatch = new LanvoNix.Presentation.UserLabel();
            this.utbMcuBootPatch = new LanvoNix.Presentation.UserTextBox();
            this.utbMAppPatch = new LanvoNix.Presentation.UserTextBox();
            this.utbMcuFwPatch = new LanvoNix.Presentation.UserTextBox();
            this.uslMcuFwPatch = new LanvoNix.Presentation.UserLabel();
            this.usTitleM.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.usTitleMInner.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitleM
            // 
            this.usTitleM.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleM.Controls.Add(this.utbMcuBoot);
            this.usTitleM.Controls.Add(this.utbRatedCurrent);
            this.usTitleM.Controls.Add(this.utbMPowerBoard);
            this.usTitleM.Controls.Add(this.uslMcuBoot);
            this.usTitleM.Controls.Add(this.utbMHardware);
            this.usTitleM.Controls.Add(this.utbMKernel);
            this.usTitleM.Controls.Add(this.uslMSerialNumber);
            this.usTitleM.Controls.Add(this.uslMApp);
            this.usTitleM.Controls.Add(this.utbMMacAddress);
            this.usTitleM.Controls.Add(this.uslMPowerBoard);
            this.usTitleM.Controls.Add(this.uslRatedCurrent);
            this.usTitleM.Controls.Add(this.uslMKernel);
            this.usTitleM.Controls.Add(this.utbMcuFirmware);
            this.usTitleM.Controls.Add(this.uslMBoot);
            this.usTitleM.Controls.Add(this.uslMHardware);
            this.usTitleM.Controls.Add(this.uslMPcbVersion);
            this.usTitleM.Controls.Add(this.uslMcuFw);
            this.usTitleM.Controls.Add(this.utbMSerialNumber);
            this.usTitleM.Controls.Add(this.uslMMacAddress);
            this.usTitleM.Controls.Add(this.utbMPcbVersion);
            this.usTitleM.Controls.Add(this.utbMApp);
            this.usTitleM.Controls.Add(this.utbMBoot);
            this.usTitleM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleM.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleM.Location = new System.Drawing.Point(12, 34);
            this.usTitleM.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleM.Name = "usTitleM";
            this.usTitleM.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleM.Size = new System.Drawing.Size(516, 189);
            this.usTitleM.TabIndex = 4;
            this.usTitleM.Text = "Daldadex 3700 Information";
            this.usTitleM.Title = "Daldadex 3700 Information";
            // 
            // utbMcuBoot
            // 
            this.utbMcuBoot.BackColor = System.Drawing.SystemColors.Window;
            this.utbMcuBoot.DefaultText = "";
            this.utbMcuBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMcuBoot.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMcuBoot.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMcuBoot.Location = new System.Drawing.Point(392, 133);
            this.utbMcuBoot.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMcuBoot.Name = "utbMcuBoot";
            this.utbMcuBoot.ReadOnly = true;
            this.utbMcuBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMcuBoot.Size = new System.Drawing.Size(115, 22);
            this.utbMcuBoot.TabIndex = 19;
            // 
            // utbRatedCurrent
            // 
            this.utbRatedCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.utbRatedCurrent.DefaultText = "";
            this.utbRatedCurrent.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbRatedCurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbRatedCurrent.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbRatedCurrent.Location = new System.Drawing.Point(134, 158);
            this.utbRatedCurrent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbRatedCurrent.Name = "utbRatedCurrent";
            this.utbRatedCurrent.ReadOnly = true;
            this.utbRatedCurrent.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbRatedCurrent.Size = new System.Drawing.Size(115, 22);
            this.utbRatedCurrent.TabIndex = 21;
            // 
            // utbMPowerBoard
            // 
            this.utbMPowerBoard.BackColor = System.Drawing.SystemColors.Window;
            this.utbMPowerBoard.DefaultText = "";
            this.utbMPowerBoard.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMPowerBoard.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMPowerBoard.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMPowerBoard.Location = new System.Drawing.Point(392, 108);
            this.utbMPowerBoard.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMPowerBoard.Name = "utbMPowerBoard";
            this.utbMPowerBoard.ReadOnly = true;
            this.utbMPowerBoard.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMPowerBoard.Size = new System.Drawing.Size(115, 22);
            this.utbMPowerBoard.TabIndex = 15;
            // 
            // uslMcuBoot
            // 
            this.uslMcuBoot.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMcuBoot.AllowNarrowSetWidth = true;
            this.uslMcuBoot.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMcuBoot.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMcuBoot.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMcuBoot.Location = new System.Drawing.Point(267, 133);
            this.uslMcuBoot.Margin = new System.Windows.Forms.Padding(0);
            this.uslMcuBoot.MaximumRatio = 0.95F;
            this.uslMcuBoot.Name = "uslMcuBoot";
            this.uslMcuBoot.Offset = new System.Drawing.Point(1, 0);
            this.uslMcuBoot.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMcuBoot.Size = new System.Drawing.Size(125, 22);
            this.uslMcuBoot.TabIndex = 18;
            this.uslMcuBoot.Text = "MCU Bootloader Version";
            // 
            // utbMHardware
            // 
            this.utbMHardware.BackColor = System.Drawing.SystemColors.Window;
            this.utbMHardware.DefaultText = "";
            this.utbMHardware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMHardware.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMHardware.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMHardware.Location = new System.Drawing.Point(392, 83);
            this.utbMHardware.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMHardware.Name = "utbMHardware";
            this.utbMHardware.ReadOnly = true;
            this.utbMHardware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMHardware.Size = new System.Drawing.Size(115, 22);
            this.utbMHardware.TabIndex = 11;
            // 
            // utbMKernel
            // 
            this.utbMKernel.BackColor = System.Drawing.SystemColors.Window;
            this.utbMKernel.DefaultText = "";
            this.utbMKernel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMKernel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMKernel.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMKernel.Location = new System.Drawing.Point(392, 58);
            this.utbMKernel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMKernel.Name = "utbMKernel";
            this.utbMKernel.ReadOnly = true;
            this.utbMKernel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMKernel.Size = new System.Drawing.Size(115, 22);
            this.utbMKernel.TabIndex = 7;
            // 
            // uslMSerialNumber
            // 
            this.uslMSerialNumber.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMSerialNumber.AllowNarrowSetWidth = true;
            this.uslMSerialNumber.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMSerialNumber.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMSerialNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMSerialNumber.Location = new System.Drawing.Point(9, 33);
            this.uslMSerialNumber.Margin = new System.Windows.Forms.Padding(0);
            this.uslMSerialNumber.MaximumRatio = 0.95F;
            this.uslMSerialNumber.Name = "uslMSerialNumber";
            this.uslMSerialNumber.Offset = new System.Drawing.Point(1, 0);
            this.uslMSerialNumber.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMSerialNumber.Size = new System.Drawing.Size(125, 22);
            this.uslMSerialNumber.TabIndex = 0;
            this.uslMSerialNumber.Text = "Serial Number";
            // 
            // uslMApp
            // 
            this.uslMApp.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMApp.AllowNarrowSetWidth = true;
            this.uslMApp.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMApp.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMApp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMApp.Location = new System.Drawing.Point(9, 58);
            this.uslMApp.Margin = new System.Windows.Forms.Padding(0);
            this.uslMApp.MaximumRatio = 0.95F;
            this.uslMApp.Name = "uslMApp";
            this.uslMApp.Offset = new System.Drawing.Point(1, 0);
            this.uslMApp.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMApp.Size = new System.Drawing.Size(125, 22);
            this.uslMApp.TabIndex = 4;
            this.uslMApp.Text = "Application Version";
            // 
            // utbMMacAddress
            // 
            this.utbMMacAddress.BackColor = System.Drawing.SystemColors.Window;
            this.utbMMacAddress.DefaultText = "";
            this.utbMMacAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMMacAddress.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMMacAddress.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMMacAddress.Location = new System.Drawing.Point(392, 33);
            this.utbMMacAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMMacAddress.Name = "utbMMacAddress";
            this.utbMMacAddress.ReadOnly = true;
            this.utbMMacAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMMacAddress.Size = new System.Drawing.Size(115, 22);
            this.utbMMacAddress.TabIndex = 3;
            // 
            // uslMPowerBoard
            // 
            this.uslMPowerBoard.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMPowerBoard.AllowNarrowSetWidth = true;
            this.uslMPowerBoard.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMPowerBoard.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMPowerBoard.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMPowerBoard.Location = new System.Drawing.Point(267, 108);
            this.uslMPowerBoard.Margin = new System.Windows.Forms.Padding(0);
            this.uslMPowerBoard.MaximumRatio = 0.95F;
            this.uslMPowerBoard.Name = "uslMPowerBoard";
            this.uslMPowerBoard.Offset = new System.Drawing.Point(1, 0);
            this.uslMPowerBoard.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMPowerBoard.Size = new System.Drawing.Size(125, 22);
            this.uslMPowerBoard.TabIndex = 14;
            this.uslMPowerBoard.Text = "Power Board Type";
            // 
            // uslRatedCurrent
            // 
            this.uslRatedCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.uslRatedCurrent.AllowNarrowSetWidth = true;
            this.uslRatedCurrent.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslRatedCurrent.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslRatedCurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslRatedCurrent.Location = new System.Drawing.Point(9, 158);
            this.uslRatedCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.uslRatedCurrent.MaximumRatio = 0.95F;
            this.uslRatedCurrent.Name = "uslRatedCurrent";
            this.uslRatedCurrent.Offset = new System.Drawing.Point(1, 0);
            this.uslRatedCurrent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslRatedCurrent.Size = new System.Drawing.Size(125, 22);
            this.uslRatedCurrent.TabIndex = 20;
            this.uslRatedCurrent.Text = "Rated Current [A]";
            // 
            // uslMKernel
            // 
            this.uslMKernel.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMKernel.AllowNarrowSetWidth = true;
            this.uslMKernel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMKernel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMKernel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMKernel.Location = new System.Drawing.Point(267, 58);
            this.uslMKernel.Margin = new System.Windows.Forms.Padding(0);
            this.uslMKernel.MaximumRatio = 0.95F;
            this.uslMKernel.Name = "uslMKernel";
            this.uslMKernel.Offset = new System.Drawing.Point(1, 0);
            this.uslMKernel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMKernel.Size = new System.Drawing.Size(125, 22);
            this.uslMKernel.TabIndex = 6;
            this.uslMKernel.Text = "Kernel Version";
            // 
            // utbMcuFirmware
            // 
            this.utbMcuFirmware.BackColor = System.Drawing.SystemColors.Window;
            this.utbMcuFirmware.DefaultText = "";
            this.utbMcuFirmware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMcuFirmware.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMcuFirmware.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMcuFirmware.Location = new System.Drawing.Point(134, 133);
            this.utbMcuFirmware.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMcuFirmware.Name = "utbMcuFirmware";
            this.utbMcuFirmware.ReadOnly = true;
            this.utbMcuFirmware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMcuFirmware.Size = new System.Drawing.Size(115, 22);
            this.utbMcuFirmware.TabIndex = 17;
            // 
            // uslMBoot
            // 
            this.uslMBoot.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMBoot.AllowNarrowSetWidth = true;
            this.uslMBoot.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMBoot.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMBoot.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMBoot.Location = new System.Drawing.Point(9, 83);
            this.uslMBoot.Margin = new System.Windows.Forms.Padding(0);
            this.uslMBoot.MaximumRatio = 0.95F;
            this.uslMBoot.Name = "uslMBoot";
            this.uslMBoot.Offset = new System.Drawing.Point(1, 0);
            this.uslMBoot.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMBoot.Size = new System.Drawing.Size(125, 22);
            this.uslMBoot.TabIndex = 8;
            this.uslMBoot.Text = "Bootloader Version";
            // 
            // uslMHardware
            // 
            this.uslMHardware.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMHardware.AllowNarrowSetWidth = true;
            this.uslMHardware.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMHardware.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMHardware.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMHardware.Location = new System.Drawing.Point(267, 83);
            this.uslMHardware.Margin = new System.Windows.Forms.Padding(0);
            this.uslMHardware.MaximumRatio = 0.95F;
            this.uslMHardware.Name = "uslMHardware";
            this.uslMHardware.Offset = new System.Drawing.Point(1, 0);
            this.uslMHardware.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMHardware.Size = new System.Drawing.Size(125, 22);
            this.uslMHardware.TabIndex = 10;
            this.uslMHardware.Text = "Hardware Revision";
            // 
            // uslMPcbVersion
            // 
            this.uslMPcbVersion.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMPcbVersion.AllowNarrowSetWidth = true;
            this.uslMPcbVersion.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMPcbVersion.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMPcbVersion.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMPcbVersion.Location = new System.Drawing.Point(9, 108);
            this.uslMPcbVersion.Margin = new System.Windows.Forms.Padding(0);
            this.uslMPcbVersion.MaximumRatio = 0.95F;
            this.uslMPcbVersion.Name = "uslMPcbVersion";
            this.uslMPcbVersion.Offset = new System.Drawing.Point(1, 0);
            this.uslMPcbVersion.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMPcbVersion.Size = new System.Drawing.Size(125, 22);
            this.uslMPcbVersion.TabIndex = 12;
            this.uslMPcbVersion.Text = "PCB Version";
            // 
            // uslMcuFw
            // 
            this.uslMcuFw.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMcuFw.AllowNarrowSetWidth = true;
            this.uslMcuFw.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMcuFw.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMcuFw.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMcuFw.Location = new System.Drawing.Point(9, 133);
            this.uslMcuFw.Margin = new System.Windows.Forms.Padding(0);
            this.uslMcuFw.MaximumRatio = 0.95F;
            this.uslMcuFw.Name = "uslMcuFw";
            this.uslMcuFw.Offset = new System.Drawing.Point(1, 0);
            this.uslMcuFw.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMcuFw.Size = new System.Drawing.Size(125, 22);
            this.uslMcuFw.TabIndex = 16;
            this.uslMcuFw.Text = "MCU Firmware Version";
            // 
            // utbMSerialNumber
            // 
            this.utbMSerialNumber.BackColor = System.Drawing.SystemColors.Window;
            this.utbMSerialNumber.DefaultText = "";
            this.utbMSerialNumber.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMSerialNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMSerialNumber.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMSerialNumber.Location = new System.Drawing.Point(134, 32);
            this.utbMSerialNumber.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMSerialNumber.Name = "utbMSerialNumber";
            this.utbMSerialNumber.ReadOnly = true;
            this.utbMSerialNumber.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMSerialNumber.Size = new System.Drawing.Size(115, 22);
            this.utbMSerialNumber.TabIndex = 1;
            // 
            // uslMMacAddress
            // 
            this.uslMMacAddress.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMMacAddress.AllowNarrowSetWidth = true;
            this.uslMMacAddress.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMMacAddress.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMMacAddress.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMMacAddress.Location = new System.Drawing.Point(267, 33);
            this.uslMMacAddress.Margin = new System.Windows.Forms.Padding(0);
            this.uslMMacAddress.MaximumRatio = 0.95F;
            this.uslMMacAddress.Name = "uslMMacAddress";
            this.uslMMacAddress.Offset = new System.Drawing.Point(1, 0);
            this.uslMMacAddress.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMMacAddress.Size = new System.Drawing.Size(125, 22);
            this.uslMMacAddress.TabIndex = 2;
            this.uslMMacAddress.Text = "Ethernet Mac Address";
            // 
            // utbMPcbVersion
            // 
            this.utbMPcbVersion.BackColor = System.Drawing.SystemColors.Window;
            this.utbMPcbVersion.DefaultText = "";
            this.utbMPcbVersion.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMPcbVersion.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMPcbVersion.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMPcbVersion.Location = new System.Drawing.Point(134, 108);
            this.utbMPcbVersion.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMPcbVersion.Name = "utbMPcbVersion";
            this.utbMPcbVersion.ReadOnly = true;
            this.utbMPcbVersion.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMPcbVersion.Size = new System.Drawing.Size(115, 22);
            this.utbMPcbVersion.TabIndex = 13;
            // 
            // utbMApp
            // 
            this.utbMApp.BackColor = System.Drawing.SystemColors.Window;
            this.utbMApp.DefaultText = "";
            this.utbMApp.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMApp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMApp.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMApp.Location = new System.Drawing.Point(134, 58);
            this.utbMApp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMApp.Name = "utbMApp";
            this.utbMApp.ReadOnly = true;
            this.utbMApp.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMApp.Size = new System.Drawing.Size(115, 22);
            this.utbMApp.TabIndex = 5;
            // 
            // utbMBoot
            // 
            this.utbMBoot.BackColor = System.Drawing.SystemColors.Window;
            this.utbMBoot.DefaultText = "";
            this.utbMBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMBoot.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMBoot.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMBoot.Location = new System.Drawing.Point(134, 83);
            this.utbMBoot.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMBoot.Name = "utbMBoot";
            this.utbMBoot.ReadOnly = true;
            this.utbMBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMBoot.Size = new System.Drawing.Size(115, 22);
            this.utbMBoot.TabIndex = 9;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 307);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 307);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Daldadex 3700 Information";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 331);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 6;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 3;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(435, 6);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(463, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 2;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usTitleMInner
            // 
            this.usTitleMInner.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleMInner.Controls.Add(this.uslMcuBootPatch);
            this.usTitleMInner.Controls.Add(this.uslMAppPatch);
            this.usTitleMInner.Controls.Add(this.utbMcuBootPatch);
            this.usTitleMInner.Controls.Add(this.utbMAppPatch);
            this.usTitleMInner.Controls.Add(this.utbMcuFwPatch);
            this.usTitleMInner.Controls.Add(this.uslMcuFwPatch);
            this.usTitleMInner.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleMInner.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleMInner.Location = new System.Drawing.Point(12, 233);
            this.usTitleMInner.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleMInner.Name = "usTitleMInner";
            this.usTitleMInner.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleMInner.Size = new System.Drawing.Size(516, 88);
            this.usTitleMInner.TabIndex = 5;
            this.usTitleMInner.Text = "Inner Version";
            this.usTitleMInner.Title = "Inner Version";
            // 
            // uslMcuBootPatch
            // 
            this.uslMcuBootPatch.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMcuBootPatch.AllowNarrowSetWidth = true;
            this.uslMcuBootPatch.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMcuBootPatch.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMcuBootPatch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMcuBootPatch.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.uslMcuBootPatch.Location = new System.Drawing.Point(9, 57);
            this.uslMcuBootPatch.Margin = new System.Windows.Forms.Padding(0);
            this.uslMcuBootPatch.MaximumRatio = 0.95F;
            this.uslMcuBootPatch.Name = "uslMcuBootPatch";
            this.uslMcuBootPatch.Offset = new System.Drawing.Point(1, 0);
            this.uslMcuBootPatch.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMcuBootPatch.Size = new System.Drawing.Size(125, 22);
            this.uslMcuBootPatch.TabIndex = 4;
            this.uslMcuBootPatch.Text = "MCU Bootloader Patch";
            // 
            // uslMAppPatch
            // 
            this.uslMAppPatch.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMAppPatch.AllowNarrowSetWidth = true;
            this.uslMAppPatch.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMAppPatch.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMAppPatch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMAppPatch.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.uslMAppPatch.Location = new System.Drawing.Point(9, 33);
            this.uslMAppPatch.Margin = new System.Windows.Forms.Padding(0);
            this.uslMAppPatch.MaximumRatio = 0.95F;
            this.uslMAppPatch.Name = "uslMAppPatch";
            this.uslMAppPatch.Offset = new System.Drawing.Point(1, 0);
            this.uslMAppPatch.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMAppPatch.Size = new System.Drawing.Size(125, 22);
            this.uslMAppPatch.TabIndex = 0;
            this.uslMAppPatch.Text = "Application Patch";
            // 
            // utbMcuBootPatch
            // 
            this.utbMcuBootPatch.BackColor = System.Drawing.SystemColors.Window;
            this.utbMcuBootPatch.DefaultText = "";
            this.utbMcuBootPatch.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMcuBootPatch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMcuBootPatch.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMcuBootPatch.Location = new System.Drawing.Point(134, 57);
            this.utbMcuBootPatch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMcuBootPatch.Name = "utbMcuBootPatch";
            this.utbMcuBootPatch.ReadOnly = true;
            this.utbMcuBootPatch.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMcuBootPatch.Size = new System.Drawing.Size(115, 22);
            this.utbMcuBootPatch.TabIndex = 5;
            // 
            // utbMAppPatch
            // 
            this.utbMAppPatch.BackColor = System.Drawing.SystemColors.Window;
            this.utbMAppPatch.DefaultText = "";
            this.utbMAppPatch.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMAppPatch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMAppPatch.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMAppPatch.Location = new System.Drawing.Point(134, 33);
            this.utbMAppPatch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMAppPatch.Name = "utbMAppPatch";
            this.utbMAppPatch.ReadOnly = true;
            this.utbMAppPatch.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMAppPatch.Size = new System.Drawing.Size(115, 22);
            this.utbMAppPatch.TabIndex = 1;
            // 
            // utbMcuFwPatch
            // 
            this.utbMcuFwPatch.BackColor = System.Drawing.SystemColors.Window;
            this.utbMcuFwPatch.DefaultText = "";
            this.utbMcuFwPatch.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMcuFwPatch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.utbMcuFwPatch.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMcuFwPatch.Location = new System.Drawing.Point(392, 33);
            this.utbMcuFwPatch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMcuFwPatch.Name = "utbMcuFwPatch";
            this.utbMcuFwPatch.ReadOnly = true;
            this.utbMcuFwPatch.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMcuFwPatch.Size = new System.Drawing.Size(115, 22);
            this.utbMcuFwPatch.TabIndex = 3;
            // 
            // uslMcuFwPatch
            // 
            this.uslMcuFwPatch.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMcuFwPatch.AllowNarrowSetWidth = true;
            this.uslMcuFwPatch.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMcuFwPatch.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMcuFwPatch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslMcuFwPatch.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.uslMcuFwPatch.Location = new System.Drawing.Point(267, 33);
            this.uslMcuFwPatch.Margin = new System.Windows.Forms.Padding(0);
            this.uslMcuFwPatch.MaximumRatio = 0.95F;
            this.uslMcuFwPatch.Name = "uslMcuFwPatch";
            this.uslMcuFwPatch.Offset = new System.Drawing.Point(1, 0);
            this.uslMcuFwPatch.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMcuFwPatch.Size = new System.Drawing.Size(125, 22);
            this.uslMcuFwPatch.TabIndex = 2;
            this.uslMcuFwPatch.Text = "MCU Firmware Patch";
            // 
            // MainInfoView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTitleM);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitleMInner);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MainInfoView";
            this.Size = new System.Drawing.Size(540, 379);
            this.usTitleM.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.usTitleMInner.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserGroupPanel usTitleM;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabel uslMKernel;
        private LanvoNix.Presentation.UserLabel uslMApp;
        private LanvoNix.Presentation.UserTextBox utbMPcbVersion;
        private LanvoNix.Presentation.UserLabel uslMPcbVersion;
        private LanvoNix.Presentation.UserTextBox utbMKernel;
        private LanvoNix.Presentation.UserTextBox utbMApp;
        private LanvoNix.Presentation.UserTextBox utbMHardware;
        private LanvoNix.Presentation.UserTextBox utbMBoot;
        private LanvoNix.Presentation.UserTextBox utbMMacAddress;
        private LanvoNix.Presentation.UserTextBox utbMSerialNumber;
        private LanvoNix.Presentation.UserLabel uslMBoot;
        private LanvoNix.Presentation.UserLabel uslMHardware;
        private LanvoNix.Presentation.UserLabel uslMMacAddress;
        private LanvoNix.Presentation.UserLabel uslMSerialNumber;
        private LanvoNix.Presentation.UserTextBox utbMPowerBoard;
        private LanvoNix.Presentation.UserLabel uslMPowerBoard;
        private LanvoNix.Presentation.UserTextBox utbMcuFirmware;
        private LanvoNix.Presentation.UserLabel uslMcuFw;
        private LanvoNix.Presentation.UserLabel uslMcuBoot;
        private LanvoNix.Presentation.UserTextBox utbMcuBoot;
        private LanvoNix.Presentation.UserLabel uslRatedCurrent;
        private LanvoNix.Presentation.UserTextBox utbRatedCurrent;
        private LanvoNix.Presentation.UserTextBox utbMAppPatch;
        private LanvoNix.Presentation.UserLabel uslMAppPatch;
        private LanvoNix.Presentation.UserGroupPanel usTitleMInner;
        private LanvoNix.Presentation.UserLabel uslMcuFwPatch;
        private LanvoNix.Presentation.UserTextBox utbMcuFwPatch;
        private LanvoNix.Presentation.UserTextBox utbMcuBootPatch;
        private LanvoNix.Presentation.UserLabel uslMcuBootPatch;
    }
}
