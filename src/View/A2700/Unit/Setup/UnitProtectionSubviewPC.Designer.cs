using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitProtectionSubviewPC : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>
    {
        /// <summary>
        /// Designer layout only; CboThrCoolingMode and CboOcrCurveType selection changes drive
        /// handlers elsewhere, so keep those event hookups when editing.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboGrZctStartup = new System.Windows.Forms.ComboBox();
            this.cboGrZctFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboGrZctAlarmEnable = new System.Windows.Forms.ComboBox();
            this.cboLsrFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboJamCalculationMethod = new System.Windows.Forms.ComboBox();
            this.cboJamFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboJamAlarmEnable = new System.Windows.Forms.ComboBox();
            this.cboThrAlarmEnable = new System.Windows.Forms.ComboBox();
            this.cboThrFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboThrCoolingMode = new System.Windows.Forms.ComboBox();
            this.cboGrCtStartup = new System.Windows.Forms.ComboBox();
            this.cboThrInputCurrent = new System.Windows.Forms.ComboBox();
            this.cboGrCtFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboGrCtAlarmEnable = new System.Windows.Forms.ComboBox();
            this.cboUcrFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboUcrAlarmEnable = new System.Windows.Forms.ComboBox();
            this.cboOcrFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboOcrAlarmEnable = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboOcrCurveType = new System.Windows.Forms.ComboBox();
            this.cboIocrAlarmEnable = new System.Windows.Forms.ComboBox();
            this.cboIocrFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboMcsFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboLoadType = new System.Windows.Forms.ComboBox();
            this.cboPocrCalculationMethod = new System.Windows.Forms.ComboBox();
            this.cboPocrFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboLsrAlarmEnable = new System.Windows.Forms.ComboBox();
            this.cboPsrRunEnable = new System.Windows.Forms.ComboBox();
            this.cboPocrAlarmEnable = new System.Windows.Forms.ComboBox();
            this.cboPsrFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboUbcrCalculationMethod = new System.Windows.Forms.ComboBox();
            this.cboUbcrFaultEnable = new System.Windows.Forms.ComboBox();
            this.cboUbcrAlarmEnable = new System.Windows.Forms.ComboBox();
            this.utbOcrTimeMultiplier = new LanvoNix.Presentation.UserTextBox();
            this.usOcrTimeMultiplier = new LanvoNix.Presentation.UserLabel();
            this.usOcrCurveType = new LanvoNix.Presentation.UserLabel();
            this.utbIocrAlarmDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbIocrAlarmLevel = new LanvoNix.Presentation.UserTextBox();
            this.usIocrAlarmDelay = new LanvoNix.Presentation.UserLabel();
            this.usIocrAlarmLevel = new LanvoNix.Presentation.UserLabel();
            this.usIocrAlarmEnable = new LanvoNix.Presentation.UserLabel();
            this.utbFullLoadCurrent = new LanvoNix.Presentation.UserTextBox();
            this.usFullLoadCurrent = new LanvoNix.Presentation.UserLabel();
            this.utbLsrDelay = new LanvoNix.Presentation.UserTextBox();
            this.usLsrDelay = new LanvoNix.Presentation.UserLabel();
            this.utbLsrLevel = new LanvoNix.Presentation.UserTextBox();
            this.usLsrLevel = new LanvoNix.Presentation.UserLabel();
            this.utbIocrFaultDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbIocrFaultLevel = new LanvoNix.Presentation.UserTextBox();
            this.usIocrFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.usIocrFaultLevel = new LanvoNix.Presentation.UserLabel();
            this.usIocrFaultDelay = new LanvoNix.Presentation.UserLabel();
            this.usTitleIocr = new LanvoNix.Presentation.UserGroupLabel();
            this.utbMcsFaultDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbMcsFaultLevel = new LanvoNix.Presentation.UserTextBox();
            this.usMcsFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.usMcsFaultLevel = new LanvoNix.Presentation.UserLabel();
            this.usMcsFaultDelay = new LanvoNix.Presentation.UserLabel();
            this.usTitleMcs = new LanvoNix.Presentation.UserGroupLabel();
            this.usLoadType = new LanvoNix.Presentation.UserLabel();
            this.utbRatingCurrent = new LanvoNix.Presentation.UserTextBox();
            this.usRatingCurrent = new LanvoNix.Presentation.UserLabel();
            this.utbOcrAlarmLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbOcrFaultLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbOcrAlarmDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbOcrFaultDelay = new LanvoNix.Presentation.UserTextBox();
            this.usOcrAlarmDelay = new LanvoNix.Presentation.UserLabel();
            this.usOcrFaultDelay = new LanvoNix.Presentation.UserLabel();
            this.usOcrFaultLevel = new LanvoNix.Presentation.UserLabel();
            this.usOcrAlarmEnable = new LanvoNix.Presentation.UserLabel();
            this.usOcrAlarmLevel = new LanvoNix.Presentation.UserLabel();
            this.usOcrFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.utbUcrAlarmDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbGrCtAlarmDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbGrZctAlarmDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbJamAlarmDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbUbcrAlarmDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbUcrFaultDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbUcrFaultLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbUcrAlarmLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbGrCtStartupDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbGrCtFaultDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbGrCtAlarmLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbThrMotorClass = new LanvoNix.Presentation.UserTextBox();
            this.utbThrAlarmLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbGrCtFaultLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbThrFaultResetTimeout = new LanvoNix.Presentation.UserTextBox();
            this.utbThrPauseTime = new LanvoNix.Presentation.UserTextBox();
            this.usThrAlarmEnable = new LanvoNix.Presentation.UserLabel();
            this.utbThrRestartLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbJamFaultDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbThrUnbalanceFactor = new LanvoNix.Presentation.UserTextBox();
            this.utbThrServiceFactor = new LanvoNix.Presentation.UserTextBox();
            this.utbJamFaultLevel = new LanvoNix.Presentation.UserTextBox();
            this.usThrInputCurrent = new LanvoNix.Presentation.UserLabel();
            this.usThrUnbalanceFactor = new LanvoNix.Presentation.UserLabel();
            this.usThrServiceFactor = new LanvoNix.Presentation.UserLabel();
            this.usThrPauseTime = new LanvoNix.Presentation.UserLabel();
            this.utbJamAlarmLevel = new LanvoNix.Presentation.UserTextBox();
            this.usThrRestartLevel = new LanvoNix.Presentation.UserLabel();
            this.usThrFaultResetTimeout = new LanvoNix.Presentation.UserLabel();
            this.usThrCoolingMode = new LanvoNix.Presentation.UserLabel();
            this.usThrMotorClass = new LanvoNix.Presentation.UserLabel();
            this.usThrAlarmLevel = new LanvoNix.Presentation.UserLabel();
            this.usThrFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.utbPocrAlarmLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbGrZctStartupDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbGrZctFaultDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbGrZctFaultLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbGrZctAlarmLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbPsrFaultLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbPocrFaultLevel = new LanvoNix.Presentation.UserTextBox();
            this.utbUbcrStartupDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbPsrFaultDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbPocrFaultDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbUbcrFaultDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbPocrStartupDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbUbcrFaultLevel = new LanvoNix.Presentation.UserTextBox();
            this.usPsrFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.utbUbcrAlarmLevel = new LanvoNix.Presentation.UserTextBox();
            this.usLsrAlarmEnable = new LanvoNix.Presentation.UserLabel();
            this.usPsrRunEnable = new LanvoNix.Presentation.UserLabel();
            this.usPocrAlarmEnable = new LanvoNix.Presentation.UserLabel();
            this.usPocrCalculationMethod = new LanvoNix.Presentation.UserLabel();
            this.usPocrStartupDelay = new LanvoNix.Presentation.UserLabel();
            this.usPsrFaultDelay = new LanvoNix.Presentation.UserLabel();
            this.usPocrFaultDelay = new LanvoNix.Presentation.UserLabel();
            this.usPsrFaultLevel = new LanvoNix.Presentation.UserLabel();
            this.usPocrFaultLevel = new LanvoNix.Presentation.UserLabel();
            this.usPocrAlarmLevel = new LanvoNix.Presentation.UserLabel();
            this.usPocrFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.usUbcrAlarmDelay = new LanvoNix.Presentation.UserLabel();
            this.usUbcrAlarmLevel = new LanvoNix.Presentation.UserLabel();
            this.usUbcrFaultLevel = new LanvoNix.Presentation.UserLabel();
            this.usUbcrFaultDelay = new LanvoNix.Presentation.UserLabel();
            this.usUbcrStartupDelay = new LanvoNix.Presentation.UserLabel();
            this.usUbcrCalculationMethod = new LanvoNix.Presentation.UserLabel();
            this.usUbcrFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.usUbcrAlarmEnable = new LanvoNix.Presentation.UserLabel();
            this.usUcrAlarmDelay = new LanvoNix.Presentation.UserLabel();
            this.usGrCtAlarmDelay = new LanvoNix.Presentation.UserLabel();
            this.usUcrFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.usUcrAlarmLevel = new LanvoNix.Presentation.UserLabel();
            this.usUcrFaultLevel = new LanvoNix.Presentation.UserLabel();
            this.usUcrFaultDelay = new LanvoNix.Presentation.UserLabel();
            this.usUcrAlarmEnable = new LanvoNix.Presentation.UserLabel();
            this.usGrCtFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.usGrCtAlarmLevel = new LanvoNix.Presentation.UserLabel();
            this.usGrCtFaultLevel = new LanvoNix.Presentation.UserLabel();
            this.usGrCtFaultDelay = new LanvoNix.Presentation.UserLabel();
            this.usGrCtStartup = new LanvoNix.Presentation.UserLabel();
            this.usGrCtStartupDelay = new LanvoNix.Presentation.UserLabel();
            this.usGrCtAlarmEnable = new LanvoNix.Presentation.UserLabel();
            this.usGrZctAlarmDelay = new LanvoNix.Presentation.UserLabel();
            this.usJamAlarmDelay = new LanvoNix.Presentation.UserLabel();
            this.usJamFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.usJamAlarmLevel = new LanvoNix.Presentation.UserLabel();
            this.usJamFaultLevel = new LanvoNix.Presentation.UserLabel();
            this.usJamFaultDelay = new LanvoNix.Presentation.UserLabel();
            this.usJamCalculationMethod = new LanvoNix.Presentation.UserLabel();
            this.usJamAlarmEnable = new LanvoNix.Presentation.UserLabel();
            this.usLsrFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.usGrZctFaultEnable = new LanvoNix.Presentation.UserLabel();
            this.usGrZctAlarmLevel = new LanvoNix.Presentation.UserLabel();
            this.usGrZctFaultLevel = new LanvoNix.Presentation.UserLabel();
            this.usGrZctFaultDelay = new LanvoNix.Presentation.UserLabel();
            this.usGrZctStartup = new LanvoNix.Presentation.UserLabel();
            this.usGrZctStartupDelay = new LanvoNix.Presentation.UserLabel();
            this.usGrZctAlarmEnable = new LanvoNix.Presentation.UserLabel();
            this.usTitleThr = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitlePocr = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleJam = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleUbcr = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleGrct = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleUcr = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitlePsr = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleOcr = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleMisc = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleLsr = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleGrzct = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.cboOcrStartupBlock = new System.Windows.Forms.ComboBox();
            this.usOcrStartupBlock = new LanvoNix.Presentation.UserLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboGrZctStartup
            // 
            this.cboGrZctStartup.BackColor = System.Drawing.SystemColors.Window;
            this.cboGrZctStartup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboGrZctStartup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrZctStartup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboGrZctStartup.FormattingEnabled = true;
            this.cboGrZctStartup.ItemHeight = 15;
            this.cboGrZctStartup.Location = new System.Drawing.Point(585, 497);
            this.cboGrZctStartup.Margin = new System.Windows.Forms.Padding(0);
            this.cboGrZctStartup.Name = "cboGrZctStartup";
            this.cboGrZctStartup.Size = new System.Drawing.Size(90, 21);
            this.cboGrZctStartup.TabIndex = 128;
            // 
            // cboGrZctFaultEnable
            // 
            this.cboGrZctFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboGrZctFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboGrZctFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrZctFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboGrZctFaultEnable.FormattingEnabled = true;
            this.cboGrZctFaultEnable.ItemHeight = 15;
            this.cboGrZctFaultEnable.Location = new System.Drawing.Point(585, 425);
            this.cboGrZctFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboGrZctFaultEnable.Name = "cboGrZctFaultEnable";
            this.cboGrZctFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboGrZctFaultEnable.TabIndex = 116;
            // 
            // cboGrZctAlarmEnable
            // 
            this.cboGrZctAlarmEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboGrZctAlarmEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboGrZctAlarmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrZctAlarmEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboGrZctAlarmEnable.FormattingEnabled = true;
            this.cboGrZctAlarmEnable.ItemHeight = 15;
            this.cboGrZctAlarmEnable.Location = new System.Drawing.Point(794, 425);
            this.cboGrZctAlarmEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboGrZctAlarmEnable.Name = "cboGrZctAlarmEnable";
            this.cboGrZctAlarmEnable.Size = new System.Drawing.Size(90, 21);
            this.cboGrZctAlarmEnable.TabIndex = 118;
            // 
            // cboLsrFaultEnable
            // 
            this.cboLsrFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboLsrFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLsrFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLsrFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboLsrFaultEnable.FormattingEnabled = true;
            this.cboLsrFaultEnable.ItemHeight = 15;
            this.cboLsrFaultEnable.Location = new System.Drawing.Point(585, 183);
            this.cboLsrFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboLsrFaultEnable.Name = "cboLsrFaultEnable";
            this.cboLsrFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboLsrFaultEnable.TabIndex = 92;
            // 
            // cboJamCalculationMethod
            // 
            this.cboJamCalculationMethod.BackColor = System.Drawing.SystemColors.Window;
            this.cboJamCalculationMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboJamCalculationMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJamCalculationMethod.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboJamCalculationMethod.FormattingEnabled = true;
            this.cboJamCalculationMethod.ItemHeight = 15;
            this.cboJamCalculationMethod.Location = new System.Drawing.Point(585, 352);
            this.cboJamCalculationMethod.Margin = new System.Windows.Forms.Padding(0);
            this.cboJamCalculationMethod.Name = "cboJamCalculationMethod";
            this.cboJamCalculationMethod.Size = new System.Drawing.Size(90, 21);
            this.cboJamCalculationMethod.TabIndex = 113;
            // 
            // cboJamFaultEnable
            // 
            this.cboJamFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboJamFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboJamFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJamFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboJamFaultEnable.FormattingEnabled = true;
            this.cboJamFaultEnable.ItemHeight = 15;
            this.cboJamFaultEnable.Location = new System.Drawing.Point(585, 280);
            this.cboJamFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboJamFaultEnable.Name = "cboJamFaultEnable";
            this.cboJamFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboJamFaultEnable.TabIndex = 101;
            // 
            // cboJamAlarmEnable
            // 
            this.cboJamAlarmEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboJamAlarmEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboJamAlarmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJamAlarmEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboJamAlarmEnable.FormattingEnabled = true;
            this.cboJamAlarmEnable.ItemHeight = 15;
            this.cboJamAlarmEnable.Location = new System.Drawing.Point(794, 280);
            this.cboJamAlarmEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboJamAlarmEnable.Name = "cboJamAlarmEnable";
            this.cboJamAlarmEnable.Size = new System.Drawing.Size(90, 21);
            this.cboJamAlarmEnable.TabIndex = 103;
            // 
            // cboThrAlarmEnable
            // 
            this.cboThrAlarmEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboThrAlarmEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboThrAlarmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThrAlarmEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboThrAlarmEnable.FormattingEnabled = true;
            this.cboThrAlarmEnable.ItemHeight = 15;
            this.cboThrAlarmEnable.Location = new System.Drawing.Point(347, 38);
            this.cboThrAlarmEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboThrAlarmEnable.Name = "cboThrAlarmEnable";
            this.cboThrAlarmEnable.Size = new System.Drawing.Size(90, 21);
            this.cboThrAlarmEnable.TabIndex = 11;
            // 
            // cboThrFaultEnable
            // 
            this.cboThrFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboThrFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboThrFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThrFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboThrFaultEnable.FormattingEnabled = true;
            this.cboThrFaultEnable.ItemHeight = 15;
            this.cboThrFaultEnable.Location = new System.Drawing.Point(138, 38);
            this.cboThrFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboThrFaultEnable.Name = "cboThrFaultEnable";
            this.cboThrFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboThrFaultEnable.TabIndex = 9;
            // 
            // cboThrCoolingMode
            // 
            this.cboThrCoolingMode.BackColor = System.Drawing.SystemColors.Window;
            this.cboThrCoolingMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboThrCoolingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThrCoolingMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboThrCoolingMode.FormattingEnabled = true;
            this.cboThrCoolingMode.ItemHeight = 15;
            this.cboThrCoolingMode.Location = new System.Drawing.Point(347, 110);
            this.cboThrCoolingMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboThrCoolingMode.Name = "cboThrCoolingMode";
            this.cboThrCoolingMode.Size = new System.Drawing.Size(90, 21);
            this.cboThrCoolingMode.TabIndex = 23;
            this.cboThrCoolingMode.SelectedIndexChanged += new System.EventHandler(this.CboThrCoolingMode_SelectedIndexChanged);
            // 
            // cboGrCtStartup
            // 
            this.cboGrCtStartup.BackColor = System.Drawing.SystemColors.Window;
            this.cboGrCtStartup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboGrCtStartup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrCtStartup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboGrCtStartup.FormattingEnabled = true;
            this.cboGrCtStartup.ItemHeight = 15;
            this.cboGrCtStartup.Location = new System.Drawing.Point(1021, 207);
            this.cboGrCtStartup.Margin = new System.Windows.Forms.Padding(0);
            this.cboGrCtStartup.Name = "cboGrCtStartup";
            this.cboGrCtStartup.Size = new System.Drawing.Size(90, 21);
            this.cboGrCtStartup.TabIndex = 145;
            // 
            // cboThrInputCurrent
            // 
            this.cboThrInputCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.cboThrInputCurrent.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboThrInputCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThrInputCurrent.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboThrInputCurrent.FormattingEnabled = true;
            this.cboThrInputCurrent.ItemHeight = 15;
            this.cboThrInputCurrent.Location = new System.Drawing.Point(138, 110);
            this.cboThrInputCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.cboThrInputCurrent.Name = "cboThrInputCurrent";
            this.cboThrInputCurrent.Size = new System.Drawing.Size(90, 21);
            this.cboThrInputCurrent.TabIndex = 21;
            // 
            // cboGrCtFaultEnable
            // 
            this.cboGrCtFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboGrCtFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboGrCtFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrCtFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboGrCtFaultEnable.FormattingEnabled = true;
            this.cboGrCtFaultEnable.ItemHeight = 15;
            this.cboGrCtFaultEnable.Location = new System.Drawing.Point(1021, 135);
            this.cboGrCtFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboGrCtFaultEnable.Name = "cboGrCtFaultEnable";
            this.cboGrCtFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboGrCtFaultEnable.TabIndex = 133;
            // 
            // cboGrCtAlarmEnable
            // 
            this.cboGrCtAlarmEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboGrCtAlarmEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboGrCtAlarmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrCtAlarmEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboGrCtAlarmEnable.FormattingEnabled = true;
            this.cboGrCtAlarmEnable.ItemHeight = 15;
            this.cboGrCtAlarmEnable.Location = new System.Drawing.Point(1229, 135);
            this.cboGrCtAlarmEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboGrCtAlarmEnable.Name = "cboGrCtAlarmEnable";
            this.cboGrCtAlarmEnable.Size = new System.Drawing.Size(90, 21);
            this.cboGrCtAlarmEnable.TabIndex = 135;
            // 
            // cboUcrFaultEnable
            // 
            this.cboUcrFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboUcrFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboUcrFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUcrFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboUcrFaultEnable.FormattingEnabled = true;
            this.cboUcrFaultEnable.ItemHeight = 15;
            this.cboUcrFaultEnable.Location = new System.Drawing.Point(1021, 280);
            this.cboUcrFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboUcrFaultEnable.Name = "cboUcrFaultEnable";
            this.cboUcrFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboUcrFaultEnable.TabIndex = 150;
            // 
            // cboUcrAlarmEnable
            // 
            this.cboUcrAlarmEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboUcrAlarmEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboUcrAlarmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUcrAlarmEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboUcrAlarmEnable.FormattingEnabled = true;
            this.cboUcrAlarmEnable.ItemHeight = 15;
            this.cboUcrAlarmEnable.Location = new System.Drawing.Point(1229, 280);
            this.cboUcrAlarmEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboUcrAlarmEnable.Name = "cboUcrAlarmEnable";
            this.cboUcrAlarmEnable.Size = new System.Drawing.Size(90, 21);
            this.cboUcrAlarmEnable.TabIndex = 152;
            // 
            // cboOcrFaultEnable
            // 
            this.cboOcrFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboOcrFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOcrFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOcrFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboOcrFaultEnable.FormattingEnabled = true;
            this.cboOcrFaultEnable.ItemHeight = 15;
            this.cboOcrFaultEnable.Location = new System.Drawing.Point(138, 231);
            this.cboOcrFaultEnable.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboOcrFaultEnable.Name = "cboOcrFaultEnable";
            this.cboOcrFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboOcrFaultEnable.TabIndex = 32;
            // 
            // cboOcrAlarmEnable
            // 
            this.cboOcrAlarmEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboOcrAlarmEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOcrAlarmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOcrAlarmEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboOcrAlarmEnable.FormattingEnabled = true;
            this.cboOcrAlarmEnable.ItemHeight = 15;
            this.cboOcrAlarmEnable.Location = new System.Drawing.Point(347, 231);
            this.cboOcrAlarmEnable.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboOcrAlarmEnable.Name = "cboOcrAlarmEnable";
            this.cboOcrAlarmEnable.Size = new System.Drawing.Size(90, 21);
            this.cboOcrAlarmEnable.TabIndex = 34;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cboOcrStartupBlock);
            this.panel1.Controls.Add(this.usOcrStartupBlock);
            this.panel1.Controls.Add(this.utbOcrTimeMultiplier);
            this.panel1.Controls.Add(this.usOcrTimeMultiplier);
            this.panel1.Controls.Add(this.cboOcrCurveType);
            this.panel1.Controls.Add(this.usOcrCurveType);
            this.panel1.Controls.Add(this.utbIocrAlarmDelay);
            this.panel1.Controls.Add(this.cboIocrAlarmEnable);
            this.panel1.Controls.Add(this.utbIocrAlarmLevel);
            this.panel1.Controls.Add(this.usIocrAlarmDelay);
            this.panel1.Controls.Add(this.usIocrAlarmLevel);
            this.panel1.Controls.Add(this.usIocrAlarmEnable);
            this.panel1.Controls.Add(this.utbFullLoadCurrent);
            this.panel1.Controls.Add(this.usFullLoadCurrent);
            this.panel1.Controls.Add(this.utbLsrDelay);
            this.panel1.Controls.Add(this.usLsrDelay);
            this.panel1.Controls.Add(this.utbLsrLevel);
            this.panel1.Controls.Add(this.usLsrLevel);
            this.panel1.Controls.Add(this.utbIocrFaultDelay);
            this.panel1.Controls.Add(this.utbIocrFaultLevel);
            this.panel1.Controls.Add(this.cboIocrFaultEnable);
            this.panel1.Controls.Add(this.usIocrFaultEnable);
            this.panel1.Controls.Add(this.usIocrFaultLevel);
            this.panel1.Controls.Add(this.usIocrFaultDelay);
            this.panel1.Controls.Add(this.usTitleIocr);
            this.panel1.Controls.Add(this.utbMcsFaultDelay);
            this.panel1.Controls.Add(this.utbMcsFaultLevel);
            this.panel1.Controls.Add(this.cboMcsFaultEnable);
            this.panel1.Controls.Add(this.usMcsFaultEnable);
            this.panel1.Controls.Add(this.usMcsFaultLevel);
            this.panel1.Controls.Add(this.usMcsFaultDelay);
            this.panel1.Controls.Add(this.usTitleMcs);
            this.panel1.Controls.Add(this.cboLoadType);
            this.panel1.Controls.Add(this.usLoadType);
            this.panel1.Controls.Add(this.utbRatingCurrent);
            this.panel1.Controls.Add(this.usRatingCurrent);
            this.panel1.Controls.Add(this.utbOcrAlarmLevel);
            this.panel1.Controls.Add(this.utbOcrFaultLevel);
            this.panel1.Controls.Add(this.utbOcrAlarmDelay);
            this.panel1.Controls.Add(this.utbOcrFaultDelay);
            this.panel1.Controls.Add(this.cboOcrAlarmEnable);
            this.panel1.Controls.Add(this.cboOcrFaultEnable);
            this.panel1.Controls.Add(this.usOcrAlarmDelay);
            this.panel1.Controls.Add(this.usOcrFaultDelay);
            this.panel1.Controls.Add(this.usOcrFaultLevel);
            this.panel1.Controls.Add(this.usOcrAlarmEnable);
            this.panel1.Controls.Add(this.usOcrAlarmLevel);
            this.panel1.Controls.Add(this.usOcrFaultEnable);
            this.panel1.Controls.Add(this.utbUcrAlarmDelay);
            this.panel1.Controls.Add(this.utbGrCtAlarmDelay);
            this.panel1.Controls.Add(this.utbGrZctAlarmDelay);
            this.panel1.Controls.Add(this.utbJamAlarmDelay);
            this.panel1.Controls.Add(this.utbUbcrAlarmDelay);
            this.panel1.Controls.Add(this.utbUcrFaultDelay);
            this.panel1.Controls.Add(this.utbUcrFaultLevel);
            this.panel1.Controls.Add(this.cboUcrAlarmEnable);
            this.panel1.Controls.Add(this.utbUcrAlarmLevel);
            this.panel1.Controls.Add(this.cboUcrFaultEnable);
            this.panel1.Controls.Add(this.cboGrCtAlarmEnable);
            this.panel1.Controls.Add(this.cboGrCtFaultEnable);
            this.panel1.Controls.Add(this.utbGrCtStartupDelay);
            this.panel1.Controls.Add(this.cboThrInputCurrent);
            this.panel1.Controls.Add(this.cboGrCtStartup);
            this.panel1.Controls.Add(this.cboThrCoolingMode);
            this.panel1.Controls.Add(this.utbGrCtFaultDelay);
            this.panel1.Controls.Add(this.cboThrFaultEnable);
            this.panel1.Controls.Add(this.utbGrCtAlarmLevel);
            this.panel1.Controls.Add(this.utbThrMotorClass);
            this.panel1.Controls.Add(this.utbThrAlarmLevel);
            this.panel1.Controls.Add(this.utbGrCtFaultLevel);
            this.panel1.Controls.Add(this.utbThrFaultResetTimeout);
            this.panel1.Controls.Add(this.cboThrAlarmEnable);
            this.panel1.Controls.Add(this.utbThrPauseTime);
            this.panel1.Controls.Add(this.usThrAlarmEnable);
            this.panel1.Controls.Add(this.utbThrRestartLevel);
            this.panel1.Controls.Add(this.utbJamFaultDelay);
            this.panel1.Controls.Add(this.utbThrUnbalanceFactor);
            this.panel1.Controls.Add(this.utbThrServiceFactor);
            this.panel1.Controls.Add(this.utbJamFaultLevel);
            this.panel1.Controls.Add(this.usThrInputCurrent);
            this.panel1.Controls.Add(this.cboJamAlarmEnable);
            this.panel1.Controls.Add(this.usThrUnbalanceFactor);
            this.panel1.Controls.Add(this.cboJamFaultEnable);
            this.panel1.Controls.Add(this.usThrServiceFactor);
            this.panel1.Controls.Add(this.cboJamCalculationMethod);
            this.panel1.Controls.Add(this.usThrPauseTime);
            this.panel1.Controls.Add(this.utbJamAlarmLevel);
            this.panel1.Controls.Add(this.usThrRestartLevel);
            this.panel1.Controls.Add(this.usThrFaultResetTimeout);
            this.panel1.Controls.Add(this.cboLsrFaultEnable);
            this.panel1.Controls.Add(this.usThrCoolingMode);
            this.panel1.Controls.Add(this.usThrMotorClass);
            this.panel1.Controls.Add(this.usThrAlarmLevel);
            this.panel1.Controls.Add(this.usThrFaultEnable);
            this.panel1.Controls.Add(this.utbPocrAlarmLevel);
            this.panel1.Controls.Add(this.utbGrZctStartupDelay);
            this.panel1.Controls.Add(this.cboPocrCalculationMethod);
            this.panel1.Controls.Add(this.cboPocrFaultEnable);
            this.panel1.Controls.Add(this.utbGrZctFaultDelay);
            this.panel1.Controls.Add(this.cboLsrAlarmEnable);
            this.panel1.Controls.Add(this.cboPsrRunEnable);
            this.panel1.Controls.Add(this.cboPocrAlarmEnable);
            this.panel1.Controls.Add(this.utbGrZctFaultLevel);
            this.panel1.Controls.Add(this.utbGrZctAlarmLevel);
            this.panel1.Controls.Add(this.cboGrZctAlarmEnable);
            this.panel1.Controls.Add(this.cboGrZctFaultEnable);
            this.panel1.Controls.Add(this.utbPsrFaultLevel);
            this.panel1.Controls.Add(this.utbPocrFaultLevel);
            this.panel1.Controls.Add(this.cboGrZctStartup);
            this.panel1.Controls.Add(this.utbUbcrStartupDelay);
            this.panel1.Controls.Add(this.utbPsrFaultDelay);
            this.panel1.Controls.Add(this.utbPocrFaultDelay);
            this.panel1.Controls.Add(this.utbUbcrFaultDelay);
            this.panel1.Controls.Add(this.utbPocrStartupDelay);
            this.panel1.Controls.Add(this.cboPsrFaultEnable);
            this.panel1.Controls.Add(this.utbUbcrFaultLevel);
            this.panel1.Controls.Add(this.usPsrFaultEnable);
            this.panel1.Controls.Add(this.cboUbcrCalculationMethod);
            this.panel1.Controls.Add(this.utbUbcrAlarmLevel);
            this.panel1.Controls.Add(this.cboUbcrFaultEnable);
            this.panel1.Controls.Add(this.cboUbcrAlarmEnable);
            this.panel1.Controls.Add(this.usLsrAlarmEnable);
            this.panel1.Controls.Add(this.usPsrRunEnable);
            this.panel1.Controls.Add(this.usPocrAlarmEnable);
            this.panel1.Controls.Add(this.usPocrCalculationMethod);
            this.panel1.Controls.Add(this.usPocrStartupDelay);
            this.panel1.Controls.Add(this.usPsrFaultDelay);
            this.panel1.Controls.Add(this.usPocrFaultDelay);
            this.panel1.Controls.Add(this.usPsrFaultLevel);
            this.panel1.Controls.Add(this.usPocrFaultLevel);
            this.panel1.Controls.Add(this.usPocrAlarmLevel);
            this.panel1.Controls.Add(this.usPocrFaultEnable);
            this.panel1.Controls.Add(this.usUbcrAlarmDelay);
            this.panel1.Controls.Add(this.usUbcrAlarmLevel);
            this.panel1.Controls.Add(this.usUbcrFaultLevel);
            this.panel1.Controls.Add(this.usUbcrFaultDelay);
            this.panel1.Controls.Add(this.usUbcrStartupDelay);
            this.panel1.Controls.Add(this.usUbcrCalculationMethod);
            this.panel1.Controls.Add(this.usUbcrFaultEnable);
            this.panel1.Controls.Add(this.usUbcrAlarmEnable);
            this.panel1.Controls.Add(this.usUcrAlarmDelay);
            this.panel1.Controls.Add(this.usGrCtAlarmDelay);
            this.panel1.Controls.Add(this.usUcrFaultEnable);
            this.panel1.Controls.Add(this.usUcrAlarmLevel);
            this.panel1.Controls.Add(this.usUcrFaultLevel);
            this.panel1.Controls.Add(this.usUcrFaultDelay);
            this.panel1.Controls.Add(this.usUcrAlarmEnable);
            this.panel1.Controls.Add(this.usGrCtFaultEnable);
            this.panel1.Controls.Add(this.usGrCtAlarmLevel);
            this.panel1.Controls.Add(this.usGrCtFaultLevel);
            this.panel1.Controls.Add(this.usGrCtFaultDelay);
            this.panel1.Controls.Add(this.usGrCtStartup);
            this.panel1.Controls.Add(this.usGrCtStartupDelay);
            this.panel1.Controls.Add(this.usGrCtAlarmEnable);
            this.panel1.Controls.Add(this.usGrZctAlarmDelay);
            this.panel1.Controls.Add(this.usJamAlarmDelay);
            this.panel1.Controls.Add(this.usJamFaultEnable);
            this.panel1.Controls.Add(this.usJamAlarmLevel);
            this.panel1.Controls.Add(this.usJamFaultLevel);
            this.panel1.Controls.Add(this.usJamFaultDelay);
            this.panel1.Controls.Add(this.usJamCalculationMethod);
            this.panel1.Controls.Add(this.usJamAlarmEnable);
            this.panel1.Controls.Add(this.usLsrFaultEnable);
            this.panel1.Controls.Add(this.usGrZctFaultEnable);
            this.panel1.Controls.Add(this.usGrZctAlarmLevel);
            this.panel1.Controls.Add(this.usGrZctFaultLevel);
            this.panel1.Controls.Add(this.usGrZctFaultDelay);
            this.panel1.Controls.Add(this.usGrZctStartup);
            this.panel1.Controls.Add(this.usGrZctStartupDelay);
            this.panel1.Controls.Add(this.usGrZctAlarmEnable);
            this.panel1.Controls.Add(this.usTitleThr);
            this.panel1.Controls.Add(this.usTitlePocr);
            this.panel1.Controls.Add(this.usTitleJam);
            this.panel1.Controls.Add(this.usTitleUbcr);
            this.panel1.Controls.Add(this.usTitleUcr);
            this.panel1.Controls.Add(this.usTitlePsr);
            this.panel1.Controls.Add(this.usTitleOcr);
            this.panel1.Controls.Add(this.usTitleMisc);
            this.panel1.Controls.Add(this.usTitleLsr);
            this.panel1.Controls.Add(this.usTitleGrzct);
            this.panel1.Controls.Add(this.usTitleGrct);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(1338, 609);
            this.panel1.TabIndex = 2;
            // 
            // cboOcrCurveType
            // 
            this.cboOcrCurveType.BackColor = System.Drawing.SystemColors.Window;
            this.cboOcrCurveType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOcrCurveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOcrCurveType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboOcrCurveType.FormattingEnabled = true;
            this.cboOcrCurveType.ItemHeight = 15;
            this.cboOcrCurveType.Location = new System.Drawing.Point(347, 303);
            this.cboOcrCurveType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboOcrCurveType.Name = "cboOcrCurveType";
            this.cboOcrCurveType.Size = new System.Drawing.Size(90, 21);
            this.cboOcrCurveType.TabIndex = 46;
            this.cboOcrCurveType.SelectedIndexChanged += new System.EventHandler(this.CboOcrCurveType_SelectedIndexChanged);
            // 
            // cboIocrAlarmEnable
            // 
            this.cboIocrAlarmEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboIocrAlarmEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboIocrAlarmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIocrAlarmEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboIocrAlarmEnable.FormattingEnabled = true;
            this.cboIocrAlarmEnable.ItemHeight = 15;
            this.cboIocrAlarmEnable.Location = new System.Drawing.Point(1229, 498);
            this.cboIocrAlarmEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboIocrAlarmEnable.Name = "cboIocrAlarmEnable";
            this.cboIocrAlarmEnable.Size = new System.Drawing.Size(90, 21);
            this.cboIocrAlarmEnable.TabIndex = 172;
            // 
            // cboIocrFaultEnable
            // 
            this.cboIocrFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboIocrFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboIocrFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIocrFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboIocrFaultEnable.FormattingEnabled = true;
            this.cboIocrFaultEnable.ItemHeight = 15;
            this.cboIocrFaultEnable.Location = new System.Drawing.Point(1021, 498);
            this.cboIocrFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboIocrFaultEnable.Name = "cboIocrFaultEnable";
            this.cboIocrFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboIocrFaultEnable.TabIndex = 170;
            // 
            // cboMcsFaultEnable
            // 
            this.cboMcsFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboMcsFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMcsFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMcsFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboMcsFaultEnable.FormattingEnabled = true;
            this.cboMcsFaultEnable.ItemHeight = 15;
            this.cboMcsFaultEnable.Location = new System.Drawing.Point(1021, 401);
            this.cboMcsFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboMcsFaultEnable.Name = "cboMcsFaultEnable";
            this.cboMcsFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboMcsFaultEnable.TabIndex = 163;
            // 
            // cboLoadType
            // 
            this.cboLoadType.BackColor = System.Drawing.SystemColors.Window;
            this.cboLoadType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLoadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoadType.Enabled = false;
            this.cboLoadType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboLoadType.ForeColor = System.Drawing.Color.FromArgb(162, 172, 184);
            this.cboLoadType.FormattingEnabled = true;
            this.cboLoadType.ItemHeight = 15;
            this.cboLoadType.Location = new System.Drawing.Point(1229, 38);
            this.cboLoadType.Margin = new System.Windows.Forms.Padding(0);
            this.cboLoadType.Name = "cboLoadType";
            this.cboLoadType.Size = new System.Drawing.Size(90, 21);
            this.cboLoadType.TabIndex = 4;
            // 
            // cboPocrCalculationMethod
            // 
            this.cboPocrCalculationMethod.BackColor = System.Drawing.SystemColors.Window;
            this.cboPocrCalculationMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPocrCalculationMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocrCalculationMethod.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPocrCalculationMethod.FormattingEnabled = true;
            this.cboPocrCalculationMethod.ItemHeight = 15;
            this.cboPocrCalculationMethod.Location = new System.Drawing.Point(138, 472);
            this.cboPocrCalculationMethod.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboPocrCalculationMethod.Name = "cboPocrCalculationMethod";
            this.cboPocrCalculationMethod.Size = new System.Drawing.Size(90, 21);
            this.cboPocrCalculationMethod.TabIndex = 63;
            // 
            // cboPocrFaultEnable
            // 
            this.cboPocrFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboPocrFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPocrFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocrFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPocrFaultEnable.FormattingEnabled = true;
            this.cboPocrFaultEnable.ItemHeight = 15;
            this.cboPocrFaultEnable.Location = new System.Drawing.Point(138, 400);
            this.cboPocrFaultEnable.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboPocrFaultEnable.Name = "cboPocrFaultEnable";
            this.cboPocrFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboPocrFaultEnable.TabIndex = 51;
            // 
            // cboLsrAlarmEnable
            // 
            this.cboLsrAlarmEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboLsrAlarmEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLsrAlarmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLsrAlarmEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboLsrAlarmEnable.FormattingEnabled = true;
            this.cboLsrAlarmEnable.ItemHeight = 15;
            this.cboLsrAlarmEnable.Location = new System.Drawing.Point(794, 183);
            this.cboLsrAlarmEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboLsrAlarmEnable.Name = "cboLsrAlarmEnable";
            this.cboLsrAlarmEnable.Size = new System.Drawing.Size(90, 21);
            this.cboLsrAlarmEnable.TabIndex = 94;
            // 
            // cboPsrRunEnable
            // 
            this.cboPsrRunEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboPsrRunEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPsrRunEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPsrRunEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPsrRunEnable.FormattingEnabled = true;
            this.cboPsrRunEnable.ItemHeight = 15;
            this.cboPsrRunEnable.Location = new System.Drawing.Point(347, 545);
            this.cboPsrRunEnable.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboPsrRunEnable.Name = "cboPsrRunEnable";
            this.cboPsrRunEnable.Size = new System.Drawing.Size(90, 21);
            this.cboPsrRunEnable.TabIndex = 68;
            // 
            // cboPocrAlarmEnable
            // 
            this.cboPocrAlarmEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboPocrAlarmEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPocrAlarmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocrAlarmEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPocrAlarmEnable.FormattingEnabled = true;
            this.cboPocrAlarmEnable.ItemHeight = 15;
            this.cboPocrAlarmEnable.Location = new System.Drawing.Point(347, 400);
            this.cboPocrAlarmEnable.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboPocrAlarmEnable.Name = "cboPocrAlarmEnable";
            this.cboPocrAlarmEnable.Size = new System.Drawing.Size(90, 21);
            this.cboPocrAlarmEnable.TabIndex = 53;
            // 
            // cboPsrFaultEnable
            // 
            this.cboPsrFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboPsrFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPsrFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPsrFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPsrFaultEnable.FormattingEnabled = true;
            this.cboPsrFaultEnable.ItemHeight = 15;
            this.cboPsrFaultEnable.Location = new System.Drawing.Point(138, 545);
            this.cboPsrFaultEnable.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboPsrFaultEnable.Name = "cboPsrFaultEnable";
            this.cboPsrFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboPsrFaultEnable.TabIndex = 66;
            // 
            // cboUbcrCalculationMethod
            // 
            this.cboUbcrCalculationMethod.BackColor = System.Drawing.SystemColors.Window;
            this.cboUbcrCalculationMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboUbcrCalculationMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUbcrCalculationMethod.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboUbcrCalculationMethod.FormattingEnabled = true;
            this.cboUbcrCalculationMethod.ItemHeight = 15;
            this.cboUbcrCalculationMethod.Location = new System.Drawing.Point(794, 110);
            this.cboUbcrCalculationMethod.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboUbcrCalculationMethod.Name = "cboUbcrCalculationMethod";
            this.cboUbcrCalculationMethod.Size = new System.Drawing.Size(90, 21);
            this.cboUbcrCalculationMethod.TabIndex = 89;
            // 
            // cboUbcrFaultEnable
            // 
            this.cboUbcrFaultEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboUbcrFaultEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboUbcrFaultEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUbcrFaultEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboUbcrFaultEnable.FormattingEnabled = true;
            this.cboUbcrFaultEnable.ItemHeight = 15;
            this.cboUbcrFaultEnable.Location = new System.Drawing.Point(585, 38);
            this.cboUbcrFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cboUbcrFaultEnable.Name = "cboUbcrFaultEnable";
            this.cboUbcrFaultEnable.Size = new System.Drawing.Size(90, 21);
            this.cboUbcrFaultEnable.TabIndex = 75;
            // 
            // cboUbcrAlarmEnable
            // 
            this.cboUbcrAlarmEnable.BackColor = System.Drawing.SystemColors.Window;
            this.cboUbcrAlarmEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboUbcrAlarmEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUbcrAlarmEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboUbcrAlarmEnable.FormattingEnabled = true;
            this.cboUbcrAlarmEnable.ItemHeight = 15;
            this.cboUbcrAlarmEnable.Location = new System.Drawing.Point(794, 38);
            this.cboUbcrAlarmEnable.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboUbcrAlarmEnable.Name = "cboUbcrAlarmEnable";
            this.cboUbcrAlarmEnable.Size = new System.Drawing.Size(90, 21);
            this.cboUbcrAlarmEnable.TabIndex = 77;
            // 
            // utbOcrTimeMultiplier
            // 
            this.utbOcrTimeMultiplier.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOcrTimeMultiplier.BackColor = System.Drawing.SystemColors.Window;
            this.utbOcrTimeMultiplier.DefaultText = "";
            this.utbOcrTimeMultiplier.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOcrTimeMultiplier.Location = new System.Drawing.Point(138, 327);
            this.utbOcrTimeMultiplier.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbOcrTimeMultiplier.Name = "utbOcrTimeMultiplier";
            this.utbOcrTimeMultiplier.ReadOnly = false;
            this.utbOcrTimeMultiplier.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOcrTimeMultiplier.Size = new System.Drawing.Size(90, 21);
            this.utbOcrTimeMultiplier.TabIndex = 48;
            // 
            // usOcrTimeMultiplier
            // 
            this.usOcrTimeMultiplier.Alignment = System.Drawing.StringAlignment.Near;
            this.usOcrTimeMultiplier.AllowNarrowSetWidth = true;
            this.usOcrTimeMultiplier.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrTimeMultiplier.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrTimeMultiplier.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usOcrTimeMultiplier.Location = new System.Drawing.Point(19, 327);
            this.usOcrTimeMultiplier.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.usOcrTimeMultiplier.MaximumRatio = 0.8F;
            this.usOcrTimeMultiplier.Name = "usOcrTimeMultiplier";
            this.usOcrTimeMultiplier.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOcrTimeMultiplier.Size = new System.Drawing.Size(120, 21);
            this.usOcrTimeMultiplier.TabIndex = 47;
            this.usOcrTimeMultiplier.Text = "Time Multiplier";
            // 
            // usOcrCurveType
            // 
            this.usOcrCurveType.Alignment = System.Drawing.StringAlignment.Near;
            this.usOcrCurveType.AllowNarrowSetWidth = true;
            this.usOcrCurveType.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrCurveType.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrCurveType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usOcrCurveType.Location = new System.Drawing.Point(237, 303);
            this.usOcrCurveType.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usOcrCurveType.MaximumRatio = 0.8F;
            this.usOcrCurveType.Name = "usOcrCurveType";
            this.usOcrCurveType.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOcrCurveType.Size = new System.Drawing.Size(111, 21);
            this.usOcrCurveType.TabIndex = 45;
            this.usOcrCurveType.Text = "Curve Type";
            // 
            // utbIocrAlarmDelay
            // 
            this.utbIocrAlarmDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbIocrAlarmDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbIocrAlarmDelay.DefaultText = "";
            this.utbIocrAlarmDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIocrAlarmDelay.Location = new System.Drawing.Point(1229, 546);
            this.utbIocrAlarmDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbIocrAlarmDelay.Name = "utbIocrAlarmDelay";
            this.utbIocrAlarmDelay.ReadOnly = false;
            this.utbIocrAlarmDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbIocrAlarmDelay.Size = new System.Drawing.Size(90, 21);
            this.utbIocrAlarmDelay.TabIndex = 180;
            // 
            // utbIocrAlarmLevel
            // 
            this.utbIocrAlarmLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbIocrAlarmLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbIocrAlarmLevel.DefaultText = "";
            this.utbIocrAlarmLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIocrAlarmLevel.Location = new System.Drawing.Point(1021, 546);
            this.utbIocrAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbIocrAlarmLevel.Name = "utbIocrAlarmLevel";
            this.utbIocrAlarmLevel.ReadOnly = false;
            this.utbIocrAlarmLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbIocrAlarmLevel.Size = new System.Drawing.Size(90, 21);
            this.utbIocrAlarmLevel.TabIndex = 178;
            // 
            // usIocrAlarmDelay
            // 
            this.usIocrAlarmDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usIocrAlarmDelay.AllowNarrowSetWidth = true;
            this.usIocrAlarmDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrAlarmDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrAlarmDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usIocrAlarmDelay.Location = new System.Drawing.Point(1120, 546);
            this.usIocrAlarmDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usIocrAlarmDelay.MaximumRatio = 0.8F;
            this.usIocrAlarmDelay.Name = "usIocrAlarmDelay";
            this.usIocrAlarmDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usIocrAlarmDelay.Size = new System.Drawing.Size(110, 21);
            this.usIocrAlarmDelay.TabIndex = 179;
            this.usIocrAlarmDelay.Text = "Alarm Time Delay [sec]";
            // 
            // usIocrAlarmLevel
            // 
            this.usIocrAlarmLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usIocrAlarmLevel.AllowNarrowSetWidth = true;
            this.usIocrAlarmLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrAlarmLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrAlarmLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usIocrAlarmLevel.Location = new System.Drawing.Point(912, 546);
            this.usIocrAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usIocrAlarmLevel.MaximumRatio = 0.8F;
            this.usIocrAlarmLevel.Name = "usIocrAlarmLevel";
            this.usIocrAlarmLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usIocrAlarmLevel.Size = new System.Drawing.Size(110, 21);
            this.usIocrAlarmLevel.TabIndex = 177;
            this.usIocrAlarmLevel.Text = "Alarm Threshold [A]";
            // 
            // usIocrAlarmEnable
            // 
            this.usIocrAlarmEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usIocrAlarmEnable.AllowNarrowSetWidth = true;
            this.usIocrAlarmEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrAlarmEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrAlarmEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usIocrAlarmEnable.Location = new System.Drawing.Point(1120, 498);
            this.usIocrAlarmEnable.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usIocrAlarmEnable.MaximumRatio = 0.8F;
            this.usIocrAlarmEnable.Name = "usIocrAlarmEnable";
            this.usIocrAlarmEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usIocrAlarmEnable.Size = new System.Drawing.Size(110, 21);
            this.usIocrAlarmEnable.TabIndex = 171;
            this.usIocrAlarmEnable.Text = "Alarm Function";
            // 
            // utbFullLoadCurrent
            // 
            this.utbFullLoadCurrent.Alignment = System.Drawing.StringAlignment.Far;
            this.utbFullLoadCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.utbFullLoadCurrent.DefaultText = "";
            this.utbFullLoadCurrent.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFullLoadCurrent.Enabled = false;
            this.utbFullLoadCurrent.ForeColor = System.Drawing.Color.FromArgb(162, 172, 184);
            this.utbFullLoadCurrent.Location = new System.Drawing.Point(1021, 62);
            this.utbFullLoadCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.utbFullLoadCurrent.Name = "utbFullLoadCurrent";
            this.utbFullLoadCurrent.ReadOnly = true;
            this.utbFullLoadCurrent.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbFullLoadCurrent.Size = new System.Drawing.Size(90, 21);
            this.utbFullLoadCurrent.TabIndex = 6;
            // 
            // usFullLoadCurrent
            // 
            this.usFullLoadCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usFullLoadCurrent.AllowNarrowSetWidth = true;
            this.usFullLoadCurrent.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usFullLoadCurrent.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usFullLoadCurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usFullLoadCurrent.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usFullLoadCurrent.Location = new System.Drawing.Point(912, 62);
            this.usFullLoadCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.usFullLoadCurrent.MaximumRatio = 0.8F;
            this.usFullLoadCurrent.Name = "usFullLoadCurrent";
            this.usFullLoadCurrent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usFullLoadCurrent.Size = new System.Drawing.Size(110, 21);
            this.usFullLoadCurrent.TabIndex = 5;
            this.usFullLoadCurrent.Text = "Full Load Current [A]";
            // 
            // utbLsrDelay
            // 
            this.utbLsrDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbLsrDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbLsrDelay.DefaultText = "";
            this.utbLsrDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLsrDelay.Enabled = false;
            this.utbLsrDelay.ForeColor = System.Drawing.Color.FromArgb(162, 172, 184);
            this.utbLsrDelay.Location = new System.Drawing.Point(794, 207);
            this.utbLsrDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbLsrDelay.Name = "utbLsrDelay";
            this.utbLsrDelay.ReadOnly = true;
            this.utbLsrDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbLsrDelay.Size = new System.Drawing.Size(90, 21);
            this.utbLsrDelay.TabIndex = 98;
            // 
            // usLsrDelay
            // 
            this.usLsrDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usLsrDelay.AllowNarrowSetWidth = true;
            this.usLsrDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLsrDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLsrDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usLsrDelay.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLsrDelay.Location = new System.Drawing.Point(684, 207);
            this.usLsrDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usLsrDelay.MaximumRatio = 0.8F;
            this.usLsrDelay.Name = "usLsrDelay";
            this.usLsrDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usLsrDelay.Size = new System.Drawing.Size(111, 21);
            this.usLsrDelay.TabIndex = 97;
            this.usLsrDelay.Text = "Time Delay [sec]";
            // 
            // utbLsrLevel
            // 
            this.utbLsrLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbLsrLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbLsrLevel.DefaultText = "";
            this.utbLsrLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLsrLevel.Enabled = false;
            this.utbLsrLevel.ForeColor = System.Drawing.Color.FromArgb(162, 172, 184);
            this.utbLsrLevel.Location = new System.Drawing.Point(585, 207);
            this.utbLsrLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbLsrLevel.Name = "utbLsrLevel";
            this.utbLsrLevel.ReadOnly = true;
            this.utbLsrLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbLsrLevel.Size = new System.Drawing.Size(90, 21);
            this.utbLsrLevel.TabIndex = 96;
            // 
            // usLsrLevel
            // 
            this.usLsrLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usLsrLevel.AllowNarrowSetWidth = true;
            this.usLsrLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLsrLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLsrLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usLsrLevel.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLsrLevel.Location = new System.Drawing.Point(465, 207);
            this.usLsrLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usLsrLevel.MaximumRatio = 0.8F;
            this.usLsrLevel.Name = "usLsrLevel";
            this.usLsrLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usLsrLevel.Size = new System.Drawing.Size(110, 21);
            this.usLsrLevel.TabIndex = 95;
            this.usLsrLevel.Text = "Threshold [%FLC]";
            // 
            // utbIocrFaultDelay
            // 
            this.utbIocrFaultDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbIocrFaultDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbIocrFaultDelay.DefaultText = "";
            this.utbIocrFaultDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIocrFaultDelay.Location = new System.Drawing.Point(1229, 522);
            this.utbIocrFaultDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbIocrFaultDelay.Name = "utbIocrFaultDelay";
            this.utbIocrFaultDelay.ReadOnly = false;
            this.utbIocrFaultDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbIocrFaultDelay.Size = new System.Drawing.Size(90, 21);
            this.utbIocrFaultDelay.TabIndex = 176;
            // 
            // utbIocrFaultLevel
            // 
            this.utbIocrFaultLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbIocrFaultLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbIocrFaultLevel.DefaultText = "";
            this.utbIocrFaultLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIocrFaultLevel.Location = new System.Drawing.Point(1021, 522);
            this.utbIocrFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbIocrFaultLevel.Name = "utbIocrFaultLevel";
            this.utbIocrFaultLevel.ReadOnly = false;
            this.utbIocrFaultLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbIocrFaultLevel.Size = new System.Drawing.Size(90, 21);
            this.utbIocrFaultLevel.TabIndex = 174;
            // 
            // usIocrFaultEnable
            // 
            this.usIocrFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usIocrFaultEnable.AllowNarrowSetWidth = true;
            this.usIocrFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usIocrFaultEnable.Location = new System.Drawing.Point(912, 498);
            this.usIocrFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usIocrFaultEnable.MaximumRatio = 0.8F;
            this.usIocrFaultEnable.Name = "usIocrFaultEnable";
            this.usIocrFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usIocrFaultEnable.Size = new System.Drawing.Size(110, 21);
            this.usIocrFaultEnable.TabIndex = 169;
            this.usIocrFaultEnable.Text = "Fault Function";
            // 
            // usIocrFaultLevel
            // 
            this.usIocrFaultLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usIocrFaultLevel.AllowNarrowSetWidth = true;
            this.usIocrFaultLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrFaultLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrFaultLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usIocrFaultLevel.Location = new System.Drawing.Point(912, 522);
            this.usIocrFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usIocrFaultLevel.MaximumRatio = 0.8F;
            this.usIocrFaultLevel.Name = "usIocrFaultLevel";
            this.usIocrFaultLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usIocrFaultLevel.Size = new System.Drawing.Size(110, 21);
            this.usIocrFaultLevel.TabIndex = 173;
            this.usIocrFaultLevel.Text = "Fault Threshold [A]";
            // 
            // usIocrFaultDelay
            // 
            this.usIocrFaultDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usIocrFaultDelay.AllowNarrowSetWidth = true;
            this.usIocrFaultDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrFaultDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usIocrFaultDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usIocrFaultDelay.Location = new System.Drawing.Point(1120, 522);
            this.usIocrFaultDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usIocrFaultDelay.MaximumRatio = 0.8F;
            this.usIocrFaultDelay.Name = "usIocrFaultDelay";
            this.usIocrFaultDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usIocrFaultDelay.Size = new System.Drawing.Size(110, 21);
            this.usIocrFaultDelay.TabIndex = 175;
            this.usIocrFaultDelay.Text = "Fault Time Delay [sec]";
            // 
            // usTitleIocr
            // 
            this.usTitleIocr.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleIocr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleIocr.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleIocr.Location = new System.Drawing.Point(903, 465);
            this.usTitleIocr.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleIocr.Name = "usTitleIocr";
            this.usTitleIocr.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleIocr.Size = new System.Drawing.Size(425, 111);
            this.usTitleIocr.TabIndex = 168;
            this.usTitleIocr.Text = "I.OCR: Instantaneous Over Current Relay";
            // 
            // utbMcsFaultDelay
            // 
            this.utbMcsFaultDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbMcsFaultDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbMcsFaultDelay.DefaultText = "";
            this.utbMcsFaultDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMcsFaultDelay.Location = new System.Drawing.Point(1229, 425);
            this.utbMcsFaultDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbMcsFaultDelay.Name = "utbMcsFaultDelay";
            this.utbMcsFaultDelay.ReadOnly = false;
            this.utbMcsFaultDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMcsFaultDelay.Size = new System.Drawing.Size(90, 21);
            this.utbMcsFaultDelay.TabIndex = 167;
            // 
            // utbMcsFaultLevel
            // 
            this.utbMcsFaultLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbMcsFaultLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbMcsFaultLevel.DefaultText = "";
            this.utbMcsFaultLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMcsFaultLevel.Location = new System.Drawing.Point(1021, 425);
            this.utbMcsFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbMcsFaultLevel.Name = "utbMcsFaultLevel";
            this.utbMcsFaultLevel.ReadOnly = false;
            this.utbMcsFaultLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMcsFaultLevel.Size = new System.Drawing.Size(90, 21);
            this.utbMcsFaultLevel.TabIndex = 165;
            // 
            // usMcsFaultEnable
            // 
            this.usMcsFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usMcsFaultEnable.AllowNarrowSetWidth = true;
            this.usMcsFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usMcsFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usMcsFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usMcsFaultEnable.Location = new System.Drawing.Point(912, 401);
            this.usMcsFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usMcsFaultEnable.MaximumRatio = 0.8F;
            this.usMcsFaultEnable.Name = "usMcsFaultEnable";
            this.usMcsFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usMcsFaultEnable.Size = new System.Drawing.Size(110, 21);
            this.usMcsFaultEnable.TabIndex = 162;
            this.usMcsFaultEnable.Text = "Fault Function";
            // 
            // usMcsFaultLevel
            // 
            this.usMcsFaultLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usMcsFaultLevel.AllowNarrowSetWidth = true;
            this.usMcsFaultLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usMcsFaultLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usMcsFaultLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usMcsFaultLevel.Location = new System.Drawing.Point(912, 425);
            this.usMcsFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usMcsFaultLevel.MaximumRatio = 0.8F;
            this.usMcsFaultLevel.Name = "usMcsFaultLevel";
            this.usMcsFaultLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usMcsFaultLevel.Size = new System.Drawing.Size(110, 21);
            this.usMcsFaultLevel.TabIndex = 164;
            this.usMcsFaultLevel.Text = "Fault Threshold [%FLC]";
            // 
            // usMcsFaultDelay
            // 
            this.usMcsFaultDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usMcsFaultDelay.AllowNarrowSetWidth = true;
            this.usMcsFaultDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usMcsFaultDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usMcsFaultDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usMcsFaultDelay.Location = new System.Drawing.Point(1120, 425);
            this.usMcsFaultDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usMcsFaultDelay.MaximumRatio = 0.8F;
            this.usMcsFaultDelay.Name = "usMcsFaultDelay";
            this.usMcsFaultDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usMcsFaultDelay.Size = new System.Drawing.Size(110, 21);
            this.usMcsFaultDelay.TabIndex = 166;
            this.usMcsFaultDelay.Text = "Fault Time Delay [sec]";
            // 
            // usTitleMcs
            // 
            this.usTitleMcs.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleMcs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleMcs.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleMcs.Location = new System.Drawing.Point(903, 368);
            this.usTitleMcs.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleMcs.Name = "usTitleMcs";
            this.usTitleMcs.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleMcs.Size = new System.Drawing.Size(425, 87);
            this.usTitleMcs.TabIndex = 161;
            this.usTitleMcs.Text = "MCS: MC Supervision";
            // 
            // usLoadType
            // 
            this.usLoadType.Alignment = System.Drawing.StringAlignment.Near;
            this.usLoadType.AllowNarrowSetWidth = true;
            this.usLoadType.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLoadType.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLoadType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usLoadType.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLoadType.Location = new System.Drawing.Point(1120, 38);
            this.usLoadType.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usLoadType.MaximumRatio = 0.8F;
            this.usLoadType.Name = "usLoadType";
            this.usLoadType.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usLoadType.Size = new System.Drawing.Size(110, 21);
            this.usLoadType.TabIndex = 3;
            this.usLoadType.Text = "Load Type";
            // 
            // utbRatingCurrent
            // 
            this.utbRatingCurrent.Alignment = System.Drawing.StringAlignment.Far;
            this.utbRatingCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.utbRatingCurrent.DefaultText = "";
            this.utbRatingCurrent.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbRatingCurrent.Enabled = false;
            this.utbRatingCurrent.ForeColor = System.Drawing.Color.FromArgb(162, 172, 184);
            this.utbRatingCurrent.Location = new System.Drawing.Point(1021, 38);
            this.utbRatingCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.utbRatingCurrent.Name = "utbRatingCurrent";
            this.utbRatingCurrent.ReadOnly = true;
            this.utbRatingCurrent.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbRatingCurrent.Size = new System.Drawing.Size(90, 21);
            this.utbRatingCurrent.TabIndex = 2;
            // 
            // usRatingCurrent
            // 
            this.usRatingCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usRatingCurrent.AllowNarrowSetWidth = true;
            this.usRatingCurrent.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usRatingCurrent.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usRatingCurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usRatingCurrent.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usRatingCurrent.Location = new System.Drawing.Point(912, 38);
            this.usRatingCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.usRatingCurrent.MaximumRatio = 0.8F;
            this.usRatingCurrent.Name = "usRatingCurrent";
            this.usRatingCurrent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usRatingCurrent.Size = new System.Drawing.Size(110, 21);
            this.usRatingCurrent.TabIndex = 1;
            this.usRatingCurrent.Text = "Rating Current [A]";
            // 
            // utbOcrAlarmLevel
            // 
            this.utbOcrAlarmLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOcrAlarmLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbOcrAlarmLevel.DefaultText = "";
            this.utbOcrAlarmLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOcrAlarmLevel.Location = new System.Drawing.Point(138, 279);
            this.utbOcrAlarmLevel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbOcrAlarmLevel.Name = "utbOcrAlarmLevel";
            this.utbOcrAlarmLevel.ReadOnly = false;
            this.utbOcrAlarmLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOcrAlarmLevel.Size = new System.Drawing.Size(90, 21);
            this.utbOcrAlarmLevel.TabIndex = 40;
            // 
            // utbOcrFaultLevel
            // 
            this.utbOcrFaultLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOcrFaultLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbOcrFaultLevel.DefaultText = "";
            this.utbOcrFaultLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOcrFaultLevel.Location = new System.Drawing.Point(138, 255);
            this.utbOcrFaultLevel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbOcrFaultLevel.Name = "utbOcrFaultLevel";
            this.utbOcrFaultLevel.ReadOnly = false;
            this.utbOcrFaultLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOcrFaultLevel.Size = new System.Drawing.Size(90, 21);
            this.utbOcrFaultLevel.TabIndex = 36;
            // 
            // utbOcrAlarmDelay
            // 
            this.utbOcrAlarmDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOcrAlarmDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbOcrAlarmDelay.DefaultText = "";
            this.utbOcrAlarmDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOcrAlarmDelay.Location = new System.Drawing.Point(347, 279);
            this.utbOcrAlarmDelay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbOcrAlarmDelay.Name = "utbOcrAlarmDelay";
            this.utbOcrAlarmDelay.ReadOnly = false;
            this.utbOcrAlarmDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOcrAlarmDelay.Size = new System.Drawing.Size(90, 21);
            this.utbOcrAlarmDelay.TabIndex = 42;
            // 
            // utbOcrFaultDelay
            // 
            this.utbOcrFaultDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOcrFaultDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbOcrFaultDelay.DefaultText = "";
            this.utbOcrFaultDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOcrFaultDelay.Location = new System.Drawing.Point(347, 255);
            this.utbOcrFaultDelay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbOcrFaultDelay.Name = "utbOcrFaultDelay";
            this.utbOcrFaultDelay.ReadOnly = false;
            this.utbOcrFaultDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOcrFaultDelay.Size = new System.Drawing.Size(90, 21);
            this.utbOcrFaultDelay.TabIndex = 38;
            // 
            // usOcrAlarmDelay
            // 
            this.usOcrAlarmDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usOcrAlarmDelay.AllowNarrowSetWidth = true;
            this.usOcrAlarmDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrAlarmDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrAlarmDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usOcrAlarmDelay.Location = new System.Drawing.Point(237, 279);
            this.usOcrAlarmDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usOcrAlarmDelay.MaximumRatio = 0.8F;
            this.usOcrAlarmDelay.Name = "usOcrAlarmDelay";
            this.usOcrAlarmDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOcrAlarmDelay.Size = new System.Drawing.Size(111, 21);
            this.usOcrAlarmDelay.TabIndex = 41;
            this.usOcrAlarmDelay.Text = "Alarm Time Delay [sec]";
            // 
            // usOcrFaultDelay
            // 
            this.usOcrFaultDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usOcrFaultDelay.AllowNarrowSetWidth = true;
            this.usOcrFaultDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrFaultDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrFaultDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usOcrFaultDelay.Location = new System.Drawing.Point(237, 255);
            this.usOcrFaultDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usOcrFaultDelay.MaximumRatio = 0.8F;
            this.usOcrFaultDelay.Name = "usOcrFaultDelay";
            this.usOcrFaultDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOcrFaultDelay.Size = new System.Drawing.Size(111, 21);
            this.usOcrFaultDelay.TabIndex = 37;
            this.usOcrFaultDelay.Text = "Fault Time Delay [sec]";
            // 
            // usOcrFaultLevel
            // 
            this.usOcrFaultLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usOcrFaultLevel.AllowNarrowSetWidth = true;
            this.usOcrFaultLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrFaultLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrFaultLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usOcrFaultLevel.Location = new System.Drawing.Point(19, 255);
            this.usOcrFaultLevel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.usOcrFaultLevel.MaximumRatio = 0.8F;
            this.usOcrFaultLevel.Name = "usOcrFaultLevel";
            this.usOcrFaultLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOcrFaultLevel.Size = new System.Drawing.Size(120, 21);
            this.usOcrFaultLevel.TabIndex = 35;
            this.usOcrFaultLevel.Text = "Fault Threshold [%FLC]";
            // 
            // usOcrAlarmEnable
            // 
            this.usOcrAlarmEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usOcrAlarmEnable.AllowNarrowSetWidth = true;
            this.usOcrAlarmEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrAlarmEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrAlarmEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usOcrAlarmEnable.Location = new System.Drawing.Point(237, 231);
            this.usOcrAlarmEnable.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usOcrAlarmEnable.MaximumRatio = 0.8F;
            this.usOcrAlarmEnable.Name = "usOcrAlarmEnable";
            this.usOcrAlarmEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOcrAlarmEnable.Size = new System.Drawing.Size(111, 21);
            this.usOcrAlarmEnable.TabIndex = 33;
            this.usOcrAlarmEnable.Text = "Alarm Function";
            // 
            // usOcrAlarmLevel
            // 
            this.usOcrAlarmLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usOcrAlarmLevel.AllowNarrowSetWidth = true;
            this.usOcrAlarmLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrAlarmLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrAlarmLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usOcrAlarmLevel.Location = new System.Drawing.Point(19, 279);
            this.usOcrAlarmLevel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.usOcrAlarmLevel.MaximumRatio = 0.8F;
            this.usOcrAlarmLevel.Name = "usOcrAlarmLevel";
            this.usOcrAlarmLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOcrAlarmLevel.Size = new System.Drawing.Size(120, 21);
            this.usOcrAlarmLevel.TabIndex = 39;
            this.usOcrAlarmLevel.Text = "Alarm Threshold [%FLC]";
            // 
            // usOcrFaultEnable
            // 
            this.usOcrFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usOcrFaultEnable.AllowNarrowSetWidth = true;
            this.usOcrFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usOcrFaultEnable.Location = new System.Drawing.Point(19, 231);
            this.usOcrFaultEnable.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.usOcrFaultEnable.MaximumRatio = 0.8F;
            this.usOcrFaultEnable.Name = "usOcrFaultEnable";
            this.usOcrFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOcrFaultEnable.Size = new System.Drawing.Size(120, 21);
            this.usOcrFaultEnable.TabIndex = 31;
            this.usOcrFaultEnable.Text = "Fault Function";
            // 
            // utbUcrAlarmDelay
            // 
            this.utbUcrAlarmDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbUcrAlarmDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbUcrAlarmDelay.DefaultText = "";
            this.utbUcrAlarmDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUcrAlarmDelay.Location = new System.Drawing.Point(1229, 328);
            this.utbUcrAlarmDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbUcrAlarmDelay.Name = "utbUcrAlarmDelay";
            this.utbUcrAlarmDelay.ReadOnly = false;
            this.utbUcrAlarmDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbUcrAlarmDelay.Size = new System.Drawing.Size(90, 21);
            this.utbUcrAlarmDelay.TabIndex = 160;
            // 
            // utbGrCtAlarmDelay
            // 
            this.utbGrCtAlarmDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbGrCtAlarmDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbGrCtAlarmDelay.DefaultText = "";
            this.utbGrCtAlarmDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbGrCtAlarmDelay.Location = new System.Drawing.Point(1229, 183);
            this.utbGrCtAlarmDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbGrCtAlarmDelay.Name = "utbGrCtAlarmDelay";
            this.utbGrCtAlarmDelay.ReadOnly = false;
            this.utbGrCtAlarmDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbGrCtAlarmDelay.Size = new System.Drawing.Size(90, 21);
            this.utbGrCtAlarmDelay.TabIndex = 143;
            // 
            // utbGrZctAlarmDelay
            // 
            this.utbGrZctAlarmDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbGrZctAlarmDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbGrZctAlarmDelay.DefaultText = "";
            this.utbGrZctAlarmDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbGrZctAlarmDelay.Location = new System.Drawing.Point(794, 473);
            this.utbGrZctAlarmDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbGrZctAlarmDelay.Name = "utbGrZctAlarmDelay";
            this.utbGrZctAlarmDelay.ReadOnly = false;
            this.utbGrZctAlarmDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbGrZctAlarmDelay.Size = new System.Drawing.Size(90, 21);
            this.utbGrZctAlarmDelay.TabIndex = 126;
            // 
            // utbJamAlarmDelay
            // 
            this.utbJamAlarmDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbJamAlarmDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbJamAlarmDelay.DefaultText = "";
            this.utbJamAlarmDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbJamAlarmDelay.Location = new System.Drawing.Point(794, 328);
            this.utbJamAlarmDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbJamAlarmDelay.Name = "utbJamAlarmDelay";
            this.utbJamAlarmDelay.ReadOnly = false;
            this.utbJamAlarmDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbJamAlarmDelay.Size = new System.Drawing.Size(90, 21);
            this.utbJamAlarmDelay.TabIndex = 111;
            // 
            // utbUbcrAlarmDelay
            // 
            this.utbUbcrAlarmDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbUbcrAlarmDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbUbcrAlarmDelay.DefaultText = "";
            this.utbUbcrAlarmDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUbcrAlarmDelay.Location = new System.Drawing.Point(794, 86);
            this.utbUbcrAlarmDelay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbUbcrAlarmDelay.Name = "utbUbcrAlarmDelay";
            this.utbUbcrAlarmDelay.ReadOnly = false;
            this.utbUbcrAlarmDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbUbcrAlarmDelay.Size = new System.Drawing.Size(90, 21);
            this.utbUbcrAlarmDelay.TabIndex = 85;
            // 
            // utbUcrFaultDelay
            // 
            this.utbUcrFaultDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbUcrFaultDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbUcrFaultDelay.DefaultText = "";
            this.utbUcrFaultDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUcrFaultDelay.Location = new System.Drawing.Point(1229, 304);
            this.utbUcrFaultDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbUcrFaultDelay.Name = "utbUcrFaultDelay";
            this.utbUcrFaultDelay.ReadOnly = false;
            this.utbUcrFaultDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbUcrFaultDelay.Size = new System.Drawing.Size(90, 21);
            this.utbUcrFaultDelay.TabIndex = 156;
            // 
            // utbUcrFaultLevel
            // 
            this.utbUcrFaultLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbUcrFaultLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbUcrFaultLevel.DefaultText = "";
            this.utbUcrFaultLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUcrFaultLevel.Location = new System.Drawing.Point(1021, 304);
            this.utbUcrFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbUcrFaultLevel.Name = "utbUcrFaultLevel";
            this.utbUcrFaultLevel.ReadOnly = false;
            this.utbUcrFaultLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbUcrFaultLevel.Size = new System.Drawing.Size(90, 21);
            this.utbUcrFaultLevel.TabIndex = 154;
            // 
            // utbUcrAlarmLevel
            // 
            this.utbUcrAlarmLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbUcrAlarmLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbUcrAlarmLevel.DefaultText = "";
            this.utbUcrAlarmLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUcrAlarmLevel.Location = new System.Drawing.Point(1021, 328);
            this.utbUcrAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbUcrAlarmLevel.Name = "utbUcrAlarmLevel";
            this.utbUcrAlarmLevel.ReadOnly = false;
            this.utbUcrAlarmLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbUcrAlarmLevel.Size = new System.Drawing.Size(90, 21);
            this.utbUcrAlarmLevel.TabIndex = 158;
            // 
            // utbGrCtStartupDelay
            // 
            this.utbGrCtStartupDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbGrCtStartupDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbGrCtStartupDelay.DefaultText = "";
            this.utbGrCtStartupDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbGrCtStartupDelay.Location = new System.Drawing.Point(1229, 207);
            this.utbGrCtStartupDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbGrCtStartupDelay.Name = "utbGrCtStartupDelay";
            this.utbGrCtStartupDelay.ReadOnly = false;
            this.utbGrCtStartupDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbGrCtStartupDelay.Size = new System.Drawing.Size(90, 21);
            this.utbGrCtStartupDelay.TabIndex = 147;
            // 
            // utbGrCtFaultDelay
            // 
            this.utbGrCtFaultDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbGrCtFaultDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbGrCtFaultDelay.DefaultText = "";
            this.utbGrCtFaultDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbGrCtFaultDelay.Location = new System.Drawing.Point(1229, 159);
            this.utbGrCtFaultDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbGrCtFaultDelay.Name = "utbGrCtFaultDelay";
            this.utbGrCtFaultDelay.ReadOnly = false;
            this.utbGrCtFaultDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbGrCtFaultDelay.Size = new System.Drawing.Size(90, 21);
            this.utbGrCtFaultDelay.TabIndex = 139;
            // 
            // utbGrCtAlarmLevel
            // 
            this.utbGrCtAlarmLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbGrCtAlarmLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbGrCtAlarmLevel.DefaultText = "";
            this.utbGrCtAlarmLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbGrCtAlarmLevel.Location = new System.Drawing.Point(1021, 183);
            this.utbGrCtAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbGrCtAlarmLevel.Name = "utbGrCtAlarmLevel";
            this.utbGrCtAlarmLevel.ReadOnly = false;
            this.utbGrCtAlarmLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbGrCtAlarmLevel.Size = new System.Drawing.Size(90, 21);
            this.utbGrCtAlarmLevel.TabIndex = 141;
            // 
            // utbThrMotorClass
            // 
            this.utbThrMotorClass.Alignment = System.Drawing.StringAlignment.Far;
            this.utbThrMotorClass.BackColor = System.Drawing.SystemColors.Window;
            this.utbThrMotorClass.DefaultText = "";
            this.utbThrMotorClass.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbThrMotorClass.Location = new System.Drawing.Point(347, 62);
            this.utbThrMotorClass.Margin = new System.Windows.Forms.Padding(0);
            this.utbThrMotorClass.Name = "utbThrMotorClass";
            this.utbThrMotorClass.ReadOnly = false;
            this.utbThrMotorClass.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbThrMotorClass.Size = new System.Drawing.Size(90, 21);
            this.utbThrMotorClass.TabIndex = 15;
            // 
            // utbThrAlarmLevel
            // 
            this.utbThrAlarmLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbThrAlarmLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbThrAlarmLevel.DefaultText = "";
            this.utbThrAlarmLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbThrAlarmLevel.Location = new System.Drawing.Point(138, 62);
            this.utbThrAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbThrAlarmLevel.Name = "utbThrAlarmLevel";
            this.utbThrAlarmLevel.ReadOnly = false;
            this.utbThrAlarmLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbThrAlarmLevel.Size = new System.Drawing.Size(90, 21);
            this.utbThrAlarmLevel.TabIndex = 13;
            // 
            // utbGrCtFaultLevel
            // 
            this.utbGrCtFaultLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbGrCtFaultLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbGrCtFaultLevel.DefaultText = "";
            this.utbGrCtFaultLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbGrCtFaultLevel.Location = new System.Drawing.Point(1021, 159);
            this.utbGrCtFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbGrCtFaultLevel.Name = "utbGrCtFaultLevel";
            this.utbGrCtFaultLevel.ReadOnly = false;
            this.utbGrCtFaultLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbGrCtFaultLevel.Size = new System.Drawing.Size(90, 21);
            this.utbGrCtFaultLevel.TabIndex = 137;
            // 
            // utbThrFaultResetTimeout
            // 
            this.utbThrFaultResetTimeout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbThrFaultResetTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.utbThrFaultResetTimeout.DefaultText = "";
            this.utbThrFaultResetTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbThrFaultResetTimeout.Location = new System.Drawing.Point(138, 134);
            this.utbThrFaultResetTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.utbThrFaultResetTimeout.Name = "utbThrFaultResetTimeout";
            this.utbThrFaultResetTimeout.ReadOnly = false;
            this.utbThrFaultResetTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbThrFaultResetTimeout.Size = new System.Drawing.Size(90, 21);
            this.utbThrFaultResetTimeout.TabIndex = 25;
            // 
            // utbThrPauseTime
            // 
            this.utbThrPauseTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbThrPauseTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbThrPauseTime.DefaultText = "";
            this.utbThrPauseTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbThrPauseTime.Location = new System.Drawing.Point(347, 134);
            this.utbThrPauseTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbThrPauseTime.Name = "utbThrPauseTime";
            this.utbThrPauseTime.ReadOnly = false;
            this.utbThrPauseTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbThrPauseTime.Size = new System.Drawing.Size(90, 21);
            this.utbThrPauseTime.TabIndex = 27;
            // 
            // usThrAlarmEnable
            // 
            this.usThrAlarmEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usThrAlarmEnable.AllowNarrowSetWidth = true;
            this.usThrAlarmEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrAlarmEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrAlarmEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usThrAlarmEnable.Location = new System.Drawing.Point(237, 38);
            this.usThrAlarmEnable.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usThrAlarmEnable.MaximumRatio = 0.8F;
            this.usThrAlarmEnable.Name = "usThrAlarmEnable";
            this.usThrAlarmEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usThrAlarmEnable.Size = new System.Drawing.Size(111, 21);
            this.usThrAlarmEnable.TabIndex = 10;
            this.usThrAlarmEnable.Text = "Alarm Function";
            // 
            // utbThrRestartLevel
            // 
            this.utbThrRestartLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbThrRestartLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbThrRestartLevel.DefaultText = "";
            this.utbThrRestartLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbThrRestartLevel.Location = new System.Drawing.Point(138, 158);
            this.utbThrRestartLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbThrRestartLevel.Name = "utbThrRestartLevel";
            this.utbThrRestartLevel.ReadOnly = false;
            this.utbThrRestartLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbThrRestartLevel.Size = new System.Drawing.Size(90, 21);
            this.utbThrRestartLevel.TabIndex = 29;
            // 
            // utbJamFaultDelay
            // 
            this.utbJamFaultDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbJamFaultDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbJamFaultDelay.DefaultText = "";
            this.utbJamFaultDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbJamFaultDelay.Location = new System.Drawing.Point(794, 304);
            this.utbJamFaultDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbJamFaultDelay.Name = "utbJamFaultDelay";
            this.utbJamFaultDelay.ReadOnly = false;
            this.utbJamFaultDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbJamFaultDelay.Size = new System.Drawing.Size(90, 21);
            this.utbJamFaultDelay.TabIndex = 107;
            // 
            // utbThrUnbalanceFactor
            // 
            this.utbThrUnbalanceFactor.Alignment = System.Drawing.StringAlignment.Far;
            this.utbThrUnbalanceFactor.BackColor = System.Drawing.SystemColors.Window;
            this.utbThrUnbalanceFactor.DefaultText = "";
            this.utbThrUnbalanceFactor.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbThrUnbalanceFactor.Location = new System.Drawing.Point(347, 86);
            this.utbThrUnbalanceFactor.Margin = new System.Windows.Forms.Padding(0);
            this.utbThrUnbalanceFactor.Name = "utbThrUnbalanceFactor";
            this.utbThrUnbalanceFactor.ReadOnly = false;
            this.utbThrUnbalanceFactor.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbThrUnbalanceFactor.Size = new System.Drawing.Size(90, 21);
            this.utbThrUnbalanceFactor.TabIndex = 19;
            // 
            // utbThrServiceFactor
            // 
            this.utbThrServiceFactor.Alignment = System.Drawing.StringAlignment.Far;
            this.utbThrServiceFactor.BackColor = System.Drawing.SystemColors.Window;
            this.utbThrServiceFactor.DefaultText = "";
            this.utbThrServiceFactor.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbThrServiceFactor.Location = new System.Drawing.Point(138, 86);
            this.utbThrServiceFactor.Margin = new System.Windows.Forms.Padding(0);
            this.utbThrServiceFactor.Name = "utbThrServiceFactor";
            this.utbThrServiceFactor.ReadOnly = false;
            this.utbThrServiceFactor.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbThrServiceFactor.Size = new System.Drawing.Size(90, 21);
            this.utbThrServiceFactor.TabIndex = 17;
            // 
            // utbJamFaultLevel
            // 
            this.utbJamFaultLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbJamFaultLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbJamFaultLevel.DefaultText = "";
            this.utbJamFaultLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbJamFaultLevel.Location = new System.Drawing.Point(585, 304);
            this.utbJamFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbJamFaultLevel.Name = "utbJamFaultLevel";
            this.utbJamFaultLevel.ReadOnly = false;
            this.utbJamFaultLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbJamFaultLevel.Size = new System.Drawing.Size(90, 21);
            this.utbJamFaultLevel.TabIndex = 105;
            // 
            // usThrInputCurrent
            // 
            this.usThrInputCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usThrInputCurrent.AllowNarrowSetWidth = true;
            this.usThrInputCurrent.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrInputCurrent.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrInputCurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usThrInputCurrent.Location = new System.Drawing.Point(19, 110);
            this.usThrInputCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.usThrInputCurrent.MaximumRatio = 0.8F;
            this.usThrInputCurrent.Name = "usThrInputCurrent";
            this.usThrInputCurrent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usThrInputCurrent.Size = new System.Drawing.Size(120, 21);
            this.usThrInputCurrent.TabIndex = 20;
            this.usThrInputCurrent.Text = "THR Input Current";
            // 
            // usThrUnbalanceFactor
            // 
            this.usThrUnbalanceFactor.Alignment = System.Drawing.StringAlignment.Near;
            this.usThrUnbalanceFactor.AllowNarrowSetWidth = true;
            this.usThrUnbalanceFactor.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrUnbalanceFactor.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrUnbalanceFactor.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usThrUnbalanceFactor.Location = new System.Drawing.Point(237, 86);
            this.usThrUnbalanceFactor.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usThrUnbalanceFactor.MaximumRatio = 0.8F;
            this.usThrUnbalanceFactor.Name = "usThrUnbalanceFactor";
            this.usThrUnbalanceFactor.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usThrUnbalanceFactor.Size = new System.Drawing.Size(111, 21);
            this.usThrUnbalanceFactor.TabIndex = 18;
            this.usThrUnbalanceFactor.Text = "Current Unbal. Factor";
            // 
            // usThrServiceFactor
            // 
            this.usThrServiceFactor.Alignment = System.Drawing.StringAlignment.Near;
            this.usThrServiceFactor.AllowNarrowSetWidth = true;
            this.usThrServiceFactor.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrServiceFactor.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrServiceFactor.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usThrServiceFactor.Location = new System.Drawing.Point(19, 86);
            this.usThrServiceFactor.Margin = new System.Windows.Forms.Padding(0);
            this.usThrServiceFactor.MaximumRatio = 0.8F;
            this.usThrServiceFactor.Name = "usThrServiceFactor";
            this.usThrServiceFactor.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usThrServiceFactor.Size = new System.Drawing.Size(120, 21);
            this.usThrServiceFactor.TabIndex = 16;
            this.usThrServiceFactor.Text = "Service Factor";
            // 
            // usThrPauseTime
            // 
            this.usThrPauseTime.Alignment = System.Drawing.StringAlignment.Near;
            this.usThrPauseTime.AllowNarrowSetWidth = true;
            this.usThrPauseTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrPauseTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrPauseTime.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usThrPauseTime.Location = new System.Drawing.Point(237, 134);
            this.usThrPauseTime.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usThrPauseTime.MaximumRatio = 0.8F;
            this.usThrPauseTime.Name = "usThrPauseTime";
            this.usThrPauseTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usThrPauseTime.Size = new System.Drawing.Size(111, 21);
            this.usThrPauseTime.TabIndex = 26;
            this.usThrPauseTime.Text = "Pause Timeout [sec]";
            // 
            // utbJamAlarmLevel
            // 
            this.utbJamAlarmLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbJamAlarmLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbJamAlarmLevel.DefaultText = "";
            this.utbJamAlarmLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbJamAlarmLevel.Location = new System.Drawing.Point(585, 328);
            this.utbJamAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbJamAlarmLevel.Name = "utbJamAlarmLevel";
            this.utbJamAlarmLevel.ReadOnly = false;
            this.utbJamAlarmLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbJamAlarmLevel.Size = new System.Drawing.Size(90, 21);
            this.utbJamAlarmLevel.TabIndex = 109;
            // 
            // usThrRestartLevel
            // 
            this.usThrRestartLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usThrRestartLevel.AllowNarrowSetWidth = true;
            this.usThrRestartLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrRestartLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrRestartLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usThrRestartLevel.Location = new System.Drawing.Point(19, 158);
            this.usThrRestartLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usThrRestartLevel.MaximumRatio = 0.8F;
            this.usThrRestartLevel.Name = "usThrRestartLevel";
            this.usThrRestartLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usThrRestartLevel.Size = new System.Drawing.Size(120, 21);
            this.usThrRestartLevel.TabIndex = 28;
            this.usThrRestartLevel.Text = "Restart Level [%TCU]";
            // 
            // usThrFaultResetTimeout
            // 
            this.usThrFaultResetTimeout.Alignment = System.Drawing.StringAlignment.Near;
            this.usThrFaultResetTimeout.AllowNarrowSetWidth = true;
            this.usThrFaultResetTimeout.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrFaultResetTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrFaultResetTimeout.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usThrFaultResetTimeout.Location = new System.Drawing.Point(19, 134);
            this.usThrFaultResetTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.usThrFaultResetTimeout.MaximumRatio = 0.8F;
            this.usThrFaultResetTimeout.Name = "usThrFaultResetTimeout";
            this.usThrFaultResetTimeout.Offset = new System.Drawing.Point(1, 0);
            this.usThrFaultResetTimeout.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usThrFaultResetTimeout.Size = new System.Drawing.Size(120, 21);
            this.usThrFaultResetTimeout.TabIndex = 24;
            this.usThrFaultResetTimeout.Text = "Fault Reset Timeout [sec]";
            // 
            // usThrCoolingMode
            // 
            this.usThrCoolingMode.Alignment = System.Drawing.StringAlignment.Near;
            this.usThrCoolingMode.AllowNarrowSetWidth = true;
            this.usThrCoolingMode.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrCoolingMode.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrCoolingMode.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usThrCoolingMode.Location = new System.Drawing.Point(237, 110);
            this.usThrCoolingMode.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usThrCoolingMode.MaximumRatio = 0.8F;
            this.usThrCoolingMode.Name = "usThrCoolingMode";
            this.usThrCoolingMode.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usThrCoolingMode.Size = new System.Drawing.Size(111, 21);
            this.usThrCoolingMode.TabIndex = 22;
            this.usThrCoolingMode.Text = "Cooling Mode";
            // 
            // usThrMotorClass
            // 
            this.usThrMotorClass.Alignment = System.Drawing.StringAlignment.Near;
            this.usThrMotorClass.AllowNarrowSetWidth = true;
            this.usThrMotorClass.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrMotorClass.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrMotorClass.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usThrMotorClass.Location = new System.Drawing.Point(237, 62);
            this.usThrMotorClass.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usThrMotorClass.MaximumRatio = 0.8F;
            this.usThrMotorClass.Name = "usThrMotorClass";
            this.usThrMotorClass.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usThrMotorClass.Size = new System.Drawing.Size(111, 21);
            this.usThrMotorClass.TabIndex = 14;
            this.usThrMotorClass.Text = "Motor Trip Class";
            // 
            // usThrAlarmLevel
            // 
            this.usThrAlarmLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usThrAlarmLevel.AllowNarrowSetWidth = true;
            this.usThrAlarmLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrAlarmLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrAlarmLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usThrAlarmLevel.Location = new System.Drawing.Point(19, 62);
            this.usThrAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usThrAlarmLevel.MaximumRatio = 0.8F;
            this.usThrAlarmLevel.Name = "usThrAlarmLevel";
            this.usThrAlarmLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usThrAlarmLevel.Size = new System.Drawing.Size(120, 21);
            this.usThrAlarmLevel.TabIndex = 12;
            this.usThrAlarmLevel.Text = "Alarm Threshold [%TCU]";
            // 
            // usThrFaultEnable
            // 
            this.usThrFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usThrFaultEnable.AllowNarrowSetWidth = true;
            this.usThrFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usThrFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usThrFaultEnable.Location = new System.Drawing.Point(19, 38);
            this.usThrFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usThrFaultEnable.MaximumRatio = 0.8F;
            this.usThrFaultEnable.Name = "usThrFaultEnable";
            this.usThrFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usThrFaultEnable.Size = new System.Drawing.Size(120, 21);
            this.usThrFaultEnable.TabIndex = 8;
            this.usThrFaultEnable.Text = "Fault Function";
            // 
            // utbPocrAlarmLevel
            // 
            this.utbPocrAlarmLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbPocrAlarmLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbPocrAlarmLevel.DefaultText = "";
            this.utbPocrAlarmLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPocrAlarmLevel.Location = new System.Drawing.Point(138, 448);
            this.utbPocrAlarmLevel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbPocrAlarmLevel.Name = "utbPocrAlarmLevel";
            this.utbPocrAlarmLevel.ReadOnly = false;
            this.utbPocrAlarmLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPocrAlarmLevel.Size = new System.Drawing.Size(90, 21);
            this.utbPocrAlarmLevel.TabIndex = 59;
            // 
            // utbGrZctStartupDelay
            // 
            this.utbGrZctStartupDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbGrZctStartupDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbGrZctStartupDelay.DefaultText = "";
            this.utbGrZctStartupDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbGrZctStartupDelay.Location = new System.Drawing.Point(794, 497);
            this.utbGrZctStartupDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbGrZctStartupDelay.Name = "utbGrZctStartupDelay";
            this.utbGrZctStartupDelay.ReadOnly = false;
            this.utbGrZctStartupDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbGrZctStartupDelay.Size = new System.Drawing.Size(90, 21);
            this.utbGrZctStartupDelay.TabIndex = 130;
            // 
            // utbGrZctFaultDelay
            // 
            this.utbGrZctFaultDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbGrZctFaultDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbGrZctFaultDelay.DefaultText = "";
            this.utbGrZctFaultDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbGrZctFaultDelay.Location = new System.Drawing.Point(794, 449);
            this.utbGrZctFaultDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbGrZctFaultDelay.Name = "utbGrZctFaultDelay";
            this.utbGrZctFaultDelay.ReadOnly = false;
            this.utbGrZctFaultDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbGrZctFaultDelay.Size = new System.Drawing.Size(90, 21);
            this.utbGrZctFaultDelay.TabIndex = 122;
            // 
            // utbGrZctFaultLevel
            // 
            this.utbGrZctFaultLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbGrZctFaultLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbGrZctFaultLevel.DefaultText = "";
            this.utbGrZctFaultLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbGrZctFaultLevel.Location = new System.Drawing.Point(585, 449);
            this.utbGrZctFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbGrZctFaultLevel.Name = "utbGrZctFaultLevel";
            this.utbGrZctFaultLevel.ReadOnly = false;
            this.utbGrZctFaultLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbGrZctFaultLevel.Size = new System.Drawing.Size(90, 21);
            this.utbGrZctFaultLevel.TabIndex = 120;
            // 
            // utbGrZctAlarmLevel
            // 
            this.utbGrZctAlarmLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbGrZctAlarmLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbGrZctAlarmLevel.DefaultText = "";
            this.utbGrZctAlarmLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbGrZctAlarmLevel.Location = new System.Drawing.Point(585, 473);
            this.utbGrZctAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbGrZctAlarmLevel.Name = "utbGrZctAlarmLevel";
            this.utbGrZctAlarmLevel.ReadOnly = false;
            this.utbGrZctAlarmLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbGrZctAlarmLevel.Size = new System.Drawing.Size(90, 21);
            this.utbGrZctAlarmLevel.TabIndex = 124;
            // 
            // utbPsrFaultLevel
            // 
            this.utbPsrFaultLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbPsrFaultLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbPsrFaultLevel.DefaultText = "";
            this.utbPsrFaultLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPsrFaultLevel.Location = new System.Drawing.Point(138, 569);
            this.utbPsrFaultLevel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbPsrFaultLevel.Name = "utbPsrFaultLevel";
            this.utbPsrFaultLevel.ReadOnly = false;
            this.utbPsrFaultLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPsrFaultLevel.Size = new System.Drawing.Size(90, 21);
            this.utbPsrFaultLevel.TabIndex = 70;
            // 
            // utbPocrFaultLevel
            // 
            this.utbPocrFaultLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbPocrFaultLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbPocrFaultLevel.DefaultText = "";
            this.utbPocrFaultLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPocrFaultLevel.Location = new System.Drawing.Point(138, 424);
            this.utbPocrFaultLevel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbPocrFaultLevel.Name = "utbPocrFaultLevel";
            this.utbPocrFaultLevel.ReadOnly = false;
            this.utbPocrFaultLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPocrFaultLevel.Size = new System.Drawing.Size(90, 21);
            this.utbPocrFaultLevel.TabIndex = 55;
            // 
            // utbUbcrStartupDelay
            // 
            this.utbUbcrStartupDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbUbcrStartupDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbUbcrStartupDelay.DefaultText = "";
            this.utbUbcrStartupDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUbcrStartupDelay.Location = new System.Drawing.Point(585, 110);
            this.utbUbcrStartupDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbUbcrStartupDelay.Name = "utbUbcrStartupDelay";
            this.utbUbcrStartupDelay.ReadOnly = false;
            this.utbUbcrStartupDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbUbcrStartupDelay.Size = new System.Drawing.Size(90, 21);
            this.utbUbcrStartupDelay.TabIndex = 87;
            // 
            // utbPsrFaultDelay
            // 
            this.utbPsrFaultDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbPsrFaultDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbPsrFaultDelay.DefaultText = "";
            this.utbPsrFaultDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPsrFaultDelay.Location = new System.Drawing.Point(347, 569);
            this.utbPsrFaultDelay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbPsrFaultDelay.Name = "utbPsrFaultDelay";
            this.utbPsrFaultDelay.ReadOnly = false;
            this.utbPsrFaultDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPsrFaultDelay.Size = new System.Drawing.Size(90, 21);
            this.utbPsrFaultDelay.TabIndex = 72;
            // 
            // utbPocrFaultDelay
            // 
            this.utbPocrFaultDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbPocrFaultDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbPocrFaultDelay.DefaultText = "";
            this.utbPocrFaultDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPocrFaultDelay.Location = new System.Drawing.Point(347, 424);
            this.utbPocrFaultDelay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbPocrFaultDelay.Name = "utbPocrFaultDelay";
            this.utbPocrFaultDelay.ReadOnly = false;
            this.utbPocrFaultDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPocrFaultDelay.Size = new System.Drawing.Size(90, 21);
            this.utbPocrFaultDelay.TabIndex = 57;
            // 
            // utbUbcrFaultDelay
            // 
            this.utbUbcrFaultDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbUbcrFaultDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbUbcrFaultDelay.DefaultText = "";
            this.utbUbcrFaultDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUbcrFaultDelay.Location = new System.Drawing.Point(794, 62);
            this.utbUbcrFaultDelay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbUbcrFaultDelay.Name = "utbUbcrFaultDelay";
            this.utbUbcrFaultDelay.ReadOnly = false;
            this.utbUbcrFaultDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbUbcrFaultDelay.Size = new System.Drawing.Size(90, 21);
            this.utbUbcrFaultDelay.TabIndex = 81;
            // 
            // utbPocrStartupDelay
            // 
            this.utbPocrStartupDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbPocrStartupDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbPocrStartupDelay.DefaultText = "";
            this.utbPocrStartupDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPocrStartupDelay.Location = new System.Drawing.Point(347, 448);
            this.utbPocrStartupDelay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbPocrStartupDelay.Name = "utbPocrStartupDelay";
            this.utbPocrStartupDelay.ReadOnly = false;
            this.utbPocrStartupDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPocrStartupDelay.Size = new System.Drawing.Size(90, 21);
            this.utbPocrStartupDelay.TabIndex = 61;
            // 
            // utbUbcrFaultLevel
            // 
            this.utbUbcrFaultLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbUbcrFaultLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbUbcrFaultLevel.DefaultText = "";
            this.utbUbcrFaultLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUbcrFaultLevel.Location = new System.Drawing.Point(585, 62);
            this.utbUbcrFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbUbcrFaultLevel.Name = "utbUbcrFaultLevel";
            this.utbUbcrFaultLevel.ReadOnly = false;
            this.utbUbcrFaultLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbUbcrFaultLevel.Size = new System.Drawing.Size(90, 21);
            this.utbUbcrFaultLevel.TabIndex = 79;
            // 
            // usPsrFaultEnable
            // 
            this.usPsrFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usPsrFaultEnable.AllowNarrowSetWidth = true;
            this.usPsrFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPsrFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPsrFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPsrFaultEnable.Location = new System.Drawing.Point(19, 545);
            this.usPsrFaultEnable.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.usPsrFaultEnable.MaximumRatio = 0.8F;
            this.usPsrFaultEnable.Name = "usPsrFaultEnable";
            this.usPsrFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPsrFaultEnable.Size = new System.Drawing.Size(120, 21);
            this.usPsrFaultEnable.TabIndex = 65;
            this.usPsrFaultEnable.Text = "Fault Function";
            // 
            // utbUbcrAlarmLevel
            // 
            this.utbUbcrAlarmLevel.Alignment = System.Drawing.StringAlignment.Far;
            this.utbUbcrAlarmLevel.BackColor = System.Drawing.SystemColors.Window;
            this.utbUbcrAlarmLevel.DefaultText = "";
            this.utbUbcrAlarmLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUbcrAlarmLevel.Location = new System.Drawing.Point(585, 86);
            this.utbUbcrAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.utbUbcrAlarmLevel.Name = "utbUbcrAlarmLevel";
            this.utbUbcrAlarmLevel.ReadOnly = false;
            this.utbUbcrAlarmLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbUbcrAlarmLevel.Size = new System.Drawing.Size(90, 21);
            this.utbUbcrAlarmLevel.TabIndex = 83;
            // 
            // usLsrAlarmEnable
            // 
            this.usLsrAlarmEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usLsrAlarmEnable.AllowNarrowSetWidth = true;
            this.usLsrAlarmEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLsrAlarmEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLsrAlarmEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usLsrAlarmEnable.Location = new System.Drawing.Point(684, 183);
            this.usLsrAlarmEnable.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usLsrAlarmEnable.MaximumRatio = 0.8F;
            this.usLsrAlarmEnable.Name = "usLsrAlarmEnable";
            this.usLsrAlarmEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usLsrAlarmEnable.Size = new System.Drawing.Size(111, 21);
            this.usLsrAlarmEnable.TabIndex = 93;
            this.usLsrAlarmEnable.Text = "Alarm Function";
            // 
            // usPsrRunEnable
            // 
            this.usPsrRunEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usPsrRunEnable.AllowNarrowSetWidth = true;
            this.usPsrRunEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPsrRunEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPsrRunEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPsrRunEnable.Location = new System.Drawing.Point(237, 545);
            this.usPsrRunEnable.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usPsrRunEnable.MaximumRatio = 0.8F;
            this.usPsrRunEnable.Name = "usPsrRunEnable";
            this.usPsrRunEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPsrRunEnable.Size = new System.Drawing.Size(111, 21);
            this.usPsrRunEnable.TabIndex = 67;
            this.usPsrRunEnable.Text = "Operation at Run Status";
            // 
            // usPocrAlarmEnable
            // 
            this.usPocrAlarmEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usPocrAlarmEnable.AllowNarrowSetWidth = true;
            this.usPocrAlarmEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrAlarmEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrAlarmEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPocrAlarmEnable.Location = new System.Drawing.Point(237, 400);
            this.usPocrAlarmEnable.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usPocrAlarmEnable.MaximumRatio = 0.8F;
            this.usPocrAlarmEnable.Name = "usPocrAlarmEnable";
            this.usPocrAlarmEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPocrAlarmEnable.Size = new System.Drawing.Size(111, 21);
            this.usPocrAlarmEnable.TabIndex = 52;
            this.usPocrAlarmEnable.Text = "Alarm Function";
            // 
            // usPocrCalculationMethod
            // 
            this.usPocrCalculationMethod.Alignment = System.Drawing.StringAlignment.Near;
            this.usPocrCalculationMethod.AllowNarrowSetWidth = true;
            this.usPocrCalculationMethod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrCalculationMethod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrCalculationMethod.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPocrCalculationMethod.Location = new System.Drawing.Point(19, 472);
            this.usPocrCalculationMethod.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usPocrCalculationMethod.MaximumRatio = 0.8F;
            this.usPocrCalculationMethod.Name = "usPocrCalculationMethod";
            this.usPocrCalculationMethod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPocrCalculationMethod.Size = new System.Drawing.Size(120, 21);
            this.usPocrCalculationMethod.TabIndex = 62;
            this.usPocrCalculationMethod.Text = "Current Calc. Method";
            // 
            // usPocrStartupDelay
            // 
            this.usPocrStartupDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usPocrStartupDelay.AllowNarrowSetWidth = true;
            this.usPocrStartupDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrStartupDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrStartupDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPocrStartupDelay.Location = new System.Drawing.Point(237, 448);
            this.usPocrStartupDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usPocrStartupDelay.MaximumRatio = 0.8F;
            this.usPocrStartupDelay.Name = "usPocrStartupDelay";
            this.usPocrStartupDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPocrStartupDelay.Size = new System.Drawing.Size(111, 21);
            this.usPocrStartupDelay.TabIndex = 60;
            this.usPocrStartupDelay.Text = "Startup Time Delay [sec]";
            // 
            // usPsrFaultDelay
            // 
            this.usPsrFaultDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usPsrFaultDelay.AllowNarrowSetWidth = true;
            this.usPsrFaultDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPsrFaultDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPsrFaultDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPsrFaultDelay.Location = new System.Drawing.Point(237, 569);
            this.usPsrFaultDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usPsrFaultDelay.MaximumRatio = 0.8F;
            this.usPsrFaultDelay.Name = "usPsrFaultDelay";
            this.usPsrFaultDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPsrFaultDelay.Size = new System.Drawing.Size(111, 21);
            this.usPsrFaultDelay.TabIndex = 71;
            this.usPsrFaultDelay.Text = "Fault Time Delay [sec]";
            // 
            // usPocrFaultDelay
            // 
            this.usPocrFaultDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usPocrFaultDelay.AllowNarrowSetWidth = true;
            this.usPocrFaultDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrFaultDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrFaultDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPocrFaultDelay.Location = new System.Drawing.Point(237, 424);
            this.usPocrFaultDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usPocrFaultDelay.MaximumRatio = 0.8F;
            this.usPocrFaultDelay.Name = "usPocrFaultDelay";
            this.usPocrFaultDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPocrFaultDelay.Size = new System.Drawing.Size(111, 21);
            this.usPocrFaultDelay.TabIndex = 56;
            this.usPocrFaultDelay.Text = "Fault Time Delay [sec]";
            // 
            // usPsrFaultLevel
            // 
            this.usPsrFaultLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usPsrFaultLevel.AllowNarrowSetWidth = true;
            this.usPsrFaultLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPsrFaultLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPsrFaultLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPsrFaultLevel.Location = new System.Drawing.Point(19, 569);
            this.usPsrFaultLevel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.usPsrFaultLevel.MaximumRatio = 0.8F;
            this.usPsrFaultLevel.Name = "usPsrFaultLevel";
            this.usPsrFaultLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPsrFaultLevel.Size = new System.Drawing.Size(120, 21);
            this.usPsrFaultLevel.TabIndex = 69;
            this.usPsrFaultLevel.Text = "Fault Threshold [%UB2]";
            // 
            // usPocrFaultLevel
            // 
            this.usPocrFaultLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usPocrFaultLevel.AllowNarrowSetWidth = true;
            this.usPocrFaultLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrFaultLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrFaultLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPocrFaultLevel.Location = new System.Drawing.Point(19, 424);
            this.usPocrFaultLevel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.usPocrFaultLevel.MaximumRatio = 0.8F;
            this.usPocrFaultLevel.Name = "usPocrFaultLevel";
            this.usPocrFaultLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPocrFaultLevel.Size = new System.Drawing.Size(120, 21);
            this.usPocrFaultLevel.TabIndex = 54;
            this.usPocrFaultLevel.Text = "Fault Threshold [%Unbal]";
            // 
            // usPocrAlarmLevel
            // 
            this.usPocrAlarmLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usPocrAlarmLevel.AllowNarrowSetWidth = true;
            this.usPocrAlarmLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrAlarmLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrAlarmLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPocrAlarmLevel.Location = new System.Drawing.Point(19, 448);
            this.usPocrAlarmLevel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.usPocrAlarmLevel.MaximumRatio = 0.8F;
            this.usPocrAlarmLevel.Name = "usPocrAlarmLevel";
            this.usPocrAlarmLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPocrAlarmLevel.Size = new System.Drawing.Size(120, 21);
            this.usPocrAlarmLevel.TabIndex = 58;
            this.usPocrAlarmLevel.Text = "Alarm Threshold [%Unbal]";
            // 
            // usPocrFaultEnable
            // 
            this.usPocrFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usPocrFaultEnable.AllowNarrowSetWidth = true;
            this.usPocrFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPocrFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPocrFaultEnable.Location = new System.Drawing.Point(19, 400);
            this.usPocrFaultEnable.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.usPocrFaultEnable.MaximumRatio = 0.8F;
            this.usPocrFaultEnable.Name = "usPocrFaultEnable";
            this.usPocrFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPocrFaultEnable.Size = new System.Drawing.Size(120, 21);
            this.usPocrFaultEnable.TabIndex = 50;
            this.usPocrFaultEnable.Text = "Fault Function";
            // 
            // usUbcrAlarmDelay
            // 
            this.usUbcrAlarmDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usUbcrAlarmDelay.AllowNarrowSetWidth = true;
            this.usUbcrAlarmDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrAlarmDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrAlarmDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUbcrAlarmDelay.Location = new System.Drawing.Point(684, 86);
            this.usUbcrAlarmDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usUbcrAlarmDelay.MaximumRatio = 0.8F;
            this.usUbcrAlarmDelay.Name = "usUbcrAlarmDelay";
            this.usUbcrAlarmDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUbcrAlarmDelay.Size = new System.Drawing.Size(111, 21);
            this.usUbcrAlarmDelay.TabIndex = 84;
            this.usUbcrAlarmDelay.Text = "Alarm Time Delay [sec]";
            // 
            // usUbcrAlarmLevel
            // 
            this.usUbcrAlarmLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usUbcrAlarmLevel.AllowNarrowSetWidth = true;
            this.usUbcrAlarmLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrAlarmLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrAlarmLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUbcrAlarmLevel.Location = new System.Drawing.Point(465, 86);
            this.usUbcrAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usUbcrAlarmLevel.MaximumRatio = 0.8F;
            this.usUbcrAlarmLevel.Name = "usUbcrAlarmLevel";
            this.usUbcrAlarmLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUbcrAlarmLevel.Size = new System.Drawing.Size(121, 21);
            this.usUbcrAlarmLevel.TabIndex = 82;
            this.usUbcrAlarmLevel.Text = "Alarm Threshold [%Unbal]";
            // 
            // usUbcrFaultLevel
            // 
            this.usUbcrFaultLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usUbcrFaultLevel.AllowNarrowSetWidth = true;
            this.usUbcrFaultLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrFaultLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrFaultLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUbcrFaultLevel.Location = new System.Drawing.Point(465, 62);
            this.usUbcrFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usUbcrFaultLevel.MaximumRatio = 0.8F;
            this.usUbcrFaultLevel.Name = "usUbcrFaultLevel";
            this.usUbcrFaultLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUbcrFaultLevel.Size = new System.Drawing.Size(121, 21);
            this.usUbcrFaultLevel.TabIndex = 78;
            this.usUbcrFaultLevel.Text = "Fault Threshold [%Unbal]";
            // 
            // usUbcrFaultDelay
            // 
            this.usUbcrFaultDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usUbcrFaultDelay.AllowNarrowSetWidth = true;
            this.usUbcrFaultDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrFaultDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrFaultDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUbcrFaultDelay.Location = new System.Drawing.Point(684, 62);
            this.usUbcrFaultDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usUbcrFaultDelay.MaximumRatio = 0.8F;
            this.usUbcrFaultDelay.Name = "usUbcrFaultDelay";
            this.usUbcrFaultDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUbcrFaultDelay.Size = new System.Drawing.Size(111, 21);
            this.usUbcrFaultDelay.TabIndex = 80;
            this.usUbcrFaultDelay.Text = "Fault Time Delay [sec]";
            // 
            // usUbcrStartupDelay
            // 
            this.usUbcrStartupDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usUbcrStartupDelay.AllowNarrowSetWidth = true;
            this.usUbcrStartupDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrStartupDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrStartupDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUbcrStartupDelay.Location = new System.Drawing.Point(465, 110);
            this.usUbcrStartupDelay.Margin = new System.Windows.Forms.Padding(0);
            this.usUbcrStartupDelay.MaximumRatio = 0.8F;
            this.usUbcrStartupDelay.Name = "usUbcrStartupDelay";
            this.usUbcrStartupDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUbcrStartupDelay.Size = new System.Drawing.Size(121, 21);
            this.usUbcrStartupDelay.TabIndex = 86;
            this.usUbcrStartupDelay.Text = "Startup Time Delay [sec]";
            // 
            // usUbcrCalculationMethod
            // 
            this.usUbcrCalculationMethod.Alignment = System.Drawing.StringAlignment.Near;
            this.usUbcrCalculationMethod.AllowNarrowSetWidth = true;
            this.usUbcrCalculationMethod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrCalculationMethod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrCalculationMethod.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUbcrCalculationMethod.Location = new System.Drawing.Point(684, 110);
            this.usUbcrCalculationMethod.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usUbcrCalculationMethod.MaximumRatio = 0.8F;
            this.usUbcrCalculationMethod.Name = "usUbcrCalculationMethod";
            this.usUbcrCalculationMethod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUbcrCalculationMethod.Size = new System.Drawing.Size(111, 21);
            this.usUbcrCalculationMethod.TabIndex = 88;
            this.usUbcrCalculationMethod.Text = "Current Calc. Method";
            // 
            // usUbcrFaultEnable
            // 
            this.usUbcrFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usUbcrFaultEnable.AllowNarrowSetWidth = true;
            this.usUbcrFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUbcrFaultEnable.Location = new System.Drawing.Point(465, 38);
            this.usUbcrFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usUbcrFaultEnable.MaximumRatio = 0.8F;
            this.usUbcrFaultEnable.Name = "usUbcrFaultEnable";
            this.usUbcrFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUbcrFaultEnable.Size = new System.Drawing.Size(121, 21);
            this.usUbcrFaultEnable.TabIndex = 74;
            this.usUbcrFaultEnable.Text = "Fault Function";
            // 
            // usUbcrAlarmEnable
            // 
            this.usUbcrAlarmEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usUbcrAlarmEnable.AllowNarrowSetWidth = true;
            this.usUbcrAlarmEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrAlarmEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUbcrAlarmEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUbcrAlarmEnable.Location = new System.Drawing.Point(684, 38);
            this.usUbcrAlarmEnable.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usUbcrAlarmEnable.MaximumRatio = 0.8F;
            this.usUbcrAlarmEnable.Name = "usUbcrAlarmEnable";
            this.usUbcrAlarmEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUbcrAlarmEnable.Size = new System.Drawing.Size(111, 21);
            this.usUbcrAlarmEnable.TabIndex = 76;
            this.usUbcrAlarmEnable.Text = "Alarm Function";
            // 
            // usUcrAlarmDelay
            // 
            this.usUcrAlarmDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usUcrAlarmDelay.AllowNarrowSetWidth = true;
            this.usUcrAlarmDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrAlarmDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrAlarmDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUcrAlarmDelay.Location = new System.Drawing.Point(1120, 328);
            this.usUcrAlarmDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usUcrAlarmDelay.MaximumRatio = 0.8F;
            this.usUcrAlarmDelay.Name = "usUcrAlarmDelay";
            this.usUcrAlarmDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUcrAlarmDelay.Size = new System.Drawing.Size(110, 21);
            this.usUcrAlarmDelay.TabIndex = 159;
            this.usUcrAlarmDelay.Text = "Alarm Time Delay [sec]";
            // 
            // usGrCtAlarmDelay
            // 
            this.usGrCtAlarmDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrCtAlarmDelay.AllowNarrowSetWidth = true;
            this.usGrCtAlarmDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtAlarmDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtAlarmDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrCtAlarmDelay.Location = new System.Drawing.Point(1120, 183);
            this.usGrCtAlarmDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usGrCtAlarmDelay.MaximumRatio = 0.8F;
            this.usGrCtAlarmDelay.Name = "usGrCtAlarmDelay";
            this.usGrCtAlarmDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrCtAlarmDelay.Size = new System.Drawing.Size(110, 21);
            this.usGrCtAlarmDelay.TabIndex = 142;
            this.usGrCtAlarmDelay.Text = "Alarm Time Delay [sec]";
            // 
            // usUcrFaultEnable
            // 
            this.usUcrFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usUcrFaultEnable.AllowNarrowSetWidth = true;
            this.usUcrFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUcrFaultEnable.Location = new System.Drawing.Point(912, 280);
            this.usUcrFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usUcrFaultEnable.MaximumRatio = 0.8F;
            this.usUcrFaultEnable.Name = "usUcrFaultEnable";
            this.usUcrFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUcrFaultEnable.Size = new System.Drawing.Size(110, 21);
            this.usUcrFaultEnable.TabIndex = 149;
            this.usUcrFaultEnable.Text = "Fault Function";
            // 
            // usUcrAlarmLevel
            // 
            this.usUcrAlarmLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usUcrAlarmLevel.AllowNarrowSetWidth = true;
            this.usUcrAlarmLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrAlarmLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrAlarmLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUcrAlarmLevel.Location = new System.Drawing.Point(912, 328);
            this.usUcrAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usUcrAlarmLevel.MaximumRatio = 0.8F;
            this.usUcrAlarmLevel.Name = "usUcrAlarmLevel";
            this.usUcrAlarmLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUcrAlarmLevel.Size = new System.Drawing.Size(110, 21);
            this.usUcrAlarmLevel.TabIndex = 157;
            this.usUcrAlarmLevel.Text = "Alarm Threshold [%FLC]";
            // 
            // usUcrFaultLevel
            // 
            this.usUcrFaultLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usUcrFaultLevel.AllowNarrowSetWidth = true;
            this.usUcrFaultLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrFaultLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrFaultLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUcrFaultLevel.Location = new System.Drawing.Point(912, 304);
            this.usUcrFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usUcrFaultLevel.MaximumRatio = 0.8F;
            this.usUcrFaultLevel.Name = "usUcrFaultLevel";
            this.usUcrFaultLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUcrFaultLevel.Size = new System.Drawing.Size(110, 21);
            this.usUcrFaultLevel.TabIndex = 153;
            this.usUcrFaultLevel.Text = "Fault Threshold [%FLC]";
            // 
            // usUcrFaultDelay
            // 
            this.usUcrFaultDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usUcrFaultDelay.AllowNarrowSetWidth = true;
            this.usUcrFaultDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrFaultDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrFaultDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUcrFaultDelay.Location = new System.Drawing.Point(1120, 304);
            this.usUcrFaultDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usUcrFaultDelay.MaximumRatio = 0.8F;
            this.usUcrFaultDelay.Name = "usUcrFaultDelay";
            this.usUcrFaultDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUcrFaultDelay.Size = new System.Drawing.Size(110, 21);
            this.usUcrFaultDelay.TabIndex = 155;
            this.usUcrFaultDelay.Text = "Fault Time Delay [sec]";
            // 
            // usUcrAlarmEnable
            // 
            this.usUcrAlarmEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usUcrAlarmEnable.AllowNarrowSetWidth = true;
            this.usUcrAlarmEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrAlarmEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUcrAlarmEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUcrAlarmEnable.Location = new System.Drawing.Point(1120, 280);
            this.usUcrAlarmEnable.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usUcrAlarmEnable.MaximumRatio = 0.8F;
            this.usUcrAlarmEnable.Name = "usUcrAlarmEnable";
            this.usUcrAlarmEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUcrAlarmEnable.Size = new System.Drawing.Size(110, 21);
            this.usUcrAlarmEnable.TabIndex = 151;
            this.usUcrAlarmEnable.Text = "Alarm Function";
            // 
            // usGrCtFaultEnable
            // 
            this.usGrCtFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrCtFaultEnable.AllowNarrowSetWidth = true;
            this.usGrCtFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrCtFaultEnable.Location = new System.Drawing.Point(912, 135);
            this.usGrCtFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usGrCtFaultEnable.MaximumRatio = 0.8F;
            this.usGrCtFaultEnable.Name = "usGrCtFaultEnable";
            this.usGrCtFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrCtFaultEnable.Size = new System.Drawing.Size(110, 21);
            this.usGrCtFaultEnable.TabIndex = 132;
            this.usGrCtFaultEnable.Text = "Fault Function";
            // 
            // usGrCtAlarmLevel
            // 
            this.usGrCtAlarmLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrCtAlarmLevel.AllowNarrowSetWidth = true;
            this.usGrCtAlarmLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtAlarmLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtAlarmLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrCtAlarmLevel.Location = new System.Drawing.Point(912, 183);
            this.usGrCtAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usGrCtAlarmLevel.MaximumRatio = 0.8F;
            this.usGrCtAlarmLevel.Name = "usGrCtAlarmLevel";
            this.usGrCtAlarmLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrCtAlarmLevel.Size = new System.Drawing.Size(110, 21);
            this.usGrCtAlarmLevel.TabIndex = 140;
            this.usGrCtAlarmLevel.Text = "Alarm Threshold [A]";
            // 
            // usGrCtFaultLevel
            // 
            this.usGrCtFaultLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrCtFaultLevel.AllowNarrowSetWidth = true;
            this.usGrCtFaultLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtFaultLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtFaultLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrCtFaultLevel.Location = new System.Drawing.Point(912, 159);
            this.usGrCtFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usGrCtFaultLevel.MaximumRatio = 0.8F;
            this.usGrCtFaultLevel.Name = "usGrCtFaultLevel";
            this.usGrCtFaultLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrCtFaultLevel.Size = new System.Drawing.Size(110, 21);
            this.usGrCtFaultLevel.TabIndex = 136;
            this.usGrCtFaultLevel.Text = "Fault Threshold [A]";
            // 
            // usGrCtFaultDelay
            // 
            this.usGrCtFaultDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrCtFaultDelay.AllowNarrowSetWidth = true;
            this.usGrCtFaultDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtFaultDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtFaultDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrCtFaultDelay.Location = new System.Drawing.Point(1120, 159);
            this.usGrCtFaultDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usGrCtFaultDelay.MaximumRatio = 0.8F;
            this.usGrCtFaultDelay.Name = "usGrCtFaultDelay";
            this.usGrCtFaultDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrCtFaultDelay.Size = new System.Drawing.Size(110, 21);
            this.usGrCtFaultDelay.TabIndex = 138;
            this.usGrCtFaultDelay.Text = "Fault Time Delay [sec]";
            // 
            // usGrCtStartup
            // 
            this.usGrCtStartup.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrCtStartup.AllowNarrowSetWidth = true;
            this.usGrCtStartup.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtStartup.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtStartup.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrCtStartup.Location = new System.Drawing.Point(912, 207);
            this.usGrCtStartup.Margin = new System.Windows.Forms.Padding(0);
            this.usGrCtStartup.MaximumRatio = 0.8F;
            this.usGrCtStartup.Name = "usGrCtStartup";
            this.usGrCtStartup.Offset = new System.Drawing.Point(1, 0);
            this.usGrCtStartup.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrCtStartup.Size = new System.Drawing.Size(110, 21);
            this.usGrCtStartup.TabIndex = 144;
            this.usGrCtStartup.Text = "Startup Blocking";
            // 
            // usGrCtStartupDelay
            // 
            this.usGrCtStartupDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrCtStartupDelay.AllowNarrowSetWidth = true;
            this.usGrCtStartupDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtStartupDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtStartupDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrCtStartupDelay.Location = new System.Drawing.Point(1120, 207);
            this.usGrCtStartupDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usGrCtStartupDelay.MaximumRatio = 0.8F;
            this.usGrCtStartupDelay.Name = "usGrCtStartupDelay";
            this.usGrCtStartupDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrCtStartupDelay.Size = new System.Drawing.Size(110, 21);
            this.usGrCtStartupDelay.TabIndex = 146;
            this.usGrCtStartupDelay.Text = "Startup Time Delay [sec]";
            // 
            // usGrCtAlarmEnable
            // 
            this.usGrCtAlarmEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrCtAlarmEnable.AllowNarrowSetWidth = true;
            this.usGrCtAlarmEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtAlarmEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrCtAlarmEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrCtAlarmEnable.Location = new System.Drawing.Point(1120, 135);
            this.usGrCtAlarmEnable.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usGrCtAlarmEnable.MaximumRatio = 0.8F;
            this.usGrCtAlarmEnable.Name = "usGrCtAlarmEnable";
            this.usGrCtAlarmEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrCtAlarmEnable.Size = new System.Drawing.Size(110, 21);
            this.usGrCtAlarmEnable.TabIndex = 134;
            this.usGrCtAlarmEnable.Text = "Alarm Function";
            // 
            // usGrZctAlarmDelay
            // 
            this.usGrZctAlarmDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrZctAlarmDelay.AllowNarrowSetWidth = true;
            this.usGrZctAlarmDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctAlarmDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctAlarmDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrZctAlarmDelay.Location = new System.Drawing.Point(684, 473);
            this.usGrZctAlarmDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usGrZctAlarmDelay.MaximumRatio = 0.8F;
            this.usGrZctAlarmDelay.Name = "usGrZctAlarmDelay";
            this.usGrZctAlarmDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrZctAlarmDelay.Size = new System.Drawing.Size(111, 21);
            this.usGrZctAlarmDelay.TabIndex = 125;
            this.usGrZctAlarmDelay.Text = "Alarm Time Delay [sec]";
            // 
            // usJamAlarmDelay
            // 
            this.usJamAlarmDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usJamAlarmDelay.AllowNarrowSetWidth = true;
            this.usJamAlarmDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamAlarmDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamAlarmDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usJamAlarmDelay.Location = new System.Drawing.Point(684, 328);
            this.usJamAlarmDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usJamAlarmDelay.MaximumRatio = 0.8F;
            this.usJamAlarmDelay.Name = "usJamAlarmDelay";
            this.usJamAlarmDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usJamAlarmDelay.Size = new System.Drawing.Size(111, 21);
            this.usJamAlarmDelay.TabIndex = 110;
            this.usJamAlarmDelay.Text = "Alarm Time Delay [sec]";
            // 
            // usJamFaultEnable
            // 
            this.usJamFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usJamFaultEnable.AllowNarrowSetWidth = true;
            this.usJamFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usJamFaultEnable.Location = new System.Drawing.Point(465, 280);
            this.usJamFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usJamFaultEnable.MaximumRatio = 0.8F;
            this.usJamFaultEnable.Name = "usJamFaultEnable";
            this.usJamFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usJamFaultEnable.Size = new System.Drawing.Size(121, 21);
            this.usJamFaultEnable.TabIndex = 100;
            this.usJamFaultEnable.Text = "Fault Function";
            // 
            // usJamAlarmLevel
            // 
            this.usJamAlarmLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usJamAlarmLevel.AllowNarrowSetWidth = true;
            this.usJamAlarmLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamAlarmLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamAlarmLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usJamAlarmLevel.Location = new System.Drawing.Point(465, 328);
            this.usJamAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usJamAlarmLevel.MaximumRatio = 0.8F;
            this.usJamAlarmLevel.Name = "usJamAlarmLevel";
            this.usJamAlarmLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usJamAlarmLevel.Size = new System.Drawing.Size(121, 21);
            this.usJamAlarmLevel.TabIndex = 108;
            this.usJamAlarmLevel.Text = "Alarm Threshold [%FLC]";
            // 
            // usJamFaultLevel
            // 
            this.usJamFaultLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usJamFaultLevel.AllowNarrowSetWidth = true;
            this.usJamFaultLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamFaultLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamFaultLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usJamFaultLevel.Location = new System.Drawing.Point(465, 304);
            this.usJamFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usJamFaultLevel.MaximumRatio = 0.8F;
            this.usJamFaultLevel.Name = "usJamFaultLevel";
            this.usJamFaultLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usJamFaultLevel.Size = new System.Drawing.Size(121, 21);
            this.usJamFaultLevel.TabIndex = 104;
            this.usJamFaultLevel.Text = "Fault Threshold [%FLC]";
            // 
            // usJamFaultDelay
            // 
            this.usJamFaultDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usJamFaultDelay.AllowNarrowSetWidth = true;
            this.usJamFaultDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamFaultDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamFaultDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usJamFaultDelay.Location = new System.Drawing.Point(684, 304);
            this.usJamFaultDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usJamFaultDelay.MaximumRatio = 0.8F;
            this.usJamFaultDelay.Name = "usJamFaultDelay";
            this.usJamFaultDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usJamFaultDelay.Size = new System.Drawing.Size(111, 21);
            this.usJamFaultDelay.TabIndex = 106;
            this.usJamFaultDelay.Text = "Fault Time Delay [sec]";
            // 
            // usJamCalculationMethod
            // 
            this.usJamCalculationMethod.Alignment = System.Drawing.StringAlignment.Near;
            this.usJamCalculationMethod.AllowNarrowSetWidth = true;
            this.usJamCalculationMethod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamCalculationMethod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamCalculationMethod.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usJamCalculationMethod.Location = new System.Drawing.Point(465, 352);
            this.usJamCalculationMethod.Margin = new System.Windows.Forms.Padding(0);
            this.usJamCalculationMethod.MaximumRatio = 0.8F;
            this.usJamCalculationMethod.Name = "usJamCalculationMethod";
            this.usJamCalculationMethod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usJamCalculationMethod.Size = new System.Drawing.Size(121, 21);
            this.usJamCalculationMethod.TabIndex = 112;
            this.usJamCalculationMethod.Text = "Current Calc. Method";
            // 
            // usJamAlarmEnable
            // 
            this.usJamAlarmEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usJamAlarmEnable.AllowNarrowSetWidth = true;
            this.usJamAlarmEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamAlarmEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usJamAlarmEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usJamAlarmEnable.Location = new System.Drawing.Point(684, 280);
            this.usJamAlarmEnable.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usJamAlarmEnable.MaximumRatio = 0.8F;
            this.usJamAlarmEnable.Name = "usJamAlarmEnable";
            this.usJamAlarmEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usJamAlarmEnable.Size = new System.Drawing.Size(111, 21);
            this.usJamAlarmEnable.TabIndex = 102;
            this.usJamAlarmEnable.Text = "Alarm Function";
            // 
            // usLsrFaultEnable
            // 
            this.usLsrFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usLsrFaultEnable.AllowNarrowSetWidth = true;
            this.usLsrFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLsrFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLsrFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usLsrFaultEnable.Location = new System.Drawing.Point(465, 183);
            this.usLsrFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usLsrFaultEnable.MaximumRatio = 0.8F;
            this.usLsrFaultEnable.Name = "usLsrFaultEnable";
            this.usLsrFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usLsrFaultEnable.Size = new System.Drawing.Size(121, 21);
            this.usLsrFaultEnable.TabIndex = 91;
            this.usLsrFaultEnable.Text = "Fault Function";
            // 
            // usGrZctFaultEnable
            // 
            this.usGrZctFaultEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrZctFaultEnable.AllowNarrowSetWidth = true;
            this.usGrZctFaultEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctFaultEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctFaultEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrZctFaultEnable.Location = new System.Drawing.Point(465, 425);
            this.usGrZctFaultEnable.Margin = new System.Windows.Forms.Padding(0);
            this.usGrZctFaultEnable.MaximumRatio = 0.8F;
            this.usGrZctFaultEnable.Name = "usGrZctFaultEnable";
            this.usGrZctFaultEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrZctFaultEnable.Size = new System.Drawing.Size(121, 21);
            this.usGrZctFaultEnable.TabIndex = 115;
            this.usGrZctFaultEnable.Text = "Fault Function";
            // 
            // usGrZctAlarmLevel
            // 
            this.usGrZctAlarmLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrZctAlarmLevel.AllowNarrowSetWidth = true;
            this.usGrZctAlarmLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctAlarmLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctAlarmLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrZctAlarmLevel.Location = new System.Drawing.Point(465, 473);
            this.usGrZctAlarmLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usGrZctAlarmLevel.MaximumRatio = 0.8F;
            this.usGrZctAlarmLevel.Name = "usGrZctAlarmLevel";
            this.usGrZctAlarmLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrZctAlarmLevel.Size = new System.Drawing.Size(121, 21);
            this.usGrZctAlarmLevel.TabIndex = 123;
            this.usGrZctAlarmLevel.Text = "Alarm Threshold [A]";
            // 
            // usGrZctFaultLevel
            // 
            this.usGrZctFaultLevel.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrZctFaultLevel.AllowNarrowSetWidth = true;
            this.usGrZctFaultLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctFaultLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctFaultLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrZctFaultLevel.Location = new System.Drawing.Point(465, 449);
            this.usGrZctFaultLevel.Margin = new System.Windows.Forms.Padding(0);
            this.usGrZctFaultLevel.MaximumRatio = 0.8F;
            this.usGrZctFaultLevel.Name = "usGrZctFaultLevel";
            this.usGrZctFaultLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrZctFaultLevel.Size = new System.Drawing.Size(121, 21);
            this.usGrZctFaultLevel.TabIndex = 119;
            this.usGrZctFaultLevel.Text = "Fault Threshold [A]";
            // 
            // usGrZctFaultDelay
            // 
            this.usGrZctFaultDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrZctFaultDelay.AllowNarrowSetWidth = true;
            this.usGrZctFaultDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctFaultDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctFaultDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrZctFaultDelay.Location = new System.Drawing.Point(684, 449);
            this.usGrZctFaultDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usGrZctFaultDelay.MaximumRatio = 0.8F;
            this.usGrZctFaultDelay.Name = "usGrZctFaultDelay";
            this.usGrZctFaultDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrZctFaultDelay.Size = new System.Drawing.Size(111, 21);
            this.usGrZctFaultDelay.TabIndex = 121;
            this.usGrZctFaultDelay.Text = "Fault Time Delay [sec]";
            // 
            // usGrZctStartup
            // 
            this.usGrZctStartup.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrZctStartup.AllowNarrowSetWidth = true;
            this.usGrZctStartup.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctStartup.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctStartup.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrZctStartup.Location = new System.Drawing.Point(465, 497);
            this.usGrZctStartup.Margin = new System.Windows.Forms.Padding(0);
            this.usGrZctStartup.MaximumRatio = 0.8F;
            this.usGrZctStartup.Name = "usGrZctStartup";
            this.usGrZctStartup.Offset = new System.Drawing.Point(1, 0);
            this.usGrZctStartup.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrZctStartup.Size = new System.Drawing.Size(121, 21);
            this.usGrZctStartup.TabIndex = 127;
            this.usGrZctStartup.Text = "Startup Blocking";
            // 
            // usGrZctStartupDelay
            // 
            this.usGrZctStartupDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrZctStartupDelay.AllowNarrowSetWidth = true;
            this.usGrZctStartupDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctStartupDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctStartupDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrZctStartupDelay.Location = new System.Drawing.Point(684, 497);
            this.usGrZctStartupDelay.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usGrZctStartupDelay.MaximumRatio = 0.8F;
            this.usGrZctStartupDelay.Name = "usGrZctStartupDelay";
            this.usGrZctStartupDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrZctStartupDelay.Size = new System.Drawing.Size(111, 21);
            this.usGrZctStartupDelay.TabIndex = 129;
            this.usGrZctStartupDelay.Text = "Startup Time Delay [sec]";
            // 
            // usGrZctAlarmEnable
            // 
            this.usGrZctAlarmEnable.Alignment = System.Drawing.StringAlignment.Near;
            this.usGrZctAlarmEnable.AllowNarrowSetWidth = true;
            this.usGrZctAlarmEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctAlarmEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usGrZctAlarmEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usGrZctAlarmEnable.Location = new System.Drawing.Point(684, 425);
            this.usGrZctAlarmEnable.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.usGrZctAlarmEnable.MaximumRatio = 0.8F;
            this.usGrZctAlarmEnable.Name = "usGrZctAlarmEnable";
            this.usGrZctAlarmEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usGrZctAlarmEnable.Size = new System.Drawing.Size(111, 21);
            this.usGrZctAlarmEnable.TabIndex = 117;
            this.usGrZctAlarmEnable.Text = "Alarm Function";
            // 
            // usTitleThr
            // 
            this.usTitleThr.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleThr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleThr.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleThr.Location = new System.Drawing.Point(10, 5);
            this.usTitleThr.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleThr.Name = "usTitleThr";
            this.usTitleThr.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleThr.Size = new System.Drawing.Size(436, 183);
            this.usTitleThr.TabIndex = 7;
            this.usTitleThr.Text = "THR: Thermal Relay";
            // 
            // usTitlePocr
            // 
            this.usTitlePocr.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePocr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePocr.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePocr.Location = new System.Drawing.Point(10, 367);
            this.usTitlePocr.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePocr.Name = "usTitlePocr";
            this.usTitlePocr.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePocr.Size = new System.Drawing.Size(436, 135);
            this.usTitlePocr.TabIndex = 49;
            this.usTitlePocr.Text = "POCR: Phase Out Current Relay";
            // 
            // usTitleJam
            // 
            this.usTitleJam.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleJam.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleJam.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleJam.Location = new System.Drawing.Point(456, 247);
            this.usTitleJam.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleJam.Name = "usTitleJam";
            this.usTitleJam.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleJam.Size = new System.Drawing.Size(437, 135);
            this.usTitleJam.TabIndex = 99;
            this.usTitleJam.Text = "JAM Relay";
            // 
            // usTitleUbcr
            // 
            this.usTitleUbcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleUbcr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleUbcr.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleUbcr.Location = new System.Drawing.Point(456, 5);
            this.usTitleUbcr.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleUbcr.Name = "usTitleUbcr";
            this.usTitleUbcr.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleUbcr.Size = new System.Drawing.Size(437, 135);
            this.usTitleUbcr.TabIndex = 73;
            this.usTitleUbcr.Text = "UBCR: Unbalance Current Relay";
            // 
            // usTitleGrct
            // 
            this.usTitleGrct.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleGrct.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleGrct.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleGrct.Location = new System.Drawing.Point(903, 102);
            this.usTitleGrct.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleGrct.Name = "usTitleGrct";
            this.usTitleGrct.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleGrct.Size = new System.Drawing.Size(425, 135);
            this.usTitleGrct.TabIndex = 131;
            this.usTitleGrct.Text = "GR[CT Sum]: Ground Current Relay (CT Sum)";
            // 
            // usTitleUcr
            // 
            this.usTitleUcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleUcr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleUcr.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleUcr.Location = new System.Drawing.Point(903, 247);
            this.usTitleUcr.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleUcr.Name = "usTitleUcr";
            this.usTitleUcr.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleUcr.Size = new System.Drawing.Size(425, 111);
            this.usTitleUcr.TabIndex = 148;
            this.usTitleUcr.Text = "UCR: Under Current Relay";
            // 
            // usTitlePsr
            // 
            this.usTitlePsr.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePsr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePsr.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePsr.Location = new System.Drawing.Point(10, 512);
            this.usTitlePsr.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePsr.Name = "usTitlePsr";
            this.usTitlePsr.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePsr.Size = new System.Drawing.Size(436, 87);
            this.usTitlePsr.TabIndex = 64;
            this.usTitlePsr.Text = "PSR: Phase Sequence Relay";
            // 
            // usTitleOcr
            // 
            this.usTitleOcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleOcr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleOcr.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleOcr.Location = new System.Drawing.Point(10, 198);
            this.usTitleOcr.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleOcr.Name = "usTitleOcr";
            this.usTitleOcr.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleOcr.Size = new System.Drawing.Size(436, 159);
            this.usTitleOcr.TabIndex = 30;
            this.usTitleOcr.Text = "OCR: Over Current Relay";
            // 
            // usTitleMisc
            // 
            this.usTitleMisc.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleMisc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleMisc.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleMisc.Location = new System.Drawing.Point(903, 5);
            this.usTitleMisc.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleMisc.Name = "usTitleMisc";
            this.usTitleMisc.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleMisc.Size = new System.Drawing.Size(425, 87);
            this.usTitleMisc.TabIndex = 0;
            this.usTitleMisc.Text = "Rating Current & Load Type";
            // 
            // usTitleLsr
            // 
            this.usTitleLsr.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLsr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLsr.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLsr.Location = new System.Drawing.Point(456, 150);
            this.usTitleLsr.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLsr.Name = "usTitleLsr";
            this.usTitleLsr.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLsr.Size = new System.Drawing.Size(437, 87);
            this.usTitleLsr.TabIndex = 90;
            this.usTitleLsr.Text = "LSR: Long Start Relay";
            // 
            // usTitleGrzct
            // 
            this.usTitleGrzct.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleGrzct.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleGrzct.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleGrzct.Location = new System.Drawing.Point(456, 392);
            this.usTitleGrzct.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleGrzct.Name = "usTitleGrzct";
            this.usTitleGrzct.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleGrzct.Size = new System.Drawing.Size(437, 135);
            this.usTitleGrzct.TabIndex = 114;
            this.usTitleGrzct.Text = "GR[ZCT]: Ground Current Relay (ZCT)";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1319, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(1338, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750";
            // 
            // cboOcrStartupBlock
            // 
            this.cboOcrStartupBlock.BackColor = System.Drawing.SystemColors.Window;
            this.cboOcrStartupBlock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOcrStartupBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOcrStartupBlock.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboOcrStartupBlock.FormattingEnabled = true;
            this.cboOcrStartupBlock.ItemHeight = 15;
            this.cboOcrStartupBlock.Location = new System.Drawing.Point(138, 303);
            this.cboOcrStartupBlock.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboOcrStartupBlock.Name = "cboOcrStartupBlock";
            this.cboOcrStartupBlock.Size = new System.Drawing.Size(90, 21);
            this.cboOcrStartupBlock.TabIndex = 44;
            // 
            // usOcrStartupBlock
            // 
            this.usOcrStartupBlock.Alignment = System.Drawing.StringAlignment.Near;
            this.usOcrStartupBlock.AllowNarrowSetWidth = true;
            this.usOcrStartupBlock.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrStartupBlock.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usOcrStartupBlock.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usOcrStartupBlock.Location = new System.Drawing.Point(19, 303);
            this.usOcrStartupBlock.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.usOcrStartupBlock.MaximumRatio = 0.8F;
            this.usOcrStartupBlock.Name = "usOcrStartupBlock";
            this.usOcrStartupBlock.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOcrStartupBlock.Size = new System.Drawing.Size(120, 21);
            this.usOcrStartupBlock.TabIndex = 43;
            this.usOcrStartupBlock.Text = "Startup Blocking";
            // 
            // UnitProtectionSubviewPC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "UnitProtectionSubviewPC";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1340, 636);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
