namespace LanvoNix.View.A2300.Measured
{
    partial class ViewSubA2300CT1P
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
            this.pQuick = new System.Windows.Forms.Panel();
            this.userShapeSplit6 = new LanvoNix.Presentation.UserLabelUnderline();
            this.usPhaseOrder = new LanvoNix.Presentation.UserLabelUnderline();
            this.cboCurrentDirection = new System.Windows.Forms.ComboBox();
            this.cboPhaseOrder = new System.Windows.Forms.ComboBox();
            this.btnQuick = new LanvoNix.Presentation.UserButtonSide();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.userLabelQuintuple8 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqSE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqQE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPhaseInfo = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPfState = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPF = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqS = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqQ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqILeakageOver = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqILeakage = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqK = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqCrest = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqITdd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.usPhaseTitle = new LanvoNix.Presentation.UserShape();
            this.uqP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pQuick.SuspendLayout();
            this.SuspendLayout();
            // 
            // pQuick
            // 
            this.pQuick.Controls.Add(this.userShapeSplit6);
            this.pQuick.Controls.Add(this.usPhaseOrder);
            this.pQuick.Controls.Add(this.cboCurrentDirection);
            this.pQuick.Controls.Add(this.cboPhaseOrder);
            this.pQuick.Controls.Add(this.btnQuick);
            this.pQuick.Location = new System.Drawing.Point(394, 22);
            this.pQuick.Margin = new System.Windows.Forms.Padding(1);
            this.pQuick.Name = "pQuick";
            this.pQuick.Size = new System.Drawing.Size(232, 45);
            this.pQuick.TabIndex = 26;
            // 
            // userShapeSplit6
            // 
            this.userShapeSplit6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit6.AllowNarrowSetWidth = true;
            this.userShapeSplit6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userShapeSplit6.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShapeSplit6.Enabled = false;
            this.userShapeSplit6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit6.ForeColor = System.Drawing.Color.FromArgb(92, 71, 118);
            this.userShapeSplit6.Location = new System.Drawing.Point(6, 0);
            this.userShapeSplit6.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit6.MaximumRatio = 0.9F;
            this.userShapeSplit6.Name = "userShapeSplit6";
            this.userShapeSplit6.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit6.Size = new System.Drawing.Size(90, 20);
            this.userShapeSplit6.TabIndex = 0;
            this.userShapeSplit6.Text = "Current Direction";
            // 
            // usPhaseOrder
            // 
            this.usPhaseOrder.Alignment = System.Drawing.StringAlignment.Near;
            this.usPhaseOrder.AllowNarrowSetWidth = true;
            this.usPhaseOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usPhaseOrder.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.usPhaseOrder.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usPhaseOrder.ForeColor = System.Drawing.Color.FromArgb(92, 71, 118);
            this.usPhaseOrder.Location = new System.Drawing.Point(6, 22);
            this.usPhaseOrder.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.usPhaseOrder.MaximumRatio = 0.9F;
            this.usPhaseOrder.Name = "usPhaseOrder";
            this.usPhaseOrder.Offset = new System.Drawing.Point(1, 0);
            this.usPhaseOrder.Size = new System.Drawing.Size(90, 20);
            this.usPhaseOrder.TabIndex = 2;
            this.usPhaseOrder.Text = "Phase Sequence";
            // 
            // cboCurrentDirection
            // 
            this.cboCurrentDirection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCurrentDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrentDirection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboCurrentDirection.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cboCurrentDirection.ForeColor = System.Drawing.Color.FromArgb(92, 71, 118);
            this.cboCurrentDirection.FormattingEnabled = true;
            this.cboCurrentDirection.ItemHeight = 14;
            this.cboCurrentDirection.Location = new System.Drawing.Point(97, 0);
            this.cboCurrentDirection.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboCurrentDirection.Name = "cboCurrentDirection";
            this.cboCurrentDirection.Size = new System.Drawing.Size(71, 20);
            this.cboCurrentDirection.TabIndex = 1;
            this.cboCurrentDirection.Validated += new System.EventHandler(this.CboCurrentDirection_Validated);
            // 
            // cboPhaseOrder
            // 
            this.cboPhaseOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPhaseOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhaseOrder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPhaseOrder.ForeColor = System.Drawing.Color.FromArgb(92, 71, 118);
            this.cboPhaseOrder.FormattingEnabled = true;
            this.cboPhaseOrder.ItemHeight = 14;
            this.cboPhaseOrder.Location = new System.Drawing.Point(97, 22);
            this.cboPhaseOrder.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboPhaseOrder.Name = "cboPhaseOrder";
            this.cboPhaseOrder.Size = new System.Drawing.Size(71, 20);
            this.cboPhaseOrder.TabIndex = 3;
            this.cboPhaseOrder.Validated += new System.EventHandler(this.CboPhaseOrder_Validated);
            // 
            // btnQuick
            // 
            this.btnQuick.AllowNarrowSetWidth = true;
            this.btnQuick.BackColor = System.Drawing.Color.FromArgb(204, 193, 218);
            this.btnQuick.BorderCorner = 0;
            this.btnQuick.BorderWidth = 0;
            this.btnQuick.ForeColor = System.Drawing.Color.FromArgb(92, 71, 118);
            this.btnQuick.Location = new System.Drawing.Point(170, 0);
            this.btnQuick.Name = "btnQuick";
            this.btnQuick.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnQuick.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.btnQuick.Size = new System.Drawing.Size(60, 20);
            this.btnQuick.TabIndex = 4;
            this.btnQuick.TabStop = false;
            this.btnQuick.Text = "Apply";
            this.btnQuick.Click += new System.EventHandler(this.BtnQuick_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(3, 3);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(200, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-1P [ab]";
            // 
            // userLabelQuintuple8
            // 
            this.userLabelQuintuple8.AllowNarrowSetWidth = true;
            this.userLabelQuintuple8.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple8.ColCount = 2;
            this.userLabelQuintuple8.ColHeaderWidth = 110;
            this.userLabelQuintuple8.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple8.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.Location = new System.Drawing.Point(230, 249);
            this.userLabelQuintuple8.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple8.Name = "userLabelQuintuple8";
            this.userLabelQuintuple8.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple8.Size = new System.Drawing.Size(207, 11);
            this.userLabelQuintuple8.TabIndex = 23;
            this.userLabelQuintuple8.Text1 = "";
            this.userLabelQuintuple8.Text2 = "Predict.";
            this.userLabelQuintuple8.Text3 = "";
            this.userLabelQuintuple8.Text4 = "";
            this.userLabelQuintuple8.Text5 = "";
            // 
            // uqIDemand
            // 
            this.uqIDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIDemand.AllowNarrowSetWidth = true;
            this.uqIDemand.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqIDemand.BackColor1 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor2 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor3 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor4 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor5 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIDemand.ColCount = 2;
            this.uqIDemand.ColHeaderWidth = 110;
            this.uqIDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIDemand.Location = new System.Drawing.Point(230, 287);
            this.uqIDemand.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIDemand.MaxRatio = 0.9F;
            this.uqIDemand.Name = "uqIDemand";
            this.uqIDemand.Size = new System.Drawing.Size(207, 23);
            this.uqIDemand.TabIndex = 25;
            this.uqIDemand.Text = "Demand Current [A]";
            this.uqIDemand.Text1 = "";
            this.uqIDemand.Text2 = "";
            this.uqIDemand.Text3 = "";
            this.uqIDemand.Text4 = "";
            this.uqIDemand.Text5 = null;
            // 
            // uqPDemand
            // 
            this.uqPDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPDemand.AllowNarrowSetWidth = true;
            this.uqPDemand.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqPDemand.BackColor1 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor2 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor3 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor4 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor5 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPDemand.ColCount = 2;
            this.uqPDemand.ColHeaderWidth = 110;
            this.uqPDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPDemand.Location = new System.Drawing.Point(230, 260);
            this.uqPDemand.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPDemand.MaxRatio = 0.9F;
            this.uqPDemand.Name = "uqPDemand";
            this.uqPDemand.Size = new System.Drawing.Size(207, 23);
            this.uqPDemand.TabIndex = 24;
            this.uqPDemand.Text = "Demand Power [W]";
            this.uqPDemand.Text1 = "";
            this.uqPDemand.Text2 = "";
            this.uqPDemand.Text3 = "";
            this.uqPDemand.Text4 = "";
            this.uqPDemand.Text5 = null;
            // 
            // uqSE
            // 
            this.uqSE.Alignment = System.Drawing.StringAlignment.Far;
            this.uqSE.AllowNarrowSetWidth = true;
            this.uqSE.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqSE.BackColor1 = System.Drawing.Color.Empty;
            this.uqSE.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqSE.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqSE.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqSE.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqSE.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqSE.ColCount = 4;
            this.uqSE.ColHeaderWidth = 110;
            this.uqSE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqSE.ForeColor1 = System.Drawing.Color.Empty;
            this.uqSE.ForeColor2 = System.Drawing.Color.Empty;
            this.uqSE.ForeColor3 = System.Drawing.Color.Empty;
            this.uqSE.ForeColor4 = System.Drawing.Color.Empty;
            this.uqSE.ForeColor5 = System.Drawing.Color.Empty;
            this.uqSE.IsSplit = true;
            this.uqSE.Location = new System.Drawing.Point(230, 220);
            this.uqSE.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqSE.MaxRatio = 0.9F;
            this.uqSE.MaxRatioSub = 0.9F;
            this.uqSE.Name = "uqSE";
            this.uqSE.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqSE.Size = new System.Drawing.Size(407, 23);
            this.uqSE.TabIndex = 22;
            this.uqSE.Text = "Apparent Energy [kVAh]";
            this.uqSE.Text1 = "";
            this.uqSE.Text2 = "";
            this.uqSE.Text3 = "";
            this.uqSE.Text4 = "";
            this.uqSE.Text5 = null;
            // 
            // uqQE
            // 
            this.uqQE.Alignment = System.Drawing.StringAlignment.Far;
            this.uqQE.AllowNarrowSetWidth = true;
            this.uqQE.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqQE.BackColor1 = System.Drawing.Color.Empty;
            this.uqQE.BackColor2 = System.Drawing.Color.Empty;
            this.uqQE.BackColor3 = System.Drawing.Color.Empty;
            this.uqQE.BackColor4 = System.Drawing.Color.Empty;
            this.uqQE.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqQE.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqQE.ColCount = 4;
            this.uqQE.ColHeaderWidth = 110;
            this.uqQE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqQE.ForeColor1 = System.Drawing.Color.Empty;
            this.uqQE.ForeColor2 = System.Drawing.Color.Empty;
            this.uqQE.ForeColor3 = System.Drawing.Color.Empty;
            this.uqQE.ForeColor4 = System.Drawing.Color.Empty;
            this.uqQE.ForeColor5 = System.Drawing.Color.Empty;
            this.uqQE.IsSplit = true;
            this.uqQE.Location = new System.Drawing.Point(230, 190);
            this.uqQE.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqQE.MaxRatio = 0.9F;
            this.uqQE.MaxRatioSub = 0.9F;
            this.uqQE.Name = "uqQE";
            this.uqQE.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqQE.Size = new System.Drawing.Size(407, 23);
            this.uqQE.TabIndex = 21;
            this.uqQE.Text = "Reactive Energy [kVARh]";
            this.uqQE.Text1 = "";
            this.uqQE.Text2 = "";
            this.uqQE.Text3 = "";
            this.uqQE.Text4 = "";
            this.uqQE.Text5 = null;
            // 
            // uqPE
            // 
            this.uqPE.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPE.AllowNarrowSetWidth = true;
            this.uqPE.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqPE.BackColor1 = System.Drawing.Color.Empty;
            this.uqPE.BackColor2 = System.Drawing.Color.Empty;
            this.uqPE.BackColor3 = System.Drawing.Color.Empty;
            this.uqPE.BackColor4 = System.Drawing.Color.Empty;
            this.uqPE.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPE.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPE.ColCount = 4;
            this.uqPE.ColHeaderWidth = 110;
            this.uqPE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPE.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPE.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPE.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPE.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPE.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPE.IsSplit = true;
            this.uqPE.Location = new System.Drawing.Point(230, 164);
            this.uqPE.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPE.MaxRatio = 0.9F;
            this.uqPE.MaxRatioSub = 0.9F;
            this.uqPE.Name = "uqPE";
            this.uqPE.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqPE.Size = new System.Drawing.Size(407, 23);
            this.uqPE.TabIndex = 20;
            this.uqPE.Text = "Active Energy [kWh]";
            this.uqPE.Text1 = "";
            this.uqPE.Text2 = "";
            this.uqPE.Text3 = "";
            this.uqPE.Text4 = "";
            this.uqPE.Text5 = null;
            // 
            // userLabelQuintuple6
            // 
            this.userLabelQuintuple6.AllowNarrowSetWidth = true;
            this.userLabelQuintuple6.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor4 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple6.BackColor5 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple6.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple6.ColCount = 4;
            this.userLabelQuintuple6.ColHeaderWidth = 110;
            this.userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple6.Location = new System.Drawing.Point(230, 153);
            this.userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple6.Name = "userLabelQuintuple6";
            this.userLabelQuintuple6.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.Size = new System.Drawing.Size(407, 11);
            this.userLabelQuintuple6.TabIndex = 19;
            this.userLabelQuintuple6.Text1 = "Rec";
            this.userLabelQuintuple6.Text2 = "Del";
            this.userLabelQuintuple6.Text3 = "Sum";
            this.userLabelQuintuple6.Text4 = "Net";
            this.userLabelQuintuple6.Text5 = "";
            // 
            // uqPhaseInfo
            // 
            this.uqPhaseInfo.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPhaseInfo.AllowNarrowSetWidth = true;
            this.uqPhaseInfo.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqPhaseInfo.BackColor1 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.ColCount = 1;
            this.uqPhaseInfo.ColHeaderWidth = 85;
            this.uqPhaseInfo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPhaseInfo.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.Location = new System.Drawing.Point(430, 124);
            this.uqPhaseInfo.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPhaseInfo.MaxRatio = 0.9F;
            this.uqPhaseInfo.Name = "uqPhaseInfo";
            this.uqPhaseInfo.Size = new System.Drawing.Size(132, 23);
            this.uqPhaseInfo.TabIndex = 18;
            this.uqPhaseInfo.Text = "Phase Info";
            this.uqPhaseInfo.Text1 = "";
            this.uqPhaseInfo.Text2 = "";
            this.uqPhaseInfo.Text3 = "";
            this.uqPhaseInfo.Text4 = "";
            this.uqPhaseInfo.Text5 = null;
            // 
            // uqPfState
            // 
            this.uqPfState.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPfState.AllowNarrowSetWidth = true;
            this.uqPfState.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqPfState.BackColor1 = System.Drawing.Color.Empty;
            this.uqPfState.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqPfState.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqPfState.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqPfState.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPfState.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPfState.ColCount = 1;
            this.uqPfState.ColHeaderWidth = 85;
            this.uqPfState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPfState.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPfState.IsSplit = true;
            this.uqPfState.Location = new System.Drawing.Point(430, 98);
            this.uqPfState.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPfState.MaxRatio = 0.9F;
            this.uqPfState.Name = "uqPfState";
            this.uqPfState.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqPfState.Size = new System.Drawing.Size(132, 23);
            this.uqPfState.TabIndex = 17;
            this.uqPfState.Text = "Phase Angle State";
            this.uqPfState.Text1 = "";
            this.uqPfState.Text2 = "";
            this.uqPfState.Text3 = "";
            this.uqPfState.Text4 = "";
            this.uqPfState.Text5 = null;
            // 
            // uqPF
            // 
            this.uqPF.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPF.AllowNarrowSetWidth = true;
            this.uqPF.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqPF.BackColor1 = System.Drawing.Color.Empty;
            this.uqPF.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqPF.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqPF.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqPF.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPF.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPF.ColCount = 1;
            this.uqPF.ColHeaderWidth = 85;
            this.uqPF.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPF.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPF.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPF.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPF.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPF.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPF.Location = new System.Drawing.Point(430, 72);
            this.uqPF.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPF.MaxRatio = 0.9F;
            this.uqPF.Name = "uqPF";
            this.uqPF.Size = new System.Drawing.Size(132, 23);
            this.uqPF.TabIndex = 16;
            this.uqPF.Text = "Power Factor";
            this.uqPF.Text1 = "";
            this.uqPF.Text2 = "";
            this.uqPF.Text3 = "";
            this.uqPF.Text4 = "";
            this.uqPF.Text5 = null;
            // 
            // uqS
            // 
            this.uqS.Alignment = System.Drawing.StringAlignment.Far;
            this.uqS.AllowNarrowSetWidth = true;
            this.uqS.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqS.BackColor1 = System.Drawing.Color.Empty;
            this.uqS.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqS.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqS.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqS.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqS.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqS.ColCount = 1;
            this.uqS.ColHeaderWidth = 110;
            this.uqS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqS.ForeColor1 = System.Drawing.Color.Empty;
            this.uqS.ForeColor2 = System.Drawing.Color.Empty;
            this.uqS.ForeColor3 = System.Drawing.Color.Empty;
            this.uqS.ForeColor4 = System.Drawing.Color.Empty;
            this.uqS.ForeColor5 = System.Drawing.Color.Empty;
            this.uqS.IsSplit = true;
            this.uqS.Location = new System.Drawing.Point(230, 124);
            this.uqS.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqS.MaxRatio = 0.9F;
            this.uqS.Name = "uqS";
            this.uqS.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqS.Size = new System.Drawing.Size(157, 23);
            this.uqS.TabIndex = 15;
            this.uqS.Text = "Apparent Power [VA]";
            this.uqS.Text1 = "";
            this.uqS.Text2 = "";
            this.uqS.Text3 = "";
            this.uqS.Text4 = "";
            this.uqS.Text5 = null;
            // 
            // uqQ
            // 
            this.uqQ.Alignment = System.Drawing.StringAlignment.Far;
            this.uqQ.AllowNarrowSetWidth = true;
            this.uqQ.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqQ.BackColor1 = System.Drawing.Color.Empty;
            this.uqQ.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqQ.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqQ.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqQ.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqQ.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqQ.ColCount = 1;
            this.uqQ.ColHeaderWidth = 110;
            this.uqQ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqQ.ForeColor1 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor2 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor3 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor4 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor5 = System.Drawing.Color.Empty;
            this.uqQ.IsSplit = true;
            this.uqQ.Location = new System.Drawing.Point(230, 98);
            this.uqQ.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqQ.MaxRatio = 0.9F;
            this.uqQ.Name = "uqQ";
            this.uqQ.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqQ.Size = new System.Drawing.Size(157, 23);
            this.uqQ.TabIndex = 14;
            this.uqQ.Text = "Reactive Power [VAR]";
            this.uqQ.Text1 = "";
            this.uqQ.Text2 = "";
            this.uqQ.Text3 = "";
            this.uqQ.Text4 = "";
            this.uqQ.Text5 = null;
            // 
            // uqILeakageOver
            // 
            this.uqILeakageOver.Alignment = System.Drawing.StringAlignment.Far;
            this.uqILeakageOver.AllowNarrowSetWidth = true;
            this.uqILeakageOver.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqILeakageOver.BackColor1 = System.Drawing.Color.Empty;
            this.uqILeakageOver.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqILeakageOver.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqILeakageOver.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqILeakageOver.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqILeakageOver.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqILeakageOver.ColCount = 1;
            this.uqILeakageOver.ColHeaderWidth = 110;
            this.uqILeakageOver.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqILeakageOver.ForeColor1 = System.Drawing.Color.Empty;
            this.uqILeakageOver.ForeColor2 = System.Drawing.Color.Empty;
            this.uqILeakageOver.ForeColor3 = System.Drawing.Color.Empty;
            this.uqILeakageOver.ForeColor4 = System.Drawing.Color.Empty;
            this.uqILeakageOver.ForeColor5 = System.Drawing.Color.Empty;
            this.uqILeakageOver.IsSplit = true;
            this.uqILeakageOver.Location = new System.Drawing.Point(6, 291);
            this.uqILeakageOver.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqILeakageOver.MaxRatio = 0.9F;
            this.uqILeakageOver.Name = "uqILeakageOver";
            this.uqILeakageOver.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqILeakageOver.Size = new System.Drawing.Size(157, 23);
            this.uqILeakageOver.TabIndex = 12;
            this.uqILeakageOver.Text = "Leakage Over Current Detected";
            this.uqILeakageOver.Text1 = "";
            this.uqILeakageOver.Text2 = "";
            this.uqILeakageOver.Text3 = "";
            this.uqILeakageOver.Text4 = "";
            this.uqILeakageOver.Text5 = "";
            // 
            // uqILeakage
            // 
            this.uqILeakage.Alignment = System.Drawing.StringAlignment.Far;
            this.uqILeakage.AllowNarrowSetWidth = true;
            this.uqILeakage.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqILeakage.BackColor1 = System.Drawing.Color.Empty;
            this.uqILeakage.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqILeakage.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqILeakage.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqILeakage.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqILeakage.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqILeakage.ColCount = 1;
            this.uqILeakage.ColHeaderWidth = 110;
            this.uqILeakage.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqILeakage.ForeColor1 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor2 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor3 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor4 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor5 = System.Drawing.Color.Empty;
            this.uqILeakage.IsSplit = true;
            this.uqILeakage.Location = new System.Drawing.Point(6, 265);
            this.uqILeakage.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqILeakage.MaxRatio = 0.9F;
            this.uqILeakage.Name = "uqILeakage";
            this.uqILeakage.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqILeakage.Size = new System.Drawing.Size(157, 23);
            this.uqILeakage.TabIndex = 11;
            this.uqILeakage.Text = "ZCT Leakage Current [A]";
            this.uqILeakage.Text1 = "";
            this.uqILeakage.Text2 = "";
            this.uqILeakage.Text3 = "";
            this.uqILeakage.Text4 = "";
            this.uqILeakage.Text5 = "";
            // 
            // uqK
            // 
            this.uqK.Alignment = System.Drawing.StringAlignment.Far;
            this.uqK.AllowNarrowSetWidth = true;
            this.uqK.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqK.BackColor1 = System.Drawing.Color.Empty;
            this.uqK.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqK.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqK.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqK.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqK.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqK.ColCount = 1;
            this.uqK.ColHeaderWidth = 110;
            this.uqK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqK.ForeColor1 = System.Drawing.Color.Empty;
            this.uqK.ForeColor2 = System.Drawing.Color.Empty;
            this.uqK.ForeColor3 = System.Drawing.Color.Empty;
            this.uqK.ForeColor4 = System.Drawing.Color.Empty;
            this.uqK.ForeColor5 = System.Drawing.Color.Empty;
            this.uqK.Location = new System.Drawing.Point(6, 235);
            this.uqK.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqK.MaxRatio = 0.9F;
            this.uqK.Name = "uqK";
            this.uqK.Size = new System.Drawing.Size(157, 23);
            this.uqK.TabIndex = 10;
            this.uqK.Text = "K Factor";
            this.uqK.Text1 = "";
            this.uqK.Text2 = "";
            this.uqK.Text3 = "";
            this.uqK.Text4 = "";
            this.uqK.Text5 = "";
            // 
            // uqCrest
            // 
            this.uqCrest.Alignment = System.Drawing.StringAlignment.Far;
            this.uqCrest.AllowNarrowSetWidth = true;
            this.uqCrest.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqCrest.BackColor1 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqCrest.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqCrest.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqCrest.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqCrest.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqCrest.ColCount = 1;
            this.uqCrest.ColHeaderWidth = 110;
            this.uqCrest.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqCrest.ForeColor1 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor2 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor3 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor4 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor5 = System.Drawing.Color.Empty;
            this.uqCrest.Location = new System.Drawing.Point(6, 209);
            this.uqCrest.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqCrest.MaxRatio = 0.9F;
            this.uqCrest.Name = "uqCrest";
            this.uqCrest.Size = new System.Drawing.Size(157, 23);
            this.uqCrest.TabIndex = 9;
            this.uqCrest.Text = "Crest Factor";
            this.uqCrest.Text1 = "";
            this.uqCrest.Text2 = "";
            this.uqCrest.Text3 = "";
            this.uqCrest.Text4 = "";
            this.uqCrest.Text5 = "";
            // 
            // uqIPhasorY
            // 
            this.uqIPhasorY.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIPhasorY.AllowNarrowSetWidth = true;
            this.uqIPhasorY.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqIPhasorY.BackColor1 = System.Drawing.Color.Empty;
            this.uqIPhasorY.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqIPhasorY.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqIPhasorY.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqIPhasorY.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqIPhasorY.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIPhasorY.ColCount = 1;
            this.uqIPhasorY.ColHeaderWidth = 110;
            this.uqIPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIPhasorY.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIPhasorY.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIPhasorY.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIPhasorY.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIPhasorY.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIPhasorY.Location = new System.Drawing.Point(6, 179);
            this.uqIPhasorY.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIPhasorY.MaxRatio = 0.9F;
            this.uqIPhasorY.Name = "uqIPhasorY";
            this.uqIPhasorY.Size = new System.Drawing.Size(157, 23);
            this.uqIPhasorY.TabIndex = 8;
            this.uqIPhasorY.Text = "I Phasor Y [A]";
            this.uqIPhasorY.Text1 = "";
            this.uqIPhasorY.Text2 = "";
            this.uqIPhasorY.Text3 = "";
            this.uqIPhasorY.Text4 = "";
            this.uqIPhasorY.Text5 = "";
            // 
            // uqIPhasorX
            // 
            this.uqIPhasorX.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIPhasorX.AllowNarrowSetWidth = true;
            this.uqIPhasorX.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqIPhasorX.BackColor1 = System.Drawing.Color.Empty;
            this.uqIPhasorX.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqIPhasorX.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqIPhasorX.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqIPhasorX.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqIPhasorX.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIPhasorX.ColCount = 1;
            this.uqIPhasorX.ColHeaderWidth = 110;
            this.uqIPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIPhasorX.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIPhasorX.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIPhasorX.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIPhasorX.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIPhasorX.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIPhasorX.Location = new System.Drawing.Point(6, 153);
            this.uqIPhasorX.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIPhasorX.MaxRatio = 0.9F;
            this.uqIPhasorX.Name = "uqIPhasorX";
            this.uqIPhasorX.Size = new System.Drawing.Size(157, 23);
            this.uqIPhasorX.TabIndex = 7;
            this.uqIPhasorX.Text = "I Phasor X [A]";
            this.uqIPhasorX.Text1 = "";
            this.uqIPhasorX.Text2 = "";
            this.uqIPhasorX.Text3 = "";
            this.uqIPhasorX.Text4 = "";
            this.uqIPhasorX.Text5 = "";
            // 
            // uqITdd
            // 
            this.uqITdd.Alignment = System.Drawing.StringAlignment.Far;
            this.uqITdd.AllowNarrowSetWidth = true;
            this.uqITdd.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqITdd.BackColor1 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqITdd.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqITdd.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqITdd.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqITdd.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqITdd.ColCount = 1;
            this.uqITdd.ColHeaderWidth = 110;
            this.uqITdd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqITdd.ForeColor1 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor2 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor3 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor4 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor5 = System.Drawing.Color.Empty;
            this.uqITdd.Location = new System.Drawing.Point(6, 123);
            this.uqITdd.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqITdd.MaxRatio = 0.9F;
            this.uqITdd.Name = "uqITdd";
            this.uqITdd.Size = new System.Drawing.Size(157, 23);
            this.uqITdd.TabIndex = 6;
            this.uqITdd.Text = "Current TDD [%]";
            this.uqITdd.Text1 = "";
            this.uqITdd.Text2 = "";
            this.uqITdd.Text3 = "";
            this.uqITdd.Text4 = "";
            this.uqITdd.Text5 = "";
            // 
            // uqIThd
            // 
            this.uqIThd.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIThd.AllowNarrowSetWidth = true;
            this.uqIThd.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqIThd.BackColor1 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqIThd.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqIThd.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqIThd.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqIThd.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIThd.ColCount = 1;
            this.uqIThd.ColHeaderWidth = 110;
            this.uqIThd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIThd.Location = new System.Drawing.Point(6, 97);
            this.uqIThd.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIThd.MaxRatio = 0.9F;
            this.uqIThd.Name = "uqIThd";
            this.uqIThd.Size = new System.Drawing.Size(157, 23);
            this.uqIThd.TabIndex = 5;
            this.uqIThd.Text = "Current THD [%]";
            this.uqIThd.Text1 = "";
            this.uqIThd.Text2 = "";
            this.uqIThd.Text3 = "";
            this.uqIThd.Text4 = "";
            this.uqIThd.Text5 = "";
            // 
            // uqIFund
            // 
            this.uqIFund.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIFund.AllowNarrowSetWidth = true;
            this.uqIFund.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqIFund.BackColor1 = System.Drawing.Color.Empty;
            this.uqIFund.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqIFund.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqIFund.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqIFund.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqIFund.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIFund.ColCount = 1;
            this.uqIFund.ColHeaderWidth = 110;
            this.uqIFund.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIFund.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIFund.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIFund.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIFund.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIFund.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIFund.Location = new System.Drawing.Point(6, 67);
            this.uqIFund.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIFund.MaxRatio = 0.9F;
            this.uqIFund.Name = "uqIFund";
            this.uqIFund.Size = new System.Drawing.Size(157, 23);
            this.uqIFund.TabIndex = 4;
            this.uqIFund.Text = "Fund. Current [A]";
            this.uqIFund.Text1 = "";
            this.uqIFund.Text2 = "";
            this.uqIFund.Text3 = "";
            this.uqIFund.Text4 = "";
            this.uqIFund.Text5 = "";
            // 
            // uqI
            // 
            this.uqI.Alignment = System.Drawing.StringAlignment.Far;
            this.uqI.AllowNarrowSetWidth = true;
            this.uqI.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqI.BackColor1 = System.Drawing.Color.Empty;
            this.uqI.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqI.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqI.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqI.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqI.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqI.ColCount = 1;
            this.uqI.ColHeaderWidth = 110;
            this.uqI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqI.ForeColor1 = System.Drawing.Color.Empty;
            this.uqI.ForeColor2 = System.Drawing.Color.Empty;
            this.uqI.ForeColor3 = System.Drawing.Color.Empty;
            this.uqI.ForeColor4 = System.Drawing.Color.Empty;
            this.uqI.ForeColor5 = System.Drawing.Color.Empty;
            this.uqI.Location = new System.Drawing.Point(6, 41);
            this.uqI.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqI.MaxRatio = 0.9F;
            this.uqI.Name = "uqI";
            this.uqI.Size = new System.Drawing.Size(157, 23);
            this.uqI.TabIndex = 3;
            this.uqI.Text = "Current [A]";
            this.uqI.Text1 = "";
            this.uqI.Text2 = "";
            this.uqI.Text3 = "";
            this.uqI.Text4 = "";
            this.uqI.Text5 = "";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(675, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usPhaseTitle
            // 
            this.usPhaseTitle.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhaseTitle.AllowNarrowSetWidth = true;
            this.usPhaseTitle.BorderCorner = 0;
            this.usPhaseTitle.CustomObject = null;
            this.usPhaseTitle.DefaultText = "";
            this.usPhaseTitle.Enabled = false;
            this.usPhaseTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPhaseTitle.ForeColor = System.Drawing.Color.Gray;
            this.usPhaseTitle.Location = new System.Drawing.Point(202, 4);
            this.usPhaseTitle.Margin = new System.Windows.Forms.Padding(1);
            this.usPhaseTitle.Name = "usPhaseTitle";
            this.usPhaseTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPhaseTitle.Size = new System.Drawing.Size(80, 16);
            this.usPhaseTitle.TabIndex = 1;
            this.usPhaseTitle.Text = "LNX [Phase]";
            this.usPhaseTitle.UseGraphicPath = true;
            // 
            // uqP
            // 
            this.uqP.Alignment = System.Drawing.StringAlignment.Far;
            this.uqP.AllowNarrowSetWidth = true;
            this.uqP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqP.BackColor1 = System.Drawing.Color.Empty;
            this.uqP.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqP.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqP.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqP.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqP.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqP.ColCount = 1;
            this.uqP.ColHeaderWidth = 110;
            this.uqP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqP.ForeColor1 = System.Drawing.Color.Empty;
            this.uqP.ForeColor2 = System.Drawing.Color.Empty;
            this.uqP.ForeColor3 = System.Drawing.Color.Empty;
            this.uqP.ForeColor4 = System.Drawing.Color.Empty;
            this.uqP.ForeColor5 = System.Drawing.Color.Empty;
            this.uqP.IsSplit = true;
            this.uqP.Location = new System.Drawing.Point(230, 72);
            this.uqP.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqP.MaxRatio = 0.9F;
            this.uqP.Name = "uqP";
            this.uqP.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqP.Size = new System.Drawing.Size(157, 23);
            this.uqP.TabIndex = 13;
            this.uqP.Text = "Active Power [W]";
            this.uqP.Text1 = "";
            this.uqP.Text2 = "";
            this.uqP.Text3 = "";
            this.uqP.Text4 = "";
            this.uqP.Text5 = null;
            // 
            // ViewSubA2300CT1P
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userLabelQuintuple8);
            this.Controls.Add(this.uqIDemand);
            this.Controls.Add(this.uqPDemand);
            this.Controls.Add(this.uqSE);
            this.Controls.Add(this.uqQE);
            this.Controls.Add(this.uqPE);
            this.Controls.Add(this.userLabelQuintuple6);
            this.Controls.Add(this.uqPhaseInfo);
            this.Controls.Add(this.uqPfState);
            this.Controls.Add(this.uqPF);
            this.Controls.Add(this.uqS);
            this.Controls.Add(this.uqQ);
            this.Controls.Add(this.uqILeakageOver);
            this.Controls.Add(this.uqILeakage);
            this.Controls.Add(this.uqK);
            this.Controls.Add(this.uqCrest);
            this.Controls.Add(this.uqIPhasorY);
            this.Controls.Add(this.uqIPhasorX);
            this.Controls.Add(this.uqITdd);
            this.Controls.Add(this.uqIThd);
            this.Controls.Add(this.uqIFund);
            this.Controls.Add(this.uqI);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.pQuick);
            this.Controls.Add(this.usPhaseTitle);
            this.Controls.Add(this.uqP);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300CT1P";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(695, 322);
            this.pQuick.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserShape usPhaseTitle;
        private System.Windows.Forms.Panel pQuick;
        private System.Windows.Forms.ComboBox cboCurrentDirection;
        private System.Windows.Forms.ComboBox cboPhaseOrder;
        private LanvoNix.Presentation.UserButtonSide btnQuick;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserLabelQuintuple uqILeakageOver;
        private LanvoNix.Presentation.UserLabelQuintuple uqILeakage;
        private LanvoNix.Presentation.UserLabelQuintuple uqK;
        private LanvoNix.Presentation.UserLabelQuintuple uqCrest;
        private LanvoNix.Presentation.UserLabelQuintuple uqIPhasorY;
        private LanvoNix.Presentation.UserLabelQuintuple uqIPhasorX;
        private LanvoNix.Presentation.UserLabelQuintuple uqITdd;
        private LanvoNix.Presentation.UserLabelQuintuple uqIThd;
        private LanvoNix.Presentation.UserLabelQuintuple uqIFund;
        private LanvoNix.Presentation.UserLabelQuintuple uqI;
        private LanvoNix.Presentation.UserLabelQuintuple uqPfState;
        private LanvoNix.Presentation.UserLabelQuintuple uqPF;
        private LanvoNix.Presentation.UserLabelQuintuple uqS;
        private LanvoNix.Presentation.UserLabelQuintuple uqQ;
        private LanvoNix.Presentation.UserLabelQuintuple uqP;
        private LanvoNix.Presentation.UserLabelQuintuple uqPhaseInfo;
        private LanvoNix.Presentation.UserLabelQuintuple uqSE;
        private LanvoNix.Presentation.UserLabelQuintuple uqQE;
        private LanvoNix.Presentation.UserLabelQuintuple uqPE;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple6;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple8;
        private LanvoNix.Presentation.UserLabelQuintuple uqIDemand;
        private LanvoNix.Presentation.UserLabelQuintuple uqPDemand;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserLabelUnderline userShapeSplit6;
        private LanvoNix.Presentation.UserLabelUnderline usPhaseOrder;
    }
}
