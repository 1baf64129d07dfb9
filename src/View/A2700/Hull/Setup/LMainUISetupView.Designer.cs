using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Hull.Setup
{
  public partial class LMainUISetupView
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
      this.utbRs485LedOnTimeLD = new LanvoNix.Presentation.UserTextBox();
      this.usRs485LedOnTimeLD = new LanvoNix.Presentation.UserLabel();
      this.utbRs485LedPeriodLD = new LanvoNix.Presentation.UserTextBox();
      this.usRs485LedPeriodLD = new LanvoNix.Presentation.UserLabel();
      this.utbModuleLedOnTimeLD = new LanvoNix.Presentation.UserTextBox();
      this.usModuleLedOnTimeLD = new LanvoNix.Presentation.UserLabel();
      this.utbModuleLedPeriodLD = new LanvoNix.Presentation.UserTextBox();
      this.usModuleLedPeriodLD = new LanvoNix.Presentation.UserLabel();
      this.utbEventLedOnTimeLD = new LanvoNix.Presentation.UserTextBox();
      this.usEventLedOnTimeLD = new LanvoNix.Presentation.UserLabel();
      this.utbEventLedPeriodLD = new LanvoNix.Presentation.UserTextBox();
      this.usEventLedPeriodLD = new LanvoNix.Presentation.UserLabel();
      this.utbRs485LedOnTimeLM = new LanvoNix.Presentation.UserTextBox();
      this.utbRs485LedPeriodLM = new LanvoNix.Presentation.UserTextBox();
      this.usRs485LedOnTimeLM = new LanvoNix.Presentation.UserLabel();
      this.utbDeviceLedOnTimeLM = new LanvoNix.Presentation.UserTextBox();
      this.usRs485LedPeriodLM = new LanvoNix.Presentation.UserLabel();
      this.utbDeviceLedPeriodLM = new LanvoNix.Presentation.UserTextBox();
      this.usDeviceLedOnTimeLM = new LanvoNix.Presentation.UserLabel();
      this.usDeviceLedPeriodLM = new LanvoNix.Presentation.UserLabel();
      this.usTitleLD = new LanvoNix.Presentation.UserGroupLabel();
      this.usTitleLM = new LanvoNix.Presentation.UserGroupLabel();
      this.usRight = new LanvoNix.Presentation.UserSideDock();
      this.usLeft = new LanvoNix.Presentation.UserSideDock();
      this.ubClose = new LanvoNix.Presentation.UserButtonExit();
      this.usTop = new LanvoNix.Presentation.UserMenuTitle();
      this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
      this.usApply = new LanvoNix.Presentation.UserButtonTrail();
      this.userLoading = new LanvoNix.Presentation.UserLoading();
      this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
      this.usReset = new LanvoNix.Presentation.UserButtonTrail();
      this.usBottom = new LanvoNix.Presentation.UserLabel();
      this.pBottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // utbRs485LedOnTimeLD
      // 
      this.utbRs485LedOnTimeLD.Alignment = System.Drawing.StringAlignment.Far;
      this.utbRs485LedOnTimeLD.BackColor = System.Drawing.SystemColors.Window;
      this.utbRs485LedOnTimeLD.DefaultText = "";
      this.utbRs485LedOnTimeLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbRs485LedOnTimeLD.Location = new System.Drawing.Point(459, 166);
      this.utbRs485LedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
      this.utbRs485LedOnTimeLD.Name = "utbRs485LedOnTimeLD";
      this.utbRs485LedOnTimeLD.ReadOnly = false;
      this.utbRs485LedOnTimeLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbRs485LedOnTimeLD.Size = new System.Drawing.Size(120, 22);
      this.utbRs485LedOnTimeLD.TabIndex = 17;
      // 
      // usRs485LedOnTimeLD
      // 
      this.usRs485LedOnTimeLD.Alignment = System.Drawing.StringAlignment.Near;
      this.usRs485LedOnTimeLD.AllowNarrowSetWidth = true;
      this.usRs485LedOnTimeLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usRs485LedOnTimeLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usRs485LedOnTimeLD.Location = new System.Drawing.Point(314, 166);
      this.usRs485LedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
      this.usRs485LedOnTimeLD.MaximumRatio = 0.95F;
      this.usRs485LedOnTimeLD.Name = "usRs485LedOnTimeLD";
      this.usRs485LedOnTimeLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usRs485LedOnTimeLD.Size = new System.Drawing.Size(145, 22);
      this.usRs485LedOnTimeLD.TabIndex = 16;
      this.usRs485LedOnTimeLD.Text = "RS485 LED on time [sec]";
      // 
      // utbRs485LedPeriodLD
      // 
      this.utbRs485LedPeriodLD.Alignment = System.Drawing.StringAlignment.Far;
      this.utbRs485LedPeriodLD.BackColor = System.Drawing.SystemColors.Window;
      this.utbRs485LedPeriodLD.DefaultText = "";
      this.utbRs485LedPeriodLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbRs485LedPeriodLD.Location = new System.Drawing.Point(166, 166);
      this.utbRs485LedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
      this.utbRs485LedPeriodLD.Name = "utbRs485LedPeriodLD";
      this.utbRs485LedPeriodLD.ReadOnly = false;
      this.utbRs485LedPeriodLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbRs485LedPeriodLD.Size = new System.Drawing.Size(120, 22);
      this.utbRs485LedPeriodLD.TabIndex = 15;
      // 
      // usRs485LedPeriodLD
      // 
      this.usRs485LedPeriodLD.Alignment = System.Drawing.StringAlignment.Near;
      this.usRs485LedPeriodLD.AllowNarrowSetWidth = true;
      this.usRs485LedPeriodLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usRs485LedPeriodLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usRs485LedPeriodLD.Location = new System.Drawing.Point(21, 166);
      this.usRs485LedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
      this.usRs485LedPeriodLD.MaximumRatio = 0.95F;
      this.usRs485LedPeriodLD.Name = "usRs485LedPeriodLD";
      this.usRs485LedPeriodLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usRs485LedPeriodLD.Size = new System.Drawing.Size(145, 22);
      this.usRs485LedPeriodLD.TabIndex = 14;
      this.usRs485LedPeriodLD.Text = "RS485 LED period [sec]";
      // 
      // utbModuleLedOnTimeLD
      // 
      this.utbModuleLedOnTimeLD.Alignment = System.Drawing.StringAlignment.Far;
      this.utbModuleLedOnTimeLD.BackColor = System.Drawing.SystemColors.Window;
      this.utbModuleLedOnTimeLD.DefaultText = "";
      this.utbModuleLedOnTimeLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbModuleLedOnTimeLD.Location = new System.Drawing.Point(459, 216);
      this.utbModuleLedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
      this.utbModuleLedOnTimeLD.Name = "utbModuleLedOnTimeLD";
      this.utbModuleLedOnTimeLD.ReadOnly = false;
      this.utbModuleLedOnTimeLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbModuleLedOnTimeLD.Size = new System.Drawing.Size(120, 22);
      this.utbModuleLedOnTimeLD.TabIndex = 25;
      // 
      // usModuleLedOnTimeLD
      // 
      this.usModuleLedOnTimeLD.Alignment = System.Drawing.StringAlignment.Near;
      this.usModuleLedOnTimeLD.AllowNarrowSetWidth = true;
      this.usModuleLedOnTimeLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usModuleLedOnTimeLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usModuleLedOnTimeLD.Location = new System.Drawing.Point(314, 216);
      this.usModuleLedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
      this.usModuleLedOnTimeLD.MaximumRatio = 0.95F;
      this.usModuleLedOnTimeLD.Name = "usModuleLedOnTimeLD";
      this.usModuleLedOnTimeLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usModuleLedOnTimeLD.Size = new System.Drawing.Size(145, 22);
      this.usModuleLedOnTimeLD.TabIndex = 24;
      this.usModuleLedOnTimeLD.Text = "MODULE LED on time [sec]";
      // 
      // utbModuleLedPeriodLD
      // 
      this.utbModuleLedPeriodLD.Alignment = System.Drawing.StringAlignment.Far;
      this.utbModuleLedPeriodLD.BackColor = System.Drawing.SystemColors.Window;
      this.utbModuleLedPeriodLD.DefaultText = "";
      this.utbModuleLedPeriodLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbModuleLedPeriodLD.Location = new System.Drawing.Point(166, 216);
      this.utbModuleLedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
      this.utbModuleLedPeriodLD.Name = "utbModuleLedPeriodLD";
      this.utbModuleLedPeriodLD.ReadOnly = false;
      this.utbModuleLedPeriodLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbModuleLedPeriodLD.Size = new System.Drawing.Size(120, 22);
      this.utbModuleLedPeriodLD.TabIndex = 23;
      // 
      // usModuleLedPeriodLD
      // 
      this.usModuleLedPeriodLD.Alignment = System.Drawing.StringAlignment.Near;
      this.usModuleLedPeriodLD.AllowNarrowSetWidth = true;
      this.usModuleLedPeriodLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usModuleLedPeriodLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usModuleLedPeriodLD.Location = new System.Drawing.Point(21, 216);
      this.usModuleLedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
      this.usModuleLedPeriodLD.MaximumRatio = 0.95F;
      this.usModuleLedPeriodLD.Name = "usModuleLedPeriodLD";
      this.usModuleLedPeriodLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usModuleLedPeriodLD.Size = new System.Drawing.Size(145, 22);
      this.usModuleLedPeriodLD.TabIndex = 22;
      this.usModuleLedPeriodLD.Text = "MODULE LED period [sec]";
      // 
      // utbEventLedOnTimeLD
      // 
      this.utbEventLedOnTimeLD.Alignment = System.Drawing.StringAlignment.Far;
      this.utbEventLedOnTimeLD.BackColor = System.Drawing.SystemColors.Window;
      this.utbEventLedOnTimeLD.DefaultText = "";
      this.utbEventLedOnTimeLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbEventLedOnTimeLD.Location = new System.Drawing.Point(459, 191);
      this.utbEventLedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
      this.utbEventLedOnTimeLD.Name = "utbEventLedOnTimeLD";
      this.utbEventLedOnTimeLD.ReadOnly = false;
      this.utbEventLedOnTimeLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbEventLedOnTimeLD.Size = new System.Drawing.Size(120, 22);
      this.utbEventLedOnTimeLD.TabIndex = 21;
      // 
      // usEventLedOnTimeLD
      // 
      this.usEventLedOnTimeLD.Alignment = System.Drawing.StringAlignment.Near;
      this.usEventLedOnTimeLD.AllowNarrowSetWidth = true;
      this.usEventLedOnTimeLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usEventLedOnTimeLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usEventLedOnTimeLD.Location = new System.Drawing.Point(314, 191);
      this.usEventLedOnTimeLD.Margin = new System.Windows.Forms.Padding(0);
      this.usEventLedOnTimeLD.MaximumRatio = 0.95F;
      this.usEventLedOnTimeLD.Name = "usEventLedOnTimeLD";
      this.usEventLedOnTimeLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usEventLedOnTimeLD.Size = new System.Drawing.Size(145, 22);
      this.usEventLedOnTimeLD.TabIndex = 20;
      this.usEventLedOnTimeLD.Text = "EVENT LED on time [sec]";
      // 
      // utbEventLedPeriodLD
      // 
      this.utbEventLedPeriodLD.Alignment = System.Drawing.StringAlignment.Far;
      this.utbEventLedPeriodLD.BackColor = System.Drawing.SystemColors.Window;
      this.utbEventLedPeriodLD.DefaultText = "";
      this.utbEventLedPeriodLD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbEventLedPeriodLD.Location = new System.Drawing.Point(166, 191);
      this.utbEventLedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
      this.utbEventLedPeriodLD.Name = "utbEventLedPeriodLD";
      this.utbEventLedPeriodLD.ReadOnly = false;
      this.utbEventLedPeriodLD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbEventLedPeriodLD.Size = new System.Drawing.Size(120, 22);
      this.utbEventLedPeriodLD.TabIndex = 19;
      // 
      // usEventLedPeriodLD
      // 
      this.usEventLedPeriodLD.Alignment = System.Drawing.StringAlignment.Near;
      this.usEventLedPeriodLD.AllowNarrowSetWidth = true;
      this.usEventLedPeriodLD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usEventLedPeriodLD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usEventLedPeriodLD.Location = new System.Drawing.Point(21, 191);
      this.usEventLedPeriodLD.Margin = new System.Windows.Forms.Padding(0);
      this.usEventLedPeriodLD.MaximumRatio = 0.95F;
      this.usEventLedPeriodLD.Name = "usEventLedPeriodLD";
      this.usEventLedPeriodLD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usEventLedPeriodLD.Size = new System.Drawing.Size(145, 22);
      this.usEventLedPeriodLD.TabIndex = 18;
      this.usEventLedPeriodLD.Text = "EVENT LED period [sec]";
      // 
      // utbRs485LedOnTimeLM
      // 
      this.utbRs485LedOnTimeLM.Alignment = System.Drawing.StringAlignment.Far;
      this.utbRs485LedOnTimeLM.BackColor = System.Drawing.SystemColors.Window;
      this.utbRs485LedOnTimeLM.DefaultText = "";
      this.utbRs485LedOnTimeLM.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbRs485LedOnTimeLM.Location = new System.Drawing.Point(459, 92);
      this.utbRs485LedOnTimeLM.Margin = new System.Windows.Forms.Padding(0);
      this.utbRs485LedOnTimeLM.Name = "utbRs485LedOnTimeLM";
      this.utbRs485LedOnTimeLM.ReadOnly = false;
      this.utbRs485LedOnTimeLM.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbRs485LedOnTimeLM.Size = new System.Drawing.Size(120, 22);
      this.utbRs485LedOnTimeLM.TabIndex = 12;
      // 
      // utbRs485LedPeriodLM
      // 
      this.utbRs485LedPeriodLM.Alignment = System.Drawing.StringAlignment.Far;
      this.utbRs485LedPeriodLM.BackColor = System.Drawing.SystemColors.Window;
      this.utbRs485LedPeriodLM.DefaultText = "";
      this.utbRs485LedPeriodLM.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbRs485LedPeriodLM.Location = new System.Drawing.Point(166, 92);
      this.utbRs485LedPeriodLM.Margin = new System.Windows.Forms.Padding(0);
      this.utbRs485LedPeriodLM.Name = "utbRs485LedPeriodLM";
      this.utbRs485LedPeriodLM.ReadOnly = false;
      this.utbRs485LedPeriodLM.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbRs485LedPeriodLM.Size = new System.Drawing.Size(120, 22);
      this.utbRs485LedPeriodLM.TabIndex = 10;
      // 
      // usRs485LedOnTimeLM
      // 
      this.usRs485LedOnTimeLM.Alignment = System.Drawing.StringAlignment.Near;
      this.usRs485LedOnTimeLM.AllowNarrowSetWidth = true;
      this.usRs485LedOnTimeLM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usRs485LedOnTimeLM.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usRs485LedOnTimeLM.Location = new System.Drawing.Point(314, 92);
      this.usRs485LedOnTimeLM.Margin = new System.Windows.Forms.Padding(0);
      this.usRs485LedOnTimeLM.MaximumRatio = 0.95F;
      this.usRs485LedOnTimeLM.Name = "usRs485LedOnTimeLM";
      this.usRs485LedOnTimeLM.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usRs485LedOnTimeLM.Size = new System.Drawing.Size(145, 22);
      this.usRs485LedOnTimeLM.TabIndex = 11;
      this.usRs485LedOnTimeLM.Text = "RS485 LED on time [sec]";
      // 
      // utbDeviceLedOnTimeLM
      // 
      this.utbDeviceLedOnTimeLM.Alignment = System.Drawing.StringAlignment.Far;
      this.utbDeviceLedOnTimeLM.BackColor = System.Drawing.SystemColors.Window;
      this.utbDeviceLedOnTimeLM.DefaultText = "";
      this.utbDeviceLedOnTimeLM.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbDeviceLedOnTimeLM.Location = new System.Drawing.Point(459, 67);
      this.utbDeviceLedOnTimeLM.Margin = new System.Windows.Forms.Padding(0);
      this.utbDeviceLedOnTimeLM.Name = "utbDeviceLedOnTimeLM";
      this.utbDeviceLedOnTimeLM.ReadOnly = false;
      this.utbDeviceLedOnTimeLM.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbDeviceLedOnTimeLM.Size = new System.Drawing.Size(120, 22);
      this.utbDeviceLedOnTimeLM.TabIndex = 8;
      // 
      // usRs485LedPeriodLM
      // 
      this.usRs485LedPeriodLM.Alignment = System.Drawing.StringAlignment.Near;
      this.usRs485LedPeriodLM.AllowNarrowSetWidth = true;
      this.usRs485LedPeriodLM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usRs485LedPeriodLM.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usRs485LedPeriodLM.Location = new System.Drawing.Point(21, 92);
      this.usRs485LedPeriodLM.Margin = new System.Windows.Forms.Padding(0);
      this.usRs485LedPeriodLM.MaximumRatio = 0.95F;
      this.usRs485LedPeriodLM.Name = "usRs485LedPeriodLM";
      this.usRs485LedPeriodLM.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usRs485LedPeriodLM.Size = new System.Drawing.Size(145, 22);
      this.usRs485LedPeriodLM.TabIndex = 9;
      this.usRs485LedPeriodLM.Text = "RS485 LED period [sec]";
      // 
      // utbDeviceLedPeriodLM
      // 
      this.utbDeviceLedPeriodLM.Alignment = System.Drawing.StringAlignment.Far;
      this.utbDeviceLedPeriodLM.BackColor = System.Drawing.SystemColors.Window;
      this.utbDeviceLedPeriodLM.DefaultText = "";
      this.utbDeviceLedPeriodLM.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.utbDeviceLedPeriodLM.Location = new System.Drawing.Point(166, 67);
      this.utbDeviceLedPeriodLM.Margin = new System.Windows.Forms.Padding(0);
      this.utbDeviceLedPeriodLM.Name = "utbDeviceLedPeriodLM";
      this.utbDeviceLedPeriodLM.ReadOnly = false;
      this.utbDeviceLedPeriodLM.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.utbDeviceLedPeriodLM.Size = new System.Drawing.Size(120, 22);
      this.utbDeviceLedPeriodLM.TabIndex = 6;
      // 
      // usDeviceLedOnTimeLM
      // 
      this.usDeviceLedOnTimeLM.Alignment = System.Drawing.StringAlignment.Near;
      this.usDeviceLedOnTimeLM.AllowNarrowSetWidth = true;
      this.usDeviceLedOnTimeLM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usDeviceLedOnTimeLM.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usDeviceLedOnTimeLM.Location = new System.Drawing.Point(314, 67);
      this.usDeviceLedOnTimeLM.Margin = new System.Windows.Forms.Padding(0);
      this.usDeviceLedOnTimeLM.MaximumRatio = 0.95F;
      this.usDeviceLedOnTimeLM.Name = "usDeviceLedOnTimeLM";
      this.usDeviceLedOnTimeLM.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDeviceLedOnTimeLM.Size = new System.Drawing.Size(145, 22);
      this.usDeviceLedOnTimeLM.TabIndex = 7;
      this.usDeviceLedOnTimeLM.Text = "DEVICE LED on time [sec]";
      // 
      // usDeviceLedPeriodLM
      // 
      this.usDeviceLedPeriodLM.Alignment = System.Drawing.StringAlignment.Near;
      this.usDeviceLedPeriodLM.AllowNarrowSetWidth = true;
      this.usDeviceLedPeriodLM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usDeviceLedPeriodLM.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.usDeviceLedPeriodLM.Location = new System.Drawing.Point(21, 67);
      this.usDeviceLedPeriodLM.Margin = new System.Windows.Forms.Padding(0);
      this.usDeviceLedPeriodLM.MaximumRatio = 0.95F;
      this.usDeviceLedPeriodLM.Name = "usDeviceLedPeriodLM";
      this.usDeviceLedPeriodLM.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
      this.usDeviceLedPeriodLM.Size = new System.Drawing.Size(145, 22);
      this.usDeviceLedPeriodLM.TabIndex = 5;
      this.usDeviceLedPeriodLM.Text = "DEVICE LED period [sec]";
      // 
      // usTitleLD
      // 
      this.usTitleLD.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitleLD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitleLD.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitleLD.Location = new System.Drawing.Point(12, 133);
      this.usTitleLD.Margin = new System.Windows.Forms.Padding(5);
      this.usTitleLD.Name = "usTitleLD";
      this.usTitleLD.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitleLD.Size = new System.Drawing.Size(576, 114);
      this.usTitleLD.TabIndex = 13;
      this.usTitleLD.Text = "Daldadex 2750LD User Interface";
      // 
      // usTitleLM
      // 
      this.usTitleLM.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitleLM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitleLM.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitleLM.Location = new System.Drawing.Point(12, 34);
      this.usTitleLM.Margin = new System.Windows.Forms.Padding(5);
      this.usTitleLM.Name = "usTitleLM";
      this.usTitleLM.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitleLM.Size = new System.Drawing.Size(576, 89);
      this.usTitleLM.TabIndex = 4;
      this.usTitleLM.Text = "Daldadex 2750LM User Interface";
      // 
      // usRight
      // 
      this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
      this.usRight.Location = new System.Drawing.Point(590, 24);
      this.usRight.Margin = new System.Windows.Forms.Padding(0);
      this.usRight.Name = "usRight";
      this.usRight.Size = new System.Drawing.Size(10, 233);
      this.usRight.TabIndex = 3;
      // 
      // usLeft
      // 
      this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
      this.usLeft.Location = new System.Drawing.Point(0, 24);
      this.usLeft.Margin = new System.Windows.Forms.Padding(0);
      this.usLeft.Name = "usLeft";
      this.usLeft.Size = new System.Drawing.Size(10, 233);
      this.usLeft.TabIndex = 2;
      // 
      // ubClose
      // 
      this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubClose.BackColor = System.Drawing.Color.White;
      this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ubClose.IsContents = true;
      this.ubClose.Location = new System.Drawing.Point(581, 4);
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
      this.usTop.Size = new System.Drawing.Size(600, 24);
      this.usTop.TabIndex = 0;
      this.usTop.Text = "User Interface Setup — Local Control Unit";
      // 
      // pBottom
      // 
      this.pBottom.Controls.Add(this.usApply);
      this.pBottom.Controls.Add(this.userLoading);
      this.pBottom.Controls.Add(this.ubCompare);
      this.pBottom.Controls.Add(this.usReset);
      this.pBottom.Controls.Add(this.usBottom);
      this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pBottom.Location = new System.Drawing.Point(0, 257);
      this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
      this.pBottom.Name = "pBottom";
      this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
      this.pBottom.Size = new System.Drawing.Size(600, 48);
      this.pBottom.TabIndex = 26;
      // 
      // usApply
      // 
      this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.usApply.Image = null;
      this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
      this.usApply.Location = new System.Drawing.Point(452, 7);
      this.usApply.Name = "usApply";
      this.usApply.Size = new System.Drawing.Size(65, 22);
      this.usApply.TabIndex = 2;
      this.usApply.Text = "Apply";
      this.usApply.Click += new System.EventHandler(this.UsApply_Click);
      // 
      // userLoading
      // 
      this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.userLoading.ForeColor = System.Drawing.Color.White;
      this.userLoading.IsActive = true;
      this.userLoading.Location = new System.Drawing.Point(424, 7);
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
      this.ubCompare.TabIndex = 0;
      this.ubCompare.Text = "Compare";
      this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
      // 
      // usReset
      // 
      this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.usReset.Image = null;
      this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
      this.usReset.Location = new System.Drawing.Point(523, 7);
      this.usReset.Name = "usReset";
      this.usReset.Size = new System.Drawing.Size(65, 22);
      this.usReset.TabIndex = 3;
      this.usReset.Text = "Refresh";
      this.usReset.Click += new System.EventHandler(this.UsReset_Click);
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
      this.usBottom.Size = new System.Drawing.Size(576, 15);
      this.usBottom.TabIndex = 4;
      // 
      // LMainUISetupView
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.utbRs485LedOnTimeLD);
      this.Controls.Add(this.usRs485LedOnTimeLD);
      this.Controls.Add(this.utbRs485LedPeriodLD);
      this.Controls.Add(this.usRs485LedPeriodLD);
      this.Controls.Add(this.utbModuleLedOnTimeLD);
      this.Controls.Add(this.usModuleLedOnTimeLD);
      this.Controls.Add(this.utbModuleLedPeriodLD);
      this.Controls.Add(this.usModuleLedPeriodLD);
      this.Controls.Add(this.utbEventLedOnTimeLD);
      this.Controls.Add(this.usEventLedOnTimeLD);
      this.Controls.Add(this.utbEventLedPeriodLD);
      this.Controls.Add(this.usEventLedPeriodLD);
      this.Controls.Add(this.utbRs485LedOnTimeLM);
      this.Controls.Add(this.utbRs485LedPeriodLM);
      this.Controls.Add(this.usRs485LedOnTimeLM);
      this.Controls.Add(this.utbDeviceLedOnTimeLM);
      this.Controls.Add(this.usRs485LedPeriodLM);
      this.Controls.Add(this.utbDeviceLedPeriodLM);
      this.Controls.Add(this.usDeviceLedOnTimeLM);
      this.Controls.Add(this.usDeviceLedPeriodLM);
      this.Controls.Add(this.usTitleLD);
      this.Controls.Add(this.usTitleLM);
      this.Controls.Add(this.usRight);
      this.Controls.Add(this.usLeft);
      this.Controls.Add(this.ubClose);
      this.Controls.Add(this.usTop);
      this.Controls.Add(this.pBottom);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
      this.Name = "LMainUISetupView";
      this.Size = new System.Drawing.Size(600, 305);
      this.pBottom.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private UserTextBox utbRs485LedOnTimeLD;
    private UserLabel usRs485LedOnTimeLD;
    private UserTextBox utbRs485LedPeriodLD;
    private UserLabel usRs485LedPeriodLD;
    private UserTextBox utbModuleLedOnTimeLD;
    private UserLabel usModuleLedOnTimeLD;
    private UserTextBox utbModuleLedPeriodLD;
    private UserLabel usModuleLedPeriodLD;
    private UserTextBox utbEventLedOnTimeLD;
    private UserLabel usEventLedOnTimeLD;
    private UserTextBox utbEventLedPeriodLD;
    private UserLabel usEventLedPeriodLD;
    private UserTextBox utbRs485LedOnTimeLM;
    private UserTextBox utbRs485LedPeriodLM;
    private UserLabel usRs485LedOnTimeLM;
    private UserTextBox utbDeviceLedOnTimeLM;
    private UserLabel usRs485LedPeriodLM;
    private UserTextBox utbDeviceLedPeriodLM;
    private UserLabel usDeviceLedOnTimeLM;
    private UserLabel usDeviceLedPeriodLM;
    private UserGroupLabel usTitleLD;
    private UserGroupLabel usTitleLM;
    private UserSideDock usLeft;
    private UserSideDock usRight;
    private UserButtonExit ubClose;
    private UserMenuTitle usTop;
    private LanvoNix.Presentation.A2700.PanelTrail pBottom;
    private UserButtonTrail usApply;
    private UserLoading userLoading;
    private UserButtonTrail ubCompare;
    private UserButtonTrail usReset;
    private UserLabel usBottom;
  }
}
