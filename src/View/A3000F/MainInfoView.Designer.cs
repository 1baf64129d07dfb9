namespace LanvoNix.View.A3000F
{
    partial class MainInfoView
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
            this.utbMCtType = new LanvoNix.Presentation.UserTextBox();
            this.uslMCtType = new LanvoNix.Presentation.UserLabel();
            this.utbMMap = new LanvoNix.Presentation.UserTextBox();
            this.uslMMap = new LanvoNix.Presentation.UserLabel();
            this.uslMFirmware = new LanvoNix.Presentation.UserLabel();
            this.uslMManufacutre = new LanvoNix.Presentation.UserLabel();
            this.utbMPcb = new LanvoNix.Presentation.UserTextBox();
            this.uslMPcbVersion = new LanvoNix.Presentation.UserLabel();
            this.utbMFirmware = new LanvoNix.Presentation.UserTextBox();
            this.utbMManufacture = new LanvoNix.Presentation.UserTextBox();
            this.utbMHardware = new LanvoNix.Presentation.UserTextBox();
            this.utbMBoot = new LanvoNix.Presentation.UserTextBox();
            this.utbMProductName = new LanvoNix.Presentation.UserTextBox();
            this.utbMSerialNumber = new LanvoNix.Presentation.UserTextBox();
            this.uslMBoot = new LanvoNix.Presentation.UserLabel();
            this.uslMHardware = new LanvoNix.Presentation.UserLabel();
            this.uslMProductName = new LanvoNix.Presentation.UserLabel();
            this.uslMSerialNumber = new LanvoNix.Presentation.UserLabel();
            this.usTitleM = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbMCtType
            // 
            this.utbMCtType.BackColor = System.Drawing.SystemColors.Window;
            this.utbMCtType.DefaultText = "";
            this.utbMCtType.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMCtType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMCtType.Location = new System.Drawing.Point(146, 167);
            this.utbMCtType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMCtType.Name = "utbMCtType";
            this.utbMCtType.ReadOnly = true;
            this.utbMCtType.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMCtType.Size = new System.Drawing.Size(115, 22);
            this.utbMCtType.TabIndex = 24;
            // 
            // uslMCtType
            // 
            this.uslMCtType.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMCtType.AllowNarrowSetWidth = true;
            this.uslMCtType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMCtType.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMCtType.Location = new System.Drawing.Point(21, 167);
            this.uslMCtType.Margin = new System.Windows.Forms.Padding(0);
            this.uslMCtType.MaximumRatio = 0.95F;
            this.uslMCtType.Name = "uslMCtType";
            this.uslMCtType.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslMCtType.Size = new System.Drawing.Size(125, 22);
            this.uslMCtType.TabIndex = 23;
            this.uslMCtType.Text = "CT Type";
            // 
            // utbMMap
            // 
            this.utbMMap.BackColor = System.Drawing.SystemColors.Window;
            this.utbMMap.DefaultText = "";
            this.utbMMap.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMMap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMMap.Location = new System.Drawing.Point(404, 142);
            this.utbMMap.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMMap.Name = "utbMMap";
            this.utbMMap.ReadOnly = true;
            this.utbMMap.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMMap.Size = new System.Drawing.Size(115, 22);
            this.utbMMap.TabIndex = 22;
            // 
            // uslMMap
            // 
            this.uslMMap.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMMap.AllowNarrowSetWidth = true;
            this.uslMMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMMap.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMMap.Location = new System.Drawing.Point(279, 142);
            this.uslMMap.Margin = new System.Windows.Forms.Padding(0);
            this.uslMMap.MaximumRatio = 0.95F;
            this.uslMMap.Name = "uslMMap";
            this.uslMMap.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslMMap.Size = new System.Drawing.Size(125, 22);
            this.uslMMap.TabIndex = 21;
            this.uslMMap.Text = "Map Version";
            // 
            // uslMFirmware
            // 
            this.uslMFirmware.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMFirmware.AllowNarrowSetWidth = true;
            this.uslMFirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMFirmware.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMFirmware.Location = new System.Drawing.Point(21, 117);
            this.uslMFirmware.Margin = new System.Windows.Forms.Padding(0);
            this.uslMFirmware.MaximumRatio = 0.95F;
            this.uslMFirmware.Name = "uslMFirmware";
            this.uslMFirmware.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslMFirmware.Size = new System.Drawing.Size(125, 22);
            this.uslMFirmware.TabIndex = 13;
            this.uslMFirmware.Text = "Firmware Version";
            // 
            // uslMManufacutre
            // 
            this.uslMManufacutre.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMManufacutre.AllowNarrowSetWidth = true;
            this.uslMManufacutre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMManufacutre.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMManufacutre.Location = new System.Drawing.Point(21, 92);
            this.uslMManufacutre.Margin = new System.Windows.Forms.Padding(0);
            this.uslMManufacutre.MaximumRatio = 0.95F;
            this.uslMManufacutre.Name = "uslMManufacutre";
            this.uslMManufacutre.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslMManufacutre.Size = new System.Drawing.Size(125, 22);
            this.uslMManufacutre.TabIndex = 9;
            this.uslMManufacutre.Text = "Manufacture Name";
            // 
            // utbMPcb
            // 
            this.utbMPcb.BackColor = System.Drawing.SystemColors.Window;
            this.utbMPcb.DefaultText = "";
            this.utbMPcb.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMPcb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMPcb.Location = new System.Drawing.Point(146, 142);
            this.utbMPcb.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMPcb.Name = "utbMPcb";
            this.utbMPcb.ReadOnly = true;
            this.utbMPcb.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMPcb.Size = new System.Drawing.Size(115, 22);
            this.utbMPcb.TabIndex = 18;
            // 
            // uslMPcbVersion
            // 
            this.uslMPcbVersion.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMPcbVersion.AllowNarrowSetWidth = true;
            this.uslMPcbVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMPcbVersion.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMPcbVersion.Location = new System.Drawing.Point(21, 142);
            this.uslMPcbVersion.Margin = new System.Windows.Forms.Padding(0);
            this.uslMPcbVersion.MaximumRatio = 0.95F;
            this.uslMPcbVersion.Name = "uslMPcbVersion";
            this.uslMPcbVersion.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslMPcbVersion.Size = new System.Drawing.Size(125, 22);
            this.uslMPcbVersion.TabIndex = 17;
            this.uslMPcbVersion.Text = "PCB Version";
            // 
            // utbMFirmware
            // 
            this.utbMFirmware.BackColor = System.Drawing.SystemColors.Window;
            this.utbMFirmware.DefaultText = "";
            this.utbMFirmware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMFirmware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMFirmware.Location = new System.Drawing.Point(146, 117);
            this.utbMFirmware.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMFirmware.Name = "utbMFirmware";
            this.utbMFirmware.ReadOnly = true;
            this.utbMFirmware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMFirmware.Size = new System.Drawing.Size(115, 22);
            this.utbMFirmware.TabIndex = 14;
            // 
            // utbMManufacture
            // 
            this.utbMManufacture.BackColor = System.Drawing.SystemColors.Window;
            this.utbMManufacture.DefaultText = "";
            this.utbMManufacture.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMManufacture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMManufacture.Location = new System.Drawing.Point(146, 92);
            this.utbMManufacture.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMManufacture.Name = "utbMManufacture";
            this.utbMManufacture.ReadOnly = true;
            this.utbMManufacture.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMManufacture.Size = new System.Drawing.Size(115, 22);
            this.utbMManufacture.TabIndex = 10;
            // 
            // utbMHardware
            // 
            this.utbMHardware.BackColor = System.Drawing.SystemColors.Window;
            this.utbMHardware.DefaultText = "";
            this.utbMHardware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMHardware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMHardware.Location = new System.Drawing.Point(404, 92);
            this.utbMHardware.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMHardware.Name = "utbMHardware";
            this.utbMHardware.ReadOnly = true;
            this.utbMHardware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMHardware.Size = new System.Drawing.Size(115, 22);
            this.utbMHardware.TabIndex = 12;
            // 
            // utbMBoot
            // 
            this.utbMBoot.BackColor = System.Drawing.SystemColors.Window;
            this.utbMBoot.DefaultText = "";
            this.utbMBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMBoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMBoot.Location = new System.Drawing.Point(404, 117);
            this.utbMBoot.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMBoot.Name = "utbMBoot";
            this.utbMBoot.ReadOnly = true;
            this.utbMBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMBoot.Size = new System.Drawing.Size(115, 22);
            this.utbMBoot.TabIndex = 16;
            // 
            // utbMProductName
            // 
            this.utbMProductName.BackColor = System.Drawing.SystemColors.Window;
            this.utbMProductName.DefaultText = "";
            this.utbMProductName.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMProductName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMProductName.Location = new System.Drawing.Point(146, 67);
            this.utbMProductName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMProductName.Name = "utbMProductName";
            this.utbMProductName.ReadOnly = true;
            this.utbMProductName.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMProductName.Size = new System.Drawing.Size(115, 22);
            this.utbMProductName.TabIndex = 6;
            // 
            // utbMSerialNumber
            // 
            this.utbMSerialNumber.BackColor = System.Drawing.SystemColors.Window;
            this.utbMSerialNumber.DefaultText = "";
            this.utbMSerialNumber.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMSerialNumber.Location = new System.Drawing.Point(404, 67);
            this.utbMSerialNumber.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMSerialNumber.Name = "utbMSerialNumber";
            this.utbMSerialNumber.ReadOnly = true;
            this.utbMSerialNumber.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMSerialNumber.Size = new System.Drawing.Size(115, 22);
            this.utbMSerialNumber.TabIndex = 8;
            // 
            // uslMBoot
            // 
            this.uslMBoot.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMBoot.AllowNarrowSetWidth = true;
            this.uslMBoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMBoot.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMBoot.Location = new System.Drawing.Point(279, 117);
            this.uslMBoot.Margin = new System.Windows.Forms.Padding(0);
            this.uslMBoot.MaximumRatio = 0.95F;
            this.uslMBoot.Name = "uslMBoot";
            this.uslMBoot.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslMBoot.Size = new System.Drawing.Size(125, 22);
            this.uslMBoot.TabIndex = 15;
            this.uslMBoot.Text = "Bootloader Version";
            // 
            // uslMHardware
            // 
            this.uslMHardware.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMHardware.AllowNarrowSetWidth = true;
            this.uslMHardware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMHardware.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMHardware.Location = new System.Drawing.Point(279, 92);
            this.uslMHardware.Margin = new System.Windows.Forms.Padding(0);
            this.uslMHardware.MaximumRatio = 0.95F;
            this.uslMHardware.Name = "uslMHardware";
            this.uslMHardware.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslMHardware.Size = new System.Drawing.Size(125, 22);
            this.uslMHardware.TabIndex = 11;
            this.uslMHardware.Text = "Hardware Version";
            // 
            // uslMProductName
            // 
            this.uslMProductName.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMProductName.AllowNarrowSetWidth = true;
            this.uslMProductName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMProductName.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMProductName.Location = new System.Drawing.Point(21, 67);
            this.uslMProductName.Margin = new System.Windows.Forms.Padding(0);
            this.uslMProductName.MaximumRatio = 0.95F;
            this.uslMProductName.Name = "uslMProductName";
            this.uslMProductName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslMProductName.Size = new System.Drawing.Size(125, 22);
            this.uslMProductName.TabIndex = 5;
            this.uslMProductName.Text = "Product Name";
            // 
            // uslMSerialNumber
            // 
            this.uslMSerialNumber.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMSerialNumber.AllowNarrowSetWidth = true;
            this.uslMSerialNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMSerialNumber.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMSerialNumber.Location = new System.Drawing.Point(279, 67);
            this.uslMSerialNumber.Margin = new System.Windows.Forms.Padding(0);
            this.uslMSerialNumber.MaximumRatio = 0.95F;
            this.uslMSerialNumber.Name = "uslMSerialNumber";
            this.uslMSerialNumber.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslMSerialNumber.Size = new System.Drawing.Size(125, 22);
            this.uslMSerialNumber.TabIndex = 7;
            this.uslMSerialNumber.Text = "Serial Number";
            // 
            // usTitleM
            // 
            this.usTitleM.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleM.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleM.Location = new System.Drawing.Point(12, 34);
            this.usTitleM.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleM.Name = "usTitleM";
            this.usTitleM.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleM.Size = new System.Drawing.Size(516, 164);
            this.usTitleM.TabIndex = 4;
            this.usTitleM.Text = "Daldadex 3000 Information";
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 185);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 185);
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
            this.usTop.Text = "Daldadex 3000 Information";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 209);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 25;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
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
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 2;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(463, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 0;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // MainInfoView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.utbMCtType);
            this.Controls.Add(this.uslMCtType);
            this.Controls.Add(this.utbMMap);
            this.Controls.Add(this.uslMMap);
            this.Controls.Add(this.uslMFirmware);
            this.Controls.Add(this.uslMManufacutre);
            this.Controls.Add(this.utbMPcb);
            this.Controls.Add(this.uslMPcbVersion);
            this.Controls.Add(this.utbMFirmware);
            this.Controls.Add(this.utbMManufacture);
            this.Controls.Add(this.utbMHardware);
            this.Controls.Add(this.utbMBoot);
            this.Controls.Add(this.utbMProductName);
            this.Controls.Add(this.utbMSerialNumber);
            this.Controls.Add(this.uslMBoot);
            this.Controls.Add(this.uslMHardware);
            this.Controls.Add(this.uslMProductName);
            this.Controls.Add(this.uslMSerialNumber);
            this.Controls.Add(this.usTitleM);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainInfoView";
            this.Size = new System.Drawing.Size(540, 257);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Presentation.UserButtonTrail ubCompare;
        private Presentation.UserButtonTrail ubReset;
        private Presentation.UserButtonExit ubClose;
        private Presentation.UserLabel usBottom;
        private Presentation.UserSideDock usLeft;
        private Presentation.UserSideDock usRight;
        private Presentation.UserGroupLabel usTitleM;
        private Presentation.UserMenuTitle usTop;
        private Presentation.UserLoading userLoading;
        private Presentation.UserPanelTrail pBottom;
        private Presentation.UserLabel uslMFirmware;
        private Presentation.UserLabel uslMManufacutre;
        private Presentation.UserTextBox utbMPcb;
        private Presentation.UserLabel uslMPcbVersion;
        private Presentation.UserTextBox utbMFirmware;
        private Presentation.UserTextBox utbMManufacture;
        private Presentation.UserTextBox utbMHardware;
        private Presentation.UserTextBox utbMBoot;
        private Presentation.UserTextBox utbMProductName;
        private Presentation.UserTextBox utbMSerialNumber;
        private Presentation.UserLabel uslMBoot;
        private Presentation.UserLabel uslMHardware;
        private Presentation.UserLabel uslMProductName;
        private Presentation.UserLabel uslMSerialNumber;
        private Presentation.UserTextBox utbMMap;
        private Presentation.UserLabel uslMMap;
        private Presentation.UserLabel uslMCtType;
        private Presentation.UserTextBox utbMCtType;
    }
}
