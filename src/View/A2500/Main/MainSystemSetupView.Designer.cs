namespace LanvoNix.View.A2500.Main {
    partial class MainSystemSetupView {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.cboStartMonth = new System.Windows.Forms.ComboBox();
            this.cboSummerTimeEnable = new System.Windows.Forms.ComboBox();
            this.cboStartDayOfWeek = new System.Windows.Forms.ComboBox();
            this.cboEndMonth = new System.Windows.Forms.ComboBox();
            this.cboEndWeek = new System.Windows.Forms.ComboBox();
            this.cboEndDayOfWeek = new System.Windows.Forms.ComboBox();
            this.cboStartWeek = new System.Windows.Forms.ComboBox();
            this.cboNtpSyncMode = new System.Windows.Forms.ComboBox();
            this.cboBuzzerButton = new System.Windows.Forms.ComboBox();
            this.utbA2550SetupExitTimeout = new LanvoNix.Presentation.UserTextBox();
            this.uslA2550SetupExitTimeout = new LanvoNix.Presentation.UserLabel();
            this.uslA2550BacklightTimeout = new LanvoNix.Presentation.UserLabel();
            this.utbA2550BacklightTimeout = new LanvoNix.Presentation.UserTextBox();
            this.usSubA2550 = new LanvoNix.Presentation.UserShape();
            this.usTitleDesc = new LanvoNix.Presentation.UserShape();
            this.uslEventLedHoldTim = new LanvoNix.Presentation.UserLabel();
            this.utbEventLedHoldTime = new LanvoNix.Presentation.UserTextBox();
            this.usSubNtp = new LanvoNix.Presentation.UserShape();
            this.usSubLcd = new LanvoNix.Presentation.UserShape();
            this.usSubLed = new LanvoNix.Presentation.UserShape();
            this.usSubSummerTime = new LanvoNix.Presentation.UserShape();
            this.usSubLocale = new LanvoNix.Presentation.UserShape();
            this.utbBacklightLowLevel = new LanvoNix.Presentation.UserTextBox();
            this.uslBacklightLowLevel = new LanvoNix.Presentation.UserLabel();
            this.uslModuleLedOnTime = new LanvoNix.Presentation.UserLabel();
            this.utbModuleLedOnTime = new LanvoNix.Presentation.UserTextBox();
            this.uslEthernetLedOnTime = new LanvoNix.Presentation.UserLabel();
            this.utbEthernetLedOnTime = new LanvoNix.Presentation.UserTextBox();
            this.uslEventLedOnTime = new LanvoNix.Presentation.UserLabel();
            this.utbEventLedOnTime = new LanvoNix.Presentation.UserTextBox();
            this.uslModuleLedPeriod = new LanvoNix.Presentation.UserLabel();
            this.utbModuleLedPeriod = new LanvoNix.Presentation.UserTextBox();
            this.uslBuzzerButton = new LanvoNix.Presentation.UserLabel();
            this.uslEthernetLedPeriod = new LanvoNix.Presentation.UserLabel();
            this.utbEthernetLedPeriod = new LanvoNix.Presentation.UserTextBox();
            this.uslBacklightTimeout = new LanvoNix.Presentation.UserLabel();
            this.uslEventLedPeriod = new LanvoNix.Presentation.UserLabel();
            this.utbBacklightTimeout = new LanvoNix.Presentation.UserTextBox();
            this.utbEventLedPeriod = new LanvoNix.Presentation.UserTextBox();
            this.uslNtpSyncMaxDrift = new LanvoNix.Presentation.UserLabel();
            this.uslNtpSyncPeriod = new LanvoNix.Presentation.UserLabel();
            this.uslNtpServer = new LanvoNix.Presentation.UserLabel();
            this.uslNtpSyncMode = new LanvoNix.Presentation.UserLabel();
            this.utbNtpSyncMaxDrift = new LanvoNix.Presentation.UserTextBox();
            this.utbNtpSyncPeriod = new LanvoNix.Presentation.UserTextBox();
            this.utbNtpServer = new LanvoNix.Presentation.UserTextBox();
            this.uslSummerTimeOffset = new LanvoNix.Presentation.UserLabel();
            this.utbSummerTimeOffset = new LanvoNix.Presentation.UserTextBox();
            this.uslEndMinuteOfDay = new LanvoNix.Presentation.UserLabel();
            this.utbStartMinuteOfDay = new LanvoNix.Presentation.UserTextBox();
            this.uslEndWeek = new LanvoNix.Presentation.UserLabel();
            this.uslStartMinuteOfDay = new LanvoNix.Presentation.UserLabel();
            this.uslStartWeek = new LanvoNix.Presentation.UserLabel();
            this.uslEndDayOfWeek = new LanvoNix.Presentation.UserLabel();
            this.utbEndMinuteOfDay = new LanvoNix.Presentation.UserTextBox();
            this.uslEndMonth = new LanvoNix.Presentation.UserLabel();
            this.uslStartDayOfWeek = new LanvoNix.Presentation.UserLabel();
            this.uslSummerTimeEnable = new LanvoNix.Presentation.UserLabel();
            this.utbTimezoneOffset = new LanvoNix.Presentation.UserTextBox();
            this.uslTimezoneOffset = new LanvoNix.Presentation.UserLabel();
            this.utbDesc = new LanvoNix.Presentation.UserTextBox();
            this.uslDesc = new LanvoNix.Presentation.UserLabel();
            this.uslStartMonth = new LanvoNix.Presentation.UserLabel();
            this.uslName = new LanvoNix.Presentation.UserLabel();
            this.utbInstall = new LanvoNix.Presentation.UserTextBox();
            this.utbLocation = new LanvoNix.Presentation.UserTextBox();
            this.utbName = new LanvoNix.Presentation.UserTextBox();
            this.uslInstall = new LanvoNix.Presentation.UserLabel();
            this.uslLocation = new LanvoNix.Presentation.UserLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.userGroupLabel1 = new LanvoNix.Presentation.UserGroupLabel();
            this.uslA2550ScreenSelection = new LanvoNix.Presentation.UserLabel();
            this.cboA2550ScreenSelection = new System.Windows.Forms.ComboBox();
            this.uslTempUnit = new LanvoNix.Presentation.UserLabel();
            this.uslEnergyUnit = new LanvoNix.Presentation.UserLabel();
            this.cboTempUnit = new System.Windows.Forms.ComboBox();
            this.cboEnergyUnit = new System.Windows.Forms.ComboBox();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboStartMonth
            // 
            this.cboStartMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartMonth.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStartMonth.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboStartMonth.FormattingEnabled = true;
            this.cboStartMonth.ItemHeight = 16;
            this.cboStartMonth.Location = new System.Drawing.Point(146, 300);
            this.cboStartMonth.Margin = new System.Windows.Forms.Padding(0);
            this.cboStartMonth.Name = "cboStartMonth";
            this.cboStartMonth.Size = new System.Drawing.Size(115, 22);
            this.cboStartMonth.TabIndex = 27;
            // 
            // cboSummerTimeEnable
            // 
            this.cboSummerTimeEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSummerTimeEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSummerTimeEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSummerTimeEnable.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboSummerTimeEnable.FormattingEnabled = true;
            this.cboSummerTimeEnable.ItemHeight = 16;
            this.cboSummerTimeEnable.Location = new System.Drawing.Point(146, 275);
            this.cboSummerTimeEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboSummerTimeEnable.Name = "cboSummerTimeEnable";
            this.cboSummerTimeEnable.Size = new System.Drawing.Size(115, 22);
            this.cboSummerTimeEnable.TabIndex = 23;
            // 
            // cboStartDayOfWeek
            // 
            this.cboStartDayOfWeek.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStartDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartDayOfWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStartDayOfWeek.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboStartDayOfWeek.FormattingEnabled = true;
            this.cboStartDayOfWeek.ItemHeight = 16;
            this.cboStartDayOfWeek.Location = new System.Drawing.Point(146, 325);
            this.cboStartDayOfWeek.Margin = new System.Windows.Forms.Padding(0);
            this.cboStartDayOfWeek.Name = "cboStartDayOfWeek";
            this.cboStartDayOfWeek.Size = new System.Drawing.Size(115, 22);
            this.cboStartDayOfWeek.TabIndex = 31;
            // 
            // cboEndMonth
            // 
            this.cboEndMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEndMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndMonth.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEndMonth.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboEndMonth.FormattingEnabled = true;
            this.cboEndMonth.ItemHeight = 16;
            this.cboEndMonth.Location = new System.Drawing.Point(146, 350);
            this.cboEndMonth.Margin = new System.Windows.Forms.Padding(0);
            this.cboEndMonth.Name = "cboEndMonth";
            this.cboEndMonth.Size = new System.Drawing.Size(115, 22);
            this.cboEndMonth.TabIndex = 35;
            // 
            // cboEndWeek
            // 
            this.cboEndWeek.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEndWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEndWeek.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboEndWeek.FormattingEnabled = true;
            this.cboEndWeek.ItemHeight = 16;
            this.cboEndWeek.Location = new System.Drawing.Point(404, 350);
            this.cboEndWeek.Margin = new System.Windows.Forms.Padding(0);
            this.cboEndWeek.Name = "cboEndWeek";
            this.cboEndWeek.Size = new System.Drawing.Size(115, 22);
            this.cboEndWeek.TabIndex = 37;
            // 
            // cboEndDayOfWeek
            // 
            this.cboEndDayOfWeek.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEndDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndDayOfWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEndDayOfWeek.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboEndDayOfWeek.FormattingEnabled = true;
            this.cboEndDayOfWeek.ItemHeight = 16;
            this.cboEndDayOfWeek.Location = new System.Drawing.Point(146, 375);
            this.cboEndDayOfWeek.Margin = new System.Windows.Forms.Padding(0);
            this.cboEndDayOfWeek.Name = "cboEndDayOfWeek";
            this.cboEndDayOfWeek.Size = new System.Drawing.Size(115, 22);
            this.cboEndDayOfWeek.TabIndex = 39;
            // 
            // cboStartWeek
            // 
            this.cboStartWeek.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStartWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStartWeek.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboStartWeek.FormattingEnabled = true;
            this.cboStartWeek.ItemHeight = 16;
            this.cboStartWeek.Location = new System.Drawing.Point(404, 300);
            this.cboStartWeek.Margin = new System.Windows.Forms.Padding(0);
            this.cboStartWeek.Name = "cboStartWeek";
            this.cboStartWeek.Size = new System.Drawing.Size(115, 22);
            this.cboStartWeek.TabIndex = 29;
            // 
            // cboNtpSyncMode
            // 
            this.cboNtpSyncMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboNtpSyncMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNtpSyncMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboNtpSyncMode.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboNtpSyncMode.FormattingEnabled = true;
            this.cboNtpSyncMode.ItemHeight = 16;
            this.cboNtpSyncMode.Location = new System.Drawing.Point(404, 420);
            this.cboNtpSyncMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboNtpSyncMode.Name = "cboNtpSyncMode";
            this.cboNtpSyncMode.Size = new System.Drawing.Size(115, 22);
            this.cboNtpSyncMode.TabIndex = 46;
            // 
            // cboBuzzerButton
            // 
            this.cboBuzzerButton.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBuzzerButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuzzerButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBuzzerButton.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboBuzzerButton.FormattingEnabled = true;
            this.cboBuzzerButton.ItemHeight = 16;
            this.cboBuzzerButton.Location = new System.Drawing.Point(166, 635);
            this.cboBuzzerButton.Margin = new System.Windows.Forms.Padding(0);
            this.cboBuzzerButton.Name = "cboBuzzerButton";
            this.cboBuzzerButton.Size = new System.Drawing.Size(95, 22);
            this.cboBuzzerButton.TabIndex = 72;
            // 
            // utbA2550SetupExitTimeout
            // 
            this.utbA2550SetupExitTimeout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbA2550SetupExitTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.utbA2550SetupExitTimeout.DefaultText = "";
            this.utbA2550SetupExitTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbA2550SetupExitTimeout.Location = new System.Drawing.Point(166, 705);
            this.utbA2550SetupExitTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.utbA2550SetupExitTimeout.Name = "utbA2550SetupExitTimeout";
            this.utbA2550SetupExitTimeout.ReadOnly = false;
            this.utbA2550SetupExitTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbA2550SetupExitTimeout.Size = new System.Drawing.Size(95, 22);
            this.utbA2550SetupExitTimeout.TabIndex = 79;
            // 
            // uslA2550SetupExitTimeout
            // 
            this.uslA2550SetupExitTimeout.Alignment = System.Drawing.StringAlignment.Near;
            this.uslA2550SetupExitTimeout.AllowNarrowSetWidth = true;
            this.uslA2550SetupExitTimeout.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslA2550SetupExitTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslA2550SetupExitTimeout.Location = new System.Drawing.Point(21, 705);
            this.uslA2550SetupExitTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.uslA2550SetupExitTimeout.MaximumRatio = 0.95F;
            this.uslA2550SetupExitTimeout.Name = "uslA2550SetupExitTimeout";
            this.uslA2550SetupExitTimeout.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslA2550SetupExitTimeout.Size = new System.Drawing.Size(144, 22);
            this.uslA2550SetupExitTimeout.SplitOffset = 5;
            this.uslA2550SetupExitTimeout.TabIndex = 78;
            this.uslA2550SetupExitTimeout.Text = "Setup Exit Timeout [sec]";
            // 
            // uslA2550BacklightTimeout
            // 
            this.uslA2550BacklightTimeout.Alignment = System.Drawing.StringAlignment.Near;
            this.uslA2550BacklightTimeout.AllowNarrowSetWidth = true;
            this.uslA2550BacklightTimeout.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslA2550BacklightTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslA2550BacklightTimeout.Location = new System.Drawing.Point(279, 680);
            this.uslA2550BacklightTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.uslA2550BacklightTimeout.MaximumRatio = 0.95F;
            this.uslA2550BacklightTimeout.Name = "uslA2550BacklightTimeout";
            this.uslA2550BacklightTimeout.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslA2550BacklightTimeout.Size = new System.Drawing.Size(145, 22);
            this.uslA2550BacklightTimeout.TabIndex = 76;
            this.uslA2550BacklightTimeout.Text = "LCD Backlight Timeout [sec]";
            // 
            // utbA2550BacklightTimeout
            // 
            this.utbA2550BacklightTimeout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbA2550BacklightTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.utbA2550BacklightTimeout.DefaultText = "";
            this.utbA2550BacklightTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbA2550BacklightTimeout.Location = new System.Drawing.Point(424, 680);
            this.utbA2550BacklightTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.utbA2550BacklightTimeout.Name = "utbA2550BacklightTimeout";
            this.utbA2550BacklightTimeout.ReadOnly = false;
            this.utbA2550BacklightTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbA2550BacklightTimeout.Size = new System.Drawing.Size(95, 22);
            this.utbA2550BacklightTimeout.TabIndex = 77;
            // 
            // usSubA2550
            // 
            this.usSubA2550.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubA2550.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usSubA2550.BorderCorner = 0;
            this.usSubA2550.CustomObject = null;
            this.usSubA2550.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubA2550.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usSubA2550.Location = new System.Drawing.Point(21, 662);
            this.usSubA2550.Margin = new System.Windows.Forms.Padding(5);
            this.usSubA2550.Name = "usSubA2550";
            this.usSubA2550.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubA2550.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubA2550.Size = new System.Drawing.Size(498, 13);
            this.usSubA2550.TabIndex = 73;
            this.usSubA2550.Text = "Module LCD";
            this.usSubA2550.UseGraphicPath = true;
            // 
            // usTitleDesc
            // 
            this.usTitleDesc.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDesc.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usTitleDesc.BorderCorner = 0;
            this.usTitleDesc.CustomObject = null;
            this.usTitleDesc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDesc.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usTitleDesc.Location = new System.Drawing.Point(21, 67);
            this.usTitleDesc.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDesc.Name = "usTitleDesc";
            this.usTitleDesc.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usTitleDesc.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleDesc.Size = new System.Drawing.Size(498, 13);
            this.usTitleDesc.TabIndex = 5;
            this.usTitleDesc.Text = "Description";
            this.usTitleDesc.UseGraphicPath = true;
            // 
            // uslEventLedHoldTim
            // 
            this.uslEventLedHoldTim.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEventLedHoldTim.AllowNarrowSetWidth = true;
            this.uslEventLedHoldTim.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedHoldTim.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedHoldTim.Location = new System.Drawing.Point(21, 565);
            this.uslEventLedHoldTim.Margin = new System.Windows.Forms.Padding(0);
            this.uslEventLedHoldTim.MaximumRatio = 0.95F;
            this.uslEventLedHoldTim.Name = "uslEventLedHoldTim";
            this.uslEventLedHoldTim.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEventLedHoldTim.Size = new System.Drawing.Size(145, 22);
            this.uslEventLedHoldTim.TabIndex = 64;
            this.uslEventLedHoldTim.Text = "Event LED Hold Time [min]";
            // 
            // utbEventLedHoldTime
            // 
            this.utbEventLedHoldTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventLedHoldTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventLedHoldTime.DefaultText = "";
            this.utbEventLedHoldTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventLedHoldTime.Location = new System.Drawing.Point(166, 565);
            this.utbEventLedHoldTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventLedHoldTime.Name = "utbEventLedHoldTime";
            this.utbEventLedHoldTime.ReadOnly = false;
            this.utbEventLedHoldTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventLedHoldTime.Size = new System.Drawing.Size(95, 22);
            this.utbEventLedHoldTime.TabIndex = 65;
            // 
            // usSubNtp
            // 
            this.usSubNtp.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubNtp.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usSubNtp.BorderCorner = 0;
            this.usSubNtp.CustomObject = null;
            this.usSubNtp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubNtp.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usSubNtp.Location = new System.Drawing.Point(21, 402);
            this.usSubNtp.Margin = new System.Windows.Forms.Padding(5);
            this.usSubNtp.Name = "usSubNtp";
            this.usSubNtp.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubNtp.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubNtp.Size = new System.Drawing.Size(498, 13);
            this.usSubNtp.TabIndex = 42;
            this.usSubNtp.Text = "NTP";
            this.usSubNtp.UseGraphicPath = true;
            // 
            // usSubLcd
            // 
            this.usSubLcd.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubLcd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usSubLcd.BorderCorner = 0;
            this.usSubLcd.CustomObject = null;
            this.usSubLcd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubLcd.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usSubLcd.Location = new System.Drawing.Point(21, 592);
            this.usSubLcd.Margin = new System.Windows.Forms.Padding(5);
            this.usSubLcd.Name = "usSubLcd";
            this.usSubLcd.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubLcd.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubLcd.Size = new System.Drawing.Size(498, 13);
            this.usSubLcd.TabIndex = 66;
            this.usSubLcd.Text = "A2500D LCD & Buzzer";
            this.usSubLcd.UseGraphicPath = true;
            // 
            // usSubLed
            // 
            this.usSubLed.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubLed.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usSubLed.BorderCorner = 0;
            this.usSubLed.CustomObject = null;
            this.usSubLed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubLed.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usSubLed.Location = new System.Drawing.Point(21, 472);
            this.usSubLed.Margin = new System.Windows.Forms.Padding(5);
            this.usSubLed.Name = "usSubLed";
            this.usSubLed.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubLed.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubLed.Size = new System.Drawing.Size(498, 13);
            this.usSubLed.TabIndex = 51;
            this.usSubLed.Text = "A2500D LED";
            this.usSubLed.UseGraphicPath = true;
            // 
            // usSubSummerTime
            // 
            this.usSubSummerTime.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubSummerTime.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usSubSummerTime.BorderCorner = 0;
            this.usSubSummerTime.CustomObject = null;
            this.usSubSummerTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubSummerTime.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usSubSummerTime.Location = new System.Drawing.Point(21, 257);
            this.usSubSummerTime.Margin = new System.Windows.Forms.Padding(5);
            this.usSubSummerTime.Name = "usSubSummerTime";
            this.usSubSummerTime.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubSummerTime.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSummerTime.Size = new System.Drawing.Size(498, 13);
            this.usSubSummerTime.TabIndex = 21;
            this.usSubSummerTime.Text = "Summer Time";
            this.usSubSummerTime.UseGraphicPath = true;
            // 
            // usSubLocale
            // 
            this.usSubLocale.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubLocale.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usSubLocale.BorderCorner = 0;
            this.usSubLocale.CustomObject = null;
            this.usSubLocale.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubLocale.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usSubLocale.Location = new System.Drawing.Point(21, 187);
            this.usSubLocale.Margin = new System.Windows.Forms.Padding(5);
            this.usSubLocale.Name = "usSubLocale";
            this.usSubLocale.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubLocale.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubLocale.Size = new System.Drawing.Size(498, 13);
            this.usSubLocale.TabIndex = 14;
            this.usSubLocale.Text = "Locale";
            this.usSubLocale.UseGraphicPath = true;
            // 
            // utbBacklightLowLevel
            // 
            this.utbBacklightLowLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBacklightLowLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbBacklightLowLevel.DefaultText = "";
            this.utbBacklightLowLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBacklightLowLevel.Location = new System.Drawing.Point(424, 610);
            this.utbBacklightLowLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbBacklightLowLevel.Name = "utbBacklightLowLevel";
            this.utbBacklightLowLevel.ReadOnly = false;
            this.utbBacklightLowLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBacklightLowLevel.Size = new System.Drawing.Size(95, 22);
            this.utbBacklightLowLevel.TabIndex = 70;
            // 
            // uslBacklightLowLevel
            // 
            this.uslBacklightLowLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBacklightLowLevel.AllowNarrowSetWidth = true;
            this.uslBacklightLowLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightLowLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightLowLevel.Location = new System.Drawing.Point(279, 610);
            this.uslBacklightLowLevel.Margin = new System.Windows.Forms.Padding(0);
            this.uslBacklightLowLevel.MaximumRatio = 0.95F;
            this.uslBacklightLowLevel.Name = "uslBacklightLowLevel";
            this.uslBacklightLowLevel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslBacklightLowLevel.Size = new System.Drawing.Size(145, 22);
            this.uslBacklightLowLevel.TabIndex = 69;
            this.uslBacklightLowLevel.Text = "Backlight Low Level [%]";
            // 
            // uslModuleLedOnTime
            // 
            this.uslModuleLedOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslModuleLedOnTime.AllowNarrowSetWidth = true;
            this.uslModuleLedOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslModuleLedOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslModuleLedOnTime.Location = new System.Drawing.Point(279, 515);
            this.uslModuleLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslModuleLedOnTime.MaximumRatio = 0.95F;
            this.uslModuleLedOnTime.Name = "uslModuleLedOnTime";
            this.uslModuleLedOnTime.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslModuleLedOnTime.Size = new System.Drawing.Size(145, 22);
            this.uslModuleLedOnTime.TabIndex = 58;
            this.uslModuleLedOnTime.Text = "Module LED On Time [sec]";
            // 
            // utbModuleLedOnTime
            // 
            this.utbModuleLedOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbModuleLedOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbModuleLedOnTime.DefaultText = "";
            this.utbModuleLedOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbModuleLedOnTime.Location = new System.Drawing.Point(424, 515);
            this.utbModuleLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbModuleLedOnTime.Name = "utbModuleLedOnTime";
            this.utbModuleLedOnTime.ReadOnly = false;
            this.utbModuleLedOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbModuleLedOnTime.Size = new System.Drawing.Size(95, 22);
            this.utbModuleLedOnTime.TabIndex = 59;
            // 
            // uslEthernetLedOnTime
            // 
            this.uslEthernetLedOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEthernetLedOnTime.AllowNarrowSetWidth = true;
            this.uslEthernetLedOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEthernetLedOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEthernetLedOnTime.Location = new System.Drawing.Point(279, 490);
            this.uslEthernetLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslEthernetLedOnTime.MaximumRatio = 0.95F;
            this.uslEthernetLedOnTime.Name = "uslEthernetLedOnTime";
            this.uslEthernetLedOnTime.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEthernetLedOnTime.Size = new System.Drawing.Size(145, 23);
            this.uslEthernetLedOnTime.TabIndex = 54;
            this.uslEthernetLedOnTime.Text = "Ethernet LED On Time [sec]";
            // 
            // utbEthernetLedOnTime
            // 
            this.utbEthernetLedOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEthernetLedOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbEthernetLedOnTime.DefaultText = "";
            this.utbEthernetLedOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEthernetLedOnTime.Location = new System.Drawing.Point(424, 490);
            this.utbEthernetLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbEthernetLedOnTime.Name = "utbEthernetLedOnTime";
            this.utbEthernetLedOnTime.ReadOnly = false;
            this.utbEthernetLedOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEthernetLedOnTime.Size = new System.Drawing.Size(95, 22);
            this.utbEthernetLedOnTime.TabIndex = 55;
            // 
            // uslEventLedOnTime
            // 
            this.uslEventLedOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEventLedOnTime.AllowNarrowSetWidth = true;
            this.uslEventLedOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedOnTime.Location = new System.Drawing.Point(279, 540);
            this.uslEventLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslEventLedOnTime.MaximumRatio = 0.95F;
            this.uslEventLedOnTime.Name = "uslEventLedOnTime";
            this.uslEventLedOnTime.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEventLedOnTime.Size = new System.Drawing.Size(145, 22);
            this.uslEventLedOnTime.TabIndex = 62;
            this.uslEventLedOnTime.Text = "Event LED On Time [sec]";
            // 
            // utbEventLedOnTime
            // 
            this.utbEventLedOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventLedOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventLedOnTime.DefaultText = "";
            this.utbEventLedOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventLedOnTime.Location = new System.Drawing.Point(424, 540);
            this.utbEventLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventLedOnTime.Name = "utbEventLedOnTime";
            this.utbEventLedOnTime.ReadOnly = false;
            this.utbEventLedOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventLedOnTime.Size = new System.Drawing.Size(95, 22);
            this.utbEventLedOnTime.TabIndex = 63;
            // 
            // uslModuleLedPeriod
            // 
            this.uslModuleLedPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslModuleLedPeriod.AllowNarrowSetWidth = true;
            this.uslModuleLedPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslModuleLedPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslModuleLedPeriod.Location = new System.Drawing.Point(21, 515);
            this.uslModuleLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslModuleLedPeriod.MaximumRatio = 0.95F;
            this.uslModuleLedPeriod.Name = "uslModuleLedPeriod";
            this.uslModuleLedPeriod.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslModuleLedPeriod.Size = new System.Drawing.Size(145, 22);
            this.uslModuleLedPeriod.TabIndex = 56;
            this.uslModuleLedPeriod.Text = "Module LED Period [sec]";
            // 
            // utbModuleLedPeriod
            // 
            this.utbModuleLedPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbModuleLedPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbModuleLedPeriod.DefaultText = "";
            this.utbModuleLedPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbModuleLedPeriod.Location = new System.Drawing.Point(166, 515);
            this.utbModuleLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbModuleLedPeriod.Name = "utbModuleLedPeriod";
            this.utbModuleLedPeriod.ReadOnly = false;
            this.utbModuleLedPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbModuleLedPeriod.Size = new System.Drawing.Size(95, 22);
            this.utbModuleLedPeriod.TabIndex = 57;
            // 
            // uslBuzzerButton
            // 
            this.uslBuzzerButton.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBuzzerButton.AllowNarrowSetWidth = true;
            this.uslBuzzerButton.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBuzzerButton.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBuzzerButton.Location = new System.Drawing.Point(21, 635);
            this.uslBuzzerButton.Margin = new System.Windows.Forms.Padding(0);
            this.uslBuzzerButton.MaximumRatio = 0.95F;
            this.uslBuzzerButton.Name = "uslBuzzerButton";
            this.uslBuzzerButton.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslBuzzerButton.Size = new System.Drawing.Size(145, 22);
            this.uslBuzzerButton.TabIndex = 71;
            this.uslBuzzerButton.Text = "Buzzer for Button";
            // 
            // uslEthernetLedPeriod
            // 
            this.uslEthernetLedPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEthernetLedPeriod.AllowNarrowSetWidth = true;
            this.uslEthernetLedPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEthernetLedPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEthernetLedPeriod.Location = new System.Drawing.Point(21, 490);
            this.uslEthernetLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslEthernetLedPeriod.MaximumRatio = 0.95F;
            this.uslEthernetLedPeriod.Name = "uslEthernetLedPeriod";
            this.uslEthernetLedPeriod.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEthernetLedPeriod.Size = new System.Drawing.Size(145, 22);
            this.uslEthernetLedPeriod.TabIndex = 52;
            this.uslEthernetLedPeriod.Text = "Ethernet LED Period [sec]";
            // 
            // utbEthernetLedPeriod
            // 
            this.utbEthernetLedPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEthernetLedPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbEthernetLedPeriod.DefaultText = "";
            this.utbEthernetLedPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEthernetLedPeriod.Location = new System.Drawing.Point(166, 490);
            this.utbEthernetLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbEthernetLedPeriod.Name = "utbEthernetLedPeriod";
            this.utbEthernetLedPeriod.ReadOnly = false;
            this.utbEthernetLedPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEthernetLedPeriod.Size = new System.Drawing.Size(95, 22);
            this.utbEthernetLedPeriod.TabIndex = 53;
            // 
            // uslBacklightTimeout
            // 
            this.uslBacklightTimeout.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBacklightTimeout.AllowNarrowSetWidth = true;
            this.uslBacklightTimeout.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBacklightTimeout.Location = new System.Drawing.Point(21, 610);
            this.uslBacklightTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.uslBacklightTimeout.MaximumRatio = 0.95F;
            this.uslBacklightTimeout.Name = "uslBacklightTimeout";
            this.uslBacklightTimeout.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslBacklightTimeout.Size = new System.Drawing.Size(145, 22);
            this.uslBacklightTimeout.TabIndex = 67;
            this.uslBacklightTimeout.Text = "Backlight Timeout [sec]";
            // 
            // uslEventLedPeriod
            // 
            this.uslEventLedPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEventLedPeriod.AllowNarrowSetWidth = true;
            this.uslEventLedPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEventLedPeriod.Location = new System.Drawing.Point(21, 540);
            this.uslEventLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslEventLedPeriod.MaximumRatio = 0.95F;
            this.uslEventLedPeriod.Name = "uslEventLedPeriod";
            this.uslEventLedPeriod.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEventLedPeriod.Size = new System.Drawing.Size(145, 22);
            this.uslEventLedPeriod.TabIndex = 60;
            this.uslEventLedPeriod.Text = "Event LED Period [sec]";
            // 
            // utbBacklightTimeout
            // 
            this.utbBacklightTimeout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBacklightTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.utbBacklightTimeout.DefaultText = "";
            this.utbBacklightTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBacklightTimeout.Location = new System.Drawing.Point(166, 610);
            this.utbBacklightTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.utbBacklightTimeout.Name = "utbBacklightTimeout";
            this.utbBacklightTimeout.ReadOnly = false;
            this.utbBacklightTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBacklightTimeout.Size = new System.Drawing.Size(95, 22);
            this.utbBacklightTimeout.TabIndex = 68;
            // 
            // utbEventLedPeriod
            // 
            this.utbEventLedPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventLedPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventLedPeriod.DefaultText = "";
            this.utbEventLedPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventLedPeriod.Location = new System.Drawing.Point(166, 540);
            this.utbEventLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventLedPeriod.Name = "utbEventLedPeriod";
            this.utbEventLedPeriod.ReadOnly = false;
            this.utbEventLedPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventLedPeriod.Size = new System.Drawing.Size(95, 22);
            this.utbEventLedPeriod.TabIndex = 61;
            // 
            // uslNtpSyncMaxDrift
            // 
            this.uslNtpSyncMaxDrift.Alignment = System.Drawing.StringAlignment.Near;
            this.uslNtpSyncMaxDrift.AllowNarrowSetWidth = true;
            this.uslNtpSyncMaxDrift.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslNtpSyncMaxDrift.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslNtpSyncMaxDrift.Location = new System.Drawing.Point(279, 445);
            this.uslNtpSyncMaxDrift.Margin = new System.Windows.Forms.Padding(0);
            this.uslNtpSyncMaxDrift.MaximumRatio = 0.95F;
            this.uslNtpSyncMaxDrift.Name = "uslNtpSyncMaxDrift";
            this.uslNtpSyncMaxDrift.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslNtpSyncMaxDrift.Size = new System.Drawing.Size(125, 22);
            this.uslNtpSyncMaxDrift.TabIndex = 49;
            this.uslNtpSyncMaxDrift.Text = "Sync Max Drift [msec]";
            // 
            // uslNtpSyncPeriod
            // 
            this.uslNtpSyncPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslNtpSyncPeriod.AllowNarrowSetWidth = true;
            this.uslNtpSyncPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslNtpSyncPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslNtpSyncPeriod.Location = new System.Drawing.Point(21, 445);
            this.uslNtpSyncPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslNtpSyncPeriod.MaximumRatio = 0.95F;
            this.uslNtpSyncPeriod.Name = "uslNtpSyncPeriod";
            this.uslNtpSyncPeriod.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslNtpSyncPeriod.Size = new System.Drawing.Size(125, 22);
            this.uslNtpSyncPeriod.TabIndex = 47;
            this.uslNtpSyncPeriod.Text = "Sync Period [sec]";
            // 
            // uslNtpServer
            // 
            this.uslNtpServer.Alignment = System.Drawing.StringAlignment.Near;
            this.uslNtpServer.AllowNarrowSetWidth = true;
            this.uslNtpServer.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslNtpServer.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslNtpServer.Location = new System.Drawing.Point(21, 420);
            this.uslNtpServer.Margin = new System.Windows.Forms.Padding(0);
            this.uslNtpServer.MaximumRatio = 0.95F;
            this.uslNtpServer.Name = "uslNtpServer";
            this.uslNtpServer.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslNtpServer.Size = new System.Drawing.Size(125, 22);
            this.uslNtpServer.TabIndex = 43;
            this.uslNtpServer.Text = "Server IP Address";
            // 
            // uslNtpSyncMode
            // 
            this.uslNtpSyncMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslNtpSyncMode.AllowNarrowSetWidth = true;
            this.uslNtpSyncMode.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslNtpSyncMode.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslNtpSyncMode.Location = new System.Drawing.Point(279, 420);
            this.uslNtpSyncMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslNtpSyncMode.MaximumRatio = 0.95F;
            this.uslNtpSyncMode.Name = "uslNtpSyncMode";
            this.uslNtpSyncMode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslNtpSyncMode.Size = new System.Drawing.Size(125, 22);
            this.uslNtpSyncMode.TabIndex = 45;
            this.uslNtpSyncMode.Text = "Sync Mode";
            // 
            // utbNtpSyncMaxDrift
            // 
            this.utbNtpSyncMaxDrift.Alignment = System.Drawing.StringAlignment.Far;
            this.utbNtpSyncMaxDrift.BackColor = System.Drawing.SystemColors.Window;
            this.utbNtpSyncMaxDrift.DefaultText = "";
            this.utbNtpSyncMaxDrift.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.utbNtpSyncMaxDrift.Location = new System.Drawing.Point(404, 445);
            this.utbNtpSyncMaxDrift.Margin = new System.Windows.Forms.Padding(0);
            this.utbNtpSyncMaxDrift.Name = "utbNtpSyncMaxDrift";
            this.utbNtpSyncMaxDrift.ReadOnly = false;
            this.utbNtpSyncMaxDrift.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbNtpSyncMaxDrift.Size = new System.Drawing.Size(115, 22);
            this.utbNtpSyncMaxDrift.TabIndex = 50;
            // 
            // utbNtpSyncPeriod
            // 
            this.utbNtpSyncPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbNtpSyncPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbNtpSyncPeriod.DefaultText = "";
            this.utbNtpSyncPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.utbNtpSyncPeriod.Location = new System.Drawing.Point(146, 445);
            this.utbNtpSyncPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbNtpSyncPeriod.Name = "utbNtpSyncPeriod";
            this.utbNtpSyncPeriod.ReadOnly = false;
            this.utbNtpSyncPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbNtpSyncPeriod.Size = new System.Drawing.Size(115, 22);
            this.utbNtpSyncPeriod.TabIndex = 48;
            // 
            // utbNtpServer
            // 
            this.utbNtpServer.BackColor = System.Drawing.SystemColors.Window;
            this.utbNtpServer.DefaultText = "";
            this.utbNtpServer.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbNtpServer.Location = new System.Drawing.Point(146, 420);
            this.utbNtpServer.Margin = new System.Windows.Forms.Padding(0);
            this.utbNtpServer.Name = "utbNtpServer";
            this.utbNtpServer.ReadOnly = false;
            this.utbNtpServer.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbNtpServer.Size = new System.Drawing.Size(115, 22);
            this.utbNtpServer.TabIndex = 44;
            // 
            // uslSummerTimeOffset
            // 
            this.uslSummerTimeOffset.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSummerTimeOffset.AllowNarrowSetWidth = true;
            this.uslSummerTimeOffset.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslSummerTimeOffset.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslSummerTimeOffset.Location = new System.Drawing.Point(279, 275);
            this.uslSummerTimeOffset.Margin = new System.Windows.Forms.Padding(0);
            this.uslSummerTimeOffset.MaximumRatio = 0.95F;
            this.uslSummerTimeOffset.Name = "uslSummerTimeOffset";
            this.uslSummerTimeOffset.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslSummerTimeOffset.Size = new System.Drawing.Size(125, 22);
            this.uslSummerTimeOffset.TabIndex = 24;
            this.uslSummerTimeOffset.Text = "Time Offset [min]";
            // 
            // utbSummerTimeOffset
            // 
            this.utbSummerTimeOffset.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSummerTimeOffset.BackColor = System.Drawing.SystemColors.Window;
            this.utbSummerTimeOffset.DefaultText = "";
            this.utbSummerTimeOffset.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSummerTimeOffset.Location = new System.Drawing.Point(404, 275);
            this.utbSummerTimeOffset.Margin = new System.Windows.Forms.Padding(0);
            this.utbSummerTimeOffset.Name = "utbSummerTimeOffset";
            this.utbSummerTimeOffset.ReadOnly = false;
            this.utbSummerTimeOffset.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSummerTimeOffset.Size = new System.Drawing.Size(115, 22);
            this.utbSummerTimeOffset.TabIndex = 25;
            // 
            // uslEndMinuteOfDay
            // 
            this.uslEndMinuteOfDay.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEndMinuteOfDay.AllowNarrowSetWidth = true;
            this.uslEndMinuteOfDay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEndMinuteOfDay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEndMinuteOfDay.Location = new System.Drawing.Point(279, 375);
            this.uslEndMinuteOfDay.Margin = new System.Windows.Forms.Padding(0);
            this.uslEndMinuteOfDay.MaximumRatio = 0.95F;
            this.uslEndMinuteOfDay.Name = "uslEndMinuteOfDay";
            this.uslEndMinuteOfDay.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEndMinuteOfDay.Size = new System.Drawing.Size(125, 22);
            this.uslEndMinuteOfDay.TabIndex = 40;
            this.uslEndMinuteOfDay.Text = "End Minute";
            // 
            // utbStartMinuteOfDay
            // 
            this.utbStartMinuteOfDay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbStartMinuteOfDay.BackColor = System.Drawing.SystemColors.Window;
            this.utbStartMinuteOfDay.DefaultText = "";
            this.utbStartMinuteOfDay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbStartMinuteOfDay.Location = new System.Drawing.Point(404, 325);
            this.utbStartMinuteOfDay.Margin = new System.Windows.Forms.Padding(0);
            this.utbStartMinuteOfDay.Name = "utbStartMinuteOfDay";
            this.utbStartMinuteOfDay.ReadOnly = false;
            this.utbStartMinuteOfDay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbStartMinuteOfDay.Size = new System.Drawing.Size(115, 22);
            this.utbStartMinuteOfDay.TabIndex = 33;
            // 
            // uslEndWeek
            // 
            this.uslEndWeek.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEndWeek.AllowNarrowSetWidth = true;
            this.uslEndWeek.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEndWeek.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEndWeek.Location = new System.Drawing.Point(279, 350);
            this.uslEndWeek.Margin = new System.Windows.Forms.Padding(0);
            this.uslEndWeek.MaximumRatio = 0.95F;
            this.uslEndWeek.Name = "uslEndWeek";
            this.uslEndWeek.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEndWeek.Size = new System.Drawing.Size(125, 22);
            this.uslEndWeek.TabIndex = 36;
            this.uslEndWeek.Text = "End Nth Weekday";
            // 
            // uslStartMinuteOfDay
            // 
            this.uslStartMinuteOfDay.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStartMinuteOfDay.AllowNarrowSetWidth = true;
            this.uslStartMinuteOfDay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStartMinuteOfDay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStartMinuteOfDay.Location = new System.Drawing.Point(279, 325);
            this.uslStartMinuteOfDay.Margin = new System.Windows.Forms.Padding(0);
            this.uslStartMinuteOfDay.MaximumRatio = 0.95F;
            this.uslStartMinuteOfDay.Name = "uslStartMinuteOfDay";
            this.uslStartMinuteOfDay.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslStartMinuteOfDay.Size = new System.Drawing.Size(125, 22);
            this.uslStartMinuteOfDay.TabIndex = 32;
            this.uslStartMinuteOfDay.Text = "Start Minute";
            // 
            // uslStartWeek
            // 
            this.uslStartWeek.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStartWeek.AllowNarrowSetWidth = true;
            this.uslStartWeek.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStartWeek.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStartWeek.Location = new System.Drawing.Point(279, 300);
            this.uslStartWeek.Margin = new System.Windows.Forms.Padding(0);
            this.uslStartWeek.MaximumRatio = 0.95F;
            this.uslStartWeek.Name = "uslStartWeek";
            this.uslStartWeek.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslStartWeek.Size = new System.Drawing.Size(125, 22);
            this.uslStartWeek.TabIndex = 28;
            this.uslStartWeek.Text = "Start Nth Weekday";
            // 
            // uslEndDayOfWeek
            // 
            this.uslEndDayOfWeek.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEndDayOfWeek.AllowNarrowSetWidth = true;
            this.uslEndDayOfWeek.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEndDayOfWeek.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEndDayOfWeek.Location = new System.Drawing.Point(21, 375);
            this.uslEndDayOfWeek.Margin = new System.Windows.Forms.Padding(0);
            this.uslEndDayOfWeek.MaximumRatio = 0.95F;
            this.uslEndDayOfWeek.Name = "uslEndDayOfWeek";
            this.uslEndDayOfWeek.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEndDayOfWeek.Size = new System.Drawing.Size(125, 22);
            this.uslEndDayOfWeek.TabIndex = 38;
            this.uslEndDayOfWeek.Text = "End Weekday";
            // 
            // utbEndMinuteOfDay
            // 
            this.utbEndMinuteOfDay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEndMinuteOfDay.BackColor = System.Drawing.SystemColors.Window;
            this.utbEndMinuteOfDay.DefaultText = "";
            this.utbEndMinuteOfDay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEndMinuteOfDay.Location = new System.Drawing.Point(404, 375);
            this.utbEndMinuteOfDay.Margin = new System.Windows.Forms.Padding(0);
            this.utbEndMinuteOfDay.Name = "utbEndMinuteOfDay";
            this.utbEndMinuteOfDay.ReadOnly = false;
            this.utbEndMinuteOfDay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEndMinuteOfDay.Size = new System.Drawing.Size(115, 22);
            this.utbEndMinuteOfDay.TabIndex = 41;
            // 
            // uslEndMonth
            // 
            this.uslEndMonth.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEndMonth.AllowNarrowSetWidth = true;
            this.uslEndMonth.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEndMonth.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEndMonth.Location = new System.Drawing.Point(21, 350);
            this.uslEndMonth.Margin = new System.Windows.Forms.Padding(0);
            this.uslEndMonth.MaximumRatio = 0.95F;
            this.uslEndMonth.Name = "uslEndMonth";
            this.uslEndMonth.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEndMonth.Size = new System.Drawing.Size(125, 22);
            this.uslEndMonth.TabIndex = 34;
            this.uslEndMonth.Text = "End Month";
            // 
            // uslStartDayOfWeek
            // 
            this.uslStartDayOfWeek.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStartDayOfWeek.AllowNarrowSetWidth = true;
            this.uslStartDayOfWeek.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStartDayOfWeek.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStartDayOfWeek.Location = new System.Drawing.Point(21, 325);
            this.uslStartDayOfWeek.Margin = new System.Windows.Forms.Padding(0);
            this.uslStartDayOfWeek.MaximumRatio = 0.95F;
            this.uslStartDayOfWeek.Name = "uslStartDayOfWeek";
            this.uslStartDayOfWeek.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslStartDayOfWeek.Size = new System.Drawing.Size(125, 22);
            this.uslStartDayOfWeek.TabIndex = 30;
            this.uslStartDayOfWeek.Text = "Start Weekday";
            // 
            // uslSummerTimeEnable
            // 
            this.uslSummerTimeEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSummerTimeEnable.AllowNarrowSetWidth = true;
            this.uslSummerTimeEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslSummerTimeEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslSummerTimeEnable.Location = new System.Drawing.Point(21, 275);
            this.uslSummerTimeEnable.Margin = new System.Windows.Forms.Padding(0);
            this.uslSummerTimeEnable.MaximumRatio = 0.95F;
            this.uslSummerTimeEnable.Name = "uslSummerTimeEnable";
            this.uslSummerTimeEnable.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslSummerTimeEnable.Size = new System.Drawing.Size(125, 22);
            this.uslSummerTimeEnable.TabIndex = 22;
            this.uslSummerTimeEnable.Text = "Summer Time";
            // 
            // utbTimezoneOffset
            // 
            this.utbTimezoneOffset.Alignment = System.Drawing.StringAlignment.Far;
            this.utbTimezoneOffset.BackColor = System.Drawing.SystemColors.Window;
            this.utbTimezoneOffset.DefaultText = "";
            this.utbTimezoneOffset.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbTimezoneOffset.Location = new System.Drawing.Point(146, 205);
            this.utbTimezoneOffset.Margin = new System.Windows.Forms.Padding(0);
            this.utbTimezoneOffset.Name = "utbTimezoneOffset";
            this.utbTimezoneOffset.ReadOnly = false;
            this.utbTimezoneOffset.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbTimezoneOffset.Size = new System.Drawing.Size(115, 22);
            this.utbTimezoneOffset.TabIndex = 16;
            // 
            // uslTimezoneOffset
            // 
            this.uslTimezoneOffset.Alignment = System.Drawing.StringAlignment.Near;
            this.uslTimezoneOffset.AllowNarrowSetWidth = true;
            this.uslTimezoneOffset.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslTimezoneOffset.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslTimezoneOffset.Location = new System.Drawing.Point(21, 205);
            this.uslTimezoneOffset.Margin = new System.Windows.Forms.Padding(0);
            this.uslTimezoneOffset.MaximumRatio = 0.95F;
            this.uslTimezoneOffset.Name = "uslTimezoneOffset";
            this.uslTimezoneOffset.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslTimezoneOffset.Size = new System.Drawing.Size(125, 22);
            this.uslTimezoneOffset.TabIndex = 15;
            this.uslTimezoneOffset.Text = "Timezone Offset [min]";
            // 
            // utbDesc
            // 
            this.utbDesc.Alignment = System.Drawing.StringAlignment.Near;
            this.utbDesc.BackColor = System.Drawing.SystemColors.Window;
            this.utbDesc.DefaultText = "";
            this.utbDesc.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDesc.Location = new System.Drawing.Point(146, 110);
            this.utbDesc.Margin = new System.Windows.Forms.Padding(0);
            this.utbDesc.Name = "utbDesc";
            this.utbDesc.ReadOnly = false;
            this.utbDesc.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDesc.Size = new System.Drawing.Size(373, 22);
            this.utbDesc.TabIndex = 9;
            // 
            // uslDesc
            // 
            this.uslDesc.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDesc.AllowNarrowSetWidth = true;
            this.uslDesc.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDesc.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDesc.Location = new System.Drawing.Point(21, 110);
            this.uslDesc.Margin = new System.Windows.Forms.Padding(0);
            this.uslDesc.MaximumRatio = 0.95F;
            this.uslDesc.Name = "uslDesc";
            this.uslDesc.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslDesc.Size = new System.Drawing.Size(125, 22);
            this.uslDesc.TabIndex = 8;
            this.uslDesc.Text = "User-defined Info";
            // 
            // uslStartMonth
            // 
            this.uslStartMonth.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStartMonth.AllowNarrowSetWidth = true;
            this.uslStartMonth.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStartMonth.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStartMonth.Location = new System.Drawing.Point(21, 300);
            this.uslStartMonth.Margin = new System.Windows.Forms.Padding(0);
            this.uslStartMonth.MaximumRatio = 0.95F;
            this.uslStartMonth.Name = "uslStartMonth";
            this.uslStartMonth.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslStartMonth.Size = new System.Drawing.Size(125, 22);
            this.uslStartMonth.TabIndex = 26;
            this.uslStartMonth.Text = "Start Month";
            // 
            // uslName
            // 
            this.uslName.Alignment = System.Drawing.StringAlignment.Near;
            this.uslName.AllowNarrowSetWidth = true;
            this.uslName.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslName.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslName.Location = new System.Drawing.Point(21, 85);
            this.uslName.Margin = new System.Windows.Forms.Padding(0);
            this.uslName.MaximumRatio = 0.95F;
            this.uslName.Name = "uslName";
            this.uslName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslName.Size = new System.Drawing.Size(125, 22);
            this.uslName.TabIndex = 6;
            this.uslName.Text = "Device Name";
            // 
            // utbInstall
            // 
            this.utbInstall.Alignment = System.Drawing.StringAlignment.Near;
            this.utbInstall.BackColor = System.Drawing.SystemColors.Window;
            this.utbInstall.DefaultText = "";
            this.utbInstall.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbInstall.Location = new System.Drawing.Point(146, 160);
            this.utbInstall.Margin = new System.Windows.Forms.Padding(0);
            this.utbInstall.Name = "utbInstall";
            this.utbInstall.ReadOnly = false;
            this.utbInstall.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbInstall.Size = new System.Drawing.Size(373, 22);
            this.utbInstall.TabIndex = 13;
            // 
            // utbLocation
            // 
            this.utbLocation.Alignment = System.Drawing.StringAlignment.Near;
            this.utbLocation.BackColor = System.Drawing.SystemColors.Window;
            this.utbLocation.DefaultText = "";
            this.utbLocation.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLocation.Location = new System.Drawing.Point(146, 135);
            this.utbLocation.Margin = new System.Windows.Forms.Padding(0);
            this.utbLocation.Name = "utbLocation";
            this.utbLocation.ReadOnly = false;
            this.utbLocation.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbLocation.Size = new System.Drawing.Size(373, 22);
            this.utbLocation.TabIndex = 11;
            // 
            // utbName
            // 
            this.utbName.Alignment = System.Drawing.StringAlignment.Near;
            this.utbName.BackColor = System.Drawing.SystemColors.Window;
            this.utbName.DefaultText = "";
            this.utbName.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbName.Location = new System.Drawing.Point(146, 85);
            this.utbName.Margin = new System.Windows.Forms.Padding(0);
            this.utbName.Name = "utbName";
            this.utbName.ReadOnly = false;
            this.utbName.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbName.Size = new System.Drawing.Size(373, 22);
            this.utbName.TabIndex = 7;
            // 
            // uslInstall
            // 
            this.uslInstall.Alignment = System.Drawing.StringAlignment.Near;
            this.uslInstall.AllowNarrowSetWidth = true;
            this.uslInstall.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslInstall.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslInstall.IsSplit = true;
            this.uslInstall.Location = new System.Drawing.Point(21, 160);
            this.uslInstall.Margin = new System.Windows.Forms.Padding(0);
            this.uslInstall.MaximumRatio = 0.95F;
            this.uslInstall.Name = "uslInstall";
            this.uslInstall.Padding = new System.Windows.Forms.Padding(5, 0, 0, 2);
            this.uslInstall.Size = new System.Drawing.Size(125, 24);
            this.uslInstall.TabIndex = 12;
            this.uslInstall.Text = "Installation Date (YYYY-MM-DD)";
            // 
            // uslLocation
            // 
            this.uslLocation.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLocation.AllowNarrowSetWidth = true;
            this.uslLocation.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLocation.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLocation.Location = new System.Drawing.Point(21, 135);
            this.uslLocation.Margin = new System.Windows.Forms.Padding(0);
            this.uslLocation.MaximumRatio = 0.95F;
            this.uslLocation.Name = "uslLocation";
            this.uslLocation.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslLocation.Size = new System.Drawing.Size(125, 22);
            this.uslLocation.TabIndex = 10;
            this.uslLocation.Text = "Location";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(531, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 722);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 722);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(522, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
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
            this.usTop.Size = new System.Drawing.Size(541, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Setup — Main";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 746);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(541, 48);
            this.pBottom.TabIndex = 80;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(393, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 2;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(365, 7);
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
            this.ubReset.Location = new System.Drawing.Point(464, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 3;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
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
            this.usBottom.Size = new System.Drawing.Size(517, 15);
            this.usBottom.TabIndex = 4;
            // 
            // userGroupLabel1
            // 
            this.userGroupLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupLabel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Location = new System.Drawing.Point(12, 34);
            this.userGroupLabel1.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupLabel1.Name = "userGroupLabel1";
            this.userGroupLabel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupLabel1.Size = new System.Drawing.Size(516, 702);
            this.userGroupLabel1.TabIndex = 4;
            this.userGroupLabel1.Text = "System Setup";
            // 
            // uslA2550ScreenSelection
            // 
            this.uslA2550ScreenSelection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslA2550ScreenSelection.AllowNarrowSetWidth = true;
            this.uslA2550ScreenSelection.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslA2550ScreenSelection.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslA2550ScreenSelection.Location = new System.Drawing.Point(21, 680);
            this.uslA2550ScreenSelection.Margin = new System.Windows.Forms.Padding(0);
            this.uslA2550ScreenSelection.MaximumRatio = 0.95F;
            this.uslA2550ScreenSelection.Name = "uslA2550ScreenSelection";
            this.uslA2550ScreenSelection.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslA2550ScreenSelection.Size = new System.Drawing.Size(145, 22);
            this.uslA2550ScreenSelection.TabIndex = 74;
            this.uslA2550ScreenSelection.Text = "Screen Selection";
            // 
            // cboA2550ScreenSelection
            // 
            this.cboA2550ScreenSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboA2550ScreenSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboA2550ScreenSelection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboA2550ScreenSelection.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboA2550ScreenSelection.FormattingEnabled = true;
            this.cboA2550ScreenSelection.ItemHeight = 16;
            this.cboA2550ScreenSelection.Location = new System.Drawing.Point(166, 680);
            this.cboA2550ScreenSelection.Margin = new System.Windows.Forms.Padding(0);
            this.cboA2550ScreenSelection.Name = "cboA2550ScreenSelection";
            this.cboA2550ScreenSelection.Size = new System.Drawing.Size(95, 22);
            this.cboA2550ScreenSelection.TabIndex = 75;
            // 
            // uslTempUnit
            // 
            this.uslTempUnit.Alignment = System.Drawing.StringAlignment.Near;
            this.uslTempUnit.AllowNarrowSetWidth = true;
            this.uslTempUnit.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslTempUnit.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslTempUnit.Location = new System.Drawing.Point(279, 205);
            this.uslTempUnit.Margin = new System.Windows.Forms.Padding(0);
            this.uslTempUnit.MaximumRatio = 0.95F;
            this.uslTempUnit.Name = "uslTempUnit";
            this.uslTempUnit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslTempUnit.Size = new System.Drawing.Size(125, 22);
            this.uslTempUnit.TabIndex = 17;
            this.uslTempUnit.Text = "Temperature Unit";
            // 
            // uslEnergyUnit
            // 
            this.uslEnergyUnit.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEnergyUnit.AllowNarrowSetWidth = true;
            this.uslEnergyUnit.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEnergyUnit.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslEnergyUnit.Location = new System.Drawing.Point(21, 230);
            this.uslEnergyUnit.Margin = new System.Windows.Forms.Padding(0);
            this.uslEnergyUnit.MaximumRatio = 0.95F;
            this.uslEnergyUnit.Name = "uslEnergyUnit";
            this.uslEnergyUnit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEnergyUnit.Size = new System.Drawing.Size(125, 22);
            this.uslEnergyUnit.TabIndex = 19;
            this.uslEnergyUnit.Text = "Energy Unit";
            // 
            // cboTempUnit
            // 
            this.cboTempUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTempUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTempUnit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboTempUnit.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboTempUnit.FormattingEnabled = true;
            this.cboTempUnit.ItemHeight = 16;
            this.cboTempUnit.Location = new System.Drawing.Point(404, 205);
            this.cboTempUnit.Margin = new System.Windows.Forms.Padding(0);
            this.cboTempUnit.Name = "cboTempUnit";
            this.cboTempUnit.Size = new System.Drawing.Size(115, 22);
            this.cboTempUnit.TabIndex = 18;
            // 
            // cboEnergyUnit
            // 
            this.cboEnergyUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEnergyUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergyUnit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEnergyUnit.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboEnergyUnit.FormattingEnabled = true;
            this.cboEnergyUnit.ItemHeight = 16;
            this.cboEnergyUnit.Location = new System.Drawing.Point(146, 230);
            this.cboEnergyUnit.Margin = new System.Windows.Forms.Padding(0);
            this.cboEnergyUnit.Name = "cboEnergyUnit";
            this.cboEnergyUnit.Size = new System.Drawing.Size(115, 22);
            this.cboEnergyUnit.TabIndex = 20;
            // 
            // MainSystemSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.utbInstall);
            this.Controls.Add(this.uslInstall);
            this.Controls.Add(this.cboEnergyUnit);
            this.Controls.Add(this.cboTempUnit);
            this.Controls.Add(this.uslEnergyUnit);
            this.Controls.Add(this.uslTempUnit);
            this.Controls.Add(this.cboA2550ScreenSelection);
            this.Controls.Add(this.utbA2550SetupExitTimeout);
            this.Controls.Add(this.uslA2550SetupExitTimeout);
            this.Controls.Add(this.uslA2550ScreenSelection);
            this.Controls.Add(this.uslA2550BacklightTimeout);
            this.Controls.Add(this.utbA2550BacklightTimeout);
            this.Controls.Add(this.usSubA2550);
            this.Controls.Add(this.usTitleDesc);
            this.Controls.Add(this.uslEventLedHoldTim);
            this.Controls.Add(this.utbEventLedHoldTime);
            this.Controls.Add(this.usSubNtp);
            this.Controls.Add(this.usSubLcd);
            this.Controls.Add(this.usSubLed);
            this.Controls.Add(this.usSubSummerTime);
            this.Controls.Add(this.usSubLocale);
            this.Controls.Add(this.utbBacklightLowLevel);
            this.Controls.Add(this.uslBacklightLowLevel);
            this.Controls.Add(this.uslModuleLedOnTime);
            this.Controls.Add(this.utbModuleLedOnTime);
            this.Controls.Add(this.uslEthernetLedOnTime);
            this.Controls.Add(this.utbEthernetLedOnTime);
            this.Controls.Add(this.uslEventLedOnTime);
            this.Controls.Add(this.utbEventLedOnTime);
            this.Controls.Add(this.uslModuleLedPeriod);
            this.Controls.Add(this.utbModuleLedPeriod);
            this.Controls.Add(this.uslBuzzerButton);
            this.Controls.Add(this.uslEthernetLedPeriod);
            this.Controls.Add(this.utbEthernetLedPeriod);
            this.Controls.Add(this.uslBacklightTimeout);
            this.Controls.Add(this.uslEventLedPeriod);
            this.Controls.Add(this.utbBacklightTimeout);
            this.Controls.Add(this.utbEventLedPeriod);
            this.Controls.Add(this.uslNtpSyncMaxDrift);
            this.Controls.Add(this.uslNtpSyncPeriod);
            this.Controls.Add(this.uslNtpServer);
            this.Controls.Add(this.uslNtpSyncMode);
            this.Controls.Add(this.utbNtpSyncMaxDrift);
            this.Controls.Add(this.utbNtpSyncPeriod);
            this.Controls.Add(this.utbNtpServer);
            this.Controls.Add(this.cboNtpSyncMode);
            this.Controls.Add(this.uslSummerTimeOffset);
            this.Controls.Add(this.utbSummerTimeOffset);
            this.Controls.Add(this.uslEndMinuteOfDay);
            this.Controls.Add(this.utbStartMinuteOfDay);
            this.Controls.Add(this.cboEndWeek);
            this.Controls.Add(this.uslEndWeek);
            this.Controls.Add(this.cboEndDayOfWeek);
            this.Controls.Add(this.uslStartMinuteOfDay);
            this.Controls.Add(this.cboStartWeek);
            this.Controls.Add(this.uslStartWeek);
            this.Controls.Add(this.uslEndDayOfWeek);
            this.Controls.Add(this.utbEndMinuteOfDay);
            this.Controls.Add(this.cboEndMonth);
            this.Controls.Add(this.uslEndMonth);
            this.Controls.Add(this.cboStartDayOfWeek);
            this.Controls.Add(this.uslStartDayOfWeek);
            this.Controls.Add(this.cboSummerTimeEnable);
            this.Controls.Add(this.uslSummerTimeEnable);
            this.Controls.Add(this.utbTimezoneOffset);
            this.Controls.Add(this.uslTimezoneOffset);
            this.Controls.Add(this.utbDesc);
            this.Controls.Add(this.uslDesc);
            this.Controls.Add(this.cboStartMonth);
            this.Controls.Add(this.uslStartMonth);
            this.Controls.Add(this.uslName);
            this.Controls.Add(this.utbLocation);
            this.Controls.Add(this.utbName);
            this.Controls.Add(this.uslLocation);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.cboBuzzerButton);
            this.Controls.Add(this.userGroupLabel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MainSystemSetupView";
            this.Size = new System.Drawing.Size(541, 794);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail ubApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserLabel uslLocation;
        private LanvoNix.Presentation.UserTextBox utbName;
        private LanvoNix.Presentation.UserTextBox utbLocation;
        private LanvoNix.Presentation.UserLabel uslName;
        private LanvoNix.Presentation.UserLabel uslInstall;
        private LanvoNix.Presentation.UserTextBox utbInstall;
        private LanvoNix.Presentation.UserTextBox utbDesc;
        private LanvoNix.Presentation.UserLabel uslDesc;
        private LanvoNix.Presentation.UserTextBox utbTimezoneOffset;
        private LanvoNix.Presentation.UserLabel uslTimezoneOffset;
        private LanvoNix.Presentation.UserLabel uslStartMonth;
        private System.Windows.Forms.ComboBox cboStartMonth;
        private System.Windows.Forms.ComboBox cboSummerTimeEnable;
        private LanvoNix.Presentation.UserLabel uslSummerTimeEnable;
        private System.Windows.Forms.ComboBox cboStartDayOfWeek;
        private LanvoNix.Presentation.UserLabel uslStartDayOfWeek;
        private System.Windows.Forms.ComboBox cboEndMonth;
        private LanvoNix.Presentation.UserLabel uslEndMonth;
        private LanvoNix.Presentation.UserLabel uslEndDayOfWeek;
        private LanvoNix.Presentation.UserTextBox utbEndMinuteOfDay;
        private LanvoNix.Presentation.UserLabel uslEndMinuteOfDay;
        private LanvoNix.Presentation.UserTextBox utbStartMinuteOfDay;
        private System.Windows.Forms.ComboBox cboEndWeek;
        private LanvoNix.Presentation.UserLabel uslEndWeek;
        private System.Windows.Forms.ComboBox cboEndDayOfWeek;
        private LanvoNix.Presentation.UserLabel uslStartMinuteOfDay;
        private System.Windows.Forms.ComboBox cboStartWeek;
        private LanvoNix.Presentation.UserLabel uslStartWeek;
        private LanvoNix.Presentation.UserLabel uslSummerTimeOffset;
        private LanvoNix.Presentation.UserTextBox utbSummerTimeOffset;
        private LanvoNix.Presentation.UserLabel uslNtpServer;
        private LanvoNix.Presentation.UserLabel uslNtpSyncMode;
        private LanvoNix.Presentation.UserTextBox utbNtpSyncMaxDrift;
        private LanvoNix.Presentation.UserTextBox utbNtpSyncPeriod;
        private LanvoNix.Presentation.UserTextBox utbNtpServer;
        private System.Windows.Forms.ComboBox cboNtpSyncMode;
        private LanvoNix.Presentation.UserLabel uslNtpSyncPeriod;
        private LanvoNix.Presentation.UserLabel uslNtpSyncMaxDrift;
        private LanvoNix.Presentation.UserLabel uslEventLedPeriod;
        private LanvoNix.Presentation.UserTextBox utbEventLedPeriod;
        private LanvoNix.Presentation.UserLabel uslEthernetLedPeriod;
        private LanvoNix.Presentation.UserTextBox utbEthernetLedPeriod;
        private LanvoNix.Presentation.UserLabel uslModuleLedPeriod;
        private LanvoNix.Presentation.UserTextBox utbModuleLedPeriod;
        private LanvoNix.Presentation.UserTextBox utbBacklightTimeout;
        private LanvoNix.Presentation.UserLabel uslBacklightTimeout;
        private LanvoNix.Presentation.UserLabel uslBuzzerButton;
        private LanvoNix.Presentation.UserLabel uslModuleLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbModuleLedOnTime;
        private LanvoNix.Presentation.UserLabel uslEthernetLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbEthernetLedOnTime;
        private LanvoNix.Presentation.UserLabel uslEventLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbEventLedOnTime;
        private LanvoNix.Presentation.UserLabel uslBacklightLowLevel;
        private LanvoNix.Presentation.UserTextBox utbBacklightLowLevel;
        private System.Windows.Forms.ComboBox cboBuzzerButton;
        private LanvoNix.Presentation.UserShape usSubLocale;
        private LanvoNix.Presentation.UserShape usSubSummerTime;
        private LanvoNix.Presentation.UserShape usSubLed;
        private LanvoNix.Presentation.UserShape usSubLcd;
        private LanvoNix.Presentation.UserShape usSubNtp;
        private LanvoNix.Presentation.UserLabel uslEventLedHoldTim;
        private LanvoNix.Presentation.UserTextBox utbEventLedHoldTime;
        private LanvoNix.Presentation.UserGroupLabel userGroupLabel1;
        private LanvoNix.Presentation.UserShape usTitleDesc;
        private LanvoNix.Presentation.UserShape usSubA2550;
        private LanvoNix.Presentation.UserTextBox utbA2550SetupExitTimeout;
        private LanvoNix.Presentation.UserLabel uslA2550SetupExitTimeout;
        private LanvoNix.Presentation.UserLabel uslA2550BacklightTimeout;
        private LanvoNix.Presentation.UserTextBox utbA2550BacklightTimeout;
        private LanvoNix.Presentation.UserLabel uslA2550ScreenSelection;
        private System.Windows.Forms.ComboBox cboA2550ScreenSelection;
        private LanvoNix.Presentation.UserLabel uslTempUnit;
        private LanvoNix.Presentation.UserLabel uslEnergyUnit;
        private System.Windows.Forms.ComboBox cboTempUnit;
        private System.Windows.Forms.ComboBox cboEnergyUnit;
    }
}
