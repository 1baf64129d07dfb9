namespace LanvoNix.View.A2300.Measured
{
    public partial class ViewSubA2300CT1P3F : global::System.Windows.Forms.UserControl, global::LanvoNix.View.A2300.Measured.ISubunit
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
    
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
    
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pQuick = new global::System.Windows.Forms.Panel();
            this.cboConnection = new global::System.Windows.Forms.ComboBox();
            this.cboDirection = new global::System.Windows.Forms.ComboBox();
            this.cboSeqFeeder3 = new global::System.Windows.Forms.ComboBox();
            this.cboSeqFeeder2 = new global::System.Windows.Forms.ComboBox();
            this.cboSeqFeeder1 = new global::System.Windows.Forms.ComboBox();
            this.usTop = new global::LanvoNix.Presentation.UserMenuTitle();
            this.ubClose = new global::LanvoNix.Presentation.UserButtonSide();
            this.uqILeakageOver = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqILeakage = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIDemandPredic = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIDemand = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPDemandPredic = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPDemand = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple1 = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple2 = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqDI = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPENet = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqSE = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqQEDel = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPEDel = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqQERec = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPERec = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqK = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple8 = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple3 = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqCrest = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIPhasorY = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIPhasorX = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqITdd = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIThd = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIFund = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqI = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple5 = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNHeader1 = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPhaseInfo = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPfState = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPF = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqS = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqQ = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.uqP = new global::LanvoNix.Presentation.UserLabelQuintuple();
            this.usPhaseTitle_3rd = new global::LanvoNix.Presentation.UserShape();
            this.userShape12 = new global::LanvoNix.Presentation.UserLabelUnderline();
            this.userShape10 = new global::LanvoNix.Presentation.UserLabelUnderline();
            this.userShape11 = new global::LanvoNix.Presentation.UserLabelUnderline();
            this.btnQuick = new global::LanvoNix.Presentation.UserButtonSide();
            this.usPhaseTitle_2nd = new global::LanvoNix.Presentation.UserShape();
            this.usPhaseTitle_1st = new global::LanvoNix.Presentation.UserShape();
            this.pQuick.SuspendLayout();
            this.SuspendLayout();
            //
            // pQuick
            //
            this.pQuick.Controls.Add(this.userShape12);
            this.pQuick.Controls.Add(this.cboConnection);
            this.pQuick.Controls.Add(this.cboDirection);
            this.pQuick.Controls.Add(this.cboSeqFeeder3);
            this.pQuick.Controls.Add(this.cboSeqFeeder2);
            this.pQuick.Controls.Add(this.userShape10);
            this.pQuick.Controls.Add(this.cboSeqFeeder1);
            this.pQuick.Controls.Add(this.userShape11);
            this.pQuick.Controls.Add(this.btnQuick);
            this.pQuick.Location = new global::System.Drawing.Point(394, 22);
            this.pQuick.Margin = new global::System.Windows.Forms.Padding(1);
            this.pQuick.Name = "pQuick";
            this.pQuick.Size = new global::System.Drawing.Size(245, 67);
            this.pQuick.TabIndex = 29;
            //
            // cboConnection
            //
            this.cboConnection.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboConnection.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboConnection.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cboConnection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.cboConnection.FormattingEnabled = true;
            this.cboConnection.ItemHeight = 14;
            this.cboConnection.Location = new System.Drawing.Point(97, 22);
            this.cboConnection.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboConnection.Name = "cboConnection";
            this.cboConnection.Size = new System.Drawing.Size(71, 20);
            this.cboConnection.TabIndex = 3;
            this.cboConnection.Validated += new global::System.EventHandler(this.CboConnection_Validated);
            //
            // cboDirection
            //
            this.cboDirection.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDirection.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDirection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDirection.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cboDirection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.cboDirection.FormattingEnabled = true;
            this.cboDirection.ItemHeight = 14;
            this.cboDirection.Location = new System.Drawing.Point(97, 0);
            this.cboDirection.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboDirection.Name = "cboDirection";
            this.cboDirection.Size = new System.Drawing.Size(71, 20);
            this.cboDirection.TabIndex = 1;
            this.cboDirection.Validated += new global::System.EventHandler(this.CboDirection_Validated);
            //
            // cboSeqFeeder3
            //
            this.cboSeqFeeder3.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSeqFeeder3.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeqFeeder3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSeqFeeder3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.cboSeqFeeder3.FormattingEnabled = true;
            this.cboSeqFeeder3.ItemHeight = 14;
            this.cboSeqFeeder3.Location = new System.Drawing.Point(197, 44);
            this.cboSeqFeeder3.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboSeqFeeder3.Name = "cboSeqFeeder3";
            this.cboSeqFeeder3.Size = new System.Drawing.Size(48, 20);
            this.cboSeqFeeder3.TabIndex = 7;
            this.cboSeqFeeder3.Validated += new global::System.EventHandler(this.CboSeqFeeder3_Validated);
            //
            // cboSeqFeeder2
            //
            this.cboSeqFeeder2.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSeqFeeder2.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeqFeeder2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSeqFeeder2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.cboSeqFeeder2.FormattingEnabled = true;
            this.cboSeqFeeder2.ItemHeight = 14;
            this.cboSeqFeeder2.Location = new System.Drawing.Point(147, 44);
            this.cboSeqFeeder2.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboSeqFeeder2.Name = "cboSeqFeeder2";
            this.cboSeqFeeder2.Size = new System.Drawing.Size(48, 20);
            this.cboSeqFeeder2.TabIndex = 6;
            this.cboSeqFeeder2.Validated += new global::System.EventHandler(this.CboSeqFeeder2_Validated);
            //
            // cboSeqFeeder1
            //
            this.cboSeqFeeder1.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSeqFeeder1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeqFeeder1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSeqFeeder1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.cboSeqFeeder1.FormattingEnabled = true;
            this.cboSeqFeeder1.ItemHeight = 14;
            this.cboSeqFeeder1.Location = new System.Drawing.Point(97, 44);
            this.cboSeqFeeder1.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboSeqFeeder1.Name = "cboSeqFeeder1";
            this.cboSeqFeeder1.Size = new System.Drawing.Size(48, 20);
            this.cboSeqFeeder1.TabIndex = 5;
            this.cboSeqFeeder1.Validated += new global::System.EventHandler(this.CboSeqFeeder1_Validated);
            //
            // usTop
            //
            this.usTop.Alignment = global::System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = global::System.Drawing.Color.White;
            this.usTop.BorderColor = global::System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = global::System.Drawing.Color.White;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(3, 3);
            this.usTop.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(200, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-1P3F [ab]";
            //
            // ubClose
            //
            this.ubClose.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(675, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = global::LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 4;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new global::System.EventHandler(this.UbClose_Click);
            //
            // uqILeakageOver
            //
            this.uqILeakageOver.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqILeakageOver.AllowNarrowSetWidth = true;
            this.uqILeakageOver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqILeakageOver.BackColor1 = System.Drawing.Color.Empty;
            this.uqILeakageOver.BackColor2 = System.Drawing.Color.Empty;
            this.uqILeakageOver.BackColor3 = System.Drawing.Color.Empty;
            this.uqILeakageOver.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqILeakageOver.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqILeakageOver.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqILeakageOver.ColCount = 3;
            this.uqILeakageOver.ColHeaderWidth = 110;
            this.uqILeakageOver.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqILeakageOver.ForeColor1 = System.Drawing.Color.Empty;
            this.uqILeakageOver.ForeColor2 = System.Drawing.Color.Empty;
            this.uqILeakageOver.ForeColor3 = System.Drawing.Color.Empty;
            this.uqILeakageOver.ForeColor4 = System.Drawing.Color.Empty;
            this.uqILeakageOver.ForeColor5 = System.Drawing.Color.Empty;
            this.uqILeakageOver.IsSplit = true;
            this.uqILeakageOver.Location = new System.Drawing.Point(6, 433);
            this.uqILeakageOver.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqILeakageOver.MaxRatio = 0.9F;
            this.uqILeakageOver.Name = "uqILeakageOver";
            this.uqILeakageOver.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqILeakageOver.Size = new System.Drawing.Size(257, 23);
            this.uqILeakageOver.TabIndex = 22;
            this.uqILeakageOver.Text = "Leakage Over Current Detected";
            this.uqILeakageOver.Text1 = "";
            this.uqILeakageOver.Text2 = "";
            this.uqILeakageOver.Text3 = "";
            this.uqILeakageOver.Text4 = "";
            this.uqILeakageOver.Text5 = null;
            //
            // uqILeakage
            //
            this.uqILeakage.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqILeakage.AllowNarrowSetWidth = true;
            this.uqILeakage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqILeakage.BackColor1 = System.Drawing.Color.Empty;
            this.uqILeakage.BackColor2 = System.Drawing.Color.Empty;
            this.uqILeakage.BackColor3 = System.Drawing.Color.Empty;
            this.uqILeakage.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqILeakage.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqILeakage.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqILeakage.ColCount = 3;
            this.uqILeakage.ColHeaderWidth = 110;
            this.uqILeakage.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqILeakage.ForeColor1 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor2 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor3 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor4 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor5 = System.Drawing.Color.Empty;
            this.uqILeakage.IsSplit = true;
            this.uqILeakage.Location = new System.Drawing.Point(6, 407);
            this.uqILeakage.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqILeakage.MaxRatio = 0.9F;
            this.uqILeakage.Name = "uqILeakage";
            this.uqILeakage.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqILeakage.Size = new System.Drawing.Size(257, 23);
            this.uqILeakage.TabIndex = 21;
            this.uqILeakage.Text = "ZCT Leakage Current [A]";
            this.uqILeakage.Text1 = "";
            this.uqILeakage.Text2 = "";
            this.uqILeakage.Text3 = "";
            this.uqILeakage.Text4 = "";
            this.uqILeakage.Text5 = null;
            //
            // uqIDemandPredic
            //
            this.uqIDemandPredic.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqIDemandPredic.AllowNarrowSetWidth = true;
            this.uqIDemandPredic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqIDemandPredic.BackColor1 = System.Drawing.Color.Empty;
            this.uqIDemandPredic.BackColor2 = System.Drawing.Color.Empty;
            this.uqIDemandPredic.BackColor3 = System.Drawing.Color.Empty;
            this.uqIDemandPredic.BackColor4 = System.Drawing.Color.Empty;
            this.uqIDemandPredic.BackColor5 = System.Drawing.Color.Empty;
            this.uqIDemandPredic.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIDemandPredic.ColCount = 3;
            this.uqIDemandPredic.ColHeaderWidth = 110;
            this.uqIDemandPredic.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIDemandPredic.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIDemandPredic.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIDemandPredic.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIDemandPredic.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIDemandPredic.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIDemandPredic.IsSplit = true;
            this.uqIDemandPredic.Location = new System.Drawing.Point(6, 377);
            this.uqIDemandPredic.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIDemandPredic.MaxRatio = 0.9F;
            this.uqIDemandPredic.Name = "uqIDemandPredic";
            this.uqIDemandPredic.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqIDemandPredic.Size = new System.Drawing.Size(257, 23);
            this.uqIDemandPredic.TabIndex = 20;
            this.uqIDemandPredic.Text = "Prediction Demand Current [A]";
            this.uqIDemandPredic.Text1 = "";
            this.uqIDemandPredic.Text2 = "";
            this.uqIDemandPredic.Text3 = "";
            this.uqIDemandPredic.Text4 = "";
            this.uqIDemandPredic.Text5 = null;
            //
            // uqIDemand
            //
            this.uqIDemand.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqIDemand.AllowNarrowSetWidth = true;
            this.uqIDemand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqIDemand.BackColor1 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor2 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor3 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor4 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor5 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIDemand.ColCount = 3;
            this.uqIDemand.ColHeaderWidth = 110;
            this.uqIDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIDemand.Location = new System.Drawing.Point(6, 351);
            this.uqIDemand.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIDemand.MaxRatio = 0.9F;
            this.uqIDemand.Name = "uqIDemand";
            this.uqIDemand.Size = new System.Drawing.Size(257, 23);
            this.uqIDemand.TabIndex = 19;
            this.uqIDemand.Text = "Demand Current [A]";
            this.uqIDemand.Text1 = "";
            this.uqIDemand.Text2 = "";
            this.uqIDemand.Text3 = "";
            this.uqIDemand.Text4 = "";
            this.uqIDemand.Text5 = null;
            //
            // uqPDemandPredic
            //
            this.uqPDemandPredic.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqPDemandPredic.AllowNarrowSetWidth = true;
            this.uqPDemandPredic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqPDemandPredic.BackColor1 = System.Drawing.Color.Empty;
            this.uqPDemandPredic.BackColor2 = System.Drawing.Color.Empty;
            this.uqPDemandPredic.BackColor3 = System.Drawing.Color.Empty;
            this.uqPDemandPredic.BackColor4 = System.Drawing.Color.Empty;
            this.uqPDemandPredic.BackColor5 = System.Drawing.Color.Empty;
            this.uqPDemandPredic.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPDemandPredic.ColCount = 3;
            this.uqPDemandPredic.ColHeaderWidth = 110;
            this.uqPDemandPredic.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPDemandPredic.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPDemandPredic.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPDemandPredic.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPDemandPredic.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPDemandPredic.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPDemandPredic.IsSplit = true;
            this.uqPDemandPredic.Location = new System.Drawing.Point(6, 321);
            this.uqPDemandPredic.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPDemandPredic.MaxRatio = 0.9F;
            this.uqPDemandPredic.Name = "uqPDemandPredic";
            this.uqPDemandPredic.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqPDemandPredic.Size = new System.Drawing.Size(257, 23);
            this.uqPDemandPredic.TabIndex = 18;
            this.uqPDemandPredic.Text = "Prediction Demand Power [W]";
            this.uqPDemandPredic.Text1 = "";
            this.uqPDemandPredic.Text2 = "";
            this.uqPDemandPredic.Text3 = "";
            this.uqPDemandPredic.Text4 = "";
            this.uqPDemandPredic.Text5 = null;
            //
            // uqPDemand
            //
            this.uqPDemand.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqPDemand.AllowNarrowSetWidth = true;
            this.uqPDemand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqPDemand.BackColor1 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor2 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor3 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor4 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor5 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPDemand.ColCount = 3;
            this.uqPDemand.ColHeaderWidth = 110;
            this.uqPDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPDemand.Location = new System.Drawing.Point(6, 295);
            this.uqPDemand.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPDemand.MaxRatio = 0.9F;
            this.uqPDemand.Name = "uqPDemand";
            this.uqPDemand.Size = new System.Drawing.Size(257, 23);
            this.uqPDemand.TabIndex = 17;
            this.uqPDemand.Text = "Demand Power [W]";
            this.uqPDemand.Text1 = "";
            this.uqPDemand.Text2 = "";
            this.uqPDemand.Text3 = "";
            this.uqPDemand.Text4 = "";
            this.uqPDemand.Text5 = null;
            //
            // userLabelQuintuple1
            //
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor4 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.BackColor5 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.ColCount = 3;
            this.userLabelQuintuple1.ColHeaderWidth = 110;
            this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple1.Location = new System.Drawing.Point(331, 270);
            this.userLabelQuintuple1.Margin = new global::System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingTextAlter = new global::System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new System.Drawing.Size(330, 11);
            this.userLabelQuintuple1.TabIndex = 32;
            this.userLabelQuintuple1.Text1 = "Fd.1";
            this.userLabelQuintuple1.Text2 = "Fd.2";
            this.userLabelQuintuple1.Text3 = "Fd.3";
            this.userLabelQuintuple1.Text4 = "";
            this.userLabelQuintuple1.Text5 = "";
            //
            // userLabelQuintuple2
            //
            this.userLabelQuintuple2.AllowNarrowSetWidth = true;
            this.userLabelQuintuple2.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple2.ColCount = 4;
            this.userLabelQuintuple2.ColHeaderWidth = 110;
            this.userLabelQuintuple2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple2.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.Location = new System.Drawing.Point(6, 462);
            this.userLabelQuintuple2.Margin = new global::System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple2.Name = "userLabelQuintuple2";
            this.userLabelQuintuple2.PaddingTextAlter = new global::System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.Size = new System.Drawing.Size(307, 11);
            this.userLabelQuintuple2.TabIndex = 23;
            this.userLabelQuintuple2.Text1 = "01";
            this.userLabelQuintuple2.Text2 = "02";
            this.userLabelQuintuple2.Text3 = "03";
            this.userLabelQuintuple2.Text4 = "04";
            this.userLabelQuintuple2.Text5 = "";
            //
            // uqDI
            //
            this.uqDI.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqDI.AllowNarrowSetWidth = true;
            this.uqDI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqDI.BackColor1 = System.Drawing.Color.Empty;
            this.uqDI.BackColor2 = System.Drawing.Color.Empty;
            this.uqDI.BackColor3 = System.Drawing.Color.Empty;
            this.uqDI.BackColor4 = System.Drawing.Color.Empty;
            this.uqDI.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqDI.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqDI.ColCount = 4;
            this.uqDI.ColHeaderWidth = 110;
            this.uqDI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqDI.ForeColor1 = System.Drawing.Color.Empty;
            this.uqDI.ForeColor2 = System.Drawing.Color.Empty;
            this.uqDI.ForeColor3 = System.Drawing.Color.Empty;
            this.uqDI.ForeColor4 = System.Drawing.Color.Empty;
            this.uqDI.ForeColor5 = System.Drawing.Color.Empty;
            this.uqDI.Location = new System.Drawing.Point(6, 473);
            this.uqDI.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqDI.MaxRatio = 0.9F;
            this.uqDI.Name = "uqDI";
            this.uqDI.Size = new System.Drawing.Size(307, 23);
            this.uqDI.TabIndex = 24;
            this.uqDI.Text = "DI state";
            this.uqDI.Text1 = "";
            this.uqDI.Text2 = "";
            this.uqDI.Text3 = "";
            this.uqDI.Text4 = "";
            this.uqDI.Text5 = null;
            //
            // uqPENet
            //
            this.uqPENet.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqPENet.AllowNarrowSetWidth = true;
            this.uqPENet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqPENet.BackColor1 = System.Drawing.Color.Empty;
            this.uqPENet.BackColor2 = System.Drawing.Color.Empty;
            this.uqPENet.BackColor3 = System.Drawing.Color.Empty;
            this.uqPENet.BackColor4 = System.Drawing.Color.Empty;
            this.uqPENet.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPENet.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPENet.ColCount = 3;
            this.uqPENet.ColHeaderWidth = 110;
            this.uqPENet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPENet.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPENet.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPENet.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPENet.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPENet.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPENet.IsSplit = true;
            this.uqPENet.Location = new System.Drawing.Point(331, 333);
            this.uqPENet.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPENet.MaxRatio = 0.9F;
            this.uqPENet.MaxRatioSub = 0.9F;
            this.uqPENet.Name = "uqPENet";
            this.uqPENet.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqPENet.Size = new System.Drawing.Size(329, 23);
            this.uqPENet.TabIndex = 35;
            this.uqPENet.Text = "Active Energy Net [kWh]";
            this.uqPENet.Text1 = "";
            this.uqPENet.Text2 = "";
            this.uqPENet.Text3 = "";
            this.uqPENet.Text4 = "";
            this.uqPENet.Text5 = null;
            //
            // uqSE
            //
            this.uqSE.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqSE.AllowNarrowSetWidth = true;
            this.uqSE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqSE.BackColor1 = System.Drawing.Color.Empty;
            this.uqSE.BackColor2 = System.Drawing.Color.Empty;
            this.uqSE.BackColor3 = System.Drawing.Color.Empty;
            this.uqSE.BackColor4 = System.Drawing.Color.Empty;
            this.uqSE.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqSE.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqSE.ColCount = 3;
            this.uqSE.ColHeaderWidth = 110;
            this.uqSE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqSE.ForeColor1 = System.Drawing.Color.Empty;
            this.uqSE.ForeColor2 = System.Drawing.Color.Empty;
            this.uqSE.ForeColor3 = System.Drawing.Color.Empty;
            this.uqSE.ForeColor4 = System.Drawing.Color.Empty;
            this.uqSE.ForeColor5 = System.Drawing.Color.Empty;
            this.uqSE.IsSplit = true;
            this.uqSE.Location = new System.Drawing.Point(331, 419);
            this.uqSE.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqSE.MaxRatio = 0.9F;
            this.uqSE.MaxRatioSub = 0.9F;
            this.uqSE.Name = "uqSE";
            this.uqSE.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqSE.Size = new System.Drawing.Size(329, 23);
            this.uqSE.TabIndex = 38;
            this.uqSE.Text = "Apparent Energy [kVAh]";
            this.uqSE.Text1 = "";
            this.uqSE.Text2 = "";
            this.uqSE.Text3 = "";
            this.uqSE.Text4 = "";
            this.uqSE.Text5 = null;
            //
            // uqQEDel
            //
            this.uqQEDel.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqQEDel.AllowNarrowSetWidth = true;
            this.uqQEDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqQEDel.BackColor1 = System.Drawing.Color.Empty;
            this.uqQEDel.BackColor2 = System.Drawing.Color.Empty;
            this.uqQEDel.BackColor3 = System.Drawing.Color.Empty;
            this.uqQEDel.BackColor4 = System.Drawing.Color.Empty;
            this.uqQEDel.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqQEDel.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqQEDel.ColCount = 3;
            this.uqQEDel.ColHeaderWidth = 110;
            this.uqQEDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqQEDel.ForeColor1 = System.Drawing.Color.Empty;
            this.uqQEDel.ForeColor2 = System.Drawing.Color.Empty;
            this.uqQEDel.ForeColor3 = System.Drawing.Color.Empty;
            this.uqQEDel.ForeColor4 = System.Drawing.Color.Empty;
            this.uqQEDel.ForeColor5 = System.Drawing.Color.Empty;
            this.uqQEDel.IsSplit = true;
            this.uqQEDel.Location = new System.Drawing.Point(331, 389);
            this.uqQEDel.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqQEDel.MaxRatio = 0.9F;
            this.uqQEDel.MaxRatioSub = 0.9F;
            this.uqQEDel.Name = "uqQEDel";
            this.uqQEDel.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqQEDel.Size = new System.Drawing.Size(329, 23);
            this.uqQEDel.TabIndex = 37;
            this.uqQEDel.Text = "Reactive Energy Delivered [kVARh]";
            this.uqQEDel.Text1 = "";
            this.uqQEDel.Text2 = "";
            this.uqQEDel.Text3 = "";
            this.uqQEDel.Text4 = "";
            this.uqQEDel.Text5 = null;
            //
            // uqPEDel
            //
            this.uqPEDel.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqPEDel.AllowNarrowSetWidth = true;
            this.uqPEDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqPEDel.BackColor1 = System.Drawing.Color.Empty;
            this.uqPEDel.BackColor2 = System.Drawing.Color.Empty;
            this.uqPEDel.BackColor3 = System.Drawing.Color.Empty;
            this.uqPEDel.BackColor4 = System.Drawing.Color.Empty;
            this.uqPEDel.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPEDel.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPEDel.ColCount = 3;
            this.uqPEDel.ColHeaderWidth = 110;
            this.uqPEDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPEDel.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPEDel.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPEDel.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPEDel.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPEDel.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPEDel.IsSplit = true;
            this.uqPEDel.Location = new System.Drawing.Point(331, 307);
            this.uqPEDel.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPEDel.MaxRatio = 0.9F;
            this.uqPEDel.MaxRatioSub = 0.9F;
            this.uqPEDel.Name = "uqPEDel";
            this.uqPEDel.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqPEDel.Size = new System.Drawing.Size(329, 23);
            this.uqPEDel.TabIndex = 34;
            this.uqPEDel.Text = "Active Energy Delivered [kWh]";
            this.uqPEDel.Text1 = "";
            this.uqPEDel.Text2 = "";
            this.uqPEDel.Text3 = "";
            this.uqPEDel.Text4 = "";
            this.uqPEDel.Text5 = null;
            //
            // uqQERec
            //
            this.uqQERec.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqQERec.AllowNarrowSetWidth = true;
            this.uqQERec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqQERec.BackColor1 = System.Drawing.Color.Empty;
            this.uqQERec.BackColor2 = System.Drawing.Color.Empty;
            this.uqQERec.BackColor3 = System.Drawing.Color.Empty;
            this.uqQERec.BackColor4 = System.Drawing.Color.Empty;
            this.uqQERec.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqQERec.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqQERec.ColCount = 3;
            this.uqQERec.ColHeaderWidth = 110;
            this.uqQERec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqQERec.ForeColor1 = System.Drawing.Color.Empty;
            this.uqQERec.ForeColor2 = System.Drawing.Color.Empty;
            this.uqQERec.ForeColor3 = System.Drawing.Color.Empty;
            this.uqQERec.ForeColor4 = System.Drawing.Color.Empty;
            this.uqQERec.ForeColor5 = System.Drawing.Color.Empty;
            this.uqQERec.IsSplit = true;
            this.uqQERec.Location = new System.Drawing.Point(331, 363);
            this.uqQERec.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqQERec.MaxRatio = 0.9F;
            this.uqQERec.MaxRatioSub = 0.9F;
            this.uqQERec.Name = "uqQERec";
            this.uqQERec.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqQERec.Size = new System.Drawing.Size(329, 23);
            this.uqQERec.TabIndex = 36;
            this.uqQERec.Text = "Reactive Energy Recieved [kVARh]";
            this.uqQERec.Text1 = "";
            this.uqQERec.Text2 = "";
            this.uqQERec.Text3 = "";
            this.uqQERec.Text4 = "";
            this.uqQERec.Text5 = null;
            //
            // uqPERec
            //
            this.uqPERec.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqPERec.AllowNarrowSetWidth = true;
            this.uqPERec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqPERec.BackColor1 = System.Drawing.Color.Empty;
            this.uqPERec.BackColor2 = System.Drawing.Color.Empty;
            this.uqPERec.BackColor3 = System.Drawing.Color.Empty;
            this.uqPERec.BackColor4 = System.Drawing.Color.Empty;
            this.uqPERec.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPERec.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPERec.ColCount = 3;
            this.uqPERec.ColHeaderWidth = 110;
            this.uqPERec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPERec.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPERec.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPERec.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPERec.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPERec.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPERec.IsSplit = true;
            this.uqPERec.Location = new System.Drawing.Point(331, 281);
            this.uqPERec.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPERec.MaxRatio = 0.9F;
            this.uqPERec.MaxRatioSub = 0.9F;
            this.uqPERec.Name = "uqPERec";
            this.uqPERec.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqPERec.Size = new System.Drawing.Size(329, 23);
            this.uqPERec.TabIndex = 33;
            this.uqPERec.Text = "Active Energy Recieved [kWh]";
            this.uqPERec.Text1 = "";
            this.uqPERec.Text2 = "";
            this.uqPERec.Text3 = "";
            this.uqPERec.Text4 = "";
            this.uqPERec.Text5 = null;
            //
            // uqK
            //
            this.uqK.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqK.AllowNarrowSetWidth = true;
            this.uqK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqK.BackColor1 = System.Drawing.Color.Empty;
            this.uqK.BackColor2 = System.Drawing.Color.Empty;
            this.uqK.BackColor3 = System.Drawing.Color.Empty;
            this.uqK.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqK.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqK.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqK.ColCount = 3;
            this.uqK.ColHeaderWidth = 110;
            this.uqK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqK.ForeColor1 = System.Drawing.Color.Empty;
            this.uqK.ForeColor2 = System.Drawing.Color.Empty;
            this.uqK.ForeColor3 = System.Drawing.Color.Empty;
            this.uqK.ForeColor4 = System.Drawing.Color.Empty;
            this.uqK.ForeColor5 = System.Drawing.Color.Empty;
            this.uqK.Location = new System.Drawing.Point(6, 255);
            this.uqK.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqK.MaxRatio = 0.9F;
            this.uqK.Name = "uqK";
            this.uqK.Size = new System.Drawing.Size(257, 23);
            this.uqK.TabIndex = 15;
            this.uqK.Text = "K Factor";
            this.uqK.Text1 = "";
            this.uqK.Text2 = "";
            this.uqK.Text3 = "";
            this.uqK.Text4 = "";
            this.uqK.Text5 = null;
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
            this.userLabelQuintuple8.ColCount = 3;
            this.userLabelQuintuple8.ColHeaderWidth = 110;
            this.userLabelQuintuple8.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple8.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.Location = new System.Drawing.Point(6, 284);
            this.userLabelQuintuple8.Margin = new global::System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple8.Name = "userLabelQuintuple8";
            this.userLabelQuintuple8.PaddingTextAlter = new global::System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple8.Size = new System.Drawing.Size(257, 11);
            this.userLabelQuintuple8.TabIndex = 16;
            this.userLabelQuintuple8.Text1 = "Fd.1";
            this.userLabelQuintuple8.Text2 = "Fd.2";
            this.userLabelQuintuple8.Text3 = "Fd.3";
            this.userLabelQuintuple8.Text4 = "";
            this.userLabelQuintuple8.Text5 = "";
            //
            // userLabelQuintuple3
            //
            this.userLabelQuintuple3.AllowNarrowSetWidth = true;
            this.userLabelQuintuple3.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple3.ColCount = 3;
            this.userLabelQuintuple3.ColHeaderWidth = 110;
            this.userLabelQuintuple3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple3.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.Location = new System.Drawing.Point(6, 218);
            this.userLabelQuintuple3.Margin = new global::System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple3.Name = "userLabelQuintuple3";
            this.userLabelQuintuple3.PaddingTextAlter = new global::System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.Size = new System.Drawing.Size(257, 11);
            this.userLabelQuintuple3.TabIndex = 13;
            this.userLabelQuintuple3.Text1 = "Fd.1";
            this.userLabelQuintuple3.Text2 = "Fd.2";
            this.userLabelQuintuple3.Text3 = "Fd.3";
            this.userLabelQuintuple3.Text4 = "";
            this.userLabelQuintuple3.Text5 = "";
            //
            // uqCrest
            //
            this.uqCrest.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqCrest.AllowNarrowSetWidth = true;
            this.uqCrest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqCrest.BackColor1 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor2 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor3 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqCrest.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqCrest.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqCrest.ColCount = 3;
            this.uqCrest.ColHeaderWidth = 110;
            this.uqCrest.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqCrest.ForeColor1 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor2 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor3 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor4 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor5 = System.Drawing.Color.Empty;
            this.uqCrest.Location = new System.Drawing.Point(6, 229);
            this.uqCrest.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqCrest.MaxRatio = 0.9F;
            this.uqCrest.Name = "uqCrest";
            this.uqCrest.Size = new System.Drawing.Size(257, 23);
            this.uqCrest.TabIndex = 14;
            this.uqCrest.Text = "Crest Factor";
            this.uqCrest.Text1 = "";
            this.uqCrest.Text2 = "";
            this.uqCrest.Text3 = "";
            this.uqCrest.Text4 = "";
            this.uqCrest.Text5 = null;
            //
            // uqIPhasorY
            //
            this.uqIPhasorY.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqIPhasorY.AllowNarrowSetWidth = true;
            this.uqIPhasorY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqIPhasorY.BackColor1 = System.Drawing.Color.Empty;
            this.uqIPhasorY.BackColor2 = System.Drawing.Color.Empty;
            this.uqIPhasorY.BackColor3 = System.Drawing.Color.Empty;
            this.uqIPhasorY.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqIPhasorY.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqIPhasorY.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIPhasorY.ColCount = 3;
            this.uqIPhasorY.ColHeaderWidth = 110;
            this.uqIPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIPhasorY.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIPhasorY.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIPhasorY.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIPhasorY.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIPhasorY.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIPhasorY.Location = new System.Drawing.Point(6, 189);
            this.uqIPhasorY.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIPhasorY.MaxRatio = 0.9F;
            this.uqIPhasorY.Name = "uqIPhasorY";
            this.uqIPhasorY.Size = new System.Drawing.Size(257, 23);
            this.uqIPhasorY.TabIndex = 12;
            this.uqIPhasorY.Text = "I Phasor Y [A]";
            this.uqIPhasorY.Text1 = "";
            this.uqIPhasorY.Text2 = "";
            this.uqIPhasorY.Text3 = "";
            this.uqIPhasorY.Text4 = "";
            this.uqIPhasorY.Text5 = null;
            //
            // uqIPhasorX
            //
            this.uqIPhasorX.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqIPhasorX.AllowNarrowSetWidth = true;
            this.uqIPhasorX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqIPhasorX.BackColor1 = System.Drawing.Color.Empty;
            this.uqIPhasorX.BackColor2 = System.Drawing.Color.Empty;
            this.uqIPhasorX.BackColor3 = System.Drawing.Color.Empty;
            this.uqIPhasorX.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqIPhasorX.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqIPhasorX.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIPhasorX.ColCount = 3;
            this.uqIPhasorX.ColHeaderWidth = 110;
            this.uqIPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIPhasorX.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIPhasorX.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIPhasorX.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIPhasorX.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIPhasorX.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIPhasorX.Location = new System.Drawing.Point(6, 163);
            this.uqIPhasorX.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIPhasorX.MaxRatio = 0.9F;
            this.uqIPhasorX.Name = "uqIPhasorX";
            this.uqIPhasorX.Size = new System.Drawing.Size(257, 23);
            this.uqIPhasorX.TabIndex = 11;
            this.uqIPhasorX.Text = "I Phasor X [A]";
            this.uqIPhasorX.Text1 = "";
            this.uqIPhasorX.Text2 = "";
            this.uqIPhasorX.Text3 = "";
            this.uqIPhasorX.Text4 = "";
            this.uqIPhasorX.Text5 = null;
            //
            // uqITdd
            //
            this.uqITdd.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqITdd.AllowNarrowSetWidth = true;
            this.uqITdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqITdd.BackColor1 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor2 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor3 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqITdd.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqITdd.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqITdd.ColCount = 3;
            this.uqITdd.ColHeaderWidth = 110;
            this.uqITdd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqITdd.ForeColor1 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor2 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor3 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor4 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor5 = System.Drawing.Color.Empty;
            this.uqITdd.Location = new System.Drawing.Point(6, 133);
            this.uqITdd.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqITdd.MaxRatio = 0.9F;
            this.uqITdd.Name = "uqITdd";
            this.uqITdd.Size = new System.Drawing.Size(257, 23);
            this.uqITdd.TabIndex = 10;
            this.uqITdd.Text = "Current TDD [%]";
            this.uqITdd.Text1 = "";
            this.uqITdd.Text2 = "";
            this.uqITdd.Text3 = "";
            this.uqITdd.Text4 = "";
            this.uqITdd.Text5 = null;
            //
            // uqIThd
            //
            this.uqIThd.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqIThd.AllowNarrowSetWidth = true;
            this.uqIThd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqIThd.BackColor1 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor2 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor3 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqIThd.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqIThd.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIThd.ColCount = 3;
            this.uqIThd.ColHeaderWidth = 110;
            this.uqIThd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIThd.Location = new System.Drawing.Point(6, 107);
            this.uqIThd.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIThd.MaxRatio = 0.9F;
            this.uqIThd.Name = "uqIThd";
            this.uqIThd.Size = new System.Drawing.Size(257, 23);
            this.uqIThd.TabIndex = 9;
            this.uqIThd.Text = "Current THD [%]";
            this.uqIThd.Text1 = "";
            this.uqIThd.Text2 = "";
            this.uqIThd.Text3 = "";
            this.uqIThd.Text4 = "";
            this.uqIThd.Text5 = null;
            //
            // uqIFund
            //
            this.uqIFund.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqIFund.AllowNarrowSetWidth = true;
            this.uqIFund.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqIFund.BackColor1 = System.Drawing.Color.Empty;
            this.uqIFund.BackColor2 = System.Drawing.Color.Empty;
            this.uqIFund.BackColor3 = System.Drawing.Color.Empty;
            this.uqIFund.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqIFund.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqIFund.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIFund.ColCount = 3;
            this.uqIFund.ColHeaderWidth = 110;
            this.uqIFund.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIFund.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIFund.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIFund.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIFund.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIFund.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIFund.Location = new System.Drawing.Point(6, 67);
            this.uqIFund.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIFund.MaxRatio = 0.9F;
            this.uqIFund.Name = "uqIFund";
            this.uqIFund.Size = new System.Drawing.Size(257, 23);
            this.uqIFund.TabIndex = 7;
            this.uqIFund.Text = "Fund. Current [A]";
            this.uqIFund.Text1 = "";
            this.uqIFund.Text2 = "";
            this.uqIFund.Text3 = "";
            this.uqIFund.Text4 = "";
            this.uqIFund.Text5 = null;
            //
            // uqI
            //
            this.uqI.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqI.AllowNarrowSetWidth = true;
            this.uqI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqI.BackColor1 = System.Drawing.Color.Empty;
            this.uqI.BackColor2 = System.Drawing.Color.Empty;
            this.uqI.BackColor3 = System.Drawing.Color.Empty;
            this.uqI.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqI.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqI.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqI.ColCount = 3;
            this.uqI.ColHeaderWidth = 110;
            this.uqI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqI.ForeColor1 = System.Drawing.Color.Empty;
            this.uqI.ForeColor2 = System.Drawing.Color.Empty;
            this.uqI.ForeColor3 = System.Drawing.Color.Empty;
            this.uqI.ForeColor4 = System.Drawing.Color.Empty;
            this.uqI.ForeColor5 = System.Drawing.Color.Empty;
            this.uqI.Location = new System.Drawing.Point(6, 41);
            this.uqI.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqI.MaxRatio = 0.9F;
            this.uqI.Name = "uqI";
            this.uqI.Size = new System.Drawing.Size(257, 23);
            this.uqI.TabIndex = 6;
            this.uqI.Text = "Current [A]";
            this.uqI.Text1 = "";
            this.uqI.Text2 = "";
            this.uqI.Text3 = "";
            this.uqI.Text4 = "";
            this.uqI.Text5 = null;
            //
            // userLabelQuintuple5
            //
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple5.ColCount = 3;
            this.userLabelQuintuple5.ColHeaderWidth = 110;
            this.userLabelQuintuple5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.Location = new System.Drawing.Point(6, 96);
            this.userLabelQuintuple5.Margin = new global::System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.PaddingTextAlter = new global::System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.Size = new System.Drawing.Size(257, 11);
            this.userLabelQuintuple5.TabIndex = 8;
            this.userLabelQuintuple5.Text1 = "Fd.1";
            this.userLabelQuintuple5.Text2 = "Fd.2";
            this.userLabelQuintuple5.Text3 = "Fd.3";
            this.userLabelQuintuple5.Text4 = "";
            this.userLabelQuintuple5.Text5 = "";
            //
            // ulVLNHeader1
            //
            this.ulVLNHeader1.AllowNarrowSetWidth = true;
            this.ulVLNHeader1.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.ulVLNHeader1.ColCount = 3;
            this.ulVLNHeader1.ColHeaderWidth = 110;
            this.ulVLNHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.Location = new System.Drawing.Point(6, 30);
            this.ulVLNHeader1.Margin = new global::System.Windows.Forms.Padding(10, 6, 0, 1);
            this.ulVLNHeader1.Name = "ulVLNHeader1";
            this.ulVLNHeader1.PaddingTextAlter = new global::System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.Size = new System.Drawing.Size(257, 11);
            this.ulVLNHeader1.TabIndex = 5;
            this.ulVLNHeader1.Text1 = "Fd.1";
            this.ulVLNHeader1.Text2 = "Fd.2";
            this.ulVLNHeader1.Text3 = "Fd.3";
            this.ulVLNHeader1.Text4 = "";
            this.ulVLNHeader1.Text5 = "";
            //
            // userLabelQuintuple4
            //
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor4 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple4.BackColor5 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple4.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple4.ColCount = 3;
            this.userLabelQuintuple4.ColHeaderWidth = 110;
            this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.White;
            this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple4.Location = new System.Drawing.Point(331, 96);
            this.userLabelQuintuple4.Margin = new global::System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingTextAlter = new global::System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new System.Drawing.Size(258, 11);
            this.userLabelQuintuple4.TabIndex = 25;
            this.userLabelQuintuple4.Text1 = "Fd.1";
            this.userLabelQuintuple4.Text2 = "Fd.2";
            this.userLabelQuintuple4.Text3 = "Fd.3";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = "";
            //
            // uqPhaseInfo
            //
            this.uqPhaseInfo.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqPhaseInfo.AllowNarrowSetWidth = true;
            this.uqPhaseInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqPhaseInfo.BackColor1 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.BackColor2 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.BackColor3 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.ColCount = 3;
            this.uqPhaseInfo.ColHeaderWidth = 110;
            this.uqPhaseInfo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPhaseInfo.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.Location = new System.Drawing.Point(331, 241);
            this.uqPhaseInfo.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPhaseInfo.MaxRatio = 0.9F;
            this.uqPhaseInfo.Name = "uqPhaseInfo";
            this.uqPhaseInfo.Size = new System.Drawing.Size(257, 23);
            this.uqPhaseInfo.TabIndex = 31;
            this.uqPhaseInfo.Text = "Phase Info";
            this.uqPhaseInfo.Text1 = "";
            this.uqPhaseInfo.Text2 = "";
            this.uqPhaseInfo.Text3 = " ";
            this.uqPhaseInfo.Text4 = "";
            this.uqPhaseInfo.Text5 = null;
            //
            // uqPfState
            //
            this.uqPfState.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqPfState.AllowNarrowSetWidth = true;
            this.uqPfState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqPfState.BackColor1 = System.Drawing.Color.Empty;
            this.uqPfState.BackColor2 = System.Drawing.Color.Empty;
            this.uqPfState.BackColor3 = System.Drawing.Color.Empty;
            this.uqPfState.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqPfState.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPfState.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPfState.ColCount = 3;
            this.uqPfState.ColHeaderWidth = 110;
            this.uqPfState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPfState.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPfState.Location = new System.Drawing.Point(331, 215);
            this.uqPfState.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPfState.MaxRatio = 0.9F;
            this.uqPfState.Name = "uqPfState";
            this.uqPfState.Size = new System.Drawing.Size(257, 23);
            this.uqPfState.TabIndex = 30;
            this.uqPfState.Text = "Phase Angle State";
            this.uqPfState.Text1 = "";
            this.uqPfState.Text2 = "";
            this.uqPfState.Text3 = " ";
            this.uqPfState.Text4 = "";
            this.uqPfState.Text5 = null;
            //
            // uqPF
            //
            this.uqPF.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqPF.AllowNarrowSetWidth = true;
            this.uqPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqPF.BackColor1 = System.Drawing.Color.Empty;
            this.uqPF.BackColor2 = System.Drawing.Color.Empty;
            this.uqPF.BackColor3 = System.Drawing.Color.Empty;
            this.uqPF.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqPF.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPF.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPF.ColCount = 3;
            this.uqPF.ColHeaderWidth = 110;
            this.uqPF.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPF.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPF.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPF.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPF.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPF.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPF.Location = new System.Drawing.Point(331, 189);
            this.uqPF.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPF.MaxRatio = 0.9F;
            this.uqPF.Name = "uqPF";
            this.uqPF.Size = new System.Drawing.Size(257, 23);
            this.uqPF.TabIndex = 29;
            this.uqPF.Text = "Power Factor";
            this.uqPF.Text1 = "";
            this.uqPF.Text2 = "";
            this.uqPF.Text3 = " ";
            this.uqPF.Text4 = "";
            this.uqPF.Text5 = null;
            //
            // uqS
            //
            this.uqS.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqS.AllowNarrowSetWidth = true;
            this.uqS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqS.BackColor1 = System.Drawing.Color.Empty;
            this.uqS.BackColor2 = System.Drawing.Color.Empty;
            this.uqS.BackColor3 = System.Drawing.Color.Empty;
            this.uqS.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqS.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqS.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqS.ColCount = 3;
            this.uqS.ColHeaderWidth = 110;
            this.uqS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqS.ForeColor1 = System.Drawing.Color.Empty;
            this.uqS.ForeColor2 = System.Drawing.Color.Empty;
            this.uqS.ForeColor3 = System.Drawing.Color.Empty;
            this.uqS.ForeColor4 = System.Drawing.Color.Empty;
            this.uqS.ForeColor5 = System.Drawing.Color.Empty;
            this.uqS.IsSplit = true;
            this.uqS.Location = new System.Drawing.Point(331, 159);
            this.uqS.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqS.MaxRatio = 0.9F;
            this.uqS.Name = "uqS";
            this.uqS.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqS.Size = new System.Drawing.Size(257, 23);
            this.uqS.TabIndex = 28;
            this.uqS.Text = "Apparent Power [VA]";
            this.uqS.Text1 = "";
            this.uqS.Text2 = "";
            this.uqS.Text3 = " ";
            this.uqS.Text4 = "";
            this.uqS.Text5 = null;
            //
            // uqQ
            //
            this.uqQ.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqQ.AllowNarrowSetWidth = true;
            this.uqQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqQ.BackColor1 = System.Drawing.Color.Empty;
            this.uqQ.BackColor2 = System.Drawing.Color.Empty;
            this.uqQ.BackColor3 = System.Drawing.Color.Empty;
            this.uqQ.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqQ.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqQ.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqQ.ColCount = 3;
            this.uqQ.ColHeaderWidth = 110;
            this.uqQ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqQ.ForeColor1 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor2 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor3 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor4 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor5 = System.Drawing.Color.Empty;
            this.uqQ.IsSplit = true;
            this.uqQ.Location = new System.Drawing.Point(331, 133);
            this.uqQ.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqQ.MaxRatio = 0.9F;
            this.uqQ.Name = "uqQ";
            this.uqQ.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqQ.Size = new System.Drawing.Size(257, 23);
            this.uqQ.TabIndex = 27;
            this.uqQ.Text = "Reactive Power [VAR]";
            this.uqQ.Text1 = "";
            this.uqQ.Text2 = "";
            this.uqQ.Text3 = " ";
            this.uqQ.Text4 = "";
            this.uqQ.Text5 = null;
            //
            // uqP
            //
            this.uqP.Alignment = global::System.Drawing.StringAlignment.Far;
            this.uqP.AllowNarrowSetWidth = true;
            this.uqP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqP.BackColor1 = System.Drawing.Color.Empty;
            this.uqP.BackColor2 = System.Drawing.Color.Empty;
            this.uqP.BackColor3 = System.Drawing.Color.Empty;
            this.uqP.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqP.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqP.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqP.ColCount = 3;
            this.uqP.ColHeaderWidth = 110;
            this.uqP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqP.ForeColor1 = System.Drawing.Color.Empty;
            this.uqP.ForeColor2 = System.Drawing.Color.Empty;
            this.uqP.ForeColor3 = System.Drawing.Color.Empty;
            this.uqP.ForeColor4 = System.Drawing.Color.Empty;
            this.uqP.ForeColor5 = System.Drawing.Color.Empty;
            this.uqP.IsSplit = true;
            this.uqP.Location = new System.Drawing.Point(331, 107);
            this.uqP.Margin = new global::System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqP.MaxRatio = 0.9F;
            this.uqP.Name = "uqP";
            this.uqP.PaddingText = new global::System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqP.Size = new System.Drawing.Size(257, 23);
            this.uqP.TabIndex = 26;
            this.uqP.Text = "Active Power [W]";
            this.uqP.Text1 = "";
            this.uqP.Text2 = "";
            this.uqP.Text3 = " ";
            this.uqP.Text4 = "";
            this.uqP.Text5 = null;
            //
            // usPhaseTitle_3rd
            //
            this.usPhaseTitle_3rd.Alignment = global::System.Drawing.StringAlignment.Far;
            this.usPhaseTitle_3rd.AllowNarrowSetWidth = true;
            this.usPhaseTitle_3rd.BorderCorner = 0;
            this.usPhaseTitle_3rd.CustomObject = null;
            this.usPhaseTitle_3rd.DefaultText = "";
            this.usPhaseTitle_3rd.Enabled = false;
            this.usPhaseTitle_3rd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPhaseTitle_3rd.ForeColor = System.Drawing.Color.Gray;
            this.usPhaseTitle_3rd.Location = new System.Drawing.Point(346, 4);
            this.usPhaseTitle_3rd.Margin = new global::System.Windows.Forms.Padding(1);
            this.usPhaseTitle_3rd.Name = "usPhaseTitle_3rd";
            this.usPhaseTitle_3rd.Shape = global::LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPhaseTitle_3rd.Size = new System.Drawing.Size(70, 16);
            this.usPhaseTitle_3rd.TabIndex = 3;
            this.usPhaseTitle_3rd.Text = "LNX [Fd.3]";
            this.usPhaseTitle_3rd.UseGraphicPath = true;
            //
            // userShape12
            //
            this.userShape12.Alignment = global::System.Drawing.StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape12.Enabled = false;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.userShape12.IsSplit = true;
            this.userShape12.Location = new System.Drawing.Point(6, 22);
            this.userShape12.Margin = new global::System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape12.MaximumRatio = 0.9F;
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(1, 0);
            this.userShape12.Size = new System.Drawing.Size(90, 20);
            this.userShape12.TabIndex = 2;
            this.userShape12.Text = "Load Connection Mode";
            //
            // userShape10
            //
            this.userShape10.Alignment = global::System.Drawing.StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.userShape10.Location = new System.Drawing.Point(6, 44);
            this.userShape10.Margin = new global::System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape10.MaximumRatio = 0.9F;
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(1, 0);
            this.userShape10.Size = new System.Drawing.Size(90, 20);
            this.userShape10.TabIndex = 4;
            this.userShape10.Text = "Phase Selection";
            //
            // userShape11
            //
            this.userShape11.Alignment = global::System.Drawing.StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.userShape11.Location = new System.Drawing.Point(6, 0);
            this.userShape11.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape11.MaximumRatio = 0.9F;
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(1, 0);
            this.userShape11.Size = new System.Drawing.Size(90, 20);
            this.userShape11.TabIndex = 0;
            this.userShape11.Text = "Load Direction";
            //
            // btnQuick
            //
            this.btnQuick.AllowNarrowSetWidth = true;
            this.btnQuick.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(193)))), ((int)(((byte)(218)))));
            this.btnQuick.BorderCorner = 0;
            this.btnQuick.BorderWidth = 0;
            this.btnQuick.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.btnQuick.Location = new System.Drawing.Point(170, 0);
            this.btnQuick.Name = "btnQuick";
            this.btnQuick.Padding = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnQuick.Shape = global::LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.btnQuick.Size = new System.Drawing.Size(60, 20);
            this.btnQuick.TabIndex = 8;
            this.btnQuick.TabStop = false;
            this.btnQuick.Text = "Apply";
            this.btnQuick.Click += new global::System.EventHandler(this.BtnQuick_Click);
            //
            // usPhaseTitle_2nd
            //
            this.usPhaseTitle_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhaseTitle_2nd.AllowNarrowSetWidth = true;
            this.usPhaseTitle_2nd.BorderCorner = 0;
            this.usPhaseTitle_2nd.CustomObject = null;
            this.usPhaseTitle_2nd.DefaultText = "";
            this.usPhaseTitle_2nd.Enabled = false;
            this.usPhaseTitle_2nd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPhaseTitle_2nd.ForeColor = System.Drawing.Color.Gray;
            this.usPhaseTitle_2nd.Location = new System.Drawing.Point(274, 4);
            this.usPhaseTitle_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usPhaseTitle_2nd.Name = "usPhaseTitle_2nd";
            this.usPhaseTitle_2nd.Shape = global::LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPhaseTitle_2nd.Size = new System.Drawing.Size(70, 16);
            this.usPhaseTitle_2nd.TabIndex = 2;
            this.usPhaseTitle_2nd.Text = "LNX [Fd.2]";
            this.usPhaseTitle_2nd.UseGraphicPath = true;
            //
            // usPhaseTitle_1st
            //
            this.usPhaseTitle_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhaseTitle_1st.AllowNarrowSetWidth = true;
            this.usPhaseTitle_1st.BorderCorner = 0;
            this.usPhaseTitle_1st.CustomObject = null;
            this.usPhaseTitle_1st.DefaultText = "";
            this.usPhaseTitle_1st.Enabled = false;
            this.usPhaseTitle_1st.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPhaseTitle_1st.ForeColor = System.Drawing.Color.Gray;
            this.usPhaseTitle_1st.Location = new System.Drawing.Point(202, 4);
            this.usPhaseTitle_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usPhaseTitle_1st.Name = "usPhaseTitle_1st";
            this.usPhaseTitle_1st.Shape = global::LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPhaseTitle_1st.Size = new System.Drawing.Size(70, 16);
            this.usPhaseTitle_1st.TabIndex = 1;
            this.usPhaseTitle_1st.Text = "LNX [Fd.1]";
            this.usPhaseTitle_1st.UseGraphicPath = true;
            //
            // ViewSubA2300CT1P3F
            //
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.uqILeakageOver);
            this.Controls.Add(this.uqILeakage);
            this.Controls.Add(this.uqIDemandPredic);
            this.Controls.Add(this.uqIDemand);
            this.Controls.Add(this.uqPDemandPredic);
            this.Controls.Add(this.uqPDemand);
            this.Controls.Add(this.userLabelQuintuple1);
            this.Controls.Add(this.userLabelQuintuple2);
            this.Controls.Add(this.uqDI);
            this.Controls.Add(this.uqPENet);
            this.Controls.Add(this.uqSE);
            this.Controls.Add(this.uqQEDel);
            this.Controls.Add(this.uqPEDel);
            this.Controls.Add(this.uqQERec);
            this.Controls.Add(this.uqPERec);
            this.Controls.Add(this.uqK);
            this.Controls.Add(this.userLabelQuintuple8);
            this.Controls.Add(this.userLabelQuintuple3);
            this.Controls.Add(this.uqCrest);
            this.Controls.Add(this.uqIPhasorY);
            this.Controls.Add(this.uqIPhasorX);
            this.Controls.Add(this.uqITdd);
            this.Controls.Add(this.uqIThd);
            this.Controls.Add(this.uqIFund);
            this.Controls.Add(this.uqI);
            this.Controls.Add(this.userLabelQuintuple5);
            this.Controls.Add(this.ulVLNHeader1);
            this.Controls.Add(this.userLabelQuintuple4);
            this.Controls.Add(this.uqPhaseInfo);
            this.Controls.Add(this.uqPfState);
            this.Controls.Add(this.uqPF);
            this.Controls.Add(this.uqS);
            this.Controls.Add(this.uqQ);
            this.Controls.Add(this.uqP);
            this.Controls.Add(this.usPhaseTitle_3rd);
            this.Controls.Add(this.pQuick);
            this.Controls.Add(this.usPhaseTitle_2nd);
            this.Controls.Add(this.usPhaseTitle_1st);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300CT1P3F";
            this.Padding = new global::System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(695, 504);
            this.pQuick.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        
        private global::LanvoNix.Presentation.UserShape usPhaseTitle_1st;
        private global::LanvoNix.Presentation.UserShape usPhaseTitle_3rd;
        private global::LanvoNix.Presentation.UserShape usPhaseTitle_2nd;
        private global::System.Windows.Forms.Panel pQuick;
        private global::LanvoNix.Presentation.UserButtonSide btnQuick;
        private global::LanvoNix.Presentation.UserLabelUnderline userShape10;
        private global::System.Windows.Forms.ComboBox cboDirection;
        private global::System.Windows.Forms.ComboBox cboSeqFeeder3;
        private global::System.Windows.Forms.ComboBox cboSeqFeeder2;
        private global::System.Windows.Forms.ComboBox cboSeqFeeder1;
        private global::System.Windows.Forms.ComboBox cboConnection;
        private global::LanvoNix.Presentation.UserLabelUnderline userShape12;
        private global::LanvoNix.Presentation.UserLabelUnderline userShape11;
        private global::LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple4;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqPfState;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqPF;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqS;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqQ;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqP;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqPhaseInfo;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqK;
        private global::LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple3;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqCrest;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqIPhasorY;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqIPhasorX;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqITdd;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqIThd;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqIFund;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqI;
        private global::LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple5;
        private global::LanvoNix.Presentation.UserLabelQuintuple ulVLNHeader1;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqDI;
        private global::LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple2;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqPERec;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqPEDel;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqPENet;
        private global::LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple1;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqQERec;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqQEDel;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqSE;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqIDemand;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqPDemand;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqPDemandPredic;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqIDemandPredic;
        private global::LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple8;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqILeakageOver;
        private global::LanvoNix.Presentation.UserLabelQuintuple uqILeakage;
        private global::LanvoNix.Presentation.UserMenuTitle usTop;
        private global::LanvoNix.Presentation.UserButtonSide ubClose;
    }
}
