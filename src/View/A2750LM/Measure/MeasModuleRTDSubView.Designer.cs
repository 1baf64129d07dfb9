namespace LanvoNix.View.A2750LM.Measure
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class MeasModuleRTDSubView
    {
        private System.Windows.Forms.Panel pMain;
        private Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private Presentation.UserMenuTitle usTopMin;
        private Presentation.UserButtonSide ubMaximize;
        private Presentation.UserButtonSide ubMinimize;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserButtonSide ubCloseAlter;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulRTDTemp5To8 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulRTDRegi5To8 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulRTDTemp1To4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulRTDRegi1To4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple18 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(706, 194);
            this.pMain.TabIndex = 1;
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
            this.usTopMax.Text = "[00] Accura 2750IO-RTD2";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // userGroupPanel1
            // 
            this.userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.ulRTDTemp5To8);
            this.userGroupPanel1.Controls.Add(this.ulRTDRegi5To8);
            this.userGroupPanel1.Controls.Add(this.ulRTDTemp1To4);
            this.userGroupPanel1.Controls.Add(this.ulRTDRegi1To4);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple18);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple5);
            this.userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Location = new System.Drawing.Point(10, 30);
            this.userGroupPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new System.Drawing.Size(686, 154);
            this.userGroupPanel1.TabIndex = 3;
            this.userGroupPanel1.Title = "RTD Channel";
            // 
            // ulRTDTemp5To8
            // 
            this.ulRTDTemp5To8.Alignment = System.Drawing.StringAlignment.Far;
            this.ulRTDTemp5To8.AllowNarrowSetWidth = true;
            this.ulRTDTemp5To8.BackColor = System.Drawing.Color.White;
            this.ulRTDTemp5To8.BackColor1 = System.Drawing.Color.Empty;
            this.ulRTDTemp5To8.BackColor2 = System.Drawing.Color.Empty;
            this.ulRTDTemp5To8.BackColor3 = System.Drawing.Color.Empty;
            this.ulRTDTemp5To8.BackColor4 = System.Drawing.Color.Empty;
            this.ulRTDTemp5To8.BackColor5 = System.Drawing.Color.Empty;
            this.ulRTDTemp5To8.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRTDTemp5To8.ColCount = 4;
            this.ulRTDTemp5To8.ColHeaderWidth = 112;
            this.ulRTDTemp5To8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulRTDTemp5To8.ForeColor1 = System.Drawing.Color.Empty;
            this.ulRTDTemp5To8.ForeColor2 = System.Drawing.Color.Empty;
            this.ulRTDTemp5To8.ForeColor3 = System.Drawing.Color.Empty;
            this.ulRTDTemp5To8.ForeColor4 = System.Drawing.Color.Empty;
            this.ulRTDTemp5To8.ForeColor5 = System.Drawing.Color.Empty;
            this.ulRTDTemp5To8.Location = new System.Drawing.Point(9, 125);
            this.ulRTDTemp5To8.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ulRTDTemp5To8.MaxRatio = 0.9F;
            this.ulRTDTemp5To8.Name = "ulRTDTemp5To8";
            this.ulRTDTemp5To8.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulRTDTemp5To8.Size = new System.Drawing.Size(481, 20);
            this.ulRTDTemp5To8.TabIndex = 5;
            this.ulRTDTemp5To8.Text = "Temperature [°C]";
            this.ulRTDTemp5To8.Text1 = "";
            this.ulRTDTemp5To8.Text2 = "";
            this.ulRTDTemp5To8.Text3 = "";
            this.ulRTDTemp5To8.Text4 = "";
            this.ulRTDTemp5To8.Text5 = null;
            // 
            // ulRTDRegi5To8
            // 
            this.ulRTDRegi5To8.Alignment = System.Drawing.StringAlignment.Far;
            this.ulRTDRegi5To8.AllowNarrowSetWidth = true;
            this.ulRTDRegi5To8.BackColor = System.Drawing.Color.White;
            this.ulRTDRegi5To8.BackColor1 = System.Drawing.Color.Empty;
            this.ulRTDRegi5To8.BackColor2 = System.Drawing.Color.Empty;
            this.ulRTDRegi5To8.BackColor3 = System.Drawing.Color.Empty;
            this.ulRTDRegi5To8.BackColor4 = System.Drawing.Color.Empty;
            this.ulRTDRegi5To8.BackColor5 = System.Drawing.Color.Empty;
            this.ulRTDRegi5To8.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRTDRegi5To8.ColCount = 4;
            this.ulRTDRegi5To8.ColHeaderWidth = 112;
            this.ulRTDRegi5To8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulRTDRegi5To8.ForeColor1 = System.Drawing.Color.Empty;
            this.ulRTDRegi5To8.ForeColor2 = System.Drawing.Color.Empty;
            this.ulRTDRegi5To8.ForeColor3 = System.Drawing.Color.Empty;
            this.ulRTDRegi5To8.ForeColor4 = System.Drawing.Color.Empty;
            this.ulRTDRegi5To8.ForeColor5 = System.Drawing.Color.Empty;
            this.ulRTDRegi5To8.Location = new System.Drawing.Point(9, 102);
            this.ulRTDRegi5To8.Margin = new System.Windows.Forms.Padding(0);
            this.ulRTDRegi5To8.MaxRatio = 0.9F;
            this.ulRTDRegi5To8.Name = "ulRTDRegi5To8";
            this.ulRTDRegi5To8.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulRTDRegi5To8.Size = new System.Drawing.Size(481, 20);
            this.ulRTDRegi5To8.TabIndex = 5;
            this.ulRTDRegi5To8.Text = "Resistance [Ω]";
            this.ulRTDRegi5To8.Text1 = "";
            this.ulRTDRegi5To8.Text2 = "";
            this.ulRTDRegi5To8.Text3 = "";
            this.ulRTDRegi5To8.Text4 = "";
            this.ulRTDRegi5To8.Text5 = null;
            // 
            // ulRTDTemp1To4
            // 
            this.ulRTDTemp1To4.Alignment = System.Drawing.StringAlignment.Far;
            this.ulRTDTemp1To4.AllowNarrowSetWidth = true;
            this.ulRTDTemp1To4.BackColor = System.Drawing.Color.White;
            this.ulRTDTemp1To4.BackColor1 = System.Drawing.Color.Empty;
            this.ulRTDTemp1To4.BackColor2 = System.Drawing.Color.Empty;
            this.ulRTDTemp1To4.BackColor3 = System.Drawing.Color.Empty;
            this.ulRTDTemp1To4.BackColor4 = System.Drawing.Color.Empty;
            this.ulRTDTemp1To4.BackColor5 = System.Drawing.Color.Empty;
            this.ulRTDTemp1To4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRTDTemp1To4.ColCount = 4;
            this.ulRTDTemp1To4.ColHeaderWidth = 112;
            this.ulRTDTemp1To4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulRTDTemp1To4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulRTDTemp1To4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulRTDTemp1To4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulRTDTemp1To4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulRTDTemp1To4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulRTDTemp1To4.Location = new System.Drawing.Point(9, 66);
            this.ulRTDTemp1To4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ulRTDTemp1To4.MaxRatio = 0.9F;
            this.ulRTDTemp1To4.Name = "ulRTDTemp1To4";
            this.ulRTDTemp1To4.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulRTDTemp1To4.Size = new System.Drawing.Size(481, 20);
            this.ulRTDTemp1To4.TabIndex = 5;
            this.ulRTDTemp1To4.Text = "Temperature [°C]";
            this.ulRTDTemp1To4.Text1 = "";
            this.ulRTDTemp1To4.Text2 = "";
            this.ulRTDTemp1To4.Text3 = "";
            this.ulRTDTemp1To4.Text4 = "";
            this.ulRTDTemp1To4.Text5 = null;
            // 
            // ulRTDRegi1To4
            // 
            this.ulRTDRegi1To4.Alignment = System.Drawing.StringAlignment.Far;
            this.ulRTDRegi1To4.AllowNarrowSetWidth = true;
            this.ulRTDRegi1To4.BackColor = System.Drawing.Color.White;
            this.ulRTDRegi1To4.BackColor1 = System.Drawing.Color.Empty;
            this.ulRTDRegi1To4.BackColor2 = System.Drawing.Color.Empty;
            this.ulRTDRegi1To4.BackColor3 = System.Drawing.Color.Empty;
            this.ulRTDRegi1To4.BackColor4 = System.Drawing.Color.Empty;
            this.ulRTDRegi1To4.BackColor5 = System.Drawing.Color.Empty;
            this.ulRTDRegi1To4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRTDRegi1To4.ColCount = 4;
            this.ulRTDRegi1To4.ColHeaderWidth = 112;
            this.ulRTDRegi1To4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulRTDRegi1To4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulRTDRegi1To4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulRTDRegi1To4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulRTDRegi1To4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulRTDRegi1To4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulRTDRegi1To4.Location = new System.Drawing.Point(9, 43);
            this.ulRTDRegi1To4.Margin = new System.Windows.Forms.Padding(0);
            this.ulRTDRegi1To4.MaxRatio = 0.9F;
            this.ulRTDRegi1To4.Name = "ulRTDRegi1To4";
            this.ulRTDRegi1To4.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulRTDRegi1To4.Size = new System.Drawing.Size(481, 20);
            this.ulRTDRegi1To4.TabIndex = 5;
            this.ulRTDRegi1To4.Text = "Resistance [Ω]";
            this.ulRTDRegi1To4.Text1 = "";
            this.ulRTDRegi1To4.Text2 = "";
            this.ulRTDRegi1To4.Text3 = "";
            this.ulRTDRegi1To4.Text4 = "";
            this.ulRTDRegi1To4.Text5 = null;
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
            this.userLabelQuintuple18.Location = new System.Drawing.Point(9, 32);
            this.userLabelQuintuple18.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple18.Name = "userLabelQuintuple18";
            this.userLabelQuintuple18.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple18.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple18.Size = new System.Drawing.Size(481, 11);
            this.userLabelQuintuple18.TabIndex = 0;
            this.userLabelQuintuple18.Text1 = "RTD 1";
            this.userLabelQuintuple18.Text2 = "RTD 2";
            this.userLabelQuintuple18.Text3 = "RTD 3";
            this.userLabelQuintuple18.Text4 = "RTD 4";
            this.userLabelQuintuple18.Text5 = "";
            // 
            // userLabelQuintuple5
            // 
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple5.ColCount = 4;
            this.userLabelQuintuple5.ColHeaderWidth = 112;
            this.userLabelQuintuple5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.Location = new System.Drawing.Point(9, 90);
            this.userLabelQuintuple5.Margin = new System.Windows.Forms.Padding(3, 4, 0, 1);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.Size = new System.Drawing.Size(481, 11);
            this.userLabelQuintuple5.TabIndex = 0;
            this.userLabelQuintuple5.Text1 = "RTD 5";
            this.userLabelQuintuple5.Text2 = "RTD 6";
            this.userLabelQuintuple5.Text3 = "RTD 7";
            this.userLabelQuintuple5.Text4 = "RTD 8";
            this.userLabelQuintuple5.Text5 = "";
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
            this.usTopMin.Text = "[00] Accura 2750IO-RTD2";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasModuleRTDSubView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleRTDSubView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(708, 236);
            this.pMain.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Presentation.UserGroupPanel userGroupPanel1;
        private Presentation.UserLabelQuintuple userLabelQuintuple18;
        private Presentation.UserLabelQuintuple ulRTDRegi1To4;
        private Presentation.UserLabelQuintuple ulRTDTemp5To8;
        private Presentation.UserLabelQuintuple ulRTDRegi5To8;
        private Presentation.UserLabelQuintuple ulRTDTemp1To4;
        private Presentation.UserLabelQuintuple userLabelQuintuple5;
    }
}
