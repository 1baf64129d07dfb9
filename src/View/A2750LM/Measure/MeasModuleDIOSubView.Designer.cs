using System.ComponentModel;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM.Measure
{
    partial class MeasModuleDIOSubView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check keeps Dispose from
            // throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The constructor reads pMain and pSummary heights after this runs, so their designer
        /// sizes set both states: expanded is 233 + 2 padding = 235, shrunk is 40 + 2 = 42.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulDOStatus1To4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple13 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDOStatus5To6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple18 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.ulDIStatus1To4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDIStatus7To10 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDIStatus5To6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDIStatus11To12 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(706, 233);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(684, 6);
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
            this.ubMinimize.Location = new System.Drawing.Point(667, 6);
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
            this.usTopMax.Size = new System.Drawing.Size(696, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 2750IO-DIO";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // userGroupPanel1
            // 
            this.userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.ulDOStatus1To4);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple13);
            this.userGroupPanel1.Controls.Add(this.ulDOStatus5To6);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple18);
            this.userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Location = new System.Drawing.Point(10, 149);
            this.userGroupPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new System.Drawing.Size(686, 74);
            this.userGroupPanel1.TabIndex = 3;
            this.userGroupPanel1.Title = "DO Channel";
            // 
            // ulDOStatus1To4
            // 
            this.ulDOStatus1To4.AllowNarrowSetWidth = true;
            this.ulDOStatus1To4.BackColor = System.Drawing.Color.White;
            this.ulDOStatus1To4.BackColor1 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.BackColor2 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.BackColor3 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.BackColor4 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.BackColor5 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDOStatus1To4.ColCount = 4;
            this.ulDOStatus1To4.ColHeaderWidth = 112;
            this.ulDOStatus1To4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDOStatus1To4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.Location = new System.Drawing.Point(9, 45);
            this.ulDOStatus1To4.Margin = new System.Windows.Forms.Padding(0);
            this.ulDOStatus1To4.MaxRatio = 0.9F;
            this.ulDOStatus1To4.Name = "ulDOStatus1To4";
            this.ulDOStatus1To4.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulDOStatus1To4.Size = new System.Drawing.Size(481, 20);
            this.ulDOStatus1To4.TabIndex = 5;
            this.ulDOStatus1To4.Text = "Physical Status";
            this.ulDOStatus1To4.Text1 = "";
            this.ulDOStatus1To4.Text2 = "";
            this.ulDOStatus1To4.Text3 = "";
            this.ulDOStatus1To4.Text4 = "";
            this.ulDOStatus1To4.Text5 = null;
            // 
            // userLabelQuintuple13
            // 
            this.userLabelQuintuple13.AllowNarrowSetWidth = true;
            this.userLabelQuintuple13.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple13.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple13.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple13.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple13.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple13.ColCount = 2;
            this.userLabelQuintuple13.ColHeaderWidth = 0;
            this.userLabelQuintuple13.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple13.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple13.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple13.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple13.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple13.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple13.Location = new System.Drawing.Point(493, 33);
            this.userLabelQuintuple13.Margin = new System.Windows.Forms.Padding(3, 4, 0, 1);
            this.userLabelQuintuple13.Name = "userLabelQuintuple13";
            this.userLabelQuintuple13.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple13.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple13.Size = new System.Drawing.Size(183, 11);
            this.userLabelQuintuple13.TabIndex = 1;
            this.userLabelQuintuple13.Text1 = "DO 5";
            this.userLabelQuintuple13.Text2 = "DO 6";
            this.userLabelQuintuple13.Text3 = "";
            this.userLabelQuintuple13.Text4 = "";
            this.userLabelQuintuple13.Text5 = "";
            // 
            // ulDOStatus5To6
            // 
            this.ulDOStatus5To6.AllowNarrowSetWidth = true;
            this.ulDOStatus5To6.BackColor = System.Drawing.Color.White;
            this.ulDOStatus5To6.BackColor1 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.BackColor2 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.BackColor3 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.BackColor4 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.BackColor5 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDOStatus5To6.ColCount = 2;
            this.ulDOStatus5To6.ColHeaderWidth = 0;
            this.ulDOStatus5To6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDOStatus5To6.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.Location = new System.Drawing.Point(493, 45);
            this.ulDOStatus5To6.Margin = new System.Windows.Forms.Padding(0);
            this.ulDOStatus5To6.MaxRatio = 0.9F;
            this.ulDOStatus5To6.Name = "ulDOStatus5To6";
            this.ulDOStatus5To6.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulDOStatus5To6.Size = new System.Drawing.Size(183, 20);
            this.ulDOStatus5To6.TabIndex = 5;
            this.ulDOStatus5To6.Text = "Duality Error";
            this.ulDOStatus5To6.Text1 = "";
            this.ulDOStatus5To6.Text2 = "";
            this.ulDOStatus5To6.Text3 = "";
            this.ulDOStatus5To6.Text4 = "";
            this.ulDOStatus5To6.Text5 = null;
            // 
            // userLabelQuintuple18
            // 
            this.userLabelQuintuple18.AllowNarrowSetWidth = true;
            this.userLabelQuintuple18.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple18.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple18.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple18.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple18.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple18.ColCount = 4;
            this.userLabelQuintuple18.ColHeaderWidth = 112;
            this.userLabelQuintuple18.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple18.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple18.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple18.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple18.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple18.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple18.Location = new System.Drawing.Point(9, 33);
            this.userLabelQuintuple18.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple18.Name = "userLabelQuintuple18";
            this.userLabelQuintuple18.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple18.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple18.Size = new System.Drawing.Size(481, 11);
            this.userLabelQuintuple18.TabIndex = 0;
            this.userLabelQuintuple18.Text1 = "DO 1";
            this.userLabelQuintuple18.Text2 = "DO 2";
            this.userLabelQuintuple18.Text3 = "DO 3";
            this.userLabelQuintuple18.Text4 = "DO 4";
            this.userLabelQuintuple18.Text5 = "";
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulDIStatus1To4);
            this.usTitleCurrent.Controls.Add(this.ulDIStatus7To10);
            this.usTitleCurrent.Controls.Add(this.ulDIStatus5To6);
            this.usTitleCurrent.Controls.Add(this.ulDIStatus11To12);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple4);
            this.usTitleCurrent.Controls.Add(this.ulHeader2);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple2);
            this.usTitleCurrent.Controls.Add(this.ulHeader1);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(686, 110);
            this.usTitleCurrent.TabIndex = 3;
            this.usTitleCurrent.Title = "DI Channel";
            // 
            // ulDIStatus1To4
            // 
            this.ulDIStatus1To4.AllowNarrowSetWidth = true;
            this.ulDIStatus1To4.BackColor = System.Drawing.Color.White;
            this.ulDIStatus1To4.BackColor1 = System.Drawing.Color.Empty;
            this.ulDIStatus1To4.BackColor2 = System.Drawing.Color.Empty;
            this.ulDIStatus1To4.BackColor3 = System.Drawing.Color.Empty;
            this.ulDIStatus1To4.BackColor4 = System.Drawing.Color.Empty;
            this.ulDIStatus1To4.BackColor5 = System.Drawing.Color.Empty;
            this.ulDIStatus1To4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDIStatus1To4.ColCount = 4;
            this.ulDIStatus1To4.ColHeaderWidth = 112;
            this.ulDIStatus1To4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDIStatus1To4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDIStatus1To4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDIStatus1To4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDIStatus1To4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDIStatus1To4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDIStatus1To4.Location = new System.Drawing.Point(9, 44);
            this.ulDIStatus1To4.Margin = new System.Windows.Forms.Padding(0);
            this.ulDIStatus1To4.MaxRatio = 0.9F;
            this.ulDIStatus1To4.Name = "ulDIStatus1To4";
            this.ulDIStatus1To4.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulDIStatus1To4.Size = new System.Drawing.Size(481, 20);
            this.ulDIStatus1To4.TabIndex = 5;
            this.ulDIStatus1To4.Text = "Physical Status";
            this.ulDIStatus1To4.Text1 = "";
            this.ulDIStatus1To4.Text2 = "";
            this.ulDIStatus1To4.Text3 = "";
            this.ulDIStatus1To4.Text4 = "";
            this.ulDIStatus1To4.Text5 = null;
            // 
            // ulDIStatus7To10
            // 
            this.ulDIStatus7To10.AllowNarrowSetWidth = true;
            this.ulDIStatus7To10.BackColor = System.Drawing.Color.White;
            this.ulDIStatus7To10.BackColor1 = System.Drawing.Color.Empty;
            this.ulDIStatus7To10.BackColor2 = System.Drawing.Color.Empty;
            this.ulDIStatus7To10.BackColor3 = System.Drawing.Color.Empty;
            this.ulDIStatus7To10.BackColor4 = System.Drawing.Color.Empty;
            this.ulDIStatus7To10.BackColor5 = System.Drawing.Color.Empty;
            this.ulDIStatus7To10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDIStatus7To10.ColCount = 4;
            this.ulDIStatus7To10.ColHeaderWidth = 112;
            this.ulDIStatus7To10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDIStatus7To10.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDIStatus7To10.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDIStatus7To10.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDIStatus7To10.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDIStatus7To10.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDIStatus7To10.Location = new System.Drawing.Point(9, 80);
            this.ulDIStatus7To10.Margin = new System.Windows.Forms.Padding(0);
            this.ulDIStatus7To10.MaxRatio = 0.9F;
            this.ulDIStatus7To10.Name = "ulDIStatus7To10";
            this.ulDIStatus7To10.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulDIStatus7To10.Size = new System.Drawing.Size(481, 20);
            this.ulDIStatus7To10.TabIndex = 5;
            this.ulDIStatus7To10.Text1 = "";
            this.ulDIStatus7To10.Text2 = "";
            this.ulDIStatus7To10.Text3 = "";
            this.ulDIStatus7To10.Text4 = "";
            this.ulDIStatus7To10.Text5 = null;
            // 
            // ulDIStatus5To6
            // 
            this.ulDIStatus5To6.AllowNarrowSetWidth = true;
            this.ulDIStatus5To6.BackColor = System.Drawing.Color.White;
            this.ulDIStatus5To6.BackColor1 = System.Drawing.Color.Empty;
            this.ulDIStatus5To6.BackColor2 = System.Drawing.Color.Empty;
            this.ulDIStatus5To6.BackColor3 = System.Drawing.Color.Empty;
            this.ulDIStatus5To6.BackColor4 = System.Drawing.Color.Empty;
            this.ulDIStatus5To6.BackColor5 = System.Drawing.Color.Empty;
            this.ulDIStatus5To6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDIStatus5To6.ColCount = 2;
            this.ulDIStatus5To6.ColHeaderWidth = 0;
            this.ulDIStatus5To6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDIStatus5To6.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDIStatus5To6.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDIStatus5To6.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDIStatus5To6.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDIStatus5To6.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDIStatus5To6.Location = new System.Drawing.Point(493, 44);
            this.ulDIStatus5To6.Margin = new System.Windows.Forms.Padding(0);
            this.ulDIStatus5To6.MaxRatio = 0.9F;
            this.ulDIStatus5To6.Name = "ulDIStatus5To6";
            this.ulDIStatus5To6.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulDIStatus5To6.Size = new System.Drawing.Size(183, 20);
            this.ulDIStatus5To6.TabIndex = 5;
            this.ulDIStatus5To6.Text = "Duality Error";
            this.ulDIStatus5To6.Text1 = "";
            this.ulDIStatus5To6.Text2 = "";
            this.ulDIStatus5To6.Text3 = "";
            this.ulDIStatus5To6.Text4 = "";
            this.ulDIStatus5To6.Text5 = null;
            // 
            // ulDIStatus11To12
            // 
            this.ulDIStatus11To12.AllowNarrowSetWidth = true;
            this.ulDIStatus11To12.BackColor = System.Drawing.Color.White;
            this.ulDIStatus11To12.BackColor1 = System.Drawing.Color.Empty;
            this.ulDIStatus11To12.BackColor2 = System.Drawing.Color.Empty;
            this.ulDIStatus11To12.BackColor3 = System.Drawing.Color.Empty;
            this.ulDIStatus11To12.BackColor4 = System.Drawing.Color.Empty;
            this.ulDIStatus11To12.BackColor5 = System.Drawing.Color.Empty;
            this.ulDIStatus11To12.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDIStatus11To12.ColCount = 1;
            this.ulDIStatus11To12.ColHeaderWidth = 0;
            this.ulDIStatus11To12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDIStatus11To12.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDIStatus11To12.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDIStatus11To12.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDIStatus11To12.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDIStatus11To12.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDIStatus11To12.Location = new System.Drawing.Point(493, 81);
            this.ulDIStatus11To12.Margin = new System.Windows.Forms.Padding(0);
            this.ulDIStatus11To12.MaxRatio = 0.9F;
            this.ulDIStatus11To12.Name = "ulDIStatus11To12";
            this.ulDIStatus11To12.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulDIStatus11To12.Size = new System.Drawing.Size(90, 20);
            this.ulDIStatus11To12.TabIndex = 5;
            this.ulDIStatus11To12.Text = "Duality Error";
            this.ulDIStatus11To12.Text1 = "";
            this.ulDIStatus11To12.Text2 = "";
            this.ulDIStatus11To12.Text3 = "";
            this.ulDIStatus11To12.Text4 = "";
            this.ulDIStatus11To12.Text5 = null;
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple4.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple4.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.ColCount = 2;
            this.userLabelQuintuple4.ColHeaderWidth = 0;
            this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.Location = new System.Drawing.Point(493, 33);
            this.userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(3, 4, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new System.Drawing.Size(183, 11);
            this.userLabelQuintuple4.TabIndex = 1;
            this.userLabelQuintuple4.Text1 = "DI 5";
            this.userLabelQuintuple4.Text2 = "DI 6";
            this.userLabelQuintuple4.Text3 = "";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = "";
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.ColCount = 1;
            this.ulHeader2.ColHeaderWidth = 0;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(493, 69);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new System.Drawing.Size(90, 11);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "DI 11";
            this.ulHeader2.Text2 = "";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // userLabelQuintuple2
            // 
            this.userLabelQuintuple2.AllowNarrowSetWidth = true;
            this.userLabelQuintuple2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple2.ColCount = 4;
            this.userLabelQuintuple2.ColHeaderWidth = 112;
            this.userLabelQuintuple2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple2.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.Location = new System.Drawing.Point(9, 69);
            this.userLabelQuintuple2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple2.Name = "userLabelQuintuple2";
            this.userLabelQuintuple2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.Size = new System.Drawing.Size(481, 11);
            this.userLabelQuintuple2.TabIndex = 0;
            this.userLabelQuintuple2.Text1 = "DI 7";
            this.userLabelQuintuple2.Text2 = "DI 8";
            this.userLabelQuintuple2.Text3 = "DI 9";
            this.userLabelQuintuple2.Text4 = "DI 10";
            this.userLabelQuintuple2.Text5 = "";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.ColCount = 4;
            this.ulHeader1.ColHeaderWidth = 112;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.Size = new System.Drawing.Size(481, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "DI 1";
            this.ulHeader1.Text2 = "DI 2";
            this.ulHeader1.Text3 = "DI 3";
            this.ulHeader1.Text4 = "DI 4";
            this.ulHeader1.Text5 = "";
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(706, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(684, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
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
            this.ubMaximize.Location = new System.Drawing.Point(667, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 2750IO-DIO";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasModuleDIOSubView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleDIOSubView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(708, 275);
            this.pMain.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pMain;
        private UserGroupPanel usTitleCurrent;
        private UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintuple ulDIStatus7To10;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserLabelQuintuple userLabelQuintuple2;
        private UserLabelQuintuple ulHeader1;
        private UserGroupPanel userGroupPanel1;
        private UserLabelQuintuple userLabelQuintuple13;
        private UserLabelQuintuple userLabelQuintuple18;
        private UserLabelQuintuple ulDIStatus1To4;
        private UserLabelQuintuple ulDIStatus5To6;
        private UserLabelQuintuple ulDIStatus11To12;
        private UserLabelQuintuple ulDOStatus1To4;
        private UserLabelQuintuple ulDOStatus5To6;
    }
}
