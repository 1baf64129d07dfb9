using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    partial class MeasMcuAcSubview1P2W
    {
        #region ========== FIELDS ==========
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private readonly int _hMain;
        private readonly int _hSummary;
        private readonly MeasMcuAcWatch _watch = new MeasMcuAcWatch();

        private bool _shrinking;
        private System.Windows.Forms.Panel pMain;
        private UserGroupPanel usTitleVFreq;
        private UserLabelQuintuple ulFreq;
        private UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private UserShape usSummaryFreq;
        private UserBoardAlter usbFreq;
        private UserShape usSummaryV;
        private UserBoardAlter usbV;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleVLN;
        private UserLabelQuintuple ulVLNHeader1;
        private UserLabelQuintuple ulVFundLN;
        private UserLabelQuintuple ulVFundLNAngle;
        private UserLabelQuintuple ulVThdLN;
        private UserLabelQuintuple ulVLN;
        private UserMenuTitle usTopMinSub;
        private UserLabelQuintuple ulVLNHeader2;
        private UserLabelQuintuple ulVLNPhasorX;
        private UserLabelQuintuple ulVLNPhasorY;
        #endregion

        #region ========== METHODS ==========
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleVLN = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVLNPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLNAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVThdLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleVFreq = new LanvoNix.Presentation.UserGroupPanel();
            this.ulFreq = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usSummaryFreq = new LanvoNix.Presentation.UserShape();
            this.usbFreq = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryV = new LanvoNix.Presentation.UserShape();
            this.usbV = new LanvoNix.Presentation.UserBoardAlter();
            this.usTopMinSub = new LanvoNix.Presentation.UserMenuTitle();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleVLN.SuspendLayout();
            this.usTitleVFreq.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVLN);
            this.pMain.Controls.Add(this.usTitleVFreq);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 159);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(840, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(823, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.UbMinimize_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMax.BackColor = System.Drawing.Color.White;
            this.usTopMax.BorderColor = System.Drawing.Color.White;
            this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 2500 Main";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleVLN
            // 
            this.usTitleVLN.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN.Controls.Add(this.ulVLNPhasorX);
            this.usTitleVLN.Controls.Add(this.ulVLNPhasorY);
            this.usTitleVLN.Controls.Add(this.ulVLNHeader2);
            this.usTitleVLN.Controls.Add(this.ulVLNHeader1);
            this.usTitleVLN.Controls.Add(this.ulVFundLN);
            this.usTitleVLN.Controls.Add(this.ulVFundLNAngle);
            this.usTitleVLN.Controls.Add(this.ulVThdLN);
            this.usTitleVLN.Controls.Add(this.ulVLN);
            this.usTitleVLN.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLN.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN.Location = new System.Drawing.Point(10, 30);
            this.usTitleVLN.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN.Name = "usTitleVLN";
            this.usTitleVLN.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN.Size = new System.Drawing.Size(416, 119);
            this.usTitleVLN.TabIndex = 3;
            this.usTitleVLN.Title = "Voltage Phase";
            // 
            // ulVLNPhasorX
            // 
            this.ulVLNPhasorX.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLNPhasorX.AllowNarrowSetWidth = true;
            this.ulVLNPhasorX.BackColor = System.Drawing.Color.White;
            this.ulVLNPhasorX.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorX.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorX.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorX.ColCount = 1;
            this.ulVLNPhasorX.ColHeaderWidth = 118;
            this.ulVLNPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLNPhasorX.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNPhasorX.IsSplit = true;
            this.ulVLNPhasorX.Location = new System.Drawing.Point(222, 67);
            this.ulVLNPhasorX.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLNPhasorX.MaxRatio = 0.9F;
            this.ulVLNPhasorX.Name = "ulVLNPhasorX";
            this.ulVLNPhasorX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLNPhasorX.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVLNPhasorX.Size = new System.Drawing.Size(185, 23);
            this.ulVLNPhasorX.TabIndex = 23;
            this.ulVLNPhasorX.Text = "Voltage Phasor_Real_[V]";
            this.ulVLNPhasorX.Text1 = "";
            this.ulVLNPhasorX.Text2 = "";
            this.ulVLNPhasorX.Text3 = "";
            this.ulVLNPhasorX.Text4 = "";
            this.ulVLNPhasorX.Text5 = null;
            // 
            // ulVLNPhasorY
            // 
            this.ulVLNPhasorY.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLNPhasorY.AllowNarrowSetWidth = true;
            this.ulVLNPhasorY.BackColor = System.Drawing.Color.White;
            this.ulVLNPhasorY.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorY.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorY.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNPhasorY.ColCount = 1;
            this.ulVLNPhasorY.ColHeaderWidth = 118;
            this.ulVLNPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLNPhasorY.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNPhasorY.IsSplit = true;
            this.ulVLNPhasorY.Location = new System.Drawing.Point(222, 90);
            this.ulVLNPhasorY.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLNPhasorY.MaxRatio = 0.9F;
            this.ulVLNPhasorY.Name = "ulVLNPhasorY";
            this.ulVLNPhasorY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLNPhasorY.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVLNPhasorY.Size = new System.Drawing.Size(185, 23);
            this.ulVLNPhasorY.TabIndex = 22;
            this.ulVLNPhasorY.Text = "Voltage Phasor_Imaginary_[V]";
            this.ulVLNPhasorY.Text1 = "";
            this.ulVLNPhasorY.Text2 = "";
            this.ulVLNPhasorY.Text3 = "";
            this.ulVLNPhasorY.Text4 = "";
            this.ulVLNPhasorY.Text5 = null;
            // 
            // ulVLNHeader2
            // 
            this.ulVLNHeader2.AllowNarrowSetWidth = true;
            this.ulVLNHeader2.BackColor1 = System.Drawing.Color.Black;
            this.ulVLNHeader2.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader2.ColCount = 1;
            this.ulVLNHeader2.ColHeaderWidth = 118;
            this.ulVLNHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader2.ForeColor1 = System.Drawing.Color.White;
            this.ulVLNHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.Location = new System.Drawing.Point(222, 33);
            this.ulVLNHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulVLNHeader2.Name = "ulVLNHeader2";
            this.ulVLNHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader2.Size = new System.Drawing.Size(185, 11);
            this.ulVLNHeader2.TabIndex = 5;
            this.ulVLNHeader2.Text1 = "A";
            this.ulVLNHeader2.Text2 = "";
            this.ulVLNHeader2.Text3 = "";
            this.ulVLNHeader2.Text4 = "";
            this.ulVLNHeader2.Text5 = "";
            // 
            // ulVLNHeader1
            // 
            this.ulVLNHeader1.AllowNarrowSetWidth = true;
            this.ulVLNHeader1.BackColor1 = System.Drawing.Color.Black;
            this.ulVLNHeader1.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader1.ColCount = 1;
            this.ulVLNHeader1.ColHeaderWidth = 118;
            this.ulVLNHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader1.ForeColor1 = System.Drawing.Color.White;
            this.ulVLNHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulVLNHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulVLNHeader1.Name = "ulVLNHeader1";
            this.ulVLNHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.Size = new System.Drawing.Size(185, 11);
            this.ulVLNHeader1.TabIndex = 0;
            this.ulVLNHeader1.Text1 = "A";
            this.ulVLNHeader1.Text2 = "";
            this.ulVLNHeader1.Text3 = "";
            this.ulVLNHeader1.Text4 = "";
            this.ulVLNHeader1.Text5 = "";
            // 
            // ulVFundLN
            // 
            this.ulVFundLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLN.AllowNarrowSetWidth = true;
            this.ulVFundLN.BackColor = System.Drawing.Color.White;
            this.ulVFundLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVFundLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLN.ColCount = 1;
            this.ulVFundLN.ColHeaderWidth = 118;
            this.ulVFundLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN.Location = new System.Drawing.Point(9, 67);
            this.ulVFundLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLN.MaxRatio = 0.9F;
            this.ulVFundLN.Name = "ulVFundLN";
            this.ulVFundLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLN.Size = new System.Drawing.Size(185, 23);
            this.ulVFundLN.TabIndex = 2;
            this.ulVFundLN.Text = "Fund. Voltage [V]";
            this.ulVFundLN.Text1 = "";
            this.ulVFundLN.Text2 = "";
            this.ulVFundLN.Text3 = "";
            this.ulVFundLN.Text4 = "";
            this.ulVFundLN.Text5 = null;
            // 
            // ulVFundLNAngle
            // 
            this.ulVFundLNAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLNAngle.AllowNarrowSetWidth = true;
            this.ulVFundLNAngle.BackColor = System.Drawing.Color.White;
            this.ulVFundLNAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNAngle.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNAngle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNAngle.ColCount = 1;
            this.ulVFundLNAngle.ColHeaderWidth = 118;
            this.ulVFundLNAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLNAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLNAngle.Location = new System.Drawing.Point(222, 44);
            this.ulVFundLNAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLNAngle.MaxRatio = 0.9F;
            this.ulVFundLNAngle.Name = "ulVFundLNAngle";
            this.ulVFundLNAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLNAngle.Size = new System.Drawing.Size(185, 23);
            this.ulVFundLNAngle.TabIndex = 4;
            this.ulVFundLNAngle.Text = "Voltage Angle [deg]";
            this.ulVFundLNAngle.Text1 = "";
            this.ulVFundLNAngle.Text2 = "";
            this.ulVFundLNAngle.Text3 = "";
            this.ulVFundLNAngle.Text4 = "";
            this.ulVFundLNAngle.Text5 = null;
            // 
            // ulVThdLN
            // 
            this.ulVThdLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVThdLN.AllowNarrowSetWidth = true;
            this.ulVThdLN.BackColor = System.Drawing.Color.White;
            this.ulVThdLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThdLN.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThdLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThdLN.ColCount = 1;
            this.ulVThdLN.ColHeaderWidth = 118;
            this.ulVThdLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVThdLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVThdLN.Location = new System.Drawing.Point(9, 90);
            this.ulVThdLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVThdLN.MaxRatio = 0.9F;
            this.ulVThdLN.Name = "ulVThdLN";
            this.ulVThdLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVThdLN.Size = new System.Drawing.Size(185, 23);
            this.ulVThdLN.TabIndex = 3;
            this.ulVThdLN.Text = "Voltage THD [%]";
            this.ulVThdLN.Text1 = "";
            this.ulVThdLN.Text2 = "";
            this.ulVThdLN.Text3 = "";
            this.ulVThdLN.Text4 = "";
            this.ulVThdLN.Text5 = null;
            // 
            // ulVLN
            // 
            this.ulVLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN.AllowNarrowSetWidth = true;
            this.ulVLN.BackColor = System.Drawing.Color.White;
            this.ulVLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLN.ColCount = 1;
            this.ulVLN.ColHeaderWidth = 118;
            this.ulVLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN.Location = new System.Drawing.Point(9, 44);
            this.ulVLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN.MaxRatio = 0.9F;
            this.ulVLN.Name = "ulVLN";
            this.ulVLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN.Size = new System.Drawing.Size(185, 23);
            this.ulVLN.TabIndex = 1;
            this.ulVLN.Text = "Voltage [V]";
            this.ulVLN.Text1 = "";
            this.ulVLN.Text2 = "";
            this.ulVLN.Text3 = "";
            this.ulVLN.Text4 = "";
            this.ulVLN.Text5 = null;
            // 
            // usTitleVFreq
            // 
            this.usTitleVFreq.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq.Controls.Add(this.ulFreq);
            this.usTitleVFreq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVFreq.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq.Location = new System.Drawing.Point(436, 30);
            this.usTitleVFreq.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVFreq.Name = "usTitleVFreq";
            this.usTitleVFreq.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVFreq.Size = new System.Drawing.Size(203, 65);
            this.usTitleVFreq.TabIndex = 5;
            this.usTitleVFreq.Title = "Frequency";
            // 
            // ulFreq
            // 
            this.ulFreq.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq.AllowNarrowSetWidth = true;
            this.ulFreq.BackColor = System.Drawing.Color.White;
            this.ulFreq.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor2 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor3 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor4 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor5 = System.Drawing.Color.Empty;
            this.ulFreq.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.ColCount = 1;
            this.ulFreq.ColHeaderWidth = 118;
            this.ulFreq.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq.Location = new System.Drawing.Point(9, 33);
            this.ulFreq.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq.MaxRatio = 0.9F;
            this.ulFreq.Name = "ulFreq";
            this.ulFreq.Size = new System.Drawing.Size(185, 23);
            this.ulFreq.TabIndex = 1;
            this.ulFreq.Text = "Frequency [Hz]";
            this.ulFreq.Text1 = "";
            this.ulFreq.Text2 = "";
            this.ulFreq.Text3 = "";
            this.ulFreq.Text4 = "";
            this.ulFreq.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.usSummaryFreq);
            this.pSummary.Controls.Add(this.usbFreq);
            this.pSummary.Controls.Add(this.usSummaryV);
            this.pSummary.Controls.Add(this.usbV);
            this.pSummary.Controls.Add(this.usTopMinSub);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usSummaryFreq
            // 
            this.usSummaryFreq.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryFreq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usSummaryFreq.BorderCorner = 0;
            this.usSummaryFreq.CustomObject = null;
            this.usSummaryFreq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryFreq.Location = new System.Drawing.Point(426, 0);
            this.usSummaryFreq.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryFreq.Name = "usSummaryFreq";
            this.usSummaryFreq.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryFreq.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryFreq.Size = new System.Drawing.Size(100, 16);
            this.usSummaryFreq.TabIndex = 37;
            this.usSummaryFreq.Text = "Frequency";
            this.usSummaryFreq.UseGraphicPath = true;
            // 
            // usbFreq
            // 
            this.usbFreq.Alignment = System.Drawing.StringAlignment.Far;
            this.usbFreq.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbFreq.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbFreq.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbFreq.Area = new System.Drawing.Rectangle(2, 2, 76, 22);
            this.usbFreq.Area3rd = new System.Drawing.Rectangle(78, 2, 24, 24);
            this.usbFreq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbFreq.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbFreq.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbFreq.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbFreq.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbFreq.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbFreq.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbFreq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbFreq.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbFreq.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbFreq.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbFreq.Location = new System.Drawing.Point(426, 16);
            this.usbFreq.Margin = new System.Windows.Forms.Padding(0);
            this.usbFreq.Name = "usbFreq";
            this.usbFreq.Size = new System.Drawing.Size(100, 24);
            this.usbFreq.TabIndex = 38;
            this.usbFreq.TabStop = false;
            this.usbFreq.Text = "0.000";
            this.usbFreq.Text1st = null;
            this.usbFreq.Text2nd = null;
            this.usbFreq.Text3rd = "Hz";
            this.usbFreq.UseGraphicPath = true;
            this.usbFreq.UseGraphicPath1st = true;
            // 
            // usSummaryV
            // 
            this.usSummaryV.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usSummaryV.BorderCorner = 0;
            this.usSummaryV.CustomObject = null;
            this.usSummaryV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryV.Location = new System.Drawing.Point(286, 0);
            this.usSummaryV.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryV.Name = "usSummaryV";
            this.usSummaryV.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryV.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryV.Size = new System.Drawing.Size(130, 16);
            this.usSummaryV.TabIndex = 35;
            this.usSummaryV.Text = "Voltage";
            this.usSummaryV.UseGraphicPath = true;
            // 
            // usbV
            // 
            this.usbV.Alignment = System.Drawing.StringAlignment.Far;
            this.usbV.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbV.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbV.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbV.Area = new System.Drawing.Rectangle(2, 2, 106, 22);
            this.usbV.Area3rd = new System.Drawing.Rectangle(108, 2, 24, 24);
            this.usbV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbV.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbV.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbV.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbV.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbV.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbV.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbV.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbV.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbV.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbV.Location = new System.Drawing.Point(286, 16);
            this.usbV.Margin = new System.Windows.Forms.Padding(0);
            this.usbV.Name = "usbV";
            this.usbV.Size = new System.Drawing.Size(130, 24);
            this.usbV.TabIndex = 36;
            this.usbV.TabStop = false;
            this.usbV.Text = "0.000";
            this.usbV.Text1st = null;
            this.usbV.Text2nd = null;
            this.usbV.Text3rd = "V";
            this.usbV.UseGraphicPath = true;
            this.usbV.UseGraphicPath1st = true;
            // 
            // usTopMinSub
            // 
            this.usTopMinSub.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMinSub.BorderColor = System.Drawing.Color.White;
            this.usTopMinSub.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMinSub.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMinSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMinSub.Location = new System.Drawing.Point(5, 22);
            this.usTopMinSub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMinSub.Name = "usTopMinSub";
            this.usTopMinSub.Offset = new System.Drawing.Point(42, 0);
            this.usTopMinSub.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTopMinSub.Size = new System.Drawing.Size(276, 18);
            this.usTopMinSub.TabIndex = 12;
            this.usTopMinSub.Text = "Wiring 1P2W";
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(840, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 7;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(823, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 6;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BackColor = System.Drawing.Color.White;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 2500 Main";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasMcuAcSubview1P2W
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasMcuAcSubview1P2W";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 201);
            this.pMain.ResumeLayout(false);
            this.usTitleVLN.ResumeLayout(false);
            this.usTitleVFreq.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
