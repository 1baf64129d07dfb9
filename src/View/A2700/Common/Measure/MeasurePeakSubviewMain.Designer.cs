namespace LanvoNix.View.A2700.Common.Measure {
    partial class MeasurePeakSubviewMain {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ulPDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulS = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderPDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulK = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulICrest = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulITdd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIUnbal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulISymm = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderIDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple9 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple10 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulFreqMin = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulFreq = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVUnbal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVSymm = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderVThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderVLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userGroupLabel1 = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleVoltage = new LanvoNix.Presentation.UserGroupLabel();
            this.userGroupLabel2 = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.ulPDmd);
            this.panel1.Controls.Add(this.ulS);
            this.panel1.Controls.Add(this.ulQ);
            this.panel1.Controls.Add(this.ulP);
            this.panel1.Controls.Add(this.ulHeaderPDmd);
            this.panel1.Controls.Add(this.ulHeaderP);
            this.panel1.Controls.Add(this.ulK);
            this.panel1.Controls.Add(this.ulICrest);
            this.panel1.Controls.Add(this.ulITdd);
            this.panel1.Controls.Add(this.ulIThd);
            this.panel1.Controls.Add(this.ulIUnbal);
            this.panel1.Controls.Add(this.ulISymm);
            this.panel1.Controls.Add(this.ulIDmd);
            this.panel1.Controls.Add(this.ulI);
            this.panel1.Controls.Add(this.ulHeaderIDmd);
            this.panel1.Controls.Add(this.userLabelQuintuple9);
            this.panel1.Controls.Add(this.ulHeaderIThd);
            this.panel1.Controls.Add(this.userLabelQuintuple10);
            this.panel1.Controls.Add(this.ulHeaderI);
            this.panel1.Controls.Add(this.ulFreqMin);
            this.panel1.Controls.Add(this.ulFreq);
            this.panel1.Controls.Add(this.ulVThd);
            this.panel1.Controls.Add(this.ulVUnbal);
            this.panel1.Controls.Add(this.ulVSymm);
            this.panel1.Controls.Add(this.ulVLN);
            this.panel1.Controls.Add(this.ulVLL);
            this.panel1.Controls.Add(this.userLabelQuintuple5);
            this.panel1.Controls.Add(this.userLabelQuintuple4);
            this.panel1.Controls.Add(this.ulHeaderVThd);
            this.panel1.Controls.Add(this.ulHeaderVLN);
            this.panel1.Controls.Add(this.ulHeaderVLL);
            this.panel1.Controls.Add(this.userGroupLabel1);
            this.panel1.Controls.Add(this.usTitleVoltage);
            this.panel1.Controls.Add(this.userGroupLabel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(948, 438);
            this.panel1.TabIndex = 2;
            // 
            // ulPDmd
            // 
            this.ulPDmd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDmd.AllowNarrowSetWidth = true;
            this.ulPDmd.BackColor = System.Drawing.Color.White;
            this.ulPDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulPDmd.BackColor5 = System.Drawing.Color.Empty;
            this.ulPDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPDmd.ColCount = 4;
            this.ulPDmd.ColHeaderWidth = 109;
            this.ulPDmd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDmd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDmd.Location = new System.Drawing.Point(488, 353);
            this.ulPDmd.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDmd.MaxRatio = 0.9F;
            this.ulPDmd.Name = "ulPDmd";
            this.ulPDmd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDmd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulPDmd.Size = new System.Drawing.Size(441, 23);
            this.ulPDmd.TabIndex = 33;
            this.ulPDmd.Text = "Demand Max [W]";
            this.ulPDmd.Text1 = "";
            this.ulPDmd.Text2 = "";
            this.ulPDmd.Text3 = "";
            this.ulPDmd.Text4 = "";
            this.ulPDmd.Text5 = null;
            // 
            // ulS
            // 
            this.ulS.Alignment = System.Drawing.StringAlignment.Far;
            this.ulS.AllowNarrowSetWidth = true;
            this.ulS.BackColor = System.Drawing.Color.White;
            this.ulS.BackColor1 = System.Drawing.Color.Empty;
            this.ulS.BackColor2 = System.Drawing.Color.Empty;
            this.ulS.BackColor3 = System.Drawing.Color.Empty;
            this.ulS.BackColor4 = System.Drawing.Color.Empty;
            this.ulS.BackColor5 = System.Drawing.Color.Empty;
            this.ulS.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulS.ColCount = 4;
            this.ulS.ColHeaderWidth = 109;
            this.ulS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS.Location = new System.Drawing.Point(19, 399);
            this.ulS.Margin = new System.Windows.Forms.Padding(0);
            this.ulS.MaxRatio = 0.9F;
            this.ulS.Name = "ulS";
            this.ulS.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ulS.Size = new System.Drawing.Size(441, 20);
            this.ulS.TabIndex = 31;
            this.ulS.Text = "Apparent [VA]";
            this.ulS.Text1 = "";
            this.ulS.Text2 = "";
            this.ulS.Text3 = "";
            this.ulS.Text4 = "";
            this.ulS.Text5 = null;
            // 
            // ulQ
            // 
            this.ulQ.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ.AllowNarrowSetWidth = true;
            this.ulQ.BackColor = System.Drawing.Color.White;
            this.ulQ.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ.BackColor4 = System.Drawing.Color.Empty;
            this.ulQ.BackColor5 = System.Drawing.Color.Empty;
            this.ulQ.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQ.ColCount = 4;
            this.ulQ.ColHeaderWidth = 109;
            this.ulQ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ.Location = new System.Drawing.Point(19, 376);
            this.ulQ.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ.MaxRatio = 0.9F;
            this.ulQ.Name = "ulQ";
            this.ulQ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulQ.Size = new System.Drawing.Size(441, 23);
            this.ulQ.TabIndex = 30;
            this.ulQ.Text = "Reactive [VAR]";
            this.ulQ.Text1 = "";
            this.ulQ.Text2 = "";
            this.ulQ.Text3 = "";
            this.ulQ.Text4 = "";
            this.ulQ.Text5 = null;
            // 
            // ulP
            // 
            this.ulP.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP.AllowNarrowSetWidth = true;
            this.ulP.BackColor = System.Drawing.Color.White;
            this.ulP.BackColor1 = System.Drawing.Color.Empty;
            this.ulP.BackColor2 = System.Drawing.Color.Empty;
            this.ulP.BackColor3 = System.Drawing.Color.Empty;
            this.ulP.BackColor4 = System.Drawing.Color.Empty;
            this.ulP.BackColor5 = System.Drawing.Color.Empty;
            this.ulP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulP.ColCount = 4;
            this.ulP.ColHeaderWidth = 109;
            this.ulP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP.Location = new System.Drawing.Point(19, 353);
            this.ulP.Margin = new System.Windows.Forms.Padding(0);
            this.ulP.MaxRatio = 0.9F;
            this.ulP.Name = "ulP";
            this.ulP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulP.Size = new System.Drawing.Size(441, 23);
            this.ulP.TabIndex = 29;
            this.ulP.Text = "Active [W]";
            this.ulP.Text1 = "";
            this.ulP.Text2 = "";
            this.ulP.Text3 = "";
            this.ulP.Text4 = "";
            this.ulP.Text5 = null;
            // 
            // ulHeaderPDmd
            // 
            this.ulHeaderPDmd.AllowNarrowSetWidth = true;
            this.ulHeaderPDmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderPDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderPDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderPDmd.ColCount = 4;
            this.ulHeaderPDmd.ColHeaderWidth = 109;
            this.ulHeaderPDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderPDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderPDmd.Location = new System.Drawing.Point(488, 342);
            this.ulHeaderPDmd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderPDmd.Name = "ulHeaderPDmd";
            this.ulHeaderPDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPDmd.Size = new System.Drawing.Size(441, 11);
            this.ulHeaderPDmd.TabIndex = 32;
            this.ulHeaderPDmd.Text1 = "A";
            this.ulHeaderPDmd.Text2 = "B";
            this.ulHeaderPDmd.Text3 = "C";
            this.ulHeaderPDmd.Text4 = "Total";
            this.ulHeaderPDmd.Text5 = "";
            // 
            // ulHeaderP
            // 
            this.ulHeaderP.AllowNarrowSetWidth = true;
            this.ulHeaderP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderP.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderP.ColCount = 4;
            this.ulHeaderP.ColHeaderWidth = 109;
            this.ulHeaderP.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderP.Location = new System.Drawing.Point(19, 342);
            this.ulHeaderP.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderP.Name = "ulHeaderP";
            this.ulHeaderP.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderP.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderP.Size = new System.Drawing.Size(441, 11);
            this.ulHeaderP.TabIndex = 28;
            this.ulHeaderP.Text1 = "A";
            this.ulHeaderP.Text2 = "B";
            this.ulHeaderP.Text3 = "C";
            this.ulHeaderP.Text4 = "Total";
            this.ulHeaderP.Text5 = "";
            // 
            // ulK
            // 
            this.ulK.Alignment = System.Drawing.StringAlignment.Far;
            this.ulK.AllowNarrowSetWidth = true;
            this.ulK.BackColor = System.Drawing.Color.White;
            this.ulK.BackColor1 = System.Drawing.Color.Empty;
            this.ulK.BackColor2 = System.Drawing.Color.Empty;
            this.ulK.BackColor3 = System.Drawing.Color.Empty;
            this.ulK.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulK.BackColor5 = System.Drawing.Color.Empty;
            this.ulK.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulK.ColCount = 4;
            this.ulK.ColHeaderWidth = 106;
            this.ulK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulK.ForeColor1 = System.Drawing.Color.Empty;
            this.ulK.ForeColor2 = System.Drawing.Color.Empty;
            this.ulK.ForeColor3 = System.Drawing.Color.Empty;
            this.ulK.ForeColor4 = System.Drawing.Color.Empty;
            this.ulK.ForeColor5 = System.Drawing.Color.Empty;
            this.ulK.Location = new System.Drawing.Point(488, 232);
            this.ulK.Margin = new System.Windows.Forms.Padding(0);
            this.ulK.MaxRatio = 0.9F;
            this.ulK.Name = "ulK";
            this.ulK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulK.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulK.Size = new System.Drawing.Size(441, 23);
            this.ulK.TabIndex = 24;
            this.ulK.Text = "K-Factor Max";
            this.ulK.Text1 = "";
            this.ulK.Text2 = "";
            this.ulK.Text3 = "";
            this.ulK.Text4 = "";
            this.ulK.Text5 = null;
            // 
            // ulICrest
            // 
            this.ulICrest.Alignment = System.Drawing.StringAlignment.Far;
            this.ulICrest.AllowNarrowSetWidth = true;
            this.ulICrest.BackColor = System.Drawing.Color.White;
            this.ulICrest.BackColor1 = System.Drawing.Color.Empty;
            this.ulICrest.BackColor2 = System.Drawing.Color.Empty;
            this.ulICrest.BackColor3 = System.Drawing.Color.Empty;
            this.ulICrest.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulICrest.BackColor5 = System.Drawing.Color.Empty;
            this.ulICrest.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulICrest.ColCount = 4;
            this.ulICrest.ColHeaderWidth = 106;
            this.ulICrest.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulICrest.ForeColor1 = System.Drawing.Color.Empty;
            this.ulICrest.ForeColor2 = System.Drawing.Color.Empty;
            this.ulICrest.ForeColor3 = System.Drawing.Color.Empty;
            this.ulICrest.ForeColor4 = System.Drawing.Color.Empty;
            this.ulICrest.ForeColor5 = System.Drawing.Color.Empty;
            this.ulICrest.Location = new System.Drawing.Point(488, 209);
            this.ulICrest.Margin = new System.Windows.Forms.Padding(0);
            this.ulICrest.MaxRatio = 0.9F;
            this.ulICrest.Name = "ulICrest";
            this.ulICrest.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulICrest.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulICrest.Size = new System.Drawing.Size(441, 23);
            this.ulICrest.TabIndex = 23;
            this.ulICrest.Text = "Crest Factor Max";
            this.ulICrest.Text1 = "";
            this.ulICrest.Text2 = "";
            this.ulICrest.Text3 = "";
            this.ulICrest.Text4 = "";
            this.ulICrest.Text5 = null;
            // 
            // ulITdd
            // 
            this.ulITdd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulITdd.AllowNarrowSetWidth = true;
            this.ulITdd.BackColor = System.Drawing.Color.White;
            this.ulITdd.BackColor1 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor2 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor3 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulITdd.BackColor5 = System.Drawing.Color.Empty;
            this.ulITdd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulITdd.ColCount = 4;
            this.ulITdd.ColHeaderWidth = 106;
            this.ulITdd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulITdd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulITdd.Location = new System.Drawing.Point(488, 186);
            this.ulITdd.Margin = new System.Windows.Forms.Padding(0);
            this.ulITdd.MaxRatio = 0.9F;
            this.ulITdd.Name = "ulITdd";
            this.ulITdd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulITdd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulITdd.Size = new System.Drawing.Size(441, 23);
            this.ulITdd.TabIndex = 22;
            this.ulITdd.Text = "TDD Max [%]";
            this.ulITdd.Text1 = "";
            this.ulITdd.Text2 = "";
            this.ulITdd.Text3 = "";
            this.ulITdd.Text4 = "";
            this.ulITdd.Text5 = null;
            // 
            // ulIThd
            // 
            this.ulIThd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIThd.AllowNarrowSetWidth = true;
            this.ulIThd.BackColor = System.Drawing.Color.White;
            this.ulIThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor3 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIThd.BackColor5 = System.Drawing.Color.Empty;
            this.ulIThd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIThd.ColCount = 4;
            this.ulIThd.ColHeaderWidth = 106;
            this.ulIThd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIThd.Location = new System.Drawing.Point(488, 163);
            this.ulIThd.Margin = new System.Windows.Forms.Padding(0);
            this.ulIThd.MaxRatio = 0.9F;
            this.ulIThd.Name = "ulIThd";
            this.ulIThd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIThd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIThd.Size = new System.Drawing.Size(441, 23);
            this.ulIThd.TabIndex = 21;
            this.ulIThd.Text = "THD Max [%]";
            this.ulIThd.Text1 = "";
            this.ulIThd.Text2 = "";
            this.ulIThd.Text3 = "";
            this.ulIThd.Text4 = "";
            this.ulIThd.Text5 = null;
            // 
            // ulIUnbal
            // 
            this.ulIUnbal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIUnbal.AllowNarrowSetWidth = true;
            this.ulIUnbal.BackColor = System.Drawing.Color.White;
            this.ulIUnbal.BackColor1 = System.Drawing.Color.Empty;
            this.ulIUnbal.BackColor2 = System.Drawing.Color.Empty;
            this.ulIUnbal.BackColor3 = System.Drawing.Color.Empty;
            this.ulIUnbal.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIUnbal.BackColor5 = System.Drawing.Color.Empty;
            this.ulIUnbal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIUnbal.ColCount = 4;
            this.ulIUnbal.ColHeaderWidth = 106;
            this.ulIUnbal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIUnbal.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIUnbal.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIUnbal.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIUnbal.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIUnbal.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIUnbal.Location = new System.Drawing.Point(488, 125);
            this.ulIUnbal.Margin = new System.Windows.Forms.Padding(0);
            this.ulIUnbal.MaxRatio = 0.9F;
            this.ulIUnbal.Name = "ulIUnbal";
            this.ulIUnbal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIUnbal.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIUnbal.Size = new System.Drawing.Size(441, 23);
            this.ulIUnbal.TabIndex = 19;
            this.ulIUnbal.Text = "Unbalance Max [%]";
            this.ulIUnbal.Text1 = "";
            this.ulIUnbal.Text2 = "";
            this.ulIUnbal.Text3 = "";
            this.ulIUnbal.Text4 = "";
            this.ulIUnbal.Text5 = null;
            // 
            // ulISymm
            // 
            this.ulISymm.Alignment = System.Drawing.StringAlignment.Far;
            this.ulISymm.AllowNarrowSetWidth = true;
            this.ulISymm.BackColor = System.Drawing.Color.White;
            this.ulISymm.BackColor1 = System.Drawing.Color.Empty;
            this.ulISymm.BackColor2 = System.Drawing.Color.Empty;
            this.ulISymm.BackColor3 = System.Drawing.Color.Empty;
            this.ulISymm.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulISymm.BackColor5 = System.Drawing.Color.Empty;
            this.ulISymm.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulISymm.ColCount = 4;
            this.ulISymm.ColHeaderWidth = 106;
            this.ulISymm.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulISymm.ForeColor1 = System.Drawing.Color.Empty;
            this.ulISymm.ForeColor2 = System.Drawing.Color.Empty;
            this.ulISymm.ForeColor3 = System.Drawing.Color.Empty;
            this.ulISymm.ForeColor4 = System.Drawing.Color.Empty;
            this.ulISymm.ForeColor5 = System.Drawing.Color.Empty;
            this.ulISymm.IsSplit = true;
            this.ulISymm.Location = new System.Drawing.Point(488, 87);
            this.ulISymm.Margin = new System.Windows.Forms.Padding(0);
            this.ulISymm.MaxRatio = 0.9F;
            this.ulISymm.Name = "ulISymm";
            this.ulISymm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulISymm.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulISymm.Size = new System.Drawing.Size(441, 23);
            this.ulISymm.TabIndex = 17;
            this.ulISymm.Text = "Symmetrical Components Max [A]";
            this.ulISymm.Text1 = "";
            this.ulISymm.Text2 = "";
            this.ulISymm.Text3 = "";
            this.ulISymm.Text4 = "";
            this.ulISymm.Text5 = null;
            // 
            // ulIDmd
            // 
            this.ulIDmd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDmd.AllowNarrowSetWidth = true;
            this.ulIDmd.BackColor = System.Drawing.Color.White;
            this.ulIDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulIDmd.BackColor5 = System.Drawing.Color.Empty;
            this.ulIDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIDmd.ColCount = 4;
            this.ulIDmd.ColHeaderWidth = 106;
            this.ulIDmd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDmd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDmd.Location = new System.Drawing.Point(488, 270);
            this.ulIDmd.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDmd.MaxRatio = 0.9F;
            this.ulIDmd.Name = "ulIDmd";
            this.ulIDmd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ulIDmd.Size = new System.Drawing.Size(441, 20);
            this.ulIDmd.TabIndex = 26;
            this.ulIDmd.Text = "Demand Max [A]";
            this.ulIDmd.Text1 = "";
            this.ulIDmd.Text2 = "";
            this.ulIDmd.Text3 = "";
            this.ulIDmd.Text4 = "";
            this.ulIDmd.Text5 = null;
            // 
            // ulI
            // 
            this.ulI.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI.AllowNarrowSetWidth = true;
            this.ulI.BackColor = System.Drawing.Color.White;
            this.ulI.BackColor1 = System.Drawing.Color.Empty;
            this.ulI.BackColor2 = System.Drawing.Color.Empty;
            this.ulI.BackColor3 = System.Drawing.Color.Empty;
            this.ulI.BackColor4 = System.Drawing.Color.Empty;
            this.ulI.BackColor5 = System.Drawing.Color.Empty;
            this.ulI.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulI.ColCount = 4;
            this.ulI.ColHeaderWidth = 106;
            this.ulI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI.Location = new System.Drawing.Point(488, 49);
            this.ulI.Margin = new System.Windows.Forms.Padding(0);
            this.ulI.MaxRatio = 0.9F;
            this.ulI.Name = "ulI";
            this.ulI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulI.Size = new System.Drawing.Size(441, 23);
            this.ulI.TabIndex = 15;
            this.ulI.Text = "Phase Max [A]";
            this.ulI.Text1 = "";
            this.ulI.Text2 = "";
            this.ulI.Text3 = "";
            this.ulI.Text4 = "";
            this.ulI.Text5 = null;
            // 
            // ulHeaderIDmd
            // 
            this.ulHeaderIDmd.AllowNarrowSetWidth = true;
            this.ulHeaderIDmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderIDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderIDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderIDmd.ColCount = 4;
            this.ulHeaderIDmd.ColHeaderWidth = 106;
            this.ulHeaderIDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderIDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderIDmd.Location = new System.Drawing.Point(488, 259);
            this.ulHeaderIDmd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderIDmd.Name = "ulHeaderIDmd";
            this.ulHeaderIDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIDmd.Size = new System.Drawing.Size(441, 11);
            this.ulHeaderIDmd.TabIndex = 25;
            this.ulHeaderIDmd.Text1 = "A";
            this.ulHeaderIDmd.Text2 = "B";
            this.ulHeaderIDmd.Text3 = "C";
            this.ulHeaderIDmd.Text4 = "Average";
            this.ulHeaderIDmd.Text5 = "";
            // 
            // userLabelQuintuple9
            // 
            this.userLabelQuintuple9.AllowNarrowSetWidth = true;
            this.userLabelQuintuple9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple9.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple9.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple9.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple9.ColCount = 4;
            this.userLabelQuintuple9.ColHeaderWidth = 106;
            this.userLabelQuintuple9.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple9.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple9.Location = new System.Drawing.Point(488, 76);
            this.userLabelQuintuple9.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple9.Name = "userLabelQuintuple9";
            this.userLabelQuintuple9.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.Size = new System.Drawing.Size(441, 11);
            this.userLabelQuintuple9.TabIndex = 16;
            this.userLabelQuintuple9.Text1 = "Positive";
            this.userLabelQuintuple9.Text2 = "Negative";
            this.userLabelQuintuple9.Text3 = "Zero";
            this.userLabelQuintuple9.Text4 = "";
            this.userLabelQuintuple9.Text5 = "";
            // 
            // ulHeaderIThd
            // 
            this.ulHeaderIThd.AllowNarrowSetWidth = true;
            this.ulHeaderIThd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderIThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderIThd.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderIThd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderIThd.ColCount = 4;
            this.ulHeaderIThd.ColHeaderWidth = 106;
            this.ulHeaderIThd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderIThd.Location = new System.Drawing.Point(488, 152);
            this.ulHeaderIThd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderIThd.Name = "ulHeaderIThd";
            this.ulHeaderIThd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIThd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIThd.Size = new System.Drawing.Size(441, 11);
            this.ulHeaderIThd.TabIndex = 20;
            this.ulHeaderIThd.Text1 = "A";
            this.ulHeaderIThd.Text2 = "B";
            this.ulHeaderIThd.Text3 = "C";
            this.ulHeaderIThd.Text4 = "";
            this.ulHeaderIThd.Text5 = "";
            // 
            // userLabelQuintuple10
            // 
            this.userLabelQuintuple10.AllowNarrowSetWidth = true;
            this.userLabelQuintuple10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple10.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple10.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple10.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple10.ColCount = 4;
            this.userLabelQuintuple10.ColHeaderWidth = 106;
            this.userLabelQuintuple10.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple10.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple10.Location = new System.Drawing.Point(488, 114);
            this.userLabelQuintuple10.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple10.Name = "userLabelQuintuple10";
            this.userLabelQuintuple10.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.Size = new System.Drawing.Size(441, 11);
            this.userLabelQuintuple10.TabIndex = 18;
            this.userLabelQuintuple10.Text1 = "";
            this.userLabelQuintuple10.Text2 = "U2";
            this.userLabelQuintuple10.Text3 = "U0";
            this.userLabelQuintuple10.Text4 = "";
            this.userLabelQuintuple10.Text5 = "";
            // 
            // ulHeaderI
            // 
            this.ulHeaderI.AllowNarrowSetWidth = true;
            this.ulHeaderI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderI.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderI.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderI.ColCount = 4;
            this.ulHeaderI.ColHeaderWidth = 106;
            this.ulHeaderI.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderI.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderI.Location = new System.Drawing.Point(488, 38);
            this.ulHeaderI.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderI.Name = "ulHeaderI";
            this.ulHeaderI.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderI.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderI.Size = new System.Drawing.Size(441, 11);
            this.ulHeaderI.TabIndex = 14;
            this.ulHeaderI.Text1 = "A";
            this.ulHeaderI.Text2 = "B";
            this.ulHeaderI.Text3 = "C";
            this.ulHeaderI.Text4 = "Average";
            this.ulHeaderI.Text5 = "";
            // 
            // ulFreqMin
            // 
            this.ulFreqMin.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreqMin.AllowNarrowSetWidth = true;
            this.ulFreqMin.BackColor = System.Drawing.Color.White;
            this.ulFreqMin.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreqMin.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreqMin.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreqMin.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreqMin.BackColor5 = System.Drawing.Color.Empty;
            this.ulFreqMin.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreqMin.ColCount = 4;
            this.ulFreqMin.ColHeaderWidth = 109;
            this.ulFreqMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreqMin.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreqMin.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreqMin.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreqMin.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreqMin.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreqMin.Location = new System.Drawing.Point(19, 270);
            this.ulFreqMin.Margin = new System.Windows.Forms.Padding(0);
            this.ulFreqMin.MaxRatio = 0.9F;
            this.ulFreqMin.Name = "ulFreqMin";
            this.ulFreqMin.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ulFreqMin.Size = new System.Drawing.Size(441, 20);
            this.ulFreqMin.TabIndex = 12;
            this.ulFreqMin.Text = "Frequency Min [Hz]";
            this.ulFreqMin.Text1 = "";
            this.ulFreqMin.Text2 = "";
            this.ulFreqMin.Text3 = "";
            this.ulFreqMin.Text4 = "";
            this.ulFreqMin.Text5 = null;
            // 
            // ulFreq
            // 
            this.ulFreq.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq.AllowNarrowSetWidth = true;
            this.ulFreq.BackColor = System.Drawing.Color.White;
            this.ulFreq.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.BackColor5 = System.Drawing.Color.Empty;
            this.ulFreq.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.ColCount = 4;
            this.ulFreq.ColHeaderWidth = 109;
            this.ulFreq.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq.Location = new System.Drawing.Point(19, 247);
            this.ulFreq.Margin = new System.Windows.Forms.Padding(0);
            this.ulFreq.MaxRatio = 0.9F;
            this.ulFreq.Name = "ulFreq";
            this.ulFreq.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulFreq.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulFreq.Size = new System.Drawing.Size(441, 23);
            this.ulFreq.TabIndex = 11;
            this.ulFreq.Text = "Frequency Max [Hz]";
            this.ulFreq.Text1 = "";
            this.ulFreq.Text2 = "";
            this.ulFreq.Text3 = "";
            this.ulFreq.Text4 = "";
            this.ulFreq.Text5 = null;
            // 
            // ulVThd
            // 
            this.ulVThd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVThd.AllowNarrowSetWidth = true;
            this.ulVThd.BackColor = System.Drawing.Color.White;
            this.ulVThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulVThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulVThd.BackColor3 = System.Drawing.Color.Empty;
            this.ulVThd.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThd.BackColor5 = System.Drawing.Color.Empty;
            this.ulVThd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVThd.ColCount = 4;
            this.ulVThd.ColHeaderWidth = 109;
            this.ulVThd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVThd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVThd.Location = new System.Drawing.Point(19, 201);
            this.ulVThd.Margin = new System.Windows.Forms.Padding(0);
            this.ulVThd.MaxRatio = 0.9F;
            this.ulVThd.Name = "ulVThd";
            this.ulVThd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVThd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulVThd.Size = new System.Drawing.Size(441, 23);
            this.ulVThd.TabIndex = 10;
            this.ulVThd.Text = "THD Max [%]";
            this.ulVThd.Text1 = "";
            this.ulVThd.Text2 = "";
            this.ulVThd.Text3 = "";
            this.ulVThd.Text4 = "";
            this.ulVThd.Text5 = null;
            // 
            // ulVUnbal
            // 
            this.ulVUnbal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVUnbal.AllowNarrowSetWidth = true;
            this.ulVUnbal.BackColor = System.Drawing.Color.White;
            this.ulVUnbal.BackColor1 = System.Drawing.Color.Empty;
            this.ulVUnbal.BackColor2 = System.Drawing.Color.Empty;
            this.ulVUnbal.BackColor3 = System.Drawing.Color.Empty;
            this.ulVUnbal.BackColor4 = System.Drawing.Color.Empty;
            this.ulVUnbal.BackColor5 = System.Drawing.Color.Empty;
            this.ulVUnbal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVUnbal.ColCount = 4;
            this.ulVUnbal.ColHeaderWidth = 109;
            this.ulVUnbal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVUnbal.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVUnbal.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVUnbal.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVUnbal.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVUnbal.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVUnbal.Location = new System.Drawing.Point(19, 163);
            this.ulVUnbal.Margin = new System.Windows.Forms.Padding(0);
            this.ulVUnbal.MaxRatio = 0.9F;
            this.ulVUnbal.Name = "ulVUnbal";
            this.ulVUnbal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVUnbal.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulVUnbal.Size = new System.Drawing.Size(441, 23);
            this.ulVUnbal.TabIndex = 8;
            this.ulVUnbal.Text = "Unbalance Max [%]";
            this.ulVUnbal.Text1 = "";
            this.ulVUnbal.Text2 = "";
            this.ulVUnbal.Text3 = "";
            this.ulVUnbal.Text4 = "";
            this.ulVUnbal.Text5 = null;
            // 
            // ulVSymm
            // 
            this.ulVSymm.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVSymm.AllowNarrowSetWidth = true;
            this.ulVSymm.BackColor = System.Drawing.Color.White;
            this.ulVSymm.BackColor1 = System.Drawing.Color.Empty;
            this.ulVSymm.BackColor2 = System.Drawing.Color.Empty;
            this.ulVSymm.BackColor3 = System.Drawing.Color.Empty;
            this.ulVSymm.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVSymm.BackColor5 = System.Drawing.Color.Empty;
            this.ulVSymm.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVSymm.ColCount = 4;
            this.ulVSymm.ColHeaderWidth = 109;
            this.ulVSymm.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVSymm.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVSymm.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVSymm.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVSymm.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVSymm.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVSymm.IsSplit = true;
            this.ulVSymm.Location = new System.Drawing.Point(19, 125);
            this.ulVSymm.Margin = new System.Windows.Forms.Padding(0);
            this.ulVSymm.MaxRatio = 0.9F;
            this.ulVSymm.Name = "ulVSymm";
            this.ulVSymm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVSymm.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVSymm.Size = new System.Drawing.Size(441, 23);
            this.ulVSymm.TabIndex = 6;
            this.ulVSymm.Text = "Symmetrical Components Max [V]";
            this.ulVSymm.Text1 = "";
            this.ulVSymm.Text2 = "";
            this.ulVSymm.Text3 = "";
            this.ulVSymm.Text4 = "";
            this.ulVSymm.Text5 = null;
            // 
            // ulVLN
            // 
            this.ulVLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN.AllowNarrowSetWidth = true;
            this.ulVLN.BackColor = System.Drawing.Color.White;
            this.ulVLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLN.ColCount = 4;
            this.ulVLN.ColHeaderWidth = 109;
            this.ulVLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN.Location = new System.Drawing.Point(19, 87);
            this.ulVLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN.MaxRatio = 0.9F;
            this.ulVLN.Name = "ulVLN";
            this.ulVLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulVLN.Size = new System.Drawing.Size(441, 23);
            this.ulVLN.TabIndex = 4;
            this.ulVLN.Text = "Phase Max [V]";
            this.ulVLN.Text1 = "";
            this.ulVLN.Text2 = "";
            this.ulVLN.Text3 = "";
            this.ulVLN.Text4 = "";
            this.ulVLN.Text5 = null;
            // 
            // ulVLL
            // 
            this.ulVLL.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLL.AllowNarrowSetWidth = true;
            this.ulVLL.BackColor = System.Drawing.Color.White;
            this.ulVLL.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLL.ColCount = 4;
            this.ulVLL.ColHeaderWidth = 109;
            this.ulVLL.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLL.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLL.Location = new System.Drawing.Point(19, 49);
            this.ulVLL.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLL.MaxRatio = 0.9F;
            this.ulVLL.Name = "ulVLL";
            this.ulVLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLL.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulVLL.Size = new System.Drawing.Size(441, 23);
            this.ulVLL.TabIndex = 2;
            this.ulVLL.Text = "Line-to-Line Max [V]";
            this.ulVLL.Text1 = "";
            this.ulVLL.Text2 = "";
            this.ulVLL.Text3 = "";
            this.ulVLL.Text4 = "";
            this.ulVLL.Text5 = null;
            // 
            // userLabelQuintuple5
            // 
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple5.ColCount = 4;
            this.userLabelQuintuple5.ColHeaderWidth = 109;
            this.userLabelQuintuple5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple5.Location = new System.Drawing.Point(19, 152);
            this.userLabelQuintuple5.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.Size = new System.Drawing.Size(441, 11);
            this.userLabelQuintuple5.TabIndex = 7;
            this.userLabelQuintuple5.Text1 = "L-N";
            this.userLabelQuintuple5.Text2 = "L-L";
            this.userLabelQuintuple5.Text3 = "U2";
            this.userLabelQuintuple5.Text4 = "U0";
            this.userLabelQuintuple5.Text5 = "";
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.ColCount = 4;
            this.userLabelQuintuple4.ColHeaderWidth = 109;
            this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple4.Location = new System.Drawing.Point(19, 114);
            this.userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new System.Drawing.Size(441, 11);
            this.userLabelQuintuple4.TabIndex = 5;
            this.userLabelQuintuple4.Text1 = "Positive";
            this.userLabelQuintuple4.Text2 = "Negative";
            this.userLabelQuintuple4.Text3 = "Zero";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = "";
            // 
            // ulHeaderVThd
            // 
            this.ulHeaderVThd.AllowNarrowSetWidth = true;
            this.ulHeaderVThd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderVThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVThd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVThd.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderVThd.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderVThd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderVThd.ColCount = 4;
            this.ulHeaderVThd.ColHeaderWidth = 109;
            this.ulHeaderVThd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderVThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVThd.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderVThd.Location = new System.Drawing.Point(19, 190);
            this.ulHeaderVThd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderVThd.Name = "ulHeaderVThd";
            this.ulHeaderVThd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVThd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVThd.Size = new System.Drawing.Size(441, 11);
            this.ulHeaderVThd.TabIndex = 9;
            this.ulHeaderVThd.Text1 = "A";
            this.ulHeaderVThd.Text2 = "B";
            this.ulHeaderVThd.Text3 = "C";
            this.ulHeaderVThd.Text4 = "";
            this.ulHeaderVThd.Text5 = "";
            // 
            // ulHeaderVLN
            // 
            this.ulHeaderVLN.AllowNarrowSetWidth = true;
            this.ulHeaderVLN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderVLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderVLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderVLN.ColCount = 4;
            this.ulHeaderVLN.ColHeaderWidth = 109;
            this.ulHeaderVLN.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderVLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderVLN.Location = new System.Drawing.Point(19, 76);
            this.ulHeaderVLN.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderVLN.Name = "ulHeaderVLN";
            this.ulHeaderVLN.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLN.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLN.Size = new System.Drawing.Size(441, 11);
            this.ulHeaderVLN.TabIndex = 3;
            this.ulHeaderVLN.Text1 = "A";
            this.ulHeaderVLN.Text2 = "B";
            this.ulHeaderVLN.Text3 = "C";
            this.ulHeaderVLN.Text4 = "Average";
            this.ulHeaderVLN.Text5 = "";
            // 
            // ulHeaderVLL
            // 
            this.ulHeaderVLL.AllowNarrowSetWidth = true;
            this.ulHeaderVLL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderVLL.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderVLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderVLL.ColCount = 4;
            this.ulHeaderVLL.ColHeaderWidth = 109;
            this.ulHeaderVLL.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderVLL.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderVLL.Location = new System.Drawing.Point(19, 38);
            this.ulHeaderVLL.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderVLL.Name = "ulHeaderVLL";
            this.ulHeaderVLL.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLL.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLL.Size = new System.Drawing.Size(441, 11);
            this.ulHeaderVLL.TabIndex = 1;
            this.ulHeaderVLL.Text1 = "AB";
            this.ulHeaderVLL.Text2 = "BC";
            this.ulHeaderVLL.Text3 = "CA";
            this.ulHeaderVLL.Text4 = "Average";
            this.ulHeaderVLL.Text5 = "";
            // 
            // userGroupLabel1
            // 
            this.userGroupLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupLabel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Location = new System.Drawing.Point(479, 5);
            this.userGroupLabel1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.userGroupLabel1.Name = "userGroupLabel1";
            this.userGroupLabel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupLabel1.Size = new System.Drawing.Size(459, 294);
            this.userGroupLabel1.TabIndex = 13;
            this.userGroupLabel1.Text = "Current";
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Location = new System.Drawing.Point(10, 5);
            this.usTitleVoltage.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new System.Drawing.Size(459, 294);
            this.usTitleVoltage.TabIndex = 0;
            this.usTitleVoltage.Text = "Voltage";
            // 
            // userGroupLabel2
            // 
            this.userGroupLabel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupLabel2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel2.Location = new System.Drawing.Point(10, 309);
            this.userGroupLabel2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.userGroupLabel2.Name = "userGroupLabel2";
            this.userGroupLabel2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupLabel2.Size = new System.Drawing.Size(928, 119);
            this.userGroupLabel2.TabIndex = 27;
            this.userGroupLabel2.Text = "Power";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(929, 5);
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
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(948, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2700";
            // 
            // MeasurePeakSubviewMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasurePeakSubviewMain";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(950, 465);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Presentation.UserButtonExit ubClose;
        private Presentation.UserMenuTitle usTop;
        private Presentation.UserGroupLabel usTitleVoltage;
        private Presentation.UserGroupLabel userGroupLabel1;
        private Presentation.UserGroupLabel userGroupLabel2;
        private Presentation.UserLabelQuintuple ulFreqMin;
        private Presentation.UserLabelQuintuple ulFreq;
        private Presentation.UserLabelQuintuple ulVThd;
        private Presentation.UserLabelQuintuple ulVUnbal;
        private Presentation.UserLabelQuintuple ulVSymm;
        private Presentation.UserLabelQuintuple ulVLN;
        private Presentation.UserLabelQuintuple ulVLL;
        private Presentation.UserLabelQuintuple userLabelQuintuple5;
        private Presentation.UserLabelQuintuple userLabelQuintuple4;
        private Presentation.UserLabelQuintuple ulHeaderVThd;
        private Presentation.UserLabelQuintuple ulHeaderVLN;
        private Presentation.UserLabelQuintuple ulHeaderVLL;
        private Presentation.UserLabelQuintuple ulK;
        private Presentation.UserLabelQuintuple ulICrest;
        private Presentation.UserLabelQuintuple ulITdd;
        private Presentation.UserLabelQuintuple ulIThd;
        private Presentation.UserLabelQuintuple ulIUnbal;
        private Presentation.UserLabelQuintuple ulISymm;
        private Presentation.UserLabelQuintuple ulIDmd;
        private Presentation.UserLabelQuintuple ulI;
        private Presentation.UserLabelQuintuple ulHeaderIDmd;
        private Presentation.UserLabelQuintuple userLabelQuintuple9;
        private Presentation.UserLabelQuintuple ulHeaderIThd;
        private Presentation.UserLabelQuintuple userLabelQuintuple10;
        private Presentation.UserLabelQuintuple ulHeaderI;
        private Presentation.UserLabelQuintuple ulPDmd;
        private Presentation.UserLabelQuintuple ulS;
        private Presentation.UserLabelQuintuple ulQ;
        private Presentation.UserLabelQuintuple ulP;
        private Presentation.UserLabelQuintuple ulHeaderPDmd;
        private Presentation.UserLabelQuintuple ulHeaderP;
    }
}
