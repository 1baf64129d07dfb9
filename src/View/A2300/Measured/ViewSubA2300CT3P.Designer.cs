using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured
{
    partial class ViewSubA2300CT3P
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pQuick = new Panel();
            this.userShapeSplit6 = new UserLabelUnderline();
            this.cboModeAndPhase = new ComboBox();
            this.cboCurrentDirection = new ComboBox();
            this.usPhaseOrder = new UserLabelUnderline();
            this.cboPhaseOrder = new ComboBox();
            this.btnQuick = new UserButtonSide();
            this.pQuick2nd = new Panel();
            this.usRecordPath = new UserShape();
            this.btnRecordStop = new UserButtonSide();
            this.btnRecord = new UserButtonSide();
            this.usModeAndPhase = new UserLabelUnderline();
            this.sfd = new SaveFileDialog();
            this.uqSE = new UserLabelQuintuple();
            this.uqQE = new UserLabelQuintuple();
            this.uqPE = new UserLabelQuintuple();
            this.ulHeaderIDmd = new UserLabelQuintuple();
            this.ulHeaderPDmd = new UserLabelQuintuple();
            this.uqIDemand = new UserLabelQuintuple();
            this.ulHeaderP = new UserLabelQuintuple();
            this.uqPDemand = new UserLabelQuintuple();
            this.uqILeakageOver = new UserLabelQuintuple();
            this.uqIResidual = new UserLabelQuintuple();
            this.uqILeakage = new UserLabelQuintuple();
            this.uqK = new UserLabelQuintuple();
            this.ulHeaderICrest = new UserLabelQuintuple();
            this.uqCrest = new UserLabelQuintuple();
            this.uqIUnbal = new UserLabelQuintuple();
            this.uqIPhasorY = new UserLabelQuintuple();
            this.uqIPhasorX = new UserLabelQuintuple();
            this.uqITdd = new UserLabelQuintuple();
            this.uqIThd = new UserLabelQuintuple();
            this.uqPfState = new UserLabelQuintuple();
            this.uqPF = new UserLabelQuintuple();
            this.uqS = new UserLabelQuintuple();
            this.uqQ = new UserLabelQuintuple();
            this.uqP = new UserLabelQuintuple();
            this.uqIFund = new UserLabelQuintuple();
            this.uqI = new UserLabelQuintuple();
            this.userLabelQuintuple6 = new UserLabelQuintuple();
            this.userLabelQuintuple1 = new UserLabelQuintuple();
            this.ulHeaderI = new UserLabelQuintuple();
            this.ulHeaderV = new UserLabelQuintuple();
            this.usGroup = new UserShape();
            this.usGroupUnits = new UserShape();
            this.usTop = new UserMenuTitle();
            this.ubClose = new UserButtonSide();
            this.pQuick.SuspendLayout();
            this.pQuick2nd.SuspendLayout();
            this.SuspendLayout();
            // 
            // pQuick
            // 
            this.pQuick.Controls.Add(this.userShapeSplit6);
            this.pQuick.Controls.Add(this.cboModeAndPhase);
            this.pQuick.Controls.Add(this.cboCurrentDirection);
            this.pQuick.Controls.Add(this.usPhaseOrder);
            this.pQuick.Controls.Add(this.cboPhaseOrder);
            this.pQuick.Controls.Add(this.btnQuick);
            this.pQuick.Controls.Add(this.pQuick2nd);
            this.pQuick.Controls.Add(this.usModeAndPhase);
            this.pQuick.Location = new Point(394, 22);
            this.pQuick.Margin = new Padding(1);
            this.pQuick.Name = "pQuick";
            this.pQuick.Size = new Size(297, 67);
            this.pQuick.TabIndex = 34;
            // 
            // userShapeSplit6
            // 
            this.userShapeSplit6.Alignment = StringAlignment.Near;
            this.userShapeSplit6.AllowNarrowSetWidth = true;
            this.userShapeSplit6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userShapeSplit6.BackColorAlternative = SystemColors.Window;
            this.userShapeSplit6.Enabled = false;
            this.userShapeSplit6.Font = new Font("Segoe UI", 9F);
            this.userShapeSplit6.ForeColor = Color.FromArgb(92, 71, 118);
            this.userShapeSplit6.Location = new Point(6, 0);
            this.userShapeSplit6.Margin = new Padding(3, 17, 3, 1);
            this.userShapeSplit6.MaximumRatio = 0.9F;
            this.userShapeSplit6.Name = "userShapeSplit6";
            this.userShapeSplit6.Offset = new Point(1, 0);
            this.userShapeSplit6.Size = new Size(90, 20);
            this.userShapeSplit6.TabIndex = 1;
            this.userShapeSplit6.Text = "Current Direction";
            // 
            // cboModeAndPhase
            // 
            this.cboModeAndPhase.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboModeAndPhase.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboModeAndPhase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboModeAndPhase.FlatStyle = FlatStyle.System;
            this.cboModeAndPhase.Font = new Font("Segoe UI", 9F);
            this.cboModeAndPhase.ForeColor = Color.FromArgb(92, 71, 118);
            this.cboModeAndPhase.FormattingEnabled = true;
            this.cboModeAndPhase.ItemHeight = 14;
            this.cboModeAndPhase.Location = new Point(97, 44);
            this.cboModeAndPhase.Margin = new Padding(3, 1, 3, 1);
            this.cboModeAndPhase.Name = "cboModeAndPhase";
            this.cboModeAndPhase.Size = new Size(71, 20);
            this.cboModeAndPhase.TabIndex = 6;
            this.cboModeAndPhase.Validated += new System.EventHandler(this.CboModeAndPhase_Validated);
            // 
            // cboCurrentDirection
            // 
            this.cboCurrentDirection.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboCurrentDirection.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboCurrentDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrentDirection.FlatStyle = FlatStyle.System;
            this.cboCurrentDirection.Font = new Font("Segoe UI", 8F);
            this.cboCurrentDirection.ForeColor = Color.FromArgb(92, 71, 118);
            this.cboCurrentDirection.FormattingEnabled = true;
            this.cboCurrentDirection.ItemHeight = 14;
            this.cboCurrentDirection.Location = new Point(97, 0);
            this.cboCurrentDirection.Margin = new Padding(3, 1, 3, 1);
            this.cboCurrentDirection.Name = "cboCurrentDirection";
            this.cboCurrentDirection.Size = new Size(71, 20);
            this.cboCurrentDirection.TabIndex = 2;
            this.cboCurrentDirection.Validated += new System.EventHandler(this.CboCurrentDirection_Validated);
            // 
            // usPhaseOrder
            // 
            this.usPhaseOrder.Alignment = StringAlignment.Near;
            this.usPhaseOrder.AllowNarrowSetWidth = true;
            this.usPhaseOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usPhaseOrder.BackColorAlternative = SystemColors.Window;
            this.usPhaseOrder.Font = new Font("Segoe UI", 9F);
            this.usPhaseOrder.ForeColor = Color.FromArgb(92, 71, 118);
            this.usPhaseOrder.Location = new Point(6, 22);
            this.usPhaseOrder.Margin = new Padding(3, 17, 3, 1);
            this.usPhaseOrder.MaximumRatio = 0.9F;
            this.usPhaseOrder.Name = "usPhaseOrder";
            this.usPhaseOrder.Offset = new Point(1, 0);
            this.usPhaseOrder.Size = new Size(90, 20);
            this.usPhaseOrder.TabIndex = 3;
            this.usPhaseOrder.Text = "Phase Sequence";
            // 
            // cboPhaseOrder
            // 
            this.cboPhaseOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboPhaseOrder.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboPhaseOrder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPhaseOrder.FlatStyle = FlatStyle.System;
            this.cboPhaseOrder.ForeColor = Color.FromArgb(92, 71, 118);
            this.cboPhaseOrder.FormattingEnabled = true;
            this.cboPhaseOrder.ItemHeight = 14;
            this.cboPhaseOrder.Location = new Point(97, 22);
            this.cboPhaseOrder.Margin = new Padding(3, 1, 3, 1);
            this.cboPhaseOrder.Name = "cboPhaseOrder";
            this.cboPhaseOrder.Size = new Size(71, 20);
            this.cboPhaseOrder.TabIndex = 4;
            this.cboPhaseOrder.Validated += new System.EventHandler(this.CboPhaseOrder_Validated);
            // 
            // btnQuick
            // 
            this.btnQuick.AllowNarrowSetWidth = true;
            this.btnQuick.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnQuick.BackColor = Color.FromArgb(204, 193, 218);
            this.btnQuick.BorderCorner = 0;
            this.btnQuick.BorderWidth = 0;
            this.btnQuick.ForeColor = Color.FromArgb(92, 71, 118);
            this.btnQuick.Location = new Point(170, 0);
            this.btnQuick.Name = "btnQuick";
            this.btnQuick.Padding = new Padding(0, 2, 0, 0);
            this.btnQuick.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.btnQuick.Size = new Size(60, 20);
            this.btnQuick.TabIndex = 7;
            this.btnQuick.TabStop = false;
            this.btnQuick.Text = "Apply";
            this.btnQuick.Click += new System.EventHandler(this.BtnQuick_Click);
            // 
            // pQuick2nd
            // 
            this.pQuick2nd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pQuick2nd.Controls.Add(this.usRecordPath);
            this.pQuick2nd.Controls.Add(this.btnRecordStop);
            this.pQuick2nd.Controls.Add(this.btnRecord);
            this.pQuick2nd.Location = new Point(170, 0);
            this.pQuick2nd.Margin = new Padding(1);
            this.pQuick2nd.Name = "pQuick2nd";
            this.pQuick2nd.Size = new Size(122, 64);
            this.pQuick2nd.TabIndex = 0;
            // 
            // usRecordPath
            // 
            this.usRecordPath.Alignment = StringAlignment.Far;
            this.usRecordPath.AllowNarrowSetWidth = true;
            this.usRecordPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.usRecordPath.CustomObject = null;
            this.usRecordPath.Enabled = false;
            this.usRecordPath.Font = new Font("Segoe UI", 8F);
            this.usRecordPath.ForeColor = Color.FromArgb(140, 56, 54);
            this.usRecordPath.Location = new Point(1, 45);
            this.usRecordPath.Margin = new Padding(3, 9, 3, 1);
            this.usRecordPath.Name = "usRecordPath";
            this.usRecordPath.Offset = new Point(1, 0);
            this.usRecordPath.Padding = new Padding(2, 0, 2, 0);
            this.usRecordPath.Shape = UserShape.ShapeType.Label;
            this.usRecordPath.Size = new Size(119, 18);
            this.usRecordPath.TabIndex = 2;
            this.usRecordPath.Text = "filename.csv";
            this.usRecordPath.Visible = false;
            // 
            // btnRecordStop
            // 
            this.btnRecordStop.AllowNarrowSetWidth = true;
            this.btnRecordStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRecordStop.BackColor = Color.FromArgb(230, 185, 184);
            this.btnRecordStop.BorderCorner = 0;
            this.btnRecordStop.BorderWidth = 0;
            this.btnRecordStop.Enabled = false;
            this.btnRecordStop.ForeColor = Color.FromArgb(140, 56, 54);
            this.btnRecordStop.Location = new Point(62, 22);
            this.btnRecordStop.Name = "btnRecordStop";
            this.btnRecordStop.Padding = new Padding(0, 2, 0, 0);
            this.btnRecordStop.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.btnRecordStop.Size = new Size(60, 20);
            this.btnRecordStop.TabIndex = 1;
            this.btnRecordStop.TabStop = false;
            this.btnRecordStop.Text = "Stop";
            this.btnRecordStop.Click += new System.EventHandler(this.BtnRecordStop_Click);
            // 
            // btnRecord
            // 
            this.btnRecord.AllowNarrowSetWidth = true;
            this.btnRecord.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRecord.BackColor = Color.FromArgb(230, 185, 184);
            this.btnRecord.BorderCorner = 0;
            this.btnRecord.BorderWidth = 0;
            this.btnRecord.ForeColor = Color.FromArgb(140, 56, 54);
            this.btnRecord.Location = new Point(62, 0);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Padding = new Padding(0, 2, 0, 0);
            this.btnRecord.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.btnRecord.Size = new Size(60, 20);
            this.btnRecord.TabIndex = 0;
            this.btnRecord.TabStop = false;
            this.btnRecord.Text = "Record";
            this.btnRecord.Click += new System.EventHandler(this.BtnRecord_Click);
            // 
            // usModeAndPhase
            // 
            this.usModeAndPhase.Alignment = StringAlignment.Near;
            this.usModeAndPhase.AllowNarrowSetWidth = true;
            this.usModeAndPhase.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usModeAndPhase.BackColorAlternative = SystemColors.Window;
            this.usModeAndPhase.Font = new Font("Segoe UI", 9F);
            this.usModeAndPhase.ForeColor = Color.FromArgb(92, 71, 118);
            this.usModeAndPhase.Location = new Point(6, 44);
            this.usModeAndPhase.Margin = new Padding(3, 1, 3, 1);
            this.usModeAndPhase.MaximumRatio = 0.9F;
            this.usModeAndPhase.Name = "usModeAndPhase";
            this.usModeAndPhase.Offset = new Point(1, 0);
            this.usModeAndPhase.Size = new Size(85, 20);
            this.usModeAndPhase.TabIndex = 5;
            this.usModeAndPhase.Text = "Mode & Phase";
            // 
            // uqSE
            // 
            this.uqSE.Alignment = StringAlignment.Far;
            this.uqSE.AllowNarrowSetWidth = true;
            this.uqSE.BackColor = Color.FromArgb(235, 240, 247);
            this.uqSE.BackColor1 = Color.Empty;
            this.uqSE.BackColor2 = SystemColors.Window;
            this.uqSE.BackColor3 = SystemColors.Window;
            this.uqSE.BackColor4 = SystemColors.Window;
            this.uqSE.BackColor5 = SystemColors.Window;
            this.uqSE.BackColorAlternative = SystemColors.Window;
            this.uqSE.ColCount = 4;
            this.uqSE.ColHeaderWidth = 110;
            this.uqSE.Font = new Font("Segoe UI", 9F);
            this.uqSE.ForeColor1 = Color.Empty;
            this.uqSE.ForeColor2 = Color.Empty;
            this.uqSE.ForeColor3 = Color.Empty;
            this.uqSE.ForeColor4 = Color.Empty;
            this.uqSE.ForeColor5 = Color.Empty;
            this.uqSE.IsSplit = true;
            this.uqSE.Location = new Point(281, 311);
            this.uqSE.Margin = new Padding(0, 7, 0, 0);
            this.uqSE.MaxRatio = 0.9F;
            this.uqSE.MaxRatioSub = 0.9F;
            this.uqSE.Name = "uqSE";
            this.uqSE.PaddingText = new Padding(0, 4, 0, 1);
            this.uqSE.Size = new Size(407, 23);
            this.uqSE.TabIndex = 29;
            this.uqSE.Text = "Apparent Energy [kVAh]";
            this.uqSE.Text1 = "";
            this.uqSE.Text2 = "";
            this.uqSE.Text3 = "";
            this.uqSE.Text4 = "";
            this.uqSE.Text5 = null;
            // 
            // uqQE
            // 
            this.uqQE.Alignment = StringAlignment.Far;
            this.uqQE.AllowNarrowSetWidth = true;
            this.uqQE.BackColor = Color.FromArgb(235, 240, 247);
            this.uqQE.BackColor1 = Color.Empty;
            this.uqQE.BackColor2 = Color.Empty;
            this.uqQE.BackColor3 = Color.Empty;
            this.uqQE.BackColor4 = Color.Empty;
            this.uqQE.BackColor5 = SystemColors.Window;
            this.uqQE.BackColorAlternative = SystemColors.Window;
            this.uqQE.ColCount = 4;
            this.uqQE.ColHeaderWidth = 110;
            this.uqQE.Font = new Font("Segoe UI", 9F);
            this.uqQE.ForeColor1 = Color.Empty;
            this.uqQE.ForeColor2 = Color.Empty;
            this.uqQE.ForeColor3 = Color.Empty;
            this.uqQE.ForeColor4 = Color.Empty;
            this.uqQE.ForeColor5 = Color.Empty;
            this.uqQE.IsSplit = true;
            this.uqQE.Location = new Point(281, 281);
            this.uqQE.Margin = new Padding(0, 7, 0, 0);
            this.uqQE.MaxRatio = 0.9F;
            this.uqQE.MaxRatioSub = 0.9F;
            this.uqQE.Name = "uqQE";
            this.uqQE.PaddingText = new Padding(0, 4, 0, 1);
            this.uqQE.Size = new Size(407, 23);
            this.uqQE.TabIndex = 28;
            this.uqQE.Text = "Reactive Energy [kVARh]";
            this.uqQE.Text1 = "";
            this.uqQE.Text2 = "";
            this.uqQE.Text3 = "";
            this.uqQE.Text4 = "";
            this.uqQE.Text5 = null;
            // 
            // uqPE
            // 
            this.uqPE.Alignment = StringAlignment.Far;
            this.uqPE.AllowNarrowSetWidth = true;
            this.uqPE.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPE.BackColor1 = Color.Empty;
            this.uqPE.BackColor2 = Color.Empty;
            this.uqPE.BackColor3 = Color.Empty;
            this.uqPE.BackColor4 = Color.Empty;
            this.uqPE.BackColor5 = SystemColors.Window;
            this.uqPE.BackColorAlternative = SystemColors.Window;
            this.uqPE.ColCount = 4;
            this.uqPE.ColHeaderWidth = 110;
            this.uqPE.Font = new Font("Segoe UI", 9F);
            this.uqPE.ForeColor1 = Color.Empty;
            this.uqPE.ForeColor2 = Color.Empty;
            this.uqPE.ForeColor3 = Color.Empty;
            this.uqPE.ForeColor4 = Color.Empty;
            this.uqPE.ForeColor5 = Color.Empty;
            this.uqPE.IsSplit = true;
            this.uqPE.Location = new Point(281, 255);
            this.uqPE.Margin = new Padding(0, 7, 0, 0);
            this.uqPE.MaxRatio = 0.9F;
            this.uqPE.MaxRatioSub = 0.9F;
            this.uqPE.Name = "uqPE";
            this.uqPE.PaddingText = new Padding(0, 4, 0, 1);
            this.uqPE.Size = new Size(407, 23);
            this.uqPE.TabIndex = 27;
            this.uqPE.Text = "Active Energy [kWh]";
            this.uqPE.Text1 = "";
            this.uqPE.Text2 = "";
            this.uqPE.Text3 = "";
            this.uqPE.Text4 = "";
            this.uqPE.Text5 = null;
            // 
            // ulHeaderIDmd
            // 
            this.ulHeaderIDmd.AllowNarrowSetWidth = true;
            this.ulHeaderIDmd.BackColor1 = Color.Empty;
            this.ulHeaderIDmd.BackColor2 = Color.Empty;
            this.ulHeaderIDmd.BackColor3 = Color.Empty;
            this.ulHeaderIDmd.BackColor4 = Color.Empty;
            this.ulHeaderIDmd.BackColor5 = Color.Empty;
            this.ulHeaderIDmd.BackColorAlternative = SystemColors.Window;
            this.ulHeaderIDmd.ColHeaderWidth = 110;
            this.ulHeaderIDmd.Font = new Font("Segoe UI", 8F);
            this.ulHeaderIDmd.ForeColor1 = Color.Empty;
            this.ulHeaderIDmd.ForeColor2 = Color.Empty;
            this.ulHeaderIDmd.ForeColor3 = Color.Empty;
            this.ulHeaderIDmd.ForeColor4 = Color.Empty;
            this.ulHeaderIDmd.ForeColor5 = Color.Empty;
            this.ulHeaderIDmd.Location = new Point(281, 380);
            this.ulHeaderIDmd.Margin = new Padding(10, 6, 0, 1);
            this.ulHeaderIDmd.Name = "ulHeaderIDmd";
            this.ulHeaderIDmd.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderIDmd.Size = new Size(357, 11);
            this.ulHeaderIDmd.TabIndex = 32;
            this.ulHeaderIDmd.Text1 = "A";
            this.ulHeaderIDmd.Text2 = "B";
            this.ulHeaderIDmd.Text3 = "C";
            this.ulHeaderIDmd.Text4 = "Average";
            this.ulHeaderIDmd.Text5 = "Predict.";
            // 
            // ulHeaderPDmd
            // 
            this.ulHeaderPDmd.AllowNarrowSetWidth = true;
            this.ulHeaderPDmd.BackColor1 = Color.Empty;
            this.ulHeaderPDmd.BackColor2 = Color.Empty;
            this.ulHeaderPDmd.BackColor3 = Color.Empty;
            this.ulHeaderPDmd.BackColor4 = Color.Empty;
            this.ulHeaderPDmd.BackColor5 = Color.Empty;
            this.ulHeaderPDmd.BackColorAlternative = SystemColors.Window;
            this.ulHeaderPDmd.ColHeaderWidth = 110;
            this.ulHeaderPDmd.Font = new Font("Segoe UI", 8F);
            this.ulHeaderPDmd.ForeColor1 = Color.Empty;
            this.ulHeaderPDmd.ForeColor2 = Color.Empty;
            this.ulHeaderPDmd.ForeColor3 = Color.Empty;
            this.ulHeaderPDmd.ForeColor4 = Color.Empty;
            this.ulHeaderPDmd.ForeColor5 = Color.Empty;
            this.ulHeaderPDmd.Location = new Point(281, 340);
            this.ulHeaderPDmd.Margin = new Padding(10, 6, 0, 1);
            this.ulHeaderPDmd.Name = "ulHeaderPDmd";
            this.ulHeaderPDmd.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderPDmd.Size = new Size(357, 11);
            this.ulHeaderPDmd.TabIndex = 30;
            this.ulHeaderPDmd.Text1 = "A";
            this.ulHeaderPDmd.Text2 = "B";
            this.ulHeaderPDmd.Text3 = "C";
            this.ulHeaderPDmd.Text4 = "Total";
            this.ulHeaderPDmd.Text5 = "Predict.";
            // 
            // uqIDemand
            // 
            this.uqIDemand.Alignment = StringAlignment.Far;
            this.uqIDemand.AllowNarrowSetWidth = true;
            this.uqIDemand.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIDemand.BackColor1 = Color.Empty;
            this.uqIDemand.BackColor2 = Color.Empty;
            this.uqIDemand.BackColor3 = Color.Empty;
            this.uqIDemand.BackColor4 = Color.Empty;
            this.uqIDemand.BackColor5 = Color.Empty;
            this.uqIDemand.BackColorAlternative = SystemColors.Window;
            this.uqIDemand.ColHeaderWidth = 110;
            this.uqIDemand.Font = new Font("Segoe UI", 9F);
            this.uqIDemand.ForeColor1 = Color.Empty;
            this.uqIDemand.ForeColor2 = Color.Empty;
            this.uqIDemand.ForeColor3 = Color.Empty;
            this.uqIDemand.ForeColor4 = Color.Empty;
            this.uqIDemand.ForeColor5 = Color.Empty;
            this.uqIDemand.Location = new Point(281, 391);
            this.uqIDemand.Margin = new Padding(0, 7, 0, 0);
            this.uqIDemand.MaxRatio = 0.9F;
            this.uqIDemand.Name = "uqIDemand";
            this.uqIDemand.Size = new Size(357, 23);
            this.uqIDemand.TabIndex = 33;
            this.uqIDemand.Text = "Demand Current [A]";
            this.uqIDemand.Text1 = "";
            this.uqIDemand.Text2 = "";
            this.uqIDemand.Text3 = "";
            this.uqIDemand.Text4 = "";
            this.uqIDemand.Text5 = null;
            // 
            // ulHeaderP
            // 
            this.ulHeaderP.AllowNarrowSetWidth = true;
            this.ulHeaderP.BackColor1 = Color.Empty;
            this.ulHeaderP.BackColor2 = Color.Empty;
            this.ulHeaderP.BackColor3 = Color.Empty;
            this.ulHeaderP.BackColor4 = Color.Empty;
            this.ulHeaderP.BackColor5 = Color.Empty;
            this.ulHeaderP.BackColorAlternative = SystemColors.Window;
            this.ulHeaderP.ColCount = 4;
            this.ulHeaderP.ColHeaderWidth = 110;
            this.ulHeaderP.Font = new Font("Segoe UI", 8F);
            this.ulHeaderP.ForeColor1 = Color.Empty;
            this.ulHeaderP.ForeColor2 = Color.Empty;
            this.ulHeaderP.ForeColor3 = Color.Empty;
            this.ulHeaderP.ForeColor4 = Color.Empty;
            this.ulHeaderP.ForeColor5 = Color.White;
            this.ulHeaderP.Location = new Point(281, 96);
            this.ulHeaderP.Margin = new Padding(10, 6, 0, 1);
            this.ulHeaderP.Name = "ulHeaderP";
            this.ulHeaderP.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderP.Size = new Size(307, 11);
            this.ulHeaderP.TabIndex = 20;
            this.ulHeaderP.Text1 = "A";
            this.ulHeaderP.Text2 = "B";
            this.ulHeaderP.Text3 = "C";
            this.ulHeaderP.Text4 = "Total";
            this.ulHeaderP.Text5 = "";
            // 
            // uqPDemand
            // 
            this.uqPDemand.Alignment = StringAlignment.Far;
            this.uqPDemand.AllowNarrowSetWidth = true;
            this.uqPDemand.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPDemand.BackColor1 = Color.Empty;
            this.uqPDemand.BackColor2 = Color.Empty;
            this.uqPDemand.BackColor3 = Color.Empty;
            this.uqPDemand.BackColor4 = Color.Empty;
            this.uqPDemand.BackColor5 = Color.Empty;
            this.uqPDemand.BackColorAlternative = SystemColors.Window;
            this.uqPDemand.ColHeaderWidth = 110;
            this.uqPDemand.Font = new Font("Segoe UI", 9F);
            this.uqPDemand.ForeColor1 = Color.Empty;
            this.uqPDemand.ForeColor2 = Color.Empty;
            this.uqPDemand.ForeColor3 = Color.Empty;
            this.uqPDemand.ForeColor4 = Color.Empty;
            this.uqPDemand.ForeColor5 = Color.Empty;
            this.uqPDemand.Location = new Point(281, 351);
            this.uqPDemand.Margin = new Padding(0, 7, 0, 0);
            this.uqPDemand.MaxRatio = 0.9F;
            this.uqPDemand.Name = "uqPDemand";
            this.uqPDemand.Size = new Size(357, 23);
            this.uqPDemand.TabIndex = 31;
            this.uqPDemand.Text = "Demand Power [W]";
            this.uqPDemand.Text1 = "";
            this.uqPDemand.Text2 = "";
            this.uqPDemand.Text3 = "";
            this.uqPDemand.Text4 = "";
            this.uqPDemand.Text5 = null;
            // 
            // uqILeakageOver
            // 
            this.uqILeakageOver.Alignment = StringAlignment.Far;
            this.uqILeakageOver.AllowNarrowSetWidth = true;
            this.uqILeakageOver.BackColor = Color.FromArgb(235, 240, 247);
            this.uqILeakageOver.BackColor1 = Color.Empty;
            this.uqILeakageOver.BackColor2 = SystemColors.Window;
            this.uqILeakageOver.BackColor3 = SystemColors.Window;
            this.uqILeakageOver.BackColor4 = SystemColors.Window;
            this.uqILeakageOver.BackColor5 = SystemColors.Window;
            this.uqILeakageOver.BackColorAlternative = SystemColors.Window;
            this.uqILeakageOver.ColCount = 3;
            this.uqILeakageOver.ColHeaderWidth = 110;
            this.uqILeakageOver.Font = new Font("Segoe UI", 9F);
            this.uqILeakageOver.ForeColor1 = Color.Empty;
            this.uqILeakageOver.ForeColor2 = Color.Empty;
            this.uqILeakageOver.ForeColor3 = Color.Empty;
            this.uqILeakageOver.ForeColor4 = Color.Empty;
            this.uqILeakageOver.ForeColor5 = Color.Empty;
            this.uqILeakageOver.IsSplit = true;
            this.uqILeakageOver.Location = new Point(6, 377);
            this.uqILeakageOver.Margin = new Padding(0, 7, 0, 0);
            this.uqILeakageOver.MaxRatio = 0.9F;
            this.uqILeakageOver.Name = "uqILeakageOver";
            this.uqILeakageOver.PaddingText = new Padding(0, 4, 0, 1);
            this.uqILeakageOver.Size = new Size(257, 23);
            this.uqILeakageOver.TabIndex = 19;
            this.uqILeakageOver.Text = "Leakage Over Current Detected";
            this.uqILeakageOver.Text1 = "";
            this.uqILeakageOver.Text2 = "";
            this.uqILeakageOver.Text3 = "";
            this.uqILeakageOver.Text4 = "";
            this.uqILeakageOver.Text5 = null;
            // 
            // uqIResidual
            // 
            this.uqIResidual.Alignment = StringAlignment.Far;
            this.uqIResidual.AllowNarrowSetWidth = true;
            this.uqIResidual.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIResidual.BackColor1 = Color.Empty;
            this.uqIResidual.BackColor2 = SystemColors.Window;
            this.uqIResidual.BackColor3 = SystemColors.Window;
            this.uqIResidual.BackColor4 = SystemColors.Window;
            this.uqIResidual.BackColor5 = SystemColors.Window;
            this.uqIResidual.BackColorAlternative = SystemColors.Window;
            this.uqIResidual.ColCount = 3;
            this.uqIResidual.ColHeaderWidth = 110;
            this.uqIResidual.Font = new Font("Segoe UI", 9F);
            this.uqIResidual.ForeColor1 = Color.Empty;
            this.uqIResidual.ForeColor2 = Color.Empty;
            this.uqIResidual.ForeColor3 = Color.Empty;
            this.uqIResidual.ForeColor4 = Color.Empty;
            this.uqIResidual.ForeColor5 = Color.Empty;
            this.uqIResidual.Location = new Point(6, 325);
            this.uqIResidual.Margin = new Padding(0, 7, 0, 0);
            this.uqIResidual.MaxRatio = 0.9F;
            this.uqIResidual.Name = "uqIResidual";
            this.uqIResidual.Size = new Size(257, 23);
            this.uqIResidual.TabIndex = 17;
            this.uqIResidual.Text = "Residual Current [A]";
            this.uqIResidual.Text1 = "";
            this.uqIResidual.Text2 = "";
            this.uqIResidual.Text3 = "";
            this.uqIResidual.Text4 = "";
            this.uqIResidual.Text5 = null;
            // 
            // uqILeakage
            // 
            this.uqILeakage.Alignment = StringAlignment.Far;
            this.uqILeakage.AllowNarrowSetWidth = true;
            this.uqILeakage.BackColor = Color.FromArgb(235, 240, 247);
            this.uqILeakage.BackColor1 = Color.Empty;
            this.uqILeakage.BackColor2 = SystemColors.Window;
            this.uqILeakage.BackColor3 = SystemColors.Window;
            this.uqILeakage.BackColor4 = SystemColors.Window;
            this.uqILeakage.BackColor5 = SystemColors.Window;
            this.uqILeakage.BackColorAlternative = SystemColors.Window;
            this.uqILeakage.ColCount = 3;
            this.uqILeakage.ColHeaderWidth = 110;
            this.uqILeakage.Font = new Font("Segoe UI", 9F);
            this.uqILeakage.ForeColor1 = Color.Empty;
            this.uqILeakage.ForeColor2 = Color.Empty;
            this.uqILeakage.ForeColor3 = Color.Empty;
            this.uqILeakage.ForeColor4 = Color.Empty;
            this.uqILeakage.ForeColor5 = Color.Empty;
            this.uqILeakage.IsSplit = true;
            this.uqILeakage.Location = new Point(6, 351);
            this.uqILeakage.Margin = new Padding(0, 7, 0, 0);
            this.uqILeakage.MaxRatio = 0.9F;
            this.uqILeakage.Name = "uqILeakage";
            this.uqILeakage.PaddingText = new Padding(0, 4, 0, 1);
            this.uqILeakage.Size = new Size(257, 23);
            this.uqILeakage.TabIndex = 18;
            this.uqILeakage.Text = "ZCT Leakage Current [A]";
            this.uqILeakage.Text1 = "";
            this.uqILeakage.Text2 = "";
            this.uqILeakage.Text3 = "";
            this.uqILeakage.Text4 = "";
            this.uqILeakage.Text5 = null;
            // 
            // uqK
            // 
            this.uqK.Alignment = StringAlignment.Far;
            this.uqK.AllowNarrowSetWidth = true;
            this.uqK.BackColor = Color.FromArgb(235, 240, 247);
            this.uqK.BackColor1 = Color.Empty;
            this.uqK.BackColor2 = Color.Empty;
            this.uqK.BackColor3 = Color.Empty;
            this.uqK.BackColor4 = SystemColors.Window;
            this.uqK.BackColor5 = SystemColors.Window;
            this.uqK.BackColorAlternative = SystemColors.Window;
            this.uqK.ColCount = 3;
            this.uqK.ColHeaderWidth = 110;
            this.uqK.Font = new Font("Segoe UI", 9F);
            this.uqK.ForeColor1 = Color.Empty;
            this.uqK.ForeColor2 = Color.Empty;
            this.uqK.ForeColor3 = Color.Empty;
            this.uqK.ForeColor4 = Color.Empty;
            this.uqK.ForeColor5 = Color.Empty;
            this.uqK.Location = new Point(6, 295);
            this.uqK.Margin = new Padding(0, 7, 0, 0);
            this.uqK.MaxRatio = 0.9F;
            this.uqK.Name = "uqK";
            this.uqK.Size = new Size(257, 23);
            this.uqK.TabIndex = 16;
            this.uqK.Text = "K Factor";
            this.uqK.Text1 = "";
            this.uqK.Text2 = "";
            this.uqK.Text3 = "";
            this.uqK.Text4 = "";
            this.uqK.Text5 = null;
            // 
            // ulHeaderICrest
            // 
            this.ulHeaderICrest.AllowNarrowSetWidth = true;
            this.ulHeaderICrest.BackColor1 = Color.Empty;
            this.ulHeaderICrest.BackColor2 = Color.Empty;
            this.ulHeaderICrest.BackColor3 = Color.Empty;
            this.ulHeaderICrest.BackColor4 = Color.Empty;
            this.ulHeaderICrest.BackColor5 = Color.Empty;
            this.ulHeaderICrest.BackColorAlternative = SystemColors.Window;
            this.ulHeaderICrest.ColCount = 3;
            this.ulHeaderICrest.ColHeaderWidth = 110;
            this.ulHeaderICrest.Font = new Font("Segoe UI", 8F);
            this.ulHeaderICrest.ForeColor1 = Color.Empty;
            this.ulHeaderICrest.ForeColor2 = Color.Empty;
            this.ulHeaderICrest.ForeColor3 = Color.Empty;
            this.ulHeaderICrest.ForeColor4 = Color.Empty;
            this.ulHeaderICrest.ForeColor5 = Color.White;
            this.ulHeaderICrest.Location = new Point(6, 258);
            this.ulHeaderICrest.Margin = new Padding(10, 6, 0, 1);
            this.ulHeaderICrest.Name = "ulHeaderICrest";
            this.ulHeaderICrest.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderICrest.Size = new Size(257, 11);
            this.ulHeaderICrest.TabIndex = 14;
            this.ulHeaderICrest.Text1 = "A";
            this.ulHeaderICrest.Text2 = "B";
            this.ulHeaderICrest.Text3 = "C";
            this.ulHeaderICrest.Text4 = "Average";
            this.ulHeaderICrest.Text5 = "";
            // 
            // uqCrest
            // 
            this.uqCrest.Alignment = StringAlignment.Far;
            this.uqCrest.AllowNarrowSetWidth = true;
            this.uqCrest.BackColor = Color.FromArgb(235, 240, 247);
            this.uqCrest.BackColor1 = Color.Empty;
            this.uqCrest.BackColor2 = Color.Empty;
            this.uqCrest.BackColor3 = Color.Empty;
            this.uqCrest.BackColor4 = SystemColors.Window;
            this.uqCrest.BackColor5 = SystemColors.Window;
            this.uqCrest.BackColorAlternative = SystemColors.Window;
            this.uqCrest.ColCount = 3;
            this.uqCrest.ColHeaderWidth = 110;
            this.uqCrest.Font = new Font("Segoe UI", 9F);
            this.uqCrest.ForeColor1 = Color.Empty;
            this.uqCrest.ForeColor2 = Color.Empty;
            this.uqCrest.ForeColor3 = Color.Empty;
            this.uqCrest.ForeColor4 = Color.Empty;
            this.uqCrest.ForeColor5 = Color.Empty;
            this.uqCrest.Location = new Point(6, 269);
            this.uqCrest.Margin = new Padding(0, 7, 0, 0);
            this.uqCrest.MaxRatio = 0.9F;
            this.uqCrest.Name = "uqCrest";
            this.uqCrest.Size = new Size(257, 23);
            this.uqCrest.TabIndex = 15;
            this.uqCrest.Text = "Crest Factor";
            this.uqCrest.Text1 = "";
            this.uqCrest.Text2 = "";
            this.uqCrest.Text3 = "";
            this.uqCrest.Text4 = "";
            this.uqCrest.Text5 = null;
            // 
            // uqIUnbal
            // 
            this.uqIUnbal.Alignment = StringAlignment.Far;
            this.uqIUnbal.AllowNarrowSetWidth = true;
            this.uqIUnbal.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIUnbal.BackColor1 = Color.Empty;
            this.uqIUnbal.BackColor2 = Color.Empty;
            this.uqIUnbal.BackColor3 = Color.Empty;
            this.uqIUnbal.BackColor4 = SystemColors.Window;
            this.uqIUnbal.BackColor5 = SystemColors.Window;
            this.uqIUnbal.BackColorAlternative = SystemColors.Window;
            this.uqIUnbal.ColCount = 3;
            this.uqIUnbal.ColHeaderWidth = 110;
            this.uqIUnbal.Font = new Font("Segoe UI", 9F);
            this.uqIUnbal.ForeColor1 = Color.Empty;
            this.uqIUnbal.ForeColor2 = Color.Empty;
            this.uqIUnbal.ForeColor3 = Color.Empty;
            this.uqIUnbal.ForeColor4 = Color.Empty;
            this.uqIUnbal.ForeColor5 = Color.Empty;
            this.uqIUnbal.Location = new Point(6, 229);
            this.uqIUnbal.Margin = new Padding(0, 7, 0, 0);
            this.uqIUnbal.MaxRatio = 0.9F;
            this.uqIUnbal.Name = "uqIUnbal";
            this.uqIUnbal.Size = new Size(257, 23);
            this.uqIUnbal.TabIndex = 13;
            this.uqIUnbal.Text = "I Unbalance [%]";
            this.uqIUnbal.Text1 = "";
            this.uqIUnbal.Text2 = "";
            this.uqIUnbal.Text3 = "";
            this.uqIUnbal.Text4 = "";
            this.uqIUnbal.Text5 = null;
            // 
            // uqIPhasorY
            // 
            this.uqIPhasorY.Alignment = StringAlignment.Far;
            this.uqIPhasorY.AllowNarrowSetWidth = true;
            this.uqIPhasorY.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIPhasorY.BackColor1 = Color.Empty;
            this.uqIPhasorY.BackColor2 = Color.Empty;
            this.uqIPhasorY.BackColor3 = Color.Empty;
            this.uqIPhasorY.BackColor4 = SystemColors.Window;
            this.uqIPhasorY.BackColor5 = SystemColors.Window;
            this.uqIPhasorY.BackColorAlternative = SystemColors.Window;
            this.uqIPhasorY.ColCount = 3;
            this.uqIPhasorY.ColHeaderWidth = 110;
            this.uqIPhasorY.Font = new Font("Segoe UI", 9F);
            this.uqIPhasorY.ForeColor1 = Color.Empty;
            this.uqIPhasorY.ForeColor2 = Color.Empty;
            this.uqIPhasorY.ForeColor3 = Color.Empty;
            this.uqIPhasorY.ForeColor4 = Color.Empty;
            this.uqIPhasorY.ForeColor5 = Color.Empty;
            this.uqIPhasorY.Location = new Point(6, 189);
            this.uqIPhasorY.Margin = new Padding(0, 7, 0, 0);
            this.uqIPhasorY.MaxRatio = 0.9F;
            this.uqIPhasorY.Name = "uqIPhasorY";
            this.uqIPhasorY.Size = new Size(257, 23);
            this.uqIPhasorY.TabIndex = 11;
            this.uqIPhasorY.Text = "I Phasor Y [A]";
            this.uqIPhasorY.Text1 = "";
            this.uqIPhasorY.Text2 = "";
            this.uqIPhasorY.Text3 = "";
            this.uqIPhasorY.Text4 = "";
            this.uqIPhasorY.Text5 = null;
            // 
            // uqIPhasorX
            // 
            this.uqIPhasorX.Alignment = StringAlignment.Far;
            this.uqIPhasorX.AllowNarrowSetWidth = true;
            this.uqIPhasorX.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIPhasorX.BackColor1 = Color.Empty;
            this.uqIPhasorX.BackColor2 = Color.Empty;
            this.uqIPhasorX.BackColor3 = Color.Empty;
            this.uqIPhasorX.BackColor4 = SystemColors.Window;
            this.uqIPhasorX.BackColor5 = SystemColors.Window;
            this.uqIPhasorX.BackColorAlternative = SystemColors.Window;
            this.uqIPhasorX.ColCount = 3;
            this.uqIPhasorX.ColHeaderWidth = 110;
            this.uqIPhasorX.Font = new Font("Segoe UI", 9F);
            this.uqIPhasorX.ForeColor1 = Color.Empty;
            this.uqIPhasorX.ForeColor2 = Color.Empty;
            this.uqIPhasorX.ForeColor3 = Color.Empty;
            this.uqIPhasorX.ForeColor4 = Color.Empty;
            this.uqIPhasorX.ForeColor5 = Color.Empty;
            this.uqIPhasorX.Location = new Point(6, 163);
            this.uqIPhasorX.Margin = new Padding(0, 7, 0, 0);
            this.uqIPhasorX.MaxRatio = 0.9F;
            this.uqIPhasorX.Name = "uqIPhasorX";
            this.uqIPhasorX.Size = new Size(257, 23);
            this.uqIPhasorX.TabIndex = 10;
            this.uqIPhasorX.Text = "I Phasor X [A]";
            this.uqIPhasorX.Text1 = "";
            this.uqIPhasorX.Text2 = "";
            this.uqIPhasorX.Text3 = "";
            this.uqIPhasorX.Text4 = "";
            this.uqIPhasorX.Text5 = null;
            // 
            // uqITdd
            // 
            this.uqITdd.Alignment = StringAlignment.Far;
            this.uqITdd.AllowNarrowSetWidth = true;
            this.uqITdd.BackColor = Color.FromArgb(235, 240, 247);
            this.uqITdd.BackColor1 = Color.Empty;
            this.uqITdd.BackColor2 = Color.Empty;
            this.uqITdd.BackColor3 = Color.Empty;
            this.uqITdd.BackColor4 = SystemColors.Window;
            this.uqITdd.BackColor5 = SystemColors.Window;
            this.uqITdd.BackColorAlternative = SystemColors.Window;
            this.uqITdd.ColCount = 3;
            this.uqITdd.ColHeaderWidth = 110;
            this.uqITdd.Font = new Font("Segoe UI", 9F);
            this.uqITdd.ForeColor1 = Color.Empty;
            this.uqITdd.ForeColor2 = Color.Empty;
            this.uqITdd.ForeColor3 = Color.Empty;
            this.uqITdd.ForeColor4 = Color.Empty;
            this.uqITdd.ForeColor5 = Color.Empty;
            this.uqITdd.Location = new Point(6, 133);
            this.uqITdd.Margin = new Padding(0, 7, 0, 0);
            this.uqITdd.MaxRatio = 0.9F;
            this.uqITdd.Name = "uqITdd";
            this.uqITdd.Size = new Size(257, 23);
            this.uqITdd.TabIndex = 9;
            this.uqITdd.Text = "Current TDD [%]";
            this.uqITdd.Text1 = "";
            this.uqITdd.Text2 = "";
            this.uqITdd.Text3 = "";
            this.uqITdd.Text4 = "";
            this.uqITdd.Text5 = null;
            // 
            // uqIThd
            // 
            this.uqIThd.Alignment = StringAlignment.Far;
            this.uqIThd.AllowNarrowSetWidth = true;
            this.uqIThd.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIThd.BackColor1 = Color.Empty;
            this.uqIThd.BackColor2 = Color.Empty;
            this.uqIThd.BackColor3 = Color.Empty;
            this.uqIThd.BackColor4 = SystemColors.Window;
            this.uqIThd.BackColor5 = SystemColors.Window;
            this.uqIThd.BackColorAlternative = SystemColors.Window;
            this.uqIThd.ColCount = 3;
            this.uqIThd.ColHeaderWidth = 110;
            this.uqIThd.Font = new Font("Segoe UI", 9F);
            this.uqIThd.ForeColor1 = Color.Empty;
            this.uqIThd.ForeColor2 = Color.Empty;
            this.uqIThd.ForeColor3 = Color.Empty;
            this.uqIThd.ForeColor4 = Color.Empty;
            this.uqIThd.ForeColor5 = Color.Empty;
            this.uqIThd.Location = new Point(6, 107);
            this.uqIThd.Margin = new Padding(0, 7, 0, 0);
            this.uqIThd.MaxRatio = 0.9F;
            this.uqIThd.Name = "uqIThd";
            this.uqIThd.Size = new Size(257, 23);
            this.uqIThd.TabIndex = 8;
            this.uqIThd.Text = "Current THD [%]";
            this.uqIThd.Text1 = "";
            this.uqIThd.Text2 = "";
            this.uqIThd.Text3 = "";
            this.uqIThd.Text4 = "";
            this.uqIThd.Text5 = null;
            // 
            // uqPfState
            // 
            this.uqPfState.Alignment = StringAlignment.Far;
            this.uqPfState.AllowNarrowSetWidth = true;
            this.uqPfState.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPfState.BackColor1 = Color.Empty;
            this.uqPfState.BackColor2 = Color.Empty;
            this.uqPfState.BackColor3 = Color.Empty;
            this.uqPfState.BackColor4 = Color.Empty;
            this.uqPfState.BackColor5 = SystemColors.Window;
            this.uqPfState.BackColorAlternative = SystemColors.Window;
            this.uqPfState.ColCount = 4;
            this.uqPfState.ColHeaderWidth = 110;
            this.uqPfState.Font = new Font("Segoe UI", 9F);
            this.uqPfState.ForeColor1 = Color.Empty;
            this.uqPfState.ForeColor2 = Color.Empty;
            this.uqPfState.ForeColor3 = Color.Empty;
            this.uqPfState.ForeColor4 = Color.Empty;
            this.uqPfState.ForeColor5 = Color.Empty;
            this.uqPfState.Location = new Point(281, 215);
            this.uqPfState.Margin = new Padding(0, 7, 0, 0);
            this.uqPfState.MaxRatio = 0.9F;
            this.uqPfState.Name = "uqPfState";
            this.uqPfState.Size = new Size(307, 23);
            this.uqPfState.TabIndex = 25;
            this.uqPfState.Text = "Phase Angle State";
            this.uqPfState.Text1 = "";
            this.uqPfState.Text2 = "";
            this.uqPfState.Text3 = "";
            this.uqPfState.Text4 = "";
            this.uqPfState.Text5 = null;
            // 
            // uqPF
            // 
            this.uqPF.Alignment = StringAlignment.Far;
            this.uqPF.AllowNarrowSetWidth = true;
            this.uqPF.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPF.BackColor1 = Color.Empty;
            this.uqPF.BackColor2 = Color.Empty;
            this.uqPF.BackColor3 = Color.Empty;
            this.uqPF.BackColor4 = Color.Empty;
            this.uqPF.BackColor5 = SystemColors.Window;
            this.uqPF.BackColorAlternative = SystemColors.Window;
            this.uqPF.ColCount = 4;
            this.uqPF.ColHeaderWidth = 110;
            this.uqPF.Font = new Font("Segoe UI", 9F);
            this.uqPF.ForeColor1 = Color.Empty;
            this.uqPF.ForeColor2 = Color.Empty;
            this.uqPF.ForeColor3 = Color.Empty;
            this.uqPF.ForeColor4 = Color.Empty;
            this.uqPF.ForeColor5 = Color.Empty;
            this.uqPF.Location = new Point(281, 189);
            this.uqPF.Margin = new Padding(0, 7, 0, 0);
            this.uqPF.MaxRatio = 0.9F;
            this.uqPF.Name = "uqPF";
            this.uqPF.Size = new Size(307, 23);
            this.uqPF.TabIndex = 24;
            this.uqPF.Text = "Power Factor";
            this.uqPF.Text1 = "";
            this.uqPF.Text2 = "";
            this.uqPF.Text3 = "";
            this.uqPF.Text4 = "";
            this.uqPF.Text5 = null;
            // 
            // uqS
            // 
            this.uqS.Alignment = StringAlignment.Far;
            this.uqS.AllowNarrowSetWidth = true;
            this.uqS.BackColor = Color.FromArgb(235, 240, 247);
            this.uqS.BackColor1 = Color.Empty;
            this.uqS.BackColor2 = Color.Empty;
            this.uqS.BackColor3 = Color.Empty;
            this.uqS.BackColor4 = Color.Empty;
            this.uqS.BackColor5 = SystemColors.Window;
            this.uqS.BackColorAlternative = SystemColors.Window;
            this.uqS.ColCount = 4;
            this.uqS.ColHeaderWidth = 110;
            this.uqS.Font = new Font("Segoe UI", 9F);
            this.uqS.ForeColor1 = Color.Empty;
            this.uqS.ForeColor2 = Color.Empty;
            this.uqS.ForeColor3 = Color.Empty;
            this.uqS.ForeColor4 = Color.Empty;
            this.uqS.ForeColor5 = Color.Empty;
            this.uqS.IsSplit = true;
            this.uqS.Location = new Point(281, 159);
            this.uqS.Margin = new Padding(0, 7, 0, 0);
            this.uqS.MaxRatio = 0.9F;
            this.uqS.Name = "uqS";
            this.uqS.PaddingText = new Padding(0, 4, 0, 1);
            this.uqS.Size = new Size(307, 23);
            this.uqS.TabIndex = 23;
            this.uqS.Text = "Apparent Power [VA]";
            this.uqS.Text1 = "";
            this.uqS.Text2 = "";
            this.uqS.Text3 = "";
            this.uqS.Text4 = "";
            this.uqS.Text5 = null;
            // 
            // uqQ
            // 
            this.uqQ.Alignment = StringAlignment.Far;
            this.uqQ.AllowNarrowSetWidth = true;
            this.uqQ.BackColor = Color.FromArgb(235, 240, 247);
            this.uqQ.BackColor1 = Color.Empty;
            this.uqQ.BackColor2 = Color.Empty;
            this.uqQ.BackColor3 = Color.Empty;
            this.uqQ.BackColor4 = Color.Empty;
            this.uqQ.BackColor5 = SystemColors.Window;
            this.uqQ.BackColorAlternative = SystemColors.Window;
            this.uqQ.ColCount = 4;
            this.uqQ.ColHeaderWidth = 110;
            this.uqQ.Font = new Font("Segoe UI", 9F);
            this.uqQ.ForeColor1 = Color.Empty;
            this.uqQ.ForeColor2 = Color.Empty;
            this.uqQ.ForeColor3 = Color.Empty;
            this.uqQ.ForeColor4 = Color.Empty;
            this.uqQ.ForeColor5 = Color.Empty;
            this.uqQ.IsSplit = true;
            this.uqQ.Location = new Point(281, 133);
            this.uqQ.Margin = new Padding(0, 7, 0, 0);
            this.uqQ.MaxRatio = 0.9F;
            this.uqQ.Name = "uqQ";
            this.uqQ.PaddingText = new Padding(0, 4, 0, 1);
            this.uqQ.Size = new Size(307, 23);
            this.uqQ.TabIndex = 22;
            this.uqQ.Text = "Reactive Power [VAR]";
            this.uqQ.Text1 = "";
            this.uqQ.Text2 = "";
            this.uqQ.Text3 = "";
            this.uqQ.Text4 = "";
            this.uqQ.Text5 = null;
            // 
            // uqP
            // 
            this.uqP.Alignment = StringAlignment.Far;
            this.uqP.AllowNarrowSetWidth = true;
            this.uqP.BackColor = Color.FromArgb(235, 240, 247);
            this.uqP.BackColor1 = Color.Empty;
            this.uqP.BackColor2 = Color.Empty;
            this.uqP.BackColor3 = Color.Empty;
            this.uqP.BackColor4 = Color.Empty;
            this.uqP.BackColor5 = SystemColors.Window;
            this.uqP.BackColorAlternative = SystemColors.Window;
            this.uqP.ColCount = 4;
            this.uqP.ColHeaderWidth = 110;
            this.uqP.Font = new Font("Segoe UI", 9F);
            this.uqP.ForeColor1 = Color.Empty;
            this.uqP.ForeColor2 = Color.Empty;
            this.uqP.ForeColor3 = Color.Empty;
            this.uqP.ForeColor4 = Color.Empty;
            this.uqP.ForeColor5 = Color.Empty;
            this.uqP.IsSplit = true;
            this.uqP.Location = new Point(281, 107);
            this.uqP.Margin = new Padding(0, 7, 0, 0);
            this.uqP.MaxRatio = 0.9F;
            this.uqP.Name = "uqP";
            this.uqP.PaddingText = new Padding(0, 4, 0, 1);
            this.uqP.Size = new Size(307, 23);
            this.uqP.TabIndex = 21;
            this.uqP.Text = "Active Power [W]";
            this.uqP.Text1 = "";
            this.uqP.Text2 = "";
            this.uqP.Text3 = "";
            this.uqP.Text4 = "";
            this.uqP.Text5 = null;
            // 
            // uqIFund
            // 
            this.uqIFund.Alignment = StringAlignment.Far;
            this.uqIFund.AllowNarrowSetWidth = true;
            this.uqIFund.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIFund.BackColor1 = Color.Empty;
            this.uqIFund.BackColor2 = Color.Empty;
            this.uqIFund.BackColor3 = Color.Empty;
            this.uqIFund.BackColor4 = Color.Empty;
            this.uqIFund.BackColor5 = SystemColors.Window;
            this.uqIFund.BackColorAlternative = SystemColors.Window;
            this.uqIFund.ColCount = 4;
            this.uqIFund.ColHeaderWidth = 110;
            this.uqIFund.Font = new Font("Segoe UI", 9F);
            this.uqIFund.ForeColor1 = Color.Empty;
            this.uqIFund.ForeColor2 = Color.Empty;
            this.uqIFund.ForeColor3 = Color.Empty;
            this.uqIFund.ForeColor4 = Color.Empty;
            this.uqIFund.ForeColor5 = Color.Empty;
            this.uqIFund.Location = new Point(6, 67);
            this.uqIFund.Margin = new Padding(0, 7, 0, 0);
            this.uqIFund.MaxRatio = 0.9F;
            this.uqIFund.Name = "uqIFund";
            this.uqIFund.Size = new Size(307, 23);
            this.uqIFund.TabIndex = 6;
            this.uqIFund.Text = "Fund. Current [A]";
            this.uqIFund.Text1 = "";
            this.uqIFund.Text2 = "";
            this.uqIFund.Text3 = "";
            this.uqIFund.Text4 = "";
            this.uqIFund.Text5 = null;
            // 
            // uqI
            // 
            this.uqI.Alignment = StringAlignment.Far;
            this.uqI.AllowNarrowSetWidth = true;
            this.uqI.BackColor = Color.FromArgb(235, 240, 247);
            this.uqI.BackColor1 = Color.Empty;
            this.uqI.BackColor2 = Color.Empty;
            this.uqI.BackColor3 = Color.Empty;
            this.uqI.BackColor4 = Color.Empty;
            this.uqI.BackColor5 = SystemColors.Window;
            this.uqI.BackColorAlternative = SystemColors.Window;
            this.uqI.ColCount = 4;
            this.uqI.ColHeaderWidth = 110;
            this.uqI.Font = new Font("Segoe UI", 9F);
            this.uqI.ForeColor1 = Color.Empty;
            this.uqI.ForeColor2 = Color.Empty;
            this.uqI.ForeColor3 = Color.Empty;
            this.uqI.ForeColor4 = Color.Empty;
            this.uqI.ForeColor5 = Color.Empty;
            this.uqI.Location = new Point(6, 41);
            this.uqI.Margin = new Padding(0, 7, 0, 0);
            this.uqI.MaxRatio = 0.9F;
            this.uqI.Name = "uqI";
            this.uqI.Size = new Size(307, 23);
            this.uqI.TabIndex = 5;
            this.uqI.Text = "Current [A]";
            this.uqI.Text1 = "";
            this.uqI.Text2 = "";
            this.uqI.Text3 = "";
            this.uqI.Text4 = "";
            this.uqI.Text5 = null;
            // 
            // userLabelQuintuple6
            // 
            this.userLabelQuintuple6.AllowNarrowSetWidth = true;
            this.userLabelQuintuple6.BackColor1 = Color.Empty;
            this.userLabelQuintuple6.BackColor2 = Color.Empty;
            this.userLabelQuintuple6.BackColor3 = Color.Empty;
            this.userLabelQuintuple6.BackColor4 = SystemColors.Window;
            this.userLabelQuintuple6.BackColor5 = SystemColors.Window;
            this.userLabelQuintuple6.BackColorAlternative = SystemColors.Window;
            this.userLabelQuintuple6.ColCount = 4;
            this.userLabelQuintuple6.ColHeaderWidth = 110;
            this.userLabelQuintuple6.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple6.ForeColor1 = Color.Empty;
            this.userLabelQuintuple6.ForeColor2 = Color.Empty;
            this.userLabelQuintuple6.ForeColor3 = Color.Empty;
            this.userLabelQuintuple6.ForeColor4 = Color.Empty;
            this.userLabelQuintuple6.ForeColor5 = Color.White;
            this.userLabelQuintuple6.Location = new Point(281, 244);
            this.userLabelQuintuple6.Margin = new Padding(10, 6, 0, 1);
            this.userLabelQuintuple6.Name = "userLabelQuintuple6";
            this.userLabelQuintuple6.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.Size = new Size(407, 11);
            this.userLabelQuintuple6.TabIndex = 26;
            this.userLabelQuintuple6.Text1 = "Rec";
            this.userLabelQuintuple6.Text2 = "Del";
            this.userLabelQuintuple6.Text3 = "Sum";
            this.userLabelQuintuple6.Text4 = "Net";
            this.userLabelQuintuple6.Text5 = "";
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = Color.Empty;
            this.userLabelQuintuple1.BackColor2 = Color.Empty;
            this.userLabelQuintuple1.BackColor3 = Color.Empty;
            this.userLabelQuintuple1.BackColor4 = SystemColors.Window;
            this.userLabelQuintuple1.BackColor5 = SystemColors.Window;
            this.userLabelQuintuple1.BackColorAlternative = SystemColors.Window;
            this.userLabelQuintuple1.ColCount = 3;
            this.userLabelQuintuple1.ColHeaderWidth = 110;
            this.userLabelQuintuple1.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = Color.White;
            this.userLabelQuintuple1.ForeColor5 = Color.White;
            this.userLabelQuintuple1.Location = new Point(6, 218);
            this.userLabelQuintuple1.Margin = new Padding(10, 6, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new Size(257, 11);
            this.userLabelQuintuple1.TabIndex = 12;
            this.userLabelQuintuple1.Text1 = "";
            this.userLabelQuintuple1.Text2 = "U0";
            this.userLabelQuintuple1.Text3 = "U2";
            this.userLabelQuintuple1.Text4 = "Average";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // ulHeaderI
            // 
            this.ulHeaderI.AllowNarrowSetWidth = true;
            this.ulHeaderI.BackColor1 = Color.Empty;
            this.ulHeaderI.BackColor2 = Color.Empty;
            this.ulHeaderI.BackColor3 = Color.Empty;
            this.ulHeaderI.BackColor4 = Color.Empty;
            this.ulHeaderI.BackColor5 = Color.Empty;
            this.ulHeaderI.BackColorAlternative = SystemColors.Window;
            this.ulHeaderI.ColCount = 3;
            this.ulHeaderI.ColHeaderWidth = 110;
            this.ulHeaderI.Font = new Font("Segoe UI", 8F);
            this.ulHeaderI.ForeColor1 = Color.Empty;
            this.ulHeaderI.ForeColor2 = Color.Empty;
            this.ulHeaderI.ForeColor3 = Color.Empty;
            this.ulHeaderI.ForeColor4 = Color.Empty;
            this.ulHeaderI.ForeColor5 = Color.White;
            this.ulHeaderI.Location = new Point(6, 96);
            this.ulHeaderI.Margin = new Padding(10, 6, 0, 1);
            this.ulHeaderI.Name = "ulHeaderI";
            this.ulHeaderI.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderI.Size = new Size(257, 11);
            this.ulHeaderI.TabIndex = 7;
            this.ulHeaderI.Text1 = "A";
            this.ulHeaderI.Text2 = "B";
            this.ulHeaderI.Text3 = "C";
            this.ulHeaderI.Text4 = "Average";
            this.ulHeaderI.Text5 = "";
            // 
            // ulHeaderV
            // 
            this.ulHeaderV.AllowNarrowSetWidth = true;
            this.ulHeaderV.BackColor1 = Color.Empty;
            this.ulHeaderV.BackColor2 = Color.Empty;
            this.ulHeaderV.BackColor3 = Color.Empty;
            this.ulHeaderV.BackColor4 = Color.Empty;
            this.ulHeaderV.BackColor5 = Color.Empty;
            this.ulHeaderV.BackColorAlternative = SystemColors.Window;
            this.ulHeaderV.ColCount = 4;
            this.ulHeaderV.ColHeaderWidth = 110;
            this.ulHeaderV.Font = new Font("Segoe UI", 8F);
            this.ulHeaderV.ForeColor1 = Color.Empty;
            this.ulHeaderV.ForeColor2 = Color.Empty;
            this.ulHeaderV.ForeColor3 = Color.Empty;
            this.ulHeaderV.ForeColor4 = Color.Empty;
            this.ulHeaderV.ForeColor5 = Color.White;
            this.ulHeaderV.Location = new Point(6, 30);
            this.ulHeaderV.Margin = new Padding(10, 6, 0, 1);
            this.ulHeaderV.Name = "ulHeaderV";
            this.ulHeaderV.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderV.Size = new Size(307, 11);
            this.ulHeaderV.TabIndex = 4;
            this.ulHeaderV.Text1 = "A";
            this.ulHeaderV.Text2 = "B";
            this.ulHeaderV.Text3 = "C";
            this.ulHeaderV.Text4 = "Average";
            this.ulHeaderV.Text5 = "";
            // 
            // usGroup
            // 
            this.usGroup.Alignment = StringAlignment.Far;
            this.usGroup.AllowNarrowSetWidth = true;
            this.usGroup.BorderCorner = 0;
            this.usGroup.CustomObject = null;
            this.usGroup.DefaultText = "";
            this.usGroup.Enabled = false;
            this.usGroup.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usGroup.ForeColor = Color.Gray;
            this.usGroup.Location = new Point(202, 4);
            this.usGroup.Margin = new Padding(1);
            this.usGroup.Name = "usGroup";
            this.usGroup.Shape = UserShape.ShapeType.Label;
            this.usGroup.Size = new Size(73, 16);
            this.usGroup.TabIndex = 1;
            this.usGroup.Text = "Group w —";
            this.usGroup.UseGraphicPath = true;
            // 
            // usGroupUnits
            // 
            this.usGroupUnits.Alignment = StringAlignment.Near;
            this.usGroupUnits.AllowNarrowSetWidth = true;
            this.usGroupUnits.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.usGroupUnits.BorderCorner = 0;
            this.usGroupUnits.CustomObject = null;
            this.usGroupUnits.DefaultText = "";
            this.usGroupUnits.Enabled = false;
            this.usGroupUnits.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usGroupUnits.ForeColor = Color.Gray;
            this.usGroupUnits.Location = new Point(277, 4);
            this.usGroupUnits.Margin = new Padding(1);
            this.usGroupUnits.Name = "usGroupUnits";
            this.usGroupUnits.Padding = new Padding(5, 0, 0, 0);
            this.usGroupUnits.Shape = UserShape.ShapeType.Label;
            this.usGroupUnits.Size = new Size(394, 16);
            this.usGroupUnits.TabIndex = 2;
            this.usGroupUnits.Text = "[xx] [yy] [zz]";
            this.usGroupUnits.UseGraphicPath = true;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(3, 3);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(4, 0);
            this.usTop.Size = new Size(200, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-3P [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(675, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 3;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ViewSubA2300CT3P
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.uqSE);
            this.Controls.Add(this.uqQE);
            this.Controls.Add(this.uqPE);
            this.Controls.Add(this.ulHeaderIDmd);
            this.Controls.Add(this.ulHeaderPDmd);
            this.Controls.Add(this.uqIDemand);
            this.Controls.Add(this.ulHeaderP);
            this.Controls.Add(this.uqPDemand);
            this.Controls.Add(this.uqILeakageOver);
            this.Controls.Add(this.uqIResidual);
            this.Controls.Add(this.uqILeakage);
            this.Controls.Add(this.uqK);
            this.Controls.Add(this.ulHeaderICrest);
            this.Controls.Add(this.uqCrest);
            this.Controls.Add(this.uqIUnbal);
            this.Controls.Add(this.uqIPhasorY);
            this.Controls.Add(this.uqIPhasorX);
            this.Controls.Add(this.uqITdd);
            this.Controls.Add(this.uqIThd);
            this.Controls.Add(this.uqPfState);
            this.Controls.Add(this.uqPF);
            this.Controls.Add(this.uqS);
            this.Controls.Add(this.uqQ);
            this.Controls.Add(this.uqP);
            this.Controls.Add(this.uqIFund);
            this.Controls.Add(this.uqI);
            this.Controls.Add(this.userLabelQuintuple6);
            this.Controls.Add(this.userLabelQuintuple1);
            this.Controls.Add(this.ulHeaderI);
            this.Controls.Add(this.ulHeaderV);
            this.Controls.Add(this.pQuick);
            this.Controls.Add(this.usGroup);
            this.Controls.Add(this.usGroupUnits);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300CT3P";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(695, 422);
            this.pQuick.ResumeLayout(false);
            this.pQuick2nd.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UserShape usGroup;
        private UserShape usGroupUnits;
        private Panel pQuick;
        private ComboBox cboModeAndPhase;
        private ComboBox cboCurrentDirection;
        private UserLabelUnderline usPhaseOrder;
        private ComboBox cboPhaseOrder;
        private UserButtonSide btnQuick;
        private UserLabelUnderline userShapeSplit6;
        private UserShape usRecordPath;
        private UserButtonSide btnRecordStop;
        private UserButtonSide btnRecord;
        private SaveFileDialog sfd;
        private Panel pQuick2nd;
        private UserMenuTitle usTop;
        private UserLabelQuintuple uqI;
        private UserLabelQuintuple ulHeaderV;
        private UserLabelQuintuple uqP;
        private UserLabelQuintuple uqIThd;
        private UserLabelQuintuple uqITdd;
        private UserLabelQuintuple uqIPhasorX;
        private UserLabelQuintuple uqIPhasorY;
        private UserLabelQuintuple ulHeaderI;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserLabelQuintuple uqIUnbal;
        private UserLabelQuintuple ulHeaderICrest;
        private UserLabelQuintuple uqCrest;
        private UserLabelQuintuple uqK;
        private UserLabelQuintuple uqILeakageOver;
        private UserLabelQuintuple uqQ;
        private UserLabelQuintuple uqS;
        private UserLabelQuintuple uqPF;
        private UserLabelQuintuple uqPfState;
        private UserLabelQuintuple uqPDemand;
        private UserLabelQuintuple ulHeaderP;
        private UserLabelQuintuple uqIFund;
        private UserLabelQuintuple userLabelQuintuple6;
        private UserLabelQuintuple uqQE;
        private UserLabelQuintuple uqPE;
        private UserLabelQuintuple uqSE;
        private UserLabelQuintuple uqILeakage;
        private UserLabelQuintuple ulHeaderPDmd;
        private UserLabelQuintuple uqIDemand;
        private UserLabelQuintuple ulHeaderIDmd;
        private UserLabelQuintuple uqIResidual;
        private UserLabelUnderline usModeAndPhase;
        private UserButtonSide ubClose;
    }
}
