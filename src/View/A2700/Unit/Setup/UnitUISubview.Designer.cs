using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Setup
{
    partial class UnitUISubview
    {
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            utbStopExtensionTime = new UserTextBox();
            usStopExtensionTime = new UserLabel();
            cboStopConfirmWindow = new ComboBox();
            cboRunConfirmWindow = new ComboBox();
            usRunConfirmWindow = new UserLabel();
            usStopConfirmWindow = new UserLabel();
            usControlButtonTimeDelay = new UserLabel();
            utbControlButtonTimeDelay = new UserTextBox();
            usTitleButton = new UserGroupLabel();
            cboPageOfColumnD = new ComboBox();
            cboColumnOfModeD = new ComboBox();
            cboModeOfControlD = new ComboBox();
            cboTestResetLedColorLC = new ComboBox();
            cboRun2LedColorLC = new ComboBox();
            cboBuzzerForFaultAlarmLC = new ComboBox();
            cboBuzzerForButtonLC = new ComboBox();
            cboStopLedColorLC = new ComboBox();
            cboRun1LedColorLC = new ComboBox();
            cboMotorLedD = new ComboBox();
            cboBuzzerForFaultAlarmD = new ComboBox();
            cboBuzzerForButtonD = new ComboBox();
            cboLcdForcesBlinkD = new ComboBox();
            cboLcdDisplayControlD = new ComboBox();
            cboPageOfRemoteControlP = new ComboBox();
            cboSelfRotationDisplayP = new ComboBox();
            utbBuzzerOnTimeLC = new UserTextBox();
            utbBuzzerPeriodLC = new UserTextBox();
            utbFaultLedOnTimeC = new UserTextBox();
            utbEventLedOnTimeC = new UserTextBox();
            utbCommLedOnTimeC = new UserTextBox();
            utbFaultLedPeriodC = new UserTextBox();
            utbEventLedPeriodC = new UserTextBox();
            utbCommLedPeriodC = new UserTextBox();
            utbDeviceLedPeriodC = new UserTextBox();
            utbDeviceLedOnTimeC = new UserTextBox();
            usEventLedOnTimeC = new UserLabel();
            utbBuzzerOnTimeD = new UserTextBox();
            utbLcdBacklightBrightnessD = new UserTextBox();
            utbAlarmLedOnTimeC = new UserTextBox();
            utbAlarmLedPeriodC = new UserTextBox();
            utbBuzzerPeriodD = new UserTextBox();
            utbLcdBacklightTimeoutD = new UserTextBox();
            utbLcdBacklightContrastD = new UserTextBox();
            usFaultLedPeriodC = new UserLabel();
            usAlarmLedOnTimeC = new UserLabel();
            usAlarmLedPeriodC = new UserLabel();
            utbSetupExitTimeoutD = new UserTextBox();
            usDeviceLedOnTimeC = new UserLabel();
            usDeviceLedPeriodC = new UserLabel();
            usFaultLedOnTimeC = new UserLabel();
            usCommLedOnTimeC = new UserLabel();
            usCommLedPeriodC = new UserLabel();
            usEventLedPeriodC = new UserLabel();
            utbLcdBacklightTimeoutP = new UserTextBox();
            utbSetupExitTimeoutP = new UserTextBox();
            usSetupExitTimeoutP = new UserLabel();
            usPageOfRemoteControlP = new UserLabel();
            usSelfRotationDisplayP = new UserLabel();
            usLcdBacklightTimeoutP = new UserLabel();
            usBuzzerPeriodLC = new UserLabel();
            usRun1LedColorLC = new UserLabel();
            usStopLedColorLC = new UserLabel();
            usTestResetLedColorLC = new UserLabel();
            usBuzzerOnTimeLC = new UserLabel();
            usRun2LedColorLC = new UserLabel();
            usLcdForcesBlinkD = new UserLabel();
            usColumnOfModeD = new UserLabel();
            usBuzzerForFaultAlarmLC = new UserLabel();
            usBuzzerForFaultAlarmD = new UserLabel();
            usBuzzerForButtonLC = new UserLabel();
            usBuzzerForButtonD = new UserLabel();
            usSetupExitTimeoutD = new UserLabel();
            usLcdBacklightTimeoutD = new UserLabel();
            usBuzzerPeriodD = new UserLabel();
            usModeOfControlD = new UserLabel();
            usMotorLedD = new UserLabel();
            usBuzzerOnTimeD = new UserLabel();
            usLcdBacklightContrastD = new UserLabel();
            usLcdDisplayControlD = new UserLabel();
            usPageOfColumnD = new UserLabel();
            usLcdBacklightBrightnessD = new UserLabel();
            usTitleRun = new UserGroupLabel();
            usTitleLed = new UserGroupLabel();
            usTitlePDisp = new UserGroupLabel();
            usTitleDBuzz = new UserGroupLabel();
            usTitleDCtrl = new UserGroupLabel();
            usTitleDDisp = new UserGroupLabel();
            usTitleLBuzz = new UserGroupLabel();
            usTitleLCtrl = new UserGroupLabel();
            ubClose = new UserButtonExit();
            usTop = new UserMenuTitle();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(utbStopExtensionTime);
            panel1.Controls.Add(usStopExtensionTime);
            panel1.Controls.Add(cboStopConfirmWindow);
            panel1.Controls.Add(cboRunConfirmWindow);
            panel1.Controls.Add(usRunConfirmWindow);
            panel1.Controls.Add(usStopConfirmWindow);
            panel1.Controls.Add(usControlButtonTimeDelay);
            panel1.Controls.Add(utbControlButtonTimeDelay);
            panel1.Controls.Add(usTitleButton);
            panel1.Controls.Add(cboPageOfColumnD);
            panel1.Controls.Add(cboColumnOfModeD);
            panel1.Controls.Add(cboModeOfControlD);
            panel1.Controls.Add(cboTestResetLedColorLC);
            panel1.Controls.Add(cboRun2LedColorLC);
            panel1.Controls.Add(cboBuzzerForFaultAlarmLC);
            panel1.Controls.Add(cboBuzzerForButtonLC);
            panel1.Controls.Add(cboStopLedColorLC);
            panel1.Controls.Add(cboRun1LedColorLC);
            panel1.Controls.Add(cboMotorLedD);
            panel1.Controls.Add(cboBuzzerForFaultAlarmD);
            panel1.Controls.Add(cboBuzzerForButtonD);
            panel1.Controls.Add(cboLcdForcesBlinkD);
            panel1.Controls.Add(cboLcdDisplayControlD);
            panel1.Controls.Add(cboPageOfRemoteControlP);
            panel1.Controls.Add(cboSelfRotationDisplayP);
            panel1.Controls.Add(utbBuzzerOnTimeLC);
            panel1.Controls.Add(utbBuzzerPeriodLC);
            panel1.Controls.Add(utbFaultLedOnTimeC);
            panel1.Controls.Add(utbEventLedOnTimeC);
            panel1.Controls.Add(utbCommLedOnTimeC);
            panel1.Controls.Add(utbFaultLedPeriodC);
            panel1.Controls.Add(utbEventLedPeriodC);
            panel1.Controls.Add(utbCommLedPeriodC);
            panel1.Controls.Add(utbDeviceLedPeriodC);
            panel1.Controls.Add(utbDeviceLedOnTimeC);
            panel1.Controls.Add(usEventLedOnTimeC);
            panel1.Controls.Add(utbBuzzerOnTimeD);
            panel1.Controls.Add(utbLcdBacklightBrightnessD);
            panel1.Controls.Add(utbAlarmLedOnTimeC);
            panel1.Controls.Add(utbAlarmLedPeriodC);
            panel1.Controls.Add(utbBuzzerPeriodD);
            panel1.Controls.Add(utbLcdBacklightTimeoutD);
            panel1.Controls.Add(utbLcdBacklightContrastD);
            panel1.Controls.Add(usFaultLedPeriodC);
            panel1.Controls.Add(usAlarmLedOnTimeC);
            panel1.Controls.Add(usAlarmLedPeriodC);
            panel1.Controls.Add(utbSetupExitTimeoutD);
            panel1.Controls.Add(usDeviceLedOnTimeC);
            panel1.Controls.Add(usDeviceLedPeriodC);
            panel1.Controls.Add(usFaultLedOnTimeC);
            panel1.Controls.Add(usCommLedOnTimeC);
            panel1.Controls.Add(usCommLedPeriodC);
            panel1.Controls.Add(usEventLedPeriodC);
            panel1.Controls.Add(utbLcdBacklightTimeoutP);
            panel1.Controls.Add(utbSetupExitTimeoutP);
            panel1.Controls.Add(usSetupExitTimeoutP);
            panel1.Controls.Add(usPageOfRemoteControlP);
            panel1.Controls.Add(usSelfRotationDisplayP);
            panel1.Controls.Add(usLcdBacklightTimeoutP);
            panel1.Controls.Add(usBuzzerPeriodLC);
            panel1.Controls.Add(usRun1LedColorLC);
            panel1.Controls.Add(usStopLedColorLC);
            panel1.Controls.Add(usTestResetLedColorLC);
            panel1.Controls.Add(usBuzzerOnTimeLC);
            panel1.Controls.Add(usRun2LedColorLC);
            panel1.Controls.Add(usLcdForcesBlinkD);
            panel1.Controls.Add(usColumnOfModeD);
            panel1.Controls.Add(usBuzzerForFaultAlarmLC);
            panel1.Controls.Add(usBuzzerForFaultAlarmD);
            panel1.Controls.Add(usBuzzerForButtonLC);
            panel1.Controls.Add(usBuzzerForButtonD);
            panel1.Controls.Add(usSetupExitTimeoutD);
            panel1.Controls.Add(usLcdBacklightTimeoutD);
            panel1.Controls.Add(usBuzzerPeriodD);
            panel1.Controls.Add(usModeOfControlD);
            panel1.Controls.Add(usMotorLedD);
            panel1.Controls.Add(usBuzzerOnTimeD);
            panel1.Controls.Add(usLcdBacklightContrastD);
            panel1.Controls.Add(usLcdDisplayControlD);
            panel1.Controls.Add(usPageOfColumnD);
            panel1.Controls.Add(usLcdBacklightBrightnessD);
            panel1.Controls.Add(usTitleRun);
            panel1.Controls.Add(usTitleLed);
            panel1.Controls.Add(usTitlePDisp);
            panel1.Controls.Add(usTitleDBuzz);
            panel1.Controls.Add(usTitleDCtrl);
            panel1.Controls.Add(usTitleDDisp);
            panel1.Controls.Add(usTitleLBuzz);
            panel1.Controls.Add(usTitleLCtrl);
            panel1.Dock = DockStyle.Fill;
            panel1.ForeColor = Color.FromArgb(34, 41, 59);
            panel1.Location = new Point(1, 26);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5, 0, 5, 5);
            panel1.Size = new Size(908, 525);
            panel1.TabIndex = 2;
            // 
            // utbStopExtensionTime
            // 
            utbStopExtensionTime.Alignment = StringAlignment.Far;
            utbStopExtensionTime.BackColor = SystemColors.Window;
            utbStopExtensionTime.DefaultText = "";
            utbStopExtensionTime.Location = new Point(350, 137);
            utbStopExtensionTime.Margin = new Padding(0);
            utbStopExtensionTime.Name = "utbStopExtensionTime";
            utbStopExtensionTime.ReadOnly = false;
            utbStopExtensionTime.Shape = UserTextBox.ShapeType.Solid;
            utbStopExtensionTime.Size = new Size(90, 22);
            utbStopExtensionTime.TabIndex = 11;
            // 
            // usStopExtensionTime
            // 
            usStopExtensionTime.Alignment = StringAlignment.Near;
            usStopExtensionTime.AllowNarrowSetWidth = true;
            usStopExtensionTime.BackColor = Color.FromArgb(235, 240, 247);
            usStopExtensionTime.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usStopExtensionTime.Font = new Font("Segoe UI", 9F);
            usStopExtensionTime.Location = new Point(235, 137);
            usStopExtensionTime.Margin = new Padding(0);
            usStopExtensionTime.MaximumRatio = 0.95F;
            usStopExtensionTime.Name = "usStopExtensionTime";
            usStopExtensionTime.Padding = new Padding(1, 0, 0, 0);
            usStopExtensionTime.Size = new Size(115, 22);
            usStopExtensionTime.TabIndex = 10;
            usStopExtensionTime.Text = "STOP Extension Time [sec]";
            // 
            // cboStopConfirmWindow
            // 
            cboStopConfirmWindow.DrawMode = DrawMode.OwnerDrawFixed;
            cboStopConfirmWindow.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStopConfirmWindow.FlatStyle = FlatStyle.System;
            cboStopConfirmWindow.FormattingEnabled = true;
            cboStopConfirmWindow.ItemHeight = 16;
            cboStopConfirmWindow.Location = new Point(350, 112);
            cboStopConfirmWindow.Margin = new Padding(0);
            cboStopConfirmWindow.Name = "cboStopConfirmWindow";
            cboStopConfirmWindow.Size = new Size(90, 22);
            cboStopConfirmWindow.TabIndex = 7;
            // 
            // cboRunConfirmWindow
            // 
            cboRunConfirmWindow.DrawMode = DrawMode.OwnerDrawFixed;
            cboRunConfirmWindow.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRunConfirmWindow.FlatStyle = FlatStyle.System;
            cboRunConfirmWindow.FormattingEnabled = true;
            cboRunConfirmWindow.ItemHeight = 16;
            cboRunConfirmWindow.Location = new Point(134, 112);
            cboRunConfirmWindow.Margin = new Padding(0);
            cboRunConfirmWindow.Name = "cboRunConfirmWindow";
            cboRunConfirmWindow.Size = new Size(90, 22);
            cboRunConfirmWindow.TabIndex = 5;
            // 
            // usRunConfirmWindow
            // 
            usRunConfirmWindow.Alignment = StringAlignment.Near;
            usRunConfirmWindow.AllowNarrowSetWidth = true;
            usRunConfirmWindow.BackColor = Color.FromArgb(235, 240, 247);
            usRunConfirmWindow.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usRunConfirmWindow.Font = new Font("Segoe UI", 9F);
            usRunConfirmWindow.IsSplit = true;
            usRunConfirmWindow.Location = new Point(19, 110);
            usRunConfirmWindow.Margin = new Padding(0);
            usRunConfirmWindow.MaximumRatio = 0.95F;
            usRunConfirmWindow.Name = "usRunConfirmWindow";
            usRunConfirmWindow.Padding = new Padding(1, 0, 0, 2);
            usRunConfirmWindow.Size = new Size(115, 24);
            usRunConfirmWindow.TabIndex = 4;
            usRunConfirmWindow.Text = "RUN Confirm Window of A2700D";
            // 
            // usStopConfirmWindow
            // 
            usStopConfirmWindow.Alignment = StringAlignment.Near;
            usStopConfirmWindow.AllowNarrowSetWidth = true;
            usStopConfirmWindow.BackColor = Color.FromArgb(235, 240, 247);
            usStopConfirmWindow.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usStopConfirmWindow.Font = new Font("Segoe UI", 9F);
            usStopConfirmWindow.IsSplit = true;
            usStopConfirmWindow.Location = new Point(235, 110);
            usStopConfirmWindow.Margin = new Padding(11, 0, 0, 0);
            usStopConfirmWindow.MaximumRatio = 0.95F;
            usStopConfirmWindow.Name = "usStopConfirmWindow";
            usStopConfirmWindow.Padding = new Padding(1, 0, 0, 2);
            usStopConfirmWindow.Size = new Size(115, 24);
            usStopConfirmWindow.TabIndex = 6;
            usStopConfirmWindow.Text = "STOP Confirm Window of A2700D";
            // 
            // usControlButtonTimeDelay
            // 
            usControlButtonTimeDelay.Alignment = StringAlignment.Near;
            usControlButtonTimeDelay.AllowNarrowSetWidth = true;
            usControlButtonTimeDelay.BackColor = Color.FromArgb(235, 240, 247);
            usControlButtonTimeDelay.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usControlButtonTimeDelay.Font = new Font("Segoe UI", 9F);
            usControlButtonTimeDelay.IsSplit = true;
            usControlButtonTimeDelay.Location = new Point(19, 135);
            usControlButtonTimeDelay.Margin = new Padding(0);
            usControlButtonTimeDelay.MaximumRatio = 0.95F;
            usControlButtonTimeDelay.Name = "usControlButtonTimeDelay";
            usControlButtonTimeDelay.Padding = new Padding(1, 0, 0, 2);
            usControlButtonTimeDelay.Size = new Size(115, 24);
            usControlButtonTimeDelay.TabIndex = 8;
            usControlButtonTimeDelay.Text = "Time Delay of A2750 button [msec]";
            // 
            // utbControlButtonTimeDelay
            // 
            utbControlButtonTimeDelay.Alignment = StringAlignment.Far;
            utbControlButtonTimeDelay.BackColor = SystemColors.Window;
            utbControlButtonTimeDelay.DefaultText = "";
            utbControlButtonTimeDelay.Location = new Point(134, 137);
            utbControlButtonTimeDelay.Margin = new Padding(0);
            utbControlButtonTimeDelay.Name = "utbControlButtonTimeDelay";
            utbControlButtonTimeDelay.ReadOnly = false;
            utbControlButtonTimeDelay.Shape = UserTextBox.ShapeType.Solid;
            utbControlButtonTimeDelay.Size = new Size(90, 22);
            utbControlButtonTimeDelay.TabIndex = 9;
            // 
            // usTitleButton
            // 
            usTitleButton.Alignment = StringAlignment.Near;
            usTitleButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleButton.LineAlignment = StringAlignment.Near;
            usTitleButton.Location = new Point(10, 79);
            usTitleButton.Margin = new Padding(5);
            usTitleButton.Name = "usTitleButton";
            usTitleButton.Padding = new Padding(9, 7, 5, 0);
            usTitleButton.Size = new Size(439, 89);
            usTitleButton.TabIndex = 3;
            usTitleButton.Text = "Motor Control Button";
            // 
            // cboPageOfColumnD
            // 
            cboPageOfColumnD.DrawMode = DrawMode.OwnerDrawFixed;
            cboPageOfColumnD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPageOfColumnD.FlatStyle = FlatStyle.System;
            cboPageOfColumnD.FormattingEnabled = true;
            cboPageOfColumnD.ItemHeight = 16;
            cboPageOfColumnD.Location = new Point(799, 187);
            cboPageOfColumnD.Margin = new Padding(0);
            cboPageOfColumnD.Name = "cboPageOfColumnD";
            cboPageOfColumnD.Size = new Size(90, 22);
            cboPageOfColumnD.TabIndex = 61;
            // 
            // cboColumnOfModeD
            // 
            cboColumnOfModeD.DrawMode = DrawMode.OwnerDrawFixed;
            cboColumnOfModeD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboColumnOfModeD.FlatStyle = FlatStyle.System;
            cboColumnOfModeD.FormattingEnabled = true;
            cboColumnOfModeD.ItemHeight = 16;
            cboColumnOfModeD.Location = new Point(583, 187);
            cboColumnOfModeD.Margin = new Padding(0);
            cboColumnOfModeD.Name = "cboColumnOfModeD";
            cboColumnOfModeD.Size = new Size(90, 22);
            cboColumnOfModeD.TabIndex = 59;
            // 
            // cboModeOfControlD
            // 
            cboModeOfControlD.DrawMode = DrawMode.OwnerDrawFixed;
            cboModeOfControlD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboModeOfControlD.FlatStyle = FlatStyle.System;
            cboModeOfControlD.FormattingEnabled = true;
            cboModeOfControlD.ItemHeight = 16;
            cboModeOfControlD.Location = new Point(799, 162);
            cboModeOfControlD.Margin = new Padding(0);
            cboModeOfControlD.Name = "cboModeOfControlD";
            cboModeOfControlD.Size = new Size(90, 22);
            cboModeOfControlD.TabIndex = 57;
            // 
            // cboTestResetLedColorLC
            // 
            cboTestResetLedColorLC.DrawMode = DrawMode.OwnerDrawFixed;
            cboTestResetLedColorLC.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTestResetLedColorLC.FlatStyle = FlatStyle.System;
            cboTestResetLedColorLC.FormattingEnabled = true;
            cboTestResetLedColorLC.ItemHeight = 16;
            cboTestResetLedColorLC.Location = new Point(799, 385);
            cboTestResetLedColorLC.Margin = new Padding(0);
            cboTestResetLedColorLC.Name = "cboTestResetLedColorLC";
            cboTestResetLedColorLC.Size = new Size(90, 22);
            cboTestResetLedColorLC.TabIndex = 79;
            // 
            // cboRun2LedColorLC
            // 
            cboRun2LedColorLC.DrawMode = DrawMode.OwnerDrawFixed;
            cboRun2LedColorLC.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRun2LedColorLC.FlatStyle = FlatStyle.System;
            cboRun2LedColorLC.FormattingEnabled = true;
            cboRun2LedColorLC.ItemHeight = 16;
            cboRun2LedColorLC.Location = new Point(799, 360);
            cboRun2LedColorLC.Margin = new Padding(0);
            cboRun2LedColorLC.Name = "cboRun2LedColorLC";
            cboRun2LedColorLC.Size = new Size(90, 22);
            cboRun2LedColorLC.TabIndex = 75;
            // 
            // cboBuzzerForFaultAlarmLC
            // 
            cboBuzzerForFaultAlarmLC.DrawMode = DrawMode.OwnerDrawFixed;
            cboBuzzerForFaultAlarmLC.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBuzzerForFaultAlarmLC.FlatStyle = FlatStyle.System;
            cboBuzzerForFaultAlarmLC.FormattingEnabled = true;
            cboBuzzerForFaultAlarmLC.ItemHeight = 16;
            cboBuzzerForFaultAlarmLC.Location = new Point(799, 459);
            cboBuzzerForFaultAlarmLC.Margin = new Padding(0);
            cboBuzzerForFaultAlarmLC.Name = "cboBuzzerForFaultAlarmLC";
            cboBuzzerForFaultAlarmLC.Size = new Size(90, 22);
            cboBuzzerForFaultAlarmLC.TabIndex = 84;
            // 
            // cboBuzzerForButtonLC
            // 
            cboBuzzerForButtonLC.DrawMode = DrawMode.OwnerDrawFixed;
            cboBuzzerForButtonLC.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBuzzerForButtonLC.FlatStyle = FlatStyle.System;
            cboBuzzerForButtonLC.FormattingEnabled = true;
            cboBuzzerForButtonLC.ItemHeight = 16;
            cboBuzzerForButtonLC.Location = new Point(583, 459);
            cboBuzzerForButtonLC.Margin = new Padding(0);
            cboBuzzerForButtonLC.Name = "cboBuzzerForButtonLC";
            cboBuzzerForButtonLC.Size = new Size(90, 22);
            cboBuzzerForButtonLC.TabIndex = 82;
            // 
            // cboStopLedColorLC
            // 
            cboStopLedColorLC.DrawMode = DrawMode.OwnerDrawFixed;
            cboStopLedColorLC.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStopLedColorLC.FlatStyle = FlatStyle.System;
            cboStopLedColorLC.FormattingEnabled = true;
            cboStopLedColorLC.ItemHeight = 16;
            cboStopLedColorLC.Location = new Point(583, 385);
            cboStopLedColorLC.Margin = new Padding(0);
            cboStopLedColorLC.Name = "cboStopLedColorLC";
            cboStopLedColorLC.Size = new Size(90, 22);
            cboStopLedColorLC.TabIndex = 77;
            // 
            // cboRun1LedColorLC
            // 
            cboRun1LedColorLC.DrawMode = DrawMode.OwnerDrawFixed;
            cboRun1LedColorLC.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRun1LedColorLC.FlatStyle = FlatStyle.System;
            cboRun1LedColorLC.FormattingEnabled = true;
            cboRun1LedColorLC.ItemHeight = 16;
            cboRun1LedColorLC.Location = new Point(583, 360);
            cboRun1LedColorLC.Margin = new Padding(0);
            cboRun1LedColorLC.Name = "cboRun1LedColorLC";
            cboRun1LedColorLC.Size = new Size(90, 22);
            cboRun1LedColorLC.TabIndex = 73;
            // 
            // cboMotorLedD
            // 
            cboMotorLedD.DrawMode = DrawMode.OwnerDrawFixed;
            cboMotorLedD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMotorLedD.FlatStyle = FlatStyle.System;
            cboMotorLedD.FormattingEnabled = true;
            cboMotorLedD.ItemHeight = 16;
            cboMotorLedD.Location = new Point(134, 38);
            cboMotorLedD.Margin = new Padding(0);
            cboMotorLedD.Name = "cboMotorLedD";
            cboMotorLedD.Size = new Size(125, 22);
            cboMotorLedD.TabIndex = 2;
            // 
            // cboBuzzerForFaultAlarmD
            // 
            cboBuzzerForFaultAlarmD.DrawMode = DrawMode.OwnerDrawFixed;
            cboBuzzerForFaultAlarmD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBuzzerForFaultAlarmD.FlatStyle = FlatStyle.System;
            cboBuzzerForFaultAlarmD.FormattingEnabled = true;
            cboBuzzerForFaultAlarmD.ItemHeight = 16;
            cboBuzzerForFaultAlarmD.Location = new Point(799, 261);
            cboBuzzerForFaultAlarmD.Margin = new Padding(0);
            cboBuzzerForFaultAlarmD.Name = "cboBuzzerForFaultAlarmD";
            cboBuzzerForFaultAlarmD.Size = new Size(90, 22);
            cboBuzzerForFaultAlarmD.TabIndex = 66;
            // 
            // cboBuzzerForButtonD
            // 
            cboBuzzerForButtonD.DrawMode = DrawMode.OwnerDrawFixed;
            cboBuzzerForButtonD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBuzzerForButtonD.FlatStyle = FlatStyle.System;
            cboBuzzerForButtonD.FormattingEnabled = true;
            cboBuzzerForButtonD.ItemHeight = 16;
            cboBuzzerForButtonD.Location = new Point(583, 261);
            cboBuzzerForButtonD.Margin = new Padding(0);
            cboBuzzerForButtonD.Name = "cboBuzzerForButtonD";
            cboBuzzerForButtonD.Size = new Size(90, 22);
            cboBuzzerForButtonD.TabIndex = 64;
            // 
            // cboLcdForcesBlinkD
            // 
            cboLcdForcesBlinkD.DrawMode = DrawMode.OwnerDrawFixed;
            cboLcdForcesBlinkD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLcdForcesBlinkD.FlatStyle = FlatStyle.System;
            cboLcdForcesBlinkD.FormattingEnabled = true;
            cboLcdForcesBlinkD.ItemHeight = 16;
            cboLcdForcesBlinkD.Location = new Point(799, 63);
            cboLcdForcesBlinkD.Margin = new Padding(0);
            cboLcdForcesBlinkD.Name = "cboLcdForcesBlinkD";
            cboLcdForcesBlinkD.Size = new Size(90, 22);
            cboLcdForcesBlinkD.TabIndex = 50;
            // 
            // cboLcdDisplayControlD
            // 
            cboLcdDisplayControlD.DrawMode = DrawMode.OwnerDrawFixed;
            cboLcdDisplayControlD.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLcdDisplayControlD.FlatStyle = FlatStyle.System;
            cboLcdDisplayControlD.FormattingEnabled = true;
            cboLcdDisplayControlD.ItemHeight = 16;
            cboLcdDisplayControlD.Location = new Point(583, 162);
            cboLcdDisplayControlD.Margin = new Padding(0);
            cboLcdDisplayControlD.Name = "cboLcdDisplayControlD";
            cboLcdDisplayControlD.Size = new Size(90, 22);
            cboLcdDisplayControlD.TabIndex = 55;
            // 
            // cboPageOfRemoteControlP
            // 
            cboPageOfRemoteControlP.DrawMode = DrawMode.OwnerDrawFixed;
            cboPageOfRemoteControlP.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPageOfRemoteControlP.FlatStyle = FlatStyle.System;
            cboPageOfRemoteControlP.FormattingEnabled = true;
            cboPageOfRemoteControlP.ItemHeight = 16;
            cboPageOfRemoteControlP.Location = new Point(350, 410);
            cboPageOfRemoteControlP.Margin = new Padding(0);
            cboPageOfRemoteControlP.Name = "cboPageOfRemoteControlP";
            cboPageOfRemoteControlP.Size = new Size(90, 22);
            cboPageOfRemoteControlP.TabIndex = 41;
            // 
            // cboSelfRotationDisplayP
            // 
            cboSelfRotationDisplayP.DrawMode = DrawMode.OwnerDrawFixed;
            cboSelfRotationDisplayP.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSelfRotationDisplayP.FlatStyle = FlatStyle.System;
            cboSelfRotationDisplayP.FormattingEnabled = true;
            cboSelfRotationDisplayP.ItemHeight = 16;
            cboSelfRotationDisplayP.Location = new Point(134, 410);
            cboSelfRotationDisplayP.Margin = new Padding(0);
            cboSelfRotationDisplayP.Name = "cboSelfRotationDisplayP";
            cboSelfRotationDisplayP.Size = new Size(90, 22);
            cboSelfRotationDisplayP.TabIndex = 39;
            // 
            // utbBuzzerOnTimeLC
            // 
            utbBuzzerOnTimeLC.Alignment = StringAlignment.Far;
            utbBuzzerOnTimeLC.BackColor = SystemColors.Window;
            utbBuzzerOnTimeLC.DefaultText = "";
            utbBuzzerOnTimeLC.EditingTextBoxOffset = new Point(0, 1);
            utbBuzzerOnTimeLC.Location = new Point(799, 484);
            utbBuzzerOnTimeLC.Margin = new Padding(0);
            utbBuzzerOnTimeLC.Name = "utbBuzzerOnTimeLC";
            utbBuzzerOnTimeLC.ReadOnly = false;
            utbBuzzerOnTimeLC.Shape = UserTextBox.ShapeType.Solid;
            utbBuzzerOnTimeLC.Size = new Size(90, 22);
            utbBuzzerOnTimeLC.TabIndex = 88;
            // 
            // utbBuzzerPeriodLC
            // 
            utbBuzzerPeriodLC.Alignment = StringAlignment.Far;
            utbBuzzerPeriodLC.BackColor = SystemColors.Window;
            utbBuzzerPeriodLC.DefaultText = "";
            utbBuzzerPeriodLC.EditingTextBoxOffset = new Point(0, 1);
            utbBuzzerPeriodLC.Location = new Point(583, 484);
            utbBuzzerPeriodLC.Margin = new Padding(0);
            utbBuzzerPeriodLC.Name = "utbBuzzerPeriodLC";
            utbBuzzerPeriodLC.ReadOnly = false;
            utbBuzzerPeriodLC.Shape = UserTextBox.ShapeType.Solid;
            utbBuzzerPeriodLC.Size = new Size(90, 22);
            utbBuzzerPeriodLC.TabIndex = 86;
            // 
            // utbFaultLedOnTimeC
            // 
            utbFaultLedOnTimeC.Alignment = StringAlignment.Far;
            utbFaultLedOnTimeC.BackColor = SystemColors.Window;
            utbFaultLedOnTimeC.DefaultText = "";
            utbFaultLedOnTimeC.EditingTextBoxOffset = new Point(0, 1);
            utbFaultLedOnTimeC.Location = new Point(350, 286);
            utbFaultLedOnTimeC.Margin = new Padding(0);
            utbFaultLedOnTimeC.Name = "utbFaultLedOnTimeC";
            utbFaultLedOnTimeC.ReadOnly = false;
            utbFaultLedOnTimeC.Shape = UserTextBox.ShapeType.Solid;
            utbFaultLedOnTimeC.Size = new Size(90, 22);
            utbFaultLedOnTimeC.TabIndex = 28;
            // 
            // utbEventLedOnTimeC
            // 
            utbEventLedOnTimeC.Alignment = StringAlignment.Far;
            utbEventLedOnTimeC.BackColor = SystemColors.Window;
            utbEventLedOnTimeC.DefaultText = "";
            utbEventLedOnTimeC.EditingTextBoxOffset = new Point(0, 1);
            utbEventLedOnTimeC.Location = new Point(350, 211);
            utbEventLedOnTimeC.Margin = new Padding(0);
            utbEventLedOnTimeC.Name = "utbEventLedOnTimeC";
            utbEventLedOnTimeC.ReadOnly = false;
            utbEventLedOnTimeC.Shape = UserTextBox.ShapeType.Solid;
            utbEventLedOnTimeC.Size = new Size(90, 22);
            utbEventLedOnTimeC.TabIndex = 16;
            // 
            // utbCommLedOnTimeC
            // 
            utbCommLedOnTimeC.Alignment = StringAlignment.Far;
            utbCommLedOnTimeC.BackColor = SystemColors.Window;
            utbCommLedOnTimeC.DefaultText = "";
            utbCommLedOnTimeC.EditingTextBoxOffset = new Point(0, 1);
            utbCommLedOnTimeC.Location = new Point(350, 236);
            utbCommLedOnTimeC.Margin = new Padding(0);
            utbCommLedOnTimeC.Name = "utbCommLedOnTimeC";
            utbCommLedOnTimeC.ReadOnly = false;
            utbCommLedOnTimeC.Shape = UserTextBox.ShapeType.Solid;
            utbCommLedOnTimeC.Size = new Size(90, 22);
            utbCommLedOnTimeC.TabIndex = 20;
            // 
            // utbFaultLedPeriodC
            // 
            utbFaultLedPeriodC.Alignment = StringAlignment.Far;
            utbFaultLedPeriodC.BackColor = SystemColors.Window;
            utbFaultLedPeriodC.DefaultText = "";
            utbFaultLedPeriodC.EditingTextBoxOffset = new Point(0, 1);
            utbFaultLedPeriodC.Location = new Point(134, 286);
            utbFaultLedPeriodC.Margin = new Padding(0);
            utbFaultLedPeriodC.Name = "utbFaultLedPeriodC";
            utbFaultLedPeriodC.ReadOnly = false;
            utbFaultLedPeriodC.Shape = UserTextBox.ShapeType.Solid;
            utbFaultLedPeriodC.Size = new Size(90, 22);
            utbFaultLedPeriodC.TabIndex = 26;
            // 
            // utbEventLedPeriodC
            // 
            utbEventLedPeriodC.Alignment = StringAlignment.Far;
            utbEventLedPeriodC.BackColor = SystemColors.Window;
            utbEventLedPeriodC.DefaultText = "";
            utbEventLedPeriodC.EditingTextBoxOffset = new Point(0, 1);
            utbEventLedPeriodC.Location = new Point(134, 211);
            utbEventLedPeriodC.Margin = new Padding(0);
            utbEventLedPeriodC.Name = "utbEventLedPeriodC";
            utbEventLedPeriodC.ReadOnly = false;
            utbEventLedPeriodC.Shape = UserTextBox.ShapeType.Solid;
            utbEventLedPeriodC.Size = new Size(90, 22);
            utbEventLedPeriodC.TabIndex = 14;
            // 
            // utbCommLedPeriodC
            // 
            utbCommLedPeriodC.Alignment = StringAlignment.Far;
            utbCommLedPeriodC.BackColor = SystemColors.Window;
            utbCommLedPeriodC.DefaultText = "";
            utbCommLedPeriodC.EditingTextBoxOffset = new Point(0, 1);
            utbCommLedPeriodC.Location = new Point(134, 236);
            utbCommLedPeriodC.Margin = new Padding(0);
            utbCommLedPeriodC.Name = "utbCommLedPeriodC";
            utbCommLedPeriodC.ReadOnly = false;
            utbCommLedPeriodC.Shape = UserTextBox.ShapeType.Solid;
            utbCommLedPeriodC.Size = new Size(90, 22);
            utbCommLedPeriodC.TabIndex = 18;
            // 
            // utbDeviceLedPeriodC
            // 
            utbDeviceLedPeriodC.Alignment = StringAlignment.Far;
            utbDeviceLedPeriodC.BackColor = SystemColors.Window;
            utbDeviceLedPeriodC.DefaultText = "";
            utbDeviceLedPeriodC.EditingTextBoxOffset = new Point(0, 1);
            utbDeviceLedPeriodC.Location = new Point(134, 311);
            utbDeviceLedPeriodC.Margin = new Padding(0);
            utbDeviceLedPeriodC.Name = "utbDeviceLedPeriodC";
            utbDeviceLedPeriodC.ReadOnly = false;
            utbDeviceLedPeriodC.Shape = UserTextBox.ShapeType.Solid;
            utbDeviceLedPeriodC.Size = new Size(90, 22);
            utbDeviceLedPeriodC.TabIndex = 30;
            // 
            // utbDeviceLedOnTimeC
            // 
            utbDeviceLedOnTimeC.Alignment = StringAlignment.Far;
            utbDeviceLedOnTimeC.BackColor = SystemColors.Window;
            utbDeviceLedOnTimeC.DefaultText = "";
            utbDeviceLedOnTimeC.EditingTextBoxOffset = new Point(0, 1);
            utbDeviceLedOnTimeC.Location = new Point(350, 311);
            utbDeviceLedOnTimeC.Margin = new Padding(0);
            utbDeviceLedOnTimeC.Name = "utbDeviceLedOnTimeC";
            utbDeviceLedOnTimeC.ReadOnly = false;
            utbDeviceLedOnTimeC.Shape = UserTextBox.ShapeType.Solid;
            utbDeviceLedOnTimeC.Size = new Size(90, 22);
            utbDeviceLedOnTimeC.TabIndex = 32;
            // 
            // usEventLedOnTimeC
            // 
            usEventLedOnTimeC.Alignment = StringAlignment.Near;
            usEventLedOnTimeC.AllowNarrowSetWidth = true;
            usEventLedOnTimeC.BackColor = Color.FromArgb(235, 240, 247);
            usEventLedOnTimeC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usEventLedOnTimeC.Font = new Font("Segoe UI", 9F);
            usEventLedOnTimeC.Location = new Point(235, 211);
            usEventLedOnTimeC.Margin = new Padding(0);
            usEventLedOnTimeC.MaximumRatio = 0.95F;
            usEventLedOnTimeC.Name = "usEventLedOnTimeC";
            usEventLedOnTimeC.Padding = new Padding(1, 0, 0, 0);
            usEventLedOnTimeC.Size = new Size(115, 22);
            usEventLedOnTimeC.TabIndex = 15;
            usEventLedOnTimeC.Text = "EVENT LED On time [sec]";
            // 
            // utbBuzzerOnTimeD
            // 
            utbBuzzerOnTimeD.Alignment = StringAlignment.Far;
            utbBuzzerOnTimeD.BackColor = SystemColors.Window;
            utbBuzzerOnTimeD.DefaultText = "";
            utbBuzzerOnTimeD.EditingTextBoxOffset = new Point(0, 1);
            utbBuzzerOnTimeD.Location = new Point(799, 286);
            utbBuzzerOnTimeD.Margin = new Padding(0);
            utbBuzzerOnTimeD.Name = "utbBuzzerOnTimeD";
            utbBuzzerOnTimeD.ReadOnly = false;
            utbBuzzerOnTimeD.Shape = UserTextBox.ShapeType.Solid;
            utbBuzzerOnTimeD.Size = new Size(90, 22);
            utbBuzzerOnTimeD.TabIndex = 70;
            // 
            // utbLcdBacklightBrightnessD
            // 
            utbLcdBacklightBrightnessD.Alignment = StringAlignment.Far;
            utbLcdBacklightBrightnessD.BackColor = SystemColors.Window;
            utbLcdBacklightBrightnessD.DefaultText = "";
            utbLcdBacklightBrightnessD.EditingTextBoxOffset = new Point(0, 1);
            utbLcdBacklightBrightnessD.Location = new Point(799, 38);
            utbLcdBacklightBrightnessD.Margin = new Padding(0);
            utbLcdBacklightBrightnessD.Name = "utbLcdBacklightBrightnessD";
            utbLcdBacklightBrightnessD.ReadOnly = false;
            utbLcdBacklightBrightnessD.Shape = UserTextBox.ShapeType.Solid;
            utbLcdBacklightBrightnessD.Size = new Size(90, 22);
            utbLcdBacklightBrightnessD.TabIndex = 46;
            // 
            // utbAlarmLedOnTimeC
            // 
            utbAlarmLedOnTimeC.Alignment = StringAlignment.Far;
            utbAlarmLedOnTimeC.BackColor = SystemColors.Window;
            utbAlarmLedOnTimeC.DefaultText = "";
            utbAlarmLedOnTimeC.EditingTextBoxOffset = new Point(0, 1);
            utbAlarmLedOnTimeC.Location = new Point(350, 261);
            utbAlarmLedOnTimeC.Margin = new Padding(0);
            utbAlarmLedOnTimeC.Name = "utbAlarmLedOnTimeC";
            utbAlarmLedOnTimeC.ReadOnly = false;
            utbAlarmLedOnTimeC.Shape = UserTextBox.ShapeType.Solid;
            utbAlarmLedOnTimeC.Size = new Size(90, 22);
            utbAlarmLedOnTimeC.TabIndex = 24;
            // 
            // utbAlarmLedPeriodC
            // 
            utbAlarmLedPeriodC.Alignment = StringAlignment.Far;
            utbAlarmLedPeriodC.BackColor = SystemColors.Window;
            utbAlarmLedPeriodC.DefaultText = "";
            utbAlarmLedPeriodC.EditingTextBoxOffset = new Point(0, 1);
            utbAlarmLedPeriodC.Location = new Point(134, 261);
            utbAlarmLedPeriodC.Margin = new Padding(0);
            utbAlarmLedPeriodC.Name = "utbAlarmLedPeriodC";
            utbAlarmLedPeriodC.ReadOnly = false;
            utbAlarmLedPeriodC.Shape = UserTextBox.ShapeType.Solid;
            utbAlarmLedPeriodC.Size = new Size(90, 22);
            utbAlarmLedPeriodC.TabIndex = 22;
            // 
            // utbBuzzerPeriodD
            // 
            utbBuzzerPeriodD.Alignment = StringAlignment.Far;
            utbBuzzerPeriodD.BackColor = SystemColors.Window;
            utbBuzzerPeriodD.DefaultText = "";
            utbBuzzerPeriodD.EditingTextBoxOffset = new Point(0, 1);
            utbBuzzerPeriodD.Location = new Point(583, 286);
            utbBuzzerPeriodD.Margin = new Padding(0);
            utbBuzzerPeriodD.Name = "utbBuzzerPeriodD";
            utbBuzzerPeriodD.ReadOnly = false;
            utbBuzzerPeriodD.Shape = UserTextBox.ShapeType.Solid;
            utbBuzzerPeriodD.Size = new Size(90, 22);
            utbBuzzerPeriodD.TabIndex = 68;
            // 
            // utbLcdBacklightTimeoutD
            // 
            utbLcdBacklightTimeoutD.Alignment = StringAlignment.Far;
            utbLcdBacklightTimeoutD.BackColor = SystemColors.Window;
            utbLcdBacklightTimeoutD.DefaultText = "";
            utbLcdBacklightTimeoutD.EditingTextBoxOffset = new Point(0, 1);
            utbLcdBacklightTimeoutD.Location = new Point(583, 38);
            utbLcdBacklightTimeoutD.Margin = new Padding(0);
            utbLcdBacklightTimeoutD.Name = "utbLcdBacklightTimeoutD";
            utbLcdBacklightTimeoutD.ReadOnly = false;
            utbLcdBacklightTimeoutD.Shape = UserTextBox.ShapeType.Solid;
            utbLcdBacklightTimeoutD.Size = new Size(90, 22);
            utbLcdBacklightTimeoutD.TabIndex = 44;
            // 
            // utbLcdBacklightContrastD
            // 
            utbLcdBacklightContrastD.Alignment = StringAlignment.Far;
            utbLcdBacklightContrastD.BackColor = SystemColors.Window;
            utbLcdBacklightContrastD.DefaultText = "";
            utbLcdBacklightContrastD.EditingTextBoxOffset = new Point(0, 1);
            utbLcdBacklightContrastD.Location = new Point(583, 63);
            utbLcdBacklightContrastD.Margin = new Padding(0);
            utbLcdBacklightContrastD.Name = "utbLcdBacklightContrastD";
            utbLcdBacklightContrastD.ReadOnly = false;
            utbLcdBacklightContrastD.Shape = UserTextBox.ShapeType.Solid;
            utbLcdBacklightContrastD.Size = new Size(90, 22);
            utbLcdBacklightContrastD.TabIndex = 48;
            // 
            // usFaultLedPeriodC
            // 
            usFaultLedPeriodC.Alignment = StringAlignment.Near;
            usFaultLedPeriodC.AllowNarrowSetWidth = true;
            usFaultLedPeriodC.BackColor = Color.FromArgb(235, 240, 247);
            usFaultLedPeriodC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usFaultLedPeriodC.Font = new Font("Segoe UI", 9F);
            usFaultLedPeriodC.Location = new Point(19, 286);
            usFaultLedPeriodC.Margin = new Padding(0);
            usFaultLedPeriodC.MaximumRatio = 0.95F;
            usFaultLedPeriodC.Name = "usFaultLedPeriodC";
            usFaultLedPeriodC.Padding = new Padding(1, 0, 0, 0);
            usFaultLedPeriodC.Size = new Size(115, 22);
            usFaultLedPeriodC.TabIndex = 25;
            usFaultLedPeriodC.Text = "FAULT LED Period [sec]";
            // 
            // usAlarmLedOnTimeC
            // 
            usAlarmLedOnTimeC.Alignment = StringAlignment.Near;
            usAlarmLedOnTimeC.AllowNarrowSetWidth = true;
            usAlarmLedOnTimeC.BackColor = Color.FromArgb(235, 240, 247);
            usAlarmLedOnTimeC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usAlarmLedOnTimeC.Font = new Font("Segoe UI", 9F);
            usAlarmLedOnTimeC.Location = new Point(235, 261);
            usAlarmLedOnTimeC.Margin = new Padding(0);
            usAlarmLedOnTimeC.MaximumRatio = 0.95F;
            usAlarmLedOnTimeC.Name = "usAlarmLedOnTimeC";
            usAlarmLedOnTimeC.Padding = new Padding(1, 0, 0, 0);
            usAlarmLedOnTimeC.Size = new Size(115, 22);
            usAlarmLedOnTimeC.TabIndex = 23;
            usAlarmLedOnTimeC.Text = "ALARM LED On time [sec]";
            // 
            // usAlarmLedPeriodC
            // 
            usAlarmLedPeriodC.Alignment = StringAlignment.Near;
            usAlarmLedPeriodC.AllowNarrowSetWidth = true;
            usAlarmLedPeriodC.BackColor = Color.FromArgb(235, 240, 247);
            usAlarmLedPeriodC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usAlarmLedPeriodC.Font = new Font("Segoe UI", 9F);
            usAlarmLedPeriodC.Location = new Point(19, 261);
            usAlarmLedPeriodC.Margin = new Padding(0);
            usAlarmLedPeriodC.MaximumRatio = 0.95F;
            usAlarmLedPeriodC.Name = "usAlarmLedPeriodC";
            usAlarmLedPeriodC.Padding = new Padding(1, 0, 0, 0);
            usAlarmLedPeriodC.Size = new Size(115, 22);
            usAlarmLedPeriodC.TabIndex = 21;
            usAlarmLedPeriodC.Text = "ALARM LED Period [sec]";
            // 
            // utbSetupExitTimeoutD
            // 
            utbSetupExitTimeoutD.Alignment = StringAlignment.Far;
            utbSetupExitTimeoutD.BackColor = SystemColors.Window;
            utbSetupExitTimeoutD.DefaultText = "";
            utbSetupExitTimeoutD.EditingTextBoxOffset = new Point(0, 1);
            utbSetupExitTimeoutD.Location = new Point(583, 88);
            utbSetupExitTimeoutD.Margin = new Padding(0);
            utbSetupExitTimeoutD.Name = "utbSetupExitTimeoutD";
            utbSetupExitTimeoutD.ReadOnly = false;
            utbSetupExitTimeoutD.Shape = UserTextBox.ShapeType.Solid;
            utbSetupExitTimeoutD.Size = new Size(90, 22);
            utbSetupExitTimeoutD.TabIndex = 52;
            // 
            // usDeviceLedOnTimeC
            // 
            usDeviceLedOnTimeC.Alignment = StringAlignment.Near;
            usDeviceLedOnTimeC.AllowNarrowSetWidth = true;
            usDeviceLedOnTimeC.BackColor = Color.FromArgb(235, 240, 247);
            usDeviceLedOnTimeC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usDeviceLedOnTimeC.Font = new Font("Segoe UI", 9F);
            usDeviceLedOnTimeC.Location = new Point(235, 311);
            usDeviceLedOnTimeC.Margin = new Padding(0);
            usDeviceLedOnTimeC.MaximumRatio = 0.95F;
            usDeviceLedOnTimeC.Name = "usDeviceLedOnTimeC";
            usDeviceLedOnTimeC.Padding = new Padding(1, 0, 0, 0);
            usDeviceLedOnTimeC.Size = new Size(115, 22);
            usDeviceLedOnTimeC.TabIndex = 31;
            usDeviceLedOnTimeC.Text = "DEVICE LED On time [sec]";
            // 
            // usDeviceLedPeriodC
            // 
            usDeviceLedPeriodC.Alignment = StringAlignment.Near;
            usDeviceLedPeriodC.AllowNarrowSetWidth = true;
            usDeviceLedPeriodC.BackColor = Color.FromArgb(235, 240, 247);
            usDeviceLedPeriodC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usDeviceLedPeriodC.Font = new Font("Segoe UI", 9F);
            usDeviceLedPeriodC.Location = new Point(19, 311);
            usDeviceLedPeriodC.Margin = new Padding(0);
            usDeviceLedPeriodC.MaximumRatio = 0.95F;
            usDeviceLedPeriodC.Name = "usDeviceLedPeriodC";
            usDeviceLedPeriodC.Padding = new Padding(1, 0, 0, 0);
            usDeviceLedPeriodC.Size = new Size(115, 22);
            usDeviceLedPeriodC.TabIndex = 29;
            usDeviceLedPeriodC.Text = "DEVICE LED Period [sec]";
            // 
            // usFaultLedOnTimeC
            // 
            usFaultLedOnTimeC.Alignment = StringAlignment.Near;
            usFaultLedOnTimeC.AllowNarrowSetWidth = true;
            usFaultLedOnTimeC.BackColor = Color.FromArgb(235, 240, 247);
            usFaultLedOnTimeC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usFaultLedOnTimeC.Font = new Font("Segoe UI", 9F);
            usFaultLedOnTimeC.Location = new Point(235, 286);
            usFaultLedOnTimeC.Margin = new Padding(0);
            usFaultLedOnTimeC.MaximumRatio = 0.95F;
            usFaultLedOnTimeC.Name = "usFaultLedOnTimeC";
            usFaultLedOnTimeC.Padding = new Padding(1, 0, 0, 0);
            usFaultLedOnTimeC.Size = new Size(115, 22);
            usFaultLedOnTimeC.TabIndex = 27;
            usFaultLedOnTimeC.Text = "FAULT LED On time [sec]";
            // 
            // usCommLedOnTimeC
            // 
            usCommLedOnTimeC.Alignment = StringAlignment.Near;
            usCommLedOnTimeC.AllowNarrowSetWidth = true;
            usCommLedOnTimeC.BackColor = Color.FromArgb(235, 240, 247);
            usCommLedOnTimeC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usCommLedOnTimeC.Font = new Font("Segoe UI", 9F);
            usCommLedOnTimeC.Location = new Point(235, 236);
            usCommLedOnTimeC.Margin = new Padding(0);
            usCommLedOnTimeC.MaximumRatio = 0.95F;
            usCommLedOnTimeC.Name = "usCommLedOnTimeC";
            usCommLedOnTimeC.Padding = new Padding(1, 0, 0, 0);
            usCommLedOnTimeC.Size = new Size(115, 22);
            usCommLedOnTimeC.TabIndex = 19;
            usCommLedOnTimeC.Text = "COMM LED On time [sec]";
            // 
            // usCommLedPeriodC
            // 
            usCommLedPeriodC.Alignment = StringAlignment.Near;
            usCommLedPeriodC.AllowNarrowSetWidth = true;
            usCommLedPeriodC.BackColor = Color.FromArgb(235, 240, 247);
            usCommLedPeriodC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usCommLedPeriodC.Font = new Font("Segoe UI", 9F);
            usCommLedPeriodC.Location = new Point(19, 236);
            usCommLedPeriodC.Margin = new Padding(0);
            usCommLedPeriodC.MaximumRatio = 0.95F;
            usCommLedPeriodC.Name = "usCommLedPeriodC";
            usCommLedPeriodC.Padding = new Padding(1, 0, 0, 0);
            usCommLedPeriodC.Size = new Size(115, 22);
            usCommLedPeriodC.TabIndex = 17;
            usCommLedPeriodC.Text = "COMM LED Period [sec]";
            // 
            // usEventLedPeriodC
            // 
            usEventLedPeriodC.Alignment = StringAlignment.Near;
            usEventLedPeriodC.AllowNarrowSetWidth = true;
            usEventLedPeriodC.BackColor = Color.FromArgb(235, 240, 247);
            usEventLedPeriodC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usEventLedPeriodC.Font = new Font("Segoe UI", 9F);
            usEventLedPeriodC.Location = new Point(19, 211);
            usEventLedPeriodC.Margin = new Padding(0);
            usEventLedPeriodC.MaximumRatio = 0.95F;
            usEventLedPeriodC.Name = "usEventLedPeriodC";
            usEventLedPeriodC.Padding = new Padding(1, 0, 0, 0);
            usEventLedPeriodC.Size = new Size(115, 22);
            usEventLedPeriodC.TabIndex = 13;
            usEventLedPeriodC.Text = "EVENT LED Period [sec]";
            // 
            // utbLcdBacklightTimeoutP
            // 
            utbLcdBacklightTimeoutP.Alignment = StringAlignment.Far;
            utbLcdBacklightTimeoutP.BackColor = SystemColors.Window;
            utbLcdBacklightTimeoutP.DefaultText = "";
            utbLcdBacklightTimeoutP.EditingTextBoxOffset = new Point(0, 1);
            utbLcdBacklightTimeoutP.Location = new Point(134, 385);
            utbLcdBacklightTimeoutP.Margin = new Padding(0);
            utbLcdBacklightTimeoutP.Name = "utbLcdBacklightTimeoutP";
            utbLcdBacklightTimeoutP.ReadOnly = false;
            utbLcdBacklightTimeoutP.Shape = UserTextBox.ShapeType.Solid;
            utbLcdBacklightTimeoutP.Size = new Size(90, 22);
            utbLcdBacklightTimeoutP.TabIndex = 35;
            // 
            // utbSetupExitTimeoutP
            // 
            utbSetupExitTimeoutP.Alignment = StringAlignment.Far;
            utbSetupExitTimeoutP.BackColor = SystemColors.Window;
            utbSetupExitTimeoutP.DefaultText = "";
            utbSetupExitTimeoutP.EditingTextBoxOffset = new Point(0, 1);
            utbSetupExitTimeoutP.Location = new Point(350, 385);
            utbSetupExitTimeoutP.Margin = new Padding(0);
            utbSetupExitTimeoutP.Name = "utbSetupExitTimeoutP";
            utbSetupExitTimeoutP.ReadOnly = false;
            utbSetupExitTimeoutP.Shape = UserTextBox.ShapeType.Solid;
            utbSetupExitTimeoutP.Size = new Size(90, 22);
            utbSetupExitTimeoutP.TabIndex = 37;
            // 
            // usSetupExitTimeoutP
            // 
            usSetupExitTimeoutP.Alignment = StringAlignment.Near;
            usSetupExitTimeoutP.AllowNarrowSetWidth = true;
            usSetupExitTimeoutP.BackColor = Color.FromArgb(235, 240, 247);
            usSetupExitTimeoutP.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usSetupExitTimeoutP.Font = new Font("Segoe UI", 9F);
            usSetupExitTimeoutP.Location = new Point(235, 385);
            usSetupExitTimeoutP.Margin = new Padding(0);
            usSetupExitTimeoutP.MaximumRatio = 0.95F;
            usSetupExitTimeoutP.Name = "usSetupExitTimeoutP";
            usSetupExitTimeoutP.Padding = new Padding(1, 0, 0, 0);
            usSetupExitTimeoutP.Size = new Size(115, 22);
            usSetupExitTimeoutP.TabIndex = 36;
            usSetupExitTimeoutP.Text = "Setup exit timeout [sec]";
            // 
            // usPageOfRemoteControlP
            // 
            usPageOfRemoteControlP.Alignment = StringAlignment.Near;
            usPageOfRemoteControlP.AllowNarrowSetWidth = true;
            usPageOfRemoteControlP.BackColor = Color.FromArgb(235, 240, 247);
            usPageOfRemoteControlP.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usPageOfRemoteControlP.Font = new Font("Segoe UI", 9F);
            usPageOfRemoteControlP.Location = new Point(235, 410);
            usPageOfRemoteControlP.Margin = new Padding(0);
            usPageOfRemoteControlP.MaximumRatio = 0.95F;
            usPageOfRemoteControlP.Name = "usPageOfRemoteControlP";
            usPageOfRemoteControlP.Padding = new Padding(1, 0, 0, 0);
            usPageOfRemoteControlP.Size = new Size(115, 22);
            usPageOfRemoteControlP.TabIndex = 40;
            usPageOfRemoteControlP.Text = "Page of remote control";
            // 
            // usSelfRotationDisplayP
            // 
            usSelfRotationDisplayP.Alignment = StringAlignment.Near;
            usSelfRotationDisplayP.AllowNarrowSetWidth = true;
            usSelfRotationDisplayP.BackColor = Color.FromArgb(235, 240, 247);
            usSelfRotationDisplayP.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usSelfRotationDisplayP.Font = new Font("Segoe UI", 9F);
            usSelfRotationDisplayP.Location = new Point(19, 410);
            usSelfRotationDisplayP.Margin = new Padding(0);
            usSelfRotationDisplayP.MaximumRatio = 0.95F;
            usSelfRotationDisplayP.Name = "usSelfRotationDisplayP";
            usSelfRotationDisplayP.Padding = new Padding(1, 0, 0, 0);
            usSelfRotationDisplayP.Size = new Size(115, 22);
            usSelfRotationDisplayP.TabIndex = 38;
            usSelfRotationDisplayP.Text = "LCD Display Control";
            // 
            // usLcdBacklightTimeoutP
            // 
            usLcdBacklightTimeoutP.Alignment = StringAlignment.Near;
            usLcdBacklightTimeoutP.AllowNarrowSetWidth = true;
            usLcdBacklightTimeoutP.BackColor = Color.FromArgb(235, 240, 247);
            usLcdBacklightTimeoutP.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usLcdBacklightTimeoutP.Font = new Font("Segoe UI", 9F);
            usLcdBacklightTimeoutP.Location = new Point(19, 385);
            usLcdBacklightTimeoutP.Margin = new Padding(0);
            usLcdBacklightTimeoutP.MaximumRatio = 0.95F;
            usLcdBacklightTimeoutP.Name = "usLcdBacklightTimeoutP";
            usLcdBacklightTimeoutP.Padding = new Padding(1, 0, 0, 0);
            usLcdBacklightTimeoutP.Size = new Size(115, 22);
            usLcdBacklightTimeoutP.TabIndex = 34;
            usLcdBacklightTimeoutP.Text = "LCD Backlight Timeout [sec]";
            // 
            // usBuzzerPeriodLC
            // 
            usBuzzerPeriodLC.Alignment = StringAlignment.Near;
            usBuzzerPeriodLC.AllowNarrowSetWidth = true;
            usBuzzerPeriodLC.BackColor = Color.FromArgb(235, 240, 247);
            usBuzzerPeriodLC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBuzzerPeriodLC.Font = new Font("Segoe UI", 9F);
            usBuzzerPeriodLC.Location = new Point(468, 484);
            usBuzzerPeriodLC.Margin = new Padding(0);
            usBuzzerPeriodLC.MaximumRatio = 0.95F;
            usBuzzerPeriodLC.Name = "usBuzzerPeriodLC";
            usBuzzerPeriodLC.Padding = new Padding(1, 0, 0, 0);
            usBuzzerPeriodLC.Size = new Size(115, 22);
            usBuzzerPeriodLC.TabIndex = 85;
            usBuzzerPeriodLC.Text = "Buzzer Period [sec]";
            // 
            // usRun1LedColorLC
            // 
            usRun1LedColorLC.Alignment = StringAlignment.Near;
            usRun1LedColorLC.AllowNarrowSetWidth = true;
            usRun1LedColorLC.BackColor = Color.FromArgb(235, 240, 247);
            usRun1LedColorLC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usRun1LedColorLC.Font = new Font("Segoe UI", 9F);
            usRun1LedColorLC.Location = new Point(468, 360);
            usRun1LedColorLC.Margin = new Padding(0);
            usRun1LedColorLC.MaximumRatio = 0.95F;
            usRun1LedColorLC.Name = "usRun1LedColorLC";
            usRun1LedColorLC.Padding = new Padding(1, 0, 0, 0);
            usRun1LedColorLC.Size = new Size(115, 22);
            usRun1LedColorLC.TabIndex = 72;
            usRun1LedColorLC.Text = "RUN1 State color";
            // 
            // usStopLedColorLC
            // 
            usStopLedColorLC.Alignment = StringAlignment.Near;
            usStopLedColorLC.AllowNarrowSetWidth = true;
            usStopLedColorLC.BackColor = Color.FromArgb(235, 240, 247);
            usStopLedColorLC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usStopLedColorLC.Font = new Font("Segoe UI", 9F);
            usStopLedColorLC.Location = new Point(468, 385);
            usStopLedColorLC.Margin = new Padding(0);
            usStopLedColorLC.MaximumRatio = 0.95F;
            usStopLedColorLC.Name = "usStopLedColorLC";
            usStopLedColorLC.Padding = new Padding(1, 0, 0, 0);
            usStopLedColorLC.Size = new Size(115, 22);
            usStopLedColorLC.TabIndex = 76;
            usStopLedColorLC.Text = "STOP State color";
            // 
            // usTestResetLedColorLC
            // 
            usTestResetLedColorLC.Alignment = StringAlignment.Near;
            usTestResetLedColorLC.AllowNarrowSetWidth = true;
            usTestResetLedColorLC.BackColor = Color.FromArgb(235, 240, 247);
            usTestResetLedColorLC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usTestResetLedColorLC.Font = new Font("Segoe UI", 9F);
            usTestResetLedColorLC.Location = new Point(684, 385);
            usTestResetLedColorLC.Margin = new Padding(0);
            usTestResetLedColorLC.MaximumRatio = 0.95F;
            usTestResetLedColorLC.Name = "usTestResetLedColorLC";
            usTestResetLedColorLC.Padding = new Padding(1, 0, 0, 0);
            usTestResetLedColorLC.Size = new Size(115, 22);
            usTestResetLedColorLC.TabIndex = 78;
            usTestResetLedColorLC.Text = "RESET State color";
            // 
            // usBuzzerOnTimeLC
            // 
            usBuzzerOnTimeLC.Alignment = StringAlignment.Near;
            usBuzzerOnTimeLC.AllowNarrowSetWidth = true;
            usBuzzerOnTimeLC.BackColor = Color.FromArgb(235, 240, 247);
            usBuzzerOnTimeLC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBuzzerOnTimeLC.Font = new Font("Segoe UI", 9F);
            usBuzzerOnTimeLC.Location = new Point(684, 484);
            usBuzzerOnTimeLC.Margin = new Padding(0);
            usBuzzerOnTimeLC.MaximumRatio = 0.95F;
            usBuzzerOnTimeLC.Name = "usBuzzerOnTimeLC";
            usBuzzerOnTimeLC.Padding = new Padding(1, 0, 0, 0);
            usBuzzerOnTimeLC.Size = new Size(115, 22);
            usBuzzerOnTimeLC.TabIndex = 87;
            usBuzzerOnTimeLC.Text = "Buzzer On time [sec]";
            // 
            // usRun2LedColorLC
            // 
            usRun2LedColorLC.Alignment = StringAlignment.Near;
            usRun2LedColorLC.AllowNarrowSetWidth = true;
            usRun2LedColorLC.BackColor = Color.FromArgb(235, 240, 247);
            usRun2LedColorLC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usRun2LedColorLC.Font = new Font("Segoe UI", 9F);
            usRun2LedColorLC.Location = new Point(684, 360);
            usRun2LedColorLC.Margin = new Padding(0);
            usRun2LedColorLC.MaximumRatio = 0.95F;
            usRun2LedColorLC.Name = "usRun2LedColorLC";
            usRun2LedColorLC.Padding = new Padding(1, 0, 0, 0);
            usRun2LedColorLC.Size = new Size(115, 22);
            usRun2LedColorLC.TabIndex = 74;
            usRun2LedColorLC.Text = "RUN2 State color";
            // 
            // usLcdForcesBlinkD
            // 
            usLcdForcesBlinkD.Alignment = StringAlignment.Near;
            usLcdForcesBlinkD.AllowNarrowSetWidth = true;
            usLcdForcesBlinkD.BackColor = Color.FromArgb(235, 240, 247);
            usLcdForcesBlinkD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usLcdForcesBlinkD.Font = new Font("Segoe UI", 9F);
            usLcdForcesBlinkD.Location = new Point(684, 63);
            usLcdForcesBlinkD.Margin = new Padding(0);
            usLcdForcesBlinkD.MaximumRatio = 0.95F;
            usLcdForcesBlinkD.Name = "usLcdForcesBlinkD";
            usLcdForcesBlinkD.Padding = new Padding(1, 0, 0, 0);
            usLcdForcesBlinkD.Size = new Size(115, 22);
            usLcdForcesBlinkD.TabIndex = 49;
            usLcdForcesBlinkD.Text = "LCD Forced Blink";
            // 
            // usColumnOfModeD
            // 
            usColumnOfModeD.Alignment = StringAlignment.Near;
            usColumnOfModeD.AllowNarrowSetWidth = true;
            usColumnOfModeD.BackColor = Color.FromArgb(235, 240, 247);
            usColumnOfModeD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usColumnOfModeD.Font = new Font("Segoe UI", 9F);
            usColumnOfModeD.Location = new Point(468, 187);
            usColumnOfModeD.Margin = new Padding(0);
            usColumnOfModeD.MaximumRatio = 0.95F;
            usColumnOfModeD.Name = "usColumnOfModeD";
            usColumnOfModeD.Padding = new Padding(1, 0, 0, 0);
            usColumnOfModeD.Size = new Size(115, 22);
            usColumnOfModeD.TabIndex = 58;
            usColumnOfModeD.Text = "Start Column of Mode";
            // 
            // usBuzzerForFaultAlarmLC
            // 
            usBuzzerForFaultAlarmLC.Alignment = StringAlignment.Near;
            usBuzzerForFaultAlarmLC.AllowNarrowSetWidth = true;
            usBuzzerForFaultAlarmLC.BackColor = Color.FromArgb(235, 240, 247);
            usBuzzerForFaultAlarmLC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBuzzerForFaultAlarmLC.Font = new Font("Segoe UI", 9F);
            usBuzzerForFaultAlarmLC.Location = new Point(684, 459);
            usBuzzerForFaultAlarmLC.Margin = new Padding(0);
            usBuzzerForFaultAlarmLC.MaximumRatio = 0.95F;
            usBuzzerForFaultAlarmLC.Name = "usBuzzerForFaultAlarmLC";
            usBuzzerForFaultAlarmLC.Padding = new Padding(1, 0, 0, 0);
            usBuzzerForFaultAlarmLC.Size = new Size(115, 22);
            usBuzzerForFaultAlarmLC.TabIndex = 83;
            usBuzzerForFaultAlarmLC.Text = "Buzzer for Fault/Alarm";
            // 
            // usBuzzerForFaultAlarmD
            // 
            usBuzzerForFaultAlarmD.Alignment = StringAlignment.Near;
            usBuzzerForFaultAlarmD.AllowNarrowSetWidth = true;
            usBuzzerForFaultAlarmD.BackColor = Color.FromArgb(235, 240, 247);
            usBuzzerForFaultAlarmD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBuzzerForFaultAlarmD.Font = new Font("Segoe UI", 9F);
            usBuzzerForFaultAlarmD.Location = new Point(684, 261);
            usBuzzerForFaultAlarmD.Margin = new Padding(0);
            usBuzzerForFaultAlarmD.MaximumRatio = 0.95F;
            usBuzzerForFaultAlarmD.Name = "usBuzzerForFaultAlarmD";
            usBuzzerForFaultAlarmD.Padding = new Padding(1, 0, 0, 0);
            usBuzzerForFaultAlarmD.Size = new Size(115, 22);
            usBuzzerForFaultAlarmD.TabIndex = 65;
            usBuzzerForFaultAlarmD.Text = "Buzzer for Fault/Alarm";
            // 
            // usBuzzerForButtonLC
            // 
            usBuzzerForButtonLC.Alignment = StringAlignment.Near;
            usBuzzerForButtonLC.AllowNarrowSetWidth = true;
            usBuzzerForButtonLC.BackColor = Color.FromArgb(235, 240, 247);
            usBuzzerForButtonLC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBuzzerForButtonLC.Font = new Font("Segoe UI", 9F);
            usBuzzerForButtonLC.Location = new Point(468, 459);
            usBuzzerForButtonLC.Margin = new Padding(0);
            usBuzzerForButtonLC.MaximumRatio = 0.95F;
            usBuzzerForButtonLC.Name = "usBuzzerForButtonLC";
            usBuzzerForButtonLC.Padding = new Padding(1, 0, 0, 0);
            usBuzzerForButtonLC.Size = new Size(115, 22);
            usBuzzerForButtonLC.TabIndex = 81;
            usBuzzerForButtonLC.Text = "Buzzer for Button";
            // 
            // usBuzzerForButtonD
            // 
            usBuzzerForButtonD.Alignment = StringAlignment.Near;
            usBuzzerForButtonD.AllowNarrowSetWidth = true;
            usBuzzerForButtonD.BackColor = Color.FromArgb(235, 240, 247);
            usBuzzerForButtonD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBuzzerForButtonD.Font = new Font("Segoe UI", 9F);
            usBuzzerForButtonD.Location = new Point(468, 261);
            usBuzzerForButtonD.Margin = new Padding(0);
            usBuzzerForButtonD.MaximumRatio = 0.95F;
            usBuzzerForButtonD.Name = "usBuzzerForButtonD";
            usBuzzerForButtonD.Padding = new Padding(1, 0, 0, 0);
            usBuzzerForButtonD.Size = new Size(115, 22);
            usBuzzerForButtonD.TabIndex = 63;
            usBuzzerForButtonD.Text = "Buzzer for Button";
            // 
            // usSetupExitTimeoutD
            // 
            usSetupExitTimeoutD.Alignment = StringAlignment.Near;
            usSetupExitTimeoutD.AllowNarrowSetWidth = true;
            usSetupExitTimeoutD.BackColor = Color.FromArgb(235, 240, 247);
            usSetupExitTimeoutD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usSetupExitTimeoutD.Font = new Font("Segoe UI", 9F);
            usSetupExitTimeoutD.Location = new Point(468, 88);
            usSetupExitTimeoutD.Margin = new Padding(0);
            usSetupExitTimeoutD.MaximumRatio = 0.95F;
            usSetupExitTimeoutD.Name = "usSetupExitTimeoutD";
            usSetupExitTimeoutD.Padding = new Padding(1, 0, 0, 0);
            usSetupExitTimeoutD.Size = new Size(115, 22);
            usSetupExitTimeoutD.TabIndex = 51;
            usSetupExitTimeoutD.Text = "Setup Exit Timeout [sec]";
            // 
            // usLcdBacklightTimeoutD
            // 
            usLcdBacklightTimeoutD.Alignment = StringAlignment.Near;
            usLcdBacklightTimeoutD.AllowNarrowSetWidth = true;
            usLcdBacklightTimeoutD.BackColor = Color.FromArgb(235, 240, 247);
            usLcdBacklightTimeoutD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usLcdBacklightTimeoutD.Font = new Font("Segoe UI", 9F);
            usLcdBacklightTimeoutD.Location = new Point(468, 38);
            usLcdBacklightTimeoutD.Margin = new Padding(0);
            usLcdBacklightTimeoutD.MaximumRatio = 0.95F;
            usLcdBacklightTimeoutD.Name = "usLcdBacklightTimeoutD";
            usLcdBacklightTimeoutD.Padding = new Padding(1, 0, 0, 0);
            usLcdBacklightTimeoutD.Size = new Size(115, 22);
            usLcdBacklightTimeoutD.TabIndex = 43;
            usLcdBacklightTimeoutD.Text = "LCD Backlight Timeout [sec]";
            // 
            // usBuzzerPeriodD
            // 
            usBuzzerPeriodD.Alignment = StringAlignment.Near;
            usBuzzerPeriodD.AllowNarrowSetWidth = true;
            usBuzzerPeriodD.BackColor = Color.FromArgb(235, 240, 247);
            usBuzzerPeriodD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBuzzerPeriodD.Font = new Font("Segoe UI", 9F);
            usBuzzerPeriodD.Location = new Point(468, 286);
            usBuzzerPeriodD.Margin = new Padding(0);
            usBuzzerPeriodD.MaximumRatio = 0.95F;
            usBuzzerPeriodD.Name = "usBuzzerPeriodD";
            usBuzzerPeriodD.Padding = new Padding(1, 0, 0, 0);
            usBuzzerPeriodD.Size = new Size(115, 22);
            usBuzzerPeriodD.TabIndex = 67;
            usBuzzerPeriodD.Text = "Buzzer Period [sec]";
            // 
            // usModeOfControlD
            // 
            usModeOfControlD.Alignment = StringAlignment.Near;
            usModeOfControlD.AllowNarrowSetWidth = true;
            usModeOfControlD.BackColor = Color.FromArgb(235, 240, 247);
            usModeOfControlD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usModeOfControlD.Font = new Font("Segoe UI", 9F);
            usModeOfControlD.Location = new Point(684, 162);
            usModeOfControlD.Margin = new Padding(0);
            usModeOfControlD.MaximumRatio = 0.95F;
            usModeOfControlD.Name = "usModeOfControlD";
            usModeOfControlD.Padding = new Padding(1, 0, 0, 0);
            usModeOfControlD.Size = new Size(115, 22);
            usModeOfControlD.TabIndex = 56;
            usModeOfControlD.Text = "Start Mode of Control";
            // 
            // usMotorLedD
            // 
            usMotorLedD.Alignment = StringAlignment.Near;
            usMotorLedD.AllowNarrowSetWidth = true;
            usMotorLedD.BackColor = Color.FromArgb(235, 240, 247);
            usMotorLedD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usMotorLedD.Font = new Font("Segoe UI", 9F);
            usMotorLedD.Location = new Point(19, 38);
            usMotorLedD.Margin = new Padding(0);
            usMotorLedD.MaximumRatio = 0.95F;
            usMotorLedD.Name = "usMotorLedD";
            usMotorLedD.Padding = new Padding(1, 0, 0, 0);
            usMotorLedD.Size = new Size(115, 22);
            usMotorLedD.TabIndex = 1;
            usMotorLedD.Text = "RUN State Display";
            // 
            // usBuzzerOnTimeD
            // 
            usBuzzerOnTimeD.Alignment = StringAlignment.Near;
            usBuzzerOnTimeD.AllowNarrowSetWidth = true;
            usBuzzerOnTimeD.BackColor = Color.FromArgb(235, 240, 247);
            usBuzzerOnTimeD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBuzzerOnTimeD.Font = new Font("Segoe UI", 9F);
            usBuzzerOnTimeD.Location = new Point(684, 286);
            usBuzzerOnTimeD.Margin = new Padding(0);
            usBuzzerOnTimeD.MaximumRatio = 0.95F;
            usBuzzerOnTimeD.Name = "usBuzzerOnTimeD";
            usBuzzerOnTimeD.Padding = new Padding(1, 0, 0, 0);
            usBuzzerOnTimeD.Size = new Size(115, 22);
            usBuzzerOnTimeD.TabIndex = 69;
            usBuzzerOnTimeD.Text = "Buzzer On time [sec]";
            // 
            // usLcdBacklightContrastD
            // 
            usLcdBacklightContrastD.Alignment = StringAlignment.Near;
            usLcdBacklightContrastD.AllowNarrowSetWidth = true;
            usLcdBacklightContrastD.BackColor = Color.FromArgb(235, 240, 247);
            usLcdBacklightContrastD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usLcdBacklightContrastD.Font = new Font("Segoe UI", 9F);
            usLcdBacklightContrastD.Location = new Point(468, 63);
            usLcdBacklightContrastD.Margin = new Padding(0);
            usLcdBacklightContrastD.MaximumRatio = 0.95F;
            usLcdBacklightContrastD.Name = "usLcdBacklightContrastD";
            usLcdBacklightContrastD.Padding = new Padding(1, 0, 0, 0);
            usLcdBacklightContrastD.Size = new Size(115, 22);
            usLcdBacklightContrastD.TabIndex = 47;
            usLcdBacklightContrastD.Text = "LCD Backlight Contrast";
            // 
            // usLcdDisplayControlD
            // 
            usLcdDisplayControlD.Alignment = StringAlignment.Near;
            usLcdDisplayControlD.AllowNarrowSetWidth = true;
            usLcdDisplayControlD.BackColor = Color.FromArgb(235, 240, 247);
            usLcdDisplayControlD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usLcdDisplayControlD.Font = new Font("Segoe UI", 9F);
            usLcdDisplayControlD.Location = new Point(468, 162);
            usLcdDisplayControlD.Margin = new Padding(0);
            usLcdDisplayControlD.MaximumRatio = 0.95F;
            usLcdDisplayControlD.Name = "usLcdDisplayControlD";
            usLcdDisplayControlD.Padding = new Padding(1, 0, 0, 0);
            usLcdDisplayControlD.Size = new Size(115, 22);
            usLcdDisplayControlD.TabIndex = 54;
            usLcdDisplayControlD.Text = "LCD Display Control";
            // 
            // usPageOfColumnD
            // 
            usPageOfColumnD.Alignment = StringAlignment.Near;
            usPageOfColumnD.AllowNarrowSetWidth = true;
            usPageOfColumnD.BackColor = Color.FromArgb(235, 240, 247);
            usPageOfColumnD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usPageOfColumnD.Font = new Font("Segoe UI", 9F);
            usPageOfColumnD.Location = new Point(684, 187);
            usPageOfColumnD.Margin = new Padding(0);
            usPageOfColumnD.MaximumRatio = 0.95F;
            usPageOfColumnD.Name = "usPageOfColumnD";
            usPageOfColumnD.Padding = new Padding(1, 0, 0, 0);
            usPageOfColumnD.Size = new Size(115, 22);
            usPageOfColumnD.TabIndex = 60;
            usPageOfColumnD.Text = "Start Page of Column";
            // 
            // usLcdBacklightBrightnessD
            // 
            usLcdBacklightBrightnessD.Alignment = StringAlignment.Near;
            usLcdBacklightBrightnessD.AllowNarrowSetWidth = true;
            usLcdBacklightBrightnessD.BackColor = Color.FromArgb(235, 240, 247);
            usLcdBacklightBrightnessD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usLcdBacklightBrightnessD.Font = new Font("Segoe UI", 9F);
            usLcdBacklightBrightnessD.Location = new Point(684, 38);
            usLcdBacklightBrightnessD.Margin = new Padding(11, 0, 0, 0);
            usLcdBacklightBrightnessD.MaximumRatio = 0.95F;
            usLcdBacklightBrightnessD.Name = "usLcdBacklightBrightnessD";
            usLcdBacklightBrightnessD.Padding = new Padding(1, 0, 0, 0);
            usLcdBacklightBrightnessD.Size = new Size(115, 22);
            usLcdBacklightBrightnessD.TabIndex = 45;
            usLcdBacklightBrightnessD.Text = "LCD Backlight Brightness";
            // 
            // usTitleRun
            // 
            usTitleRun.Alignment = StringAlignment.Near;
            usTitleRun.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleRun.LineAlignment = StringAlignment.Near;
            usTitleRun.Location = new Point(10, 5);
            usTitleRun.Margin = new Padding(5);
            usTitleRun.Name = "usTitleRun";
            usTitleRun.Padding = new Padding(9, 7, 5, 0);
            usTitleRun.Size = new Size(439, 64);
            usTitleRun.TabIndex = 0;
            usTitleRun.Text = "RUN State Display";
            // 
            // usTitleLed
            // 
            usTitleLed.Alignment = StringAlignment.Near;
            usTitleLed.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleLed.LineAlignment = StringAlignment.Near;
            usTitleLed.Location = new Point(10, 178);
            usTitleLed.Margin = new Padding(5);
            usTitleLed.Name = "usTitleLed";
            usTitleLed.Padding = new Padding(9, 7, 5, 0);
            usTitleLed.Size = new Size(439, 164);
            usTitleLed.TabIndex = 12;
            usTitleLed.Text = "Accura 2750 LED";
            // 
            // usTitlePDisp
            // 
            usTitlePDisp.Alignment = StringAlignment.Near;
            usTitlePDisp.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitlePDisp.LineAlignment = StringAlignment.Near;
            usTitlePDisp.Location = new Point(10, 352);
            usTitlePDisp.Margin = new Padding(5);
            usTitlePDisp.Name = "usTitlePDisp";
            usTitlePDisp.Padding = new Padding(9, 7, 5, 0);
            usTitlePDisp.Size = new Size(439, 89);
            usTitlePDisp.TabIndex = 33;
            usTitlePDisp.Text = "Accura 2750PC LCD Display";
            // 
            // usTitleDBuzz
            // 
            usTitleDBuzz.Alignment = StringAlignment.Near;
            usTitleDBuzz.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleDBuzz.LineAlignment = StringAlignment.Near;
            usTitleDBuzz.Location = new Point(459, 228);
            usTitleDBuzz.Margin = new Padding(5);
            usTitleDBuzz.Name = "usTitleDBuzz";
            usTitleDBuzz.Padding = new Padding(9, 7, 5, 0);
            usTitleDBuzz.Size = new Size(439, 89);
            usTitleDBuzz.TabIndex = 62;
            usTitleDBuzz.Text = "Accura 2750DC Buzzer";
            // 
            // usTitleDCtrl
            // 
            usTitleDCtrl.Alignment = StringAlignment.Near;
            usTitleDCtrl.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleDCtrl.LineAlignment = StringAlignment.Near;
            usTitleDCtrl.Location = new Point(459, 129);
            usTitleDCtrl.Margin = new Padding(5);
            usTitleDCtrl.Name = "usTitleDCtrl";
            usTitleDCtrl.Padding = new Padding(9, 7, 5, 0);
            usTitleDCtrl.Size = new Size(439, 89);
            usTitleDCtrl.TabIndex = 53;
            usTitleDCtrl.Text = "Accura 2750DC LCD Display Control";
            // 
            // usTitleDDisp
            // 
            usTitleDDisp.Alignment = StringAlignment.Near;
            usTitleDDisp.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleDDisp.LineAlignment = StringAlignment.Near;
            usTitleDDisp.Location = new Point(459, 5);
            usTitleDDisp.Margin = new Padding(5);
            usTitleDDisp.Name = "usTitleDDisp";
            usTitleDDisp.Padding = new Padding(9, 7, 5, 0);
            usTitleDDisp.Size = new Size(439, 114);
            usTitleDDisp.TabIndex = 42;
            usTitleDDisp.Text = "Accura 2750DC LCD Display";
            // 
            // usTitleLBuzz
            // 
            usTitleLBuzz.Alignment = StringAlignment.Near;
            usTitleLBuzz.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleLBuzz.LineAlignment = StringAlignment.Near;
            usTitleLBuzz.Location = new Point(459, 426);
            usTitleLBuzz.Margin = new Padding(5);
            usTitleLBuzz.Name = "usTitleLBuzz";
            usTitleLBuzz.Padding = new Padding(9, 7, 5, 0);
            usTitleLBuzz.Size = new Size(439, 89);
            usTitleLBuzz.TabIndex = 80;
            usTitleLBuzz.Text = "Accura 2750LC Buzzer";
            // 
            // usTitleLCtrl
            // 
            usTitleLCtrl.Alignment = StringAlignment.Near;
            usTitleLCtrl.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleLCtrl.LineAlignment = StringAlignment.Near;
            usTitleLCtrl.Location = new Point(459, 327);
            usTitleLCtrl.Margin = new Padding(5);
            usTitleLCtrl.Name = "usTitleLCtrl";
            usTitleLCtrl.Padding = new Padding(9, 7, 5, 0);
            usTitleLCtrl.Size = new Size(439, 89);
            usTitleLCtrl.TabIndex = 71;
            usTitleLCtrl.Text = "Accura 2750LC Control Color";
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(889, 5);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Click += UbClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.BorderColor = Color.White;
            usTop.BorderColorAlternative = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTop.ForeColor = Color.FromArgb(2, 101, 180);
            usTop.Location = new Point(1, 1);
            usTop.Margin = new Padding(0, 0, 0, 6);
            usTop.Name = "usTop";
            usTop.Offset = new Point(18, 1);
            usTop.Size = new Size(908, 25);
            usTop.TabIndex = 0;
            usTop.Text = "Accura 2750";
            // 
            // UnitUISubview
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(213, 222, 235);
            Controls.Add(panel1);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Font = new Font("Segoe UI", 9F);
            ForeColor = SystemColors.ControlText;
            Margin = new Padding(0, 0, 0, 10);
            Name = "UnitUISubview";
            Padding = new Padding(1);
            Size = new Size(910, 552);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }


        #endregion

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserGroupLabel usTitleLCtrl;
        private UserGroupLabel usTitleDDisp;
        private UserGroupLabel usTitlePDisp;
        private UserGroupLabel usTitleLed;
        private UserLabel usLcdBacklightBrightnessD;
        private UserLabel usPageOfColumnD;
        private UserLabel usLcdDisplayControlD;
        private UserLabel usLcdBacklightContrastD;
        private UserLabel usBuzzerOnTimeD;
        private UserLabel usModeOfControlD;
        private UserLabel usBuzzerPeriodD;
        private UserLabel usLcdBacklightTimeoutD;
        private UserLabel usSetupExitTimeoutD;
        private UserLabel usColumnOfModeD;
        private UserLabel usLcdForcesBlinkD;
        private UserLabel usRun2LedColorLC;
        private UserLabel usBuzzerOnTimeLC;
        private UserLabel usStopLedColorLC;
        private UserLabel usRun1LedColorLC;
        private UserLabel usBuzzerPeriodLC;
        private UserLabel usLcdBacklightTimeoutP;
        private UserLabel usSelfRotationDisplayP;
        private UserLabel usPageOfRemoteControlP;
        private UserLabel usSetupExitTimeoutP;
        private UserTextBox utbSetupExitTimeoutP;
        private UserTextBox utbLcdBacklightTimeoutP;
        private UserLabel usEventLedPeriodC;
        private UserLabel usCommLedPeriodC;
        private UserLabel usCommLedOnTimeC;
        private UserLabel usFaultLedOnTimeC;
        private UserLabel usDeviceLedPeriodC;
        private UserLabel usDeviceLedOnTimeC;
        private UserTextBox utbSetupExitTimeoutD;
        private UserLabel usAlarmLedPeriodC;
        private UserLabel usAlarmLedOnTimeC;
        private UserLabel usFaultLedPeriodC;
        private UserTextBox utbLcdBacklightContrastD;
        private UserTextBox utbLcdBacklightTimeoutD;
        private UserTextBox utbBuzzerPeriodD;
        private UserTextBox utbAlarmLedPeriodC;
        private UserTextBox utbAlarmLedOnTimeC;
        private UserTextBox utbLcdBacklightBrightnessD;
        private UserTextBox utbBuzzerOnTimeD;
        private UserLabel usEventLedOnTimeC;
        private UserTextBox utbDeviceLedOnTimeC;
        private UserTextBox utbDeviceLedPeriodC;
        private UserTextBox utbCommLedPeriodC;
        private UserTextBox utbEventLedPeriodC;
        private UserTextBox utbFaultLedPeriodC;
        private UserTextBox utbCommLedOnTimeC;
        private UserTextBox utbEventLedOnTimeC;
        private UserTextBox utbFaultLedOnTimeC;
        private UserTextBox utbBuzzerPeriodLC;
        private UserTextBox utbBuzzerOnTimeLC;
        private Panel panel1;
        private ComboBox cboSelfRotationDisplayP;
        private ComboBox cboPageOfRemoteControlP;
        private ComboBox cboTestResetLedColorLC;
        private ComboBox cboRun2LedColorLC;
        private ComboBox cboBuzzerForButtonLC;
        private ComboBox cboStopLedColorLC;
        private ComboBox cboRun1LedColorLC;
        private ComboBox cboMotorLedD;
        private ComboBox cboBuzzerForButtonD;
        private ComboBox cboLcdForcesBlinkD;
        private ComboBox cboLcdDisplayControlD;
        private ComboBox cboPageOfColumnD;
        private ComboBox cboColumnOfModeD;
        private ComboBox cboModeOfControlD;
        private UserLabel usMotorLedD;
        private UserGroupLabel usTitleRun;
        private UserGroupLabel usTitleDBuzz;
        private UserGroupLabel usTitleDCtrl;
        private UserLabel usTestResetLedColorLC;
        private ComboBox cboBuzzerForFaultAlarmD;
        private UserLabel usBuzzerForFaultAlarmD;
        private UserLabel usBuzzerForButtonD;
        private UserGroupLabel usTitleLBuzz;
        private ComboBox cboBuzzerForFaultAlarmLC;
        private UserLabel usBuzzerForFaultAlarmLC;
        private UserLabel usBuzzerForButtonLC;
        private ComboBox cboStopConfirmWindow;
        private ComboBox cboRunConfirmWindow;
        private UserLabel usRunConfirmWindow;
        private UserLabel usStopConfirmWindow;
        private UserLabel usControlButtonTimeDelay;
        private UserTextBox utbControlButtonTimeDelay;
        private UserGroupLabel usTitleButton;
        private UserTextBox utbStopExtensionTime;
        private UserLabel usStopExtensionTime;

        bool IView<StuffUnitUISetupWhole>.Visible { get => this.Visible; set => this.Visible = value; }
    }
}
