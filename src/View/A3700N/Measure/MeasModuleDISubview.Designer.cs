namespace LanvoNix.View.A3700N.Measure
{
    partial class MeasModuleDISubview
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
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleDI = new LanvoNix.Presentation.UserGroupPanel();
            this.ulFallingHold3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulRisingHold3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDualityError3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPulseCount3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPhysicalStatus3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulLogicalStatus3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulFallingHold2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulRisingHold2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDualityError2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPhysicalStatus2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPulseCount2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulLogicalStatus2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulFallingHold1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulRisingHold1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDualityError1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPhysicalStatus1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPulseCount1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulLogicalStatus1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleDI.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleDI);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1108, 228);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(1086, 6);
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
            this.ubMinimize.Location = new System.Drawing.Point(1069, 6);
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
            this.usTopMax.Size = new System.Drawing.Size(1098, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Daldadex 3700-DI";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleDI
            // 
            this.usTitleDI.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDI.Controls.Add(this.ulFallingHold3);
            this.usTitleDI.Controls.Add(this.ulRisingHold3);
            this.usTitleDI.Controls.Add(this.ulDualityError3);
            this.usTitleDI.Controls.Add(this.ulPulseCount3);
            this.usTitleDI.Controls.Add(this.ulPhysicalStatus3);
            this.usTitleDI.Controls.Add(this.ulLogicalStatus3);
            this.usTitleDI.Controls.Add(this.ulHeader3);
            this.usTitleDI.Controls.Add(this.ulFallingHold2);
            this.usTitleDI.Controls.Add(this.ulRisingHold2);
            this.usTitleDI.Controls.Add(this.ulDualityError2);
            this.usTitleDI.Controls.Add(this.ulPhysicalStatus2);
            this.usTitleDI.Controls.Add(this.ulPulseCount2);
            this.usTitleDI.Controls.Add(this.ulLogicalStatus2);
            this.usTitleDI.Controls.Add(this.ulFallingHold1);
            this.usTitleDI.Controls.Add(this.ulHeader2);
            this.usTitleDI.Controls.Add(this.ulHeader1);
            this.usTitleDI.Controls.Add(this.ulRisingHold1);
            this.usTitleDI.Controls.Add(this.ulDualityError1);
            this.usTitleDI.Controls.Add(this.ulPhysicalStatus1);
            this.usTitleDI.Controls.Add(this.ulPulseCount1);
            this.usTitleDI.Controls.Add(this.ulLogicalStatus1);
            this.usTitleDI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDI.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDI.Location = new System.Drawing.Point(10, 30);
            this.usTitleDI.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDI.Name = "usTitleCurrent";
            this.usTitleDI.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDI.Size = new System.Drawing.Size(828, 188);
            this.usTitleDI.TabIndex = 3;
            this.usTitleDI.Title = "DI Channel";
            // 
            // ulFallingHold3
            // 
            this.ulFallingHold3.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFallingHold3.AllowNarrowSetWidth = true;
            this.ulFallingHold3.BackColor = System.Drawing.Color.White;
            this.ulFallingHold3.BackColor1 = System.Drawing.Color.Empty;
            this.ulFallingHold3.BackColor2 = System.Drawing.Color.Empty;
            this.ulFallingHold3.BackColor3 = System.Drawing.Color.Empty;
            this.ulFallingHold3.BackColor4 = System.Drawing.Color.Empty;
            this.ulFallingHold3.BackColor5 = System.Drawing.Color.Empty;
            this.ulFallingHold3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFallingHold3.ColCount = 4;
            this.ulFallingHold3.ColHeaderWidth = 0;
            this.ulFallingHold3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFallingHold3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFallingHold3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFallingHold3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFallingHold3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFallingHold3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFallingHold3.Location = new System.Drawing.Point(593, 159);
            this.ulFallingHold3.Margin = new System.Windows.Forms.Padding(0);
            this.ulFallingHold3.MaxRatio = 0.9F;
            this.ulFallingHold3.Name = "ulFallingHold3";
            this.ulFallingHold3.Size = new System.Drawing.Size(226, 20);
            this.ulFallingHold3.TabIndex = 20;
            this.ulFallingHold3.Text = "Falling Hold";
            this.ulFallingHold3.Text1 = "";
            this.ulFallingHold3.Text2 = "";
            this.ulFallingHold3.Text3 = "";
            this.ulFallingHold3.Text4 = "";
            this.ulFallingHold3.Text5 = null;
            // 
            // ulRisingHold3
            // 
            this.ulRisingHold3.Alignment = System.Drawing.StringAlignment.Far;
            this.ulRisingHold3.AllowNarrowSetWidth = true;
            this.ulRisingHold3.BackColor = System.Drawing.Color.White;
            this.ulRisingHold3.BackColor1 = System.Drawing.Color.Empty;
            this.ulRisingHold3.BackColor2 = System.Drawing.Color.Empty;
            this.ulRisingHold3.BackColor3 = System.Drawing.Color.Empty;
            this.ulRisingHold3.BackColor4 = System.Drawing.Color.Empty;
            this.ulRisingHold3.BackColor5 = System.Drawing.Color.Empty;
            this.ulRisingHold3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRisingHold3.ColCount = 4;
            this.ulRisingHold3.ColHeaderWidth = 0;
            this.ulRisingHold3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulRisingHold3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulRisingHold3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulRisingHold3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulRisingHold3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulRisingHold3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulRisingHold3.Location = new System.Drawing.Point(593, 136);
            this.ulRisingHold3.Margin = new System.Windows.Forms.Padding(0);
            this.ulRisingHold3.MaxRatio = 0.9F;
            this.ulRisingHold3.Name = "ulRisingHold3";
            this.ulRisingHold3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulRisingHold3.Size = new System.Drawing.Size(226, 23);
            this.ulRisingHold3.TabIndex = 17;
            this.ulRisingHold3.Text = "Rising Hold";
            this.ulRisingHold3.Text1 = "";
            this.ulRisingHold3.Text2 = "";
            this.ulRisingHold3.Text3 = "";
            this.ulRisingHold3.Text4 = "";
            this.ulRisingHold3.Text5 = null;
            // 
            // ulDualityError3
            // 
            this.ulDualityError3.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDualityError3.AllowNarrowSetWidth = true;
            this.ulDualityError3.BackColor = System.Drawing.Color.White;
            this.ulDualityError3.BackColor1 = System.Drawing.Color.Empty;
            this.ulDualityError3.BackColor2 = System.Drawing.Color.Empty;
            this.ulDualityError3.BackColor3 = System.Drawing.Color.Empty;
            this.ulDualityError3.BackColor4 = System.Drawing.Color.Empty;
            this.ulDualityError3.BackColor5 = System.Drawing.Color.Empty;
            this.ulDualityError3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDualityError3.ColCount = 4;
            this.ulDualityError3.ColHeaderWidth = 0;
            this.ulDualityError3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDualityError3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDualityError3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDualityError3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDualityError3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDualityError3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDualityError3.Location = new System.Drawing.Point(593, 113);
            this.ulDualityError3.Margin = new System.Windows.Forms.Padding(0);
            this.ulDualityError3.MaxRatio = 0.9F;
            this.ulDualityError3.Name = "ulDualityError3";
            this.ulDualityError3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDualityError3.Size = new System.Drawing.Size(226, 23);
            this.ulDualityError3.TabIndex = 14;
            this.ulDualityError3.Text = "Duality Error";
            this.ulDualityError3.Text1 = "";
            this.ulDualityError3.Text2 = "";
            this.ulDualityError3.Text3 = "";
            this.ulDualityError3.Text4 = "";
            this.ulDualityError3.Text5 = null;
            // 
            // ulPulseCount3
            // 
            this.ulPulseCount3.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPulseCount3.AllowNarrowSetWidth = true;
            this.ulPulseCount3.BackColor = System.Drawing.Color.White;
            this.ulPulseCount3.BackColor1 = System.Drawing.Color.Empty;
            this.ulPulseCount3.BackColor2 = System.Drawing.Color.Empty;
            this.ulPulseCount3.BackColor3 = System.Drawing.Color.Empty;
            this.ulPulseCount3.BackColor4 = System.Drawing.Color.Empty;
            this.ulPulseCount3.BackColor5 = System.Drawing.Color.Empty;
            this.ulPulseCount3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPulseCount3.ColCount = 4;
            this.ulPulseCount3.ColHeaderWidth = 0;
            this.ulPulseCount3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPulseCount3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPulseCount3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPulseCount3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPulseCount3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPulseCount3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPulseCount3.Location = new System.Drawing.Point(593, 90);
            this.ulPulseCount3.Margin = new System.Windows.Forms.Padding(0);
            this.ulPulseCount3.MaxRatio = 0.9F;
            this.ulPulseCount3.Name = "ulPulseCount3";
            this.ulPulseCount3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPulseCount3.Size = new System.Drawing.Size(226, 23);
            this.ulPulseCount3.TabIndex = 11;
            this.ulPulseCount3.Text = "Pulse Count";
            this.ulPulseCount3.Text1 = "";
            this.ulPulseCount3.Text2 = "";
            this.ulPulseCount3.Text3 = "";
            this.ulPulseCount3.Text4 = "";
            this.ulPulseCount3.Text5 = null;
            // 
            // ulPhysicalStatus3
            // 
            this.ulPhysicalStatus3.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPhysicalStatus3.AllowNarrowSetWidth = true;
            this.ulPhysicalStatus3.BackColor = System.Drawing.Color.White;
            this.ulPhysicalStatus3.BackColor1 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus3.BackColor2 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus3.BackColor3 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus3.BackColor4 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus3.BackColor5 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPhysicalStatus3.ColCount = 4;
            this.ulPhysicalStatus3.ColHeaderWidth = 0;
            this.ulPhysicalStatus3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPhysicalStatus3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus3.Location = new System.Drawing.Point(593, 67);
            this.ulPhysicalStatus3.Margin = new System.Windows.Forms.Padding(0);
            this.ulPhysicalStatus3.MaxRatio = 0.9F;
            this.ulPhysicalStatus3.Name = "ulPhysicalStatus3";
            this.ulPhysicalStatus3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPhysicalStatus3.Size = new System.Drawing.Size(226, 23);
            this.ulPhysicalStatus3.TabIndex = 8;
            this.ulPhysicalStatus3.Text = "Status";
            this.ulPhysicalStatus3.Text1 = "";
            this.ulPhysicalStatus3.Text2 = "";
            this.ulPhysicalStatus3.Text3 = "";
            this.ulPhysicalStatus3.Text4 = "";
            this.ulPhysicalStatus3.Text5 = null;
            // 
            // ulLogicalStatus3
            // 
            this.ulLogicalStatus3.Alignment = System.Drawing.StringAlignment.Far;
            this.ulLogicalStatus3.AllowNarrowSetWidth = true;
            this.ulLogicalStatus3.BackColor = System.Drawing.Color.White;
            this.ulLogicalStatus3.BackColor1 = System.Drawing.Color.Empty;
            this.ulLogicalStatus3.BackColor2 = System.Drawing.Color.Empty;
            this.ulLogicalStatus3.BackColor3 = System.Drawing.Color.Empty;
            this.ulLogicalStatus3.BackColor4 = System.Drawing.Color.Empty;
            this.ulLogicalStatus3.BackColor5 = System.Drawing.Color.Empty;
            this.ulLogicalStatus3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulLogicalStatus3.ColCount = 4;
            this.ulLogicalStatus3.ColHeaderWidth = 0;
            this.ulLogicalStatus3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulLogicalStatus3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulLogicalStatus3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulLogicalStatus3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulLogicalStatus3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulLogicalStatus3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulLogicalStatus3.Location = new System.Drawing.Point(593, 44);
            this.ulLogicalStatus3.Margin = new System.Windows.Forms.Padding(0);
            this.ulLogicalStatus3.MaxRatio = 0.9F;
            this.ulLogicalStatus3.Name = "ulLogicalStatus3";
            this.ulLogicalStatus3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulLogicalStatus3.Size = new System.Drawing.Size(226, 23);
            this.ulLogicalStatus3.TabIndex = 5;
            this.ulLogicalStatus3.Text = "Status";
            this.ulLogicalStatus3.Text1 = "";
            this.ulLogicalStatus3.Text2 = "";
            this.ulLogicalStatus3.Text3 = "";
            this.ulLogicalStatus3.Text4 = "";
            this.ulLogicalStatus3.Text5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader3.ColCount = 4;
            this.ulHeader3.ColHeaderWidth = 0;
            this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.Location = new System.Drawing.Point(593, 33);
            this.ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new System.Drawing.Size(226, 11);
            this.ulHeader3.TabIndex = 2;
            this.ulHeader3.Text1 = "DI 9";
            this.ulHeader3.Text2 = "DI 10";
            this.ulHeader3.Text3 = "DI 11";
            this.ulHeader3.Text4 = "DI 12";
            this.ulHeader3.Text5 = "";
            // 
            // ulFallingHold2
            // 
            this.ulFallingHold2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFallingHold2.AllowNarrowSetWidth = true;
            this.ulFallingHold2.BackColor = System.Drawing.Color.White;
            this.ulFallingHold2.BackColor1 = System.Drawing.Color.Empty;
            this.ulFallingHold2.BackColor2 = System.Drawing.Color.Empty;
            this.ulFallingHold2.BackColor3 = System.Drawing.Color.Empty;
            this.ulFallingHold2.BackColor4 = System.Drawing.Color.Empty;
            this.ulFallingHold2.BackColor5 = System.Drawing.Color.Empty;
            this.ulFallingHold2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFallingHold2.ColCount = 4;
            this.ulFallingHold2.ColHeaderWidth = 0;
            this.ulFallingHold2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFallingHold2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFallingHold2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFallingHold2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFallingHold2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFallingHold2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFallingHold2.Location = new System.Drawing.Point(357, 159);
            this.ulFallingHold2.Margin = new System.Windows.Forms.Padding(0);
            this.ulFallingHold2.MaxRatio = 0.9F;
            this.ulFallingHold2.Name = "ulFallingHold2";
            this.ulFallingHold2.Size = new System.Drawing.Size(226, 20);
            this.ulFallingHold2.TabIndex = 19;
            this.ulFallingHold2.Text = "Falling Hold";
            this.ulFallingHold2.Text1 = "";
            this.ulFallingHold2.Text2 = "";
            this.ulFallingHold2.Text3 = "";
            this.ulFallingHold2.Text4 = "";
            this.ulFallingHold2.Text5 = null;
            // 
            // ulRisingHold2
            // 
            this.ulRisingHold2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulRisingHold2.AllowNarrowSetWidth = true;
            this.ulRisingHold2.BackColor = System.Drawing.Color.White;
            this.ulRisingHold2.BackColor1 = System.Drawing.Color.Empty;
            this.ulRisingHold2.BackColor2 = System.Drawing.Color.Empty;
            this.ulRisingHold2.BackColor3 = System.Drawing.Color.Empty;
            this.ulRisingHold2.BackColor4 = System.Drawing.Color.Empty;
            this.ulRisingHold2.BackColor5 = System.Drawing.Color.Empty;
            this.ulRisingHold2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRisingHold2.ColCount = 4;
            this.ulRisingHold2.ColHeaderWidth = 0;
            this.ulRisingHold2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulRisingHold2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulRisingHold2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulRisingHold2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulRisingHold2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulRisingHold2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulRisingHold2.Location = new System.Drawing.Point(357, 136);
            this.ulRisingHold2.Margin = new System.Windows.Forms.Padding(0);
            this.ulRisingHold2.MaxRatio = 0.9F;
            this.ulRisingHold2.Name = "ulRisingHold2";
            this.ulRisingHold2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulRisingHold2.Size = new System.Drawing.Size(226, 23);
            this.ulRisingHold2.TabIndex = 16;
            this.ulRisingHold2.Text = "Rising Hold";
            this.ulRisingHold2.Text1 = "";
            this.ulRisingHold2.Text2 = "";
            this.ulRisingHold2.Text3 = "";
            this.ulRisingHold2.Text4 = "";
            this.ulRisingHold2.Text5 = null;
            // 
            // ulDualityError2
            // 
            this.ulDualityError2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDualityError2.AllowNarrowSetWidth = true;
            this.ulDualityError2.BackColor = System.Drawing.Color.White;
            this.ulDualityError2.BackColor1 = System.Drawing.Color.Empty;
            this.ulDualityError2.BackColor2 = System.Drawing.Color.Empty;
            this.ulDualityError2.BackColor3 = System.Drawing.Color.Empty;
            this.ulDualityError2.BackColor4 = System.Drawing.Color.Empty;
            this.ulDualityError2.BackColor5 = System.Drawing.Color.Empty;
            this.ulDualityError2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDualityError2.ColCount = 4;
            this.ulDualityError2.ColHeaderWidth = 0;
            this.ulDualityError2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDualityError2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDualityError2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDualityError2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDualityError2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDualityError2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDualityError2.Location = new System.Drawing.Point(357, 113);
            this.ulDualityError2.Margin = new System.Windows.Forms.Padding(0);
            this.ulDualityError2.MaxRatio = 0.9F;
            this.ulDualityError2.Name = "ulDualityError2";
            this.ulDualityError2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDualityError2.Size = new System.Drawing.Size(226, 23);
            this.ulDualityError2.TabIndex = 13;
            this.ulDualityError2.Text = "Duality Error";
            this.ulDualityError2.Text1 = "";
            this.ulDualityError2.Text2 = "";
            this.ulDualityError2.Text3 = "";
            this.ulDualityError2.Text4 = "";
            this.ulDualityError2.Text5 = null;
            // 
            // ulPhysicalStatus2
            // 
            this.ulPhysicalStatus2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPhysicalStatus2.AllowNarrowSetWidth = true;
            this.ulPhysicalStatus2.BackColor = System.Drawing.Color.White;
            this.ulPhysicalStatus2.BackColor1 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.BackColor2 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.BackColor3 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.BackColor4 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.BackColor5 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPhysicalStatus2.ColCount = 4;
            this.ulPhysicalStatus2.ColHeaderWidth = 0;
            this.ulPhysicalStatus2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPhysicalStatus2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.Location = new System.Drawing.Point(357, 67);
            this.ulPhysicalStatus2.Margin = new System.Windows.Forms.Padding(0);
            this.ulPhysicalStatus2.MaxRatio = 0.9F;
            this.ulPhysicalStatus2.Name = "ulPhysicalStatus2";
            this.ulPhysicalStatus2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPhysicalStatus2.Size = new System.Drawing.Size(226, 23);
            this.ulPhysicalStatus2.TabIndex = 7;
            this.ulPhysicalStatus2.Text = "Status";
            this.ulPhysicalStatus2.Text1 = "";
            this.ulPhysicalStatus2.Text2 = "";
            this.ulPhysicalStatus2.Text3 = "";
            this.ulPhysicalStatus2.Text4 = "";
            this.ulPhysicalStatus2.Text5 = null;
            // 
            // ulPulseCount2
            // 
            this.ulPulseCount2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPulseCount2.AllowNarrowSetWidth = true;
            this.ulPulseCount2.BackColor = System.Drawing.Color.White;
            this.ulPulseCount2.BackColor1 = System.Drawing.Color.Empty;
            this.ulPulseCount2.BackColor2 = System.Drawing.Color.Empty;
            this.ulPulseCount2.BackColor3 = System.Drawing.Color.Empty;
            this.ulPulseCount2.BackColor4 = System.Drawing.Color.Empty;
            this.ulPulseCount2.BackColor5 = System.Drawing.Color.Empty;
            this.ulPulseCount2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPulseCount2.ColCount = 4;
            this.ulPulseCount2.ColHeaderWidth = 0;
            this.ulPulseCount2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPulseCount2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPulseCount2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPulseCount2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPulseCount2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPulseCount2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPulseCount2.Location = new System.Drawing.Point(357, 90);
            this.ulPulseCount2.Margin = new System.Windows.Forms.Padding(0);
            this.ulPulseCount2.MaxRatio = 0.9F;
            this.ulPulseCount2.Name = "ulPulseCount2";
            this.ulPulseCount2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPulseCount2.Size = new System.Drawing.Size(226, 23);
            this.ulPulseCount2.TabIndex = 10;
            this.ulPulseCount2.Text = "Pulse Count";
            this.ulPulseCount2.Text1 = "";
            this.ulPulseCount2.Text2 = "";
            this.ulPulseCount2.Text3 = "";
            this.ulPulseCount2.Text4 = "";
            this.ulPulseCount2.Text5 = null;
            // 
            // ulLogicalStatus2
            // 
            this.ulLogicalStatus2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulLogicalStatus2.AllowNarrowSetWidth = true;
            this.ulLogicalStatus2.BackColor = System.Drawing.Color.White;
            this.ulLogicalStatus2.BackColor1 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.BackColor2 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.BackColor3 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.BackColor4 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.BackColor5 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulLogicalStatus2.ColCount = 4;
            this.ulLogicalStatus2.ColHeaderWidth = 0;
            this.ulLogicalStatus2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulLogicalStatus2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.Location = new System.Drawing.Point(357, 44);
            this.ulLogicalStatus2.Margin = new System.Windows.Forms.Padding(0);
            this.ulLogicalStatus2.MaxRatio = 0.9F;
            this.ulLogicalStatus2.Name = "ulLogicalStatus2";
            this.ulLogicalStatus2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulLogicalStatus2.Size = new System.Drawing.Size(226, 23);
            this.ulLogicalStatus2.TabIndex = 4;
            this.ulLogicalStatus2.Text = "Status";
            this.ulLogicalStatus2.Text1 = "";
            this.ulLogicalStatus2.Text2 = "";
            this.ulLogicalStatus2.Text3 = "";
            this.ulLogicalStatus2.Text4 = "";
            this.ulLogicalStatus2.Text5 = null;
            // 
            // ulFallingHold1
            // 
            this.ulFallingHold1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFallingHold1.AllowNarrowSetWidth = true;
            this.ulFallingHold1.BackColor = System.Drawing.Color.White;
            this.ulFallingHold1.BackColor1 = System.Drawing.Color.Empty;
            this.ulFallingHold1.BackColor2 = System.Drawing.Color.Empty;
            this.ulFallingHold1.BackColor3 = System.Drawing.Color.Empty;
            this.ulFallingHold1.BackColor4 = System.Drawing.Color.Empty;
            this.ulFallingHold1.BackColor5 = System.Drawing.Color.Empty;
            this.ulFallingHold1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFallingHold1.ColCount = 4;
            this.ulFallingHold1.ColHeaderWidth = 112;
            this.ulFallingHold1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFallingHold1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFallingHold1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFallingHold1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFallingHold1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFallingHold1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFallingHold1.Location = new System.Drawing.Point(9, 159);
            this.ulFallingHold1.Margin = new System.Windows.Forms.Padding(0);
            this.ulFallingHold1.MaxRatio = 0.9F;
            this.ulFallingHold1.Name = "ulFallingHold1";
            this.ulFallingHold1.Size = new System.Drawing.Size(338, 20);
            this.ulFallingHold1.TabIndex = 18;
            this.ulFallingHold1.Text = "Falling Hold";
            this.ulFallingHold1.Text1 = "";
            this.ulFallingHold1.Text2 = "";
            this.ulFallingHold1.Text3 = "";
            this.ulFallingHold1.Text4 = "";
            this.ulFallingHold1.Text5 = null;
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
            this.ulHeader2.ColCount = 4;
            this.ulHeader2.ColHeaderWidth = 0;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(357, 33);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new System.Drawing.Size(226, 11);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "DI 5";
            this.ulHeader2.Text2 = "DI 6";
            this.ulHeader2.Text3 = "DI 7";
            this.ulHeader2.Text4 = "DI 8";
            this.ulHeader2.Text5 = "";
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
            this.ulHeader1.Size = new System.Drawing.Size(338, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "DI 1";
            this.ulHeader1.Text2 = "DI 2";
            this.ulHeader1.Text3 = "DI 3";
            this.ulHeader1.Text4 = "DI 4";
            this.ulHeader1.Text5 = "";
            // 
            // ulRisingHold1
            // 
            this.ulRisingHold1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulRisingHold1.AllowNarrowSetWidth = true;
            this.ulRisingHold1.BackColor = System.Drawing.Color.White;
            this.ulRisingHold1.BackColor1 = System.Drawing.Color.Empty;
            this.ulRisingHold1.BackColor2 = System.Drawing.Color.Empty;
            this.ulRisingHold1.BackColor3 = System.Drawing.Color.Empty;
            this.ulRisingHold1.BackColor4 = System.Drawing.Color.Empty;
            this.ulRisingHold1.BackColor5 = System.Drawing.Color.Empty;
            this.ulRisingHold1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRisingHold1.ColCount = 4;
            this.ulRisingHold1.ColHeaderWidth = 112;
            this.ulRisingHold1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulRisingHold1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulRisingHold1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulRisingHold1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulRisingHold1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulRisingHold1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulRisingHold1.Location = new System.Drawing.Point(9, 136);
            this.ulRisingHold1.Margin = new System.Windows.Forms.Padding(0);
            this.ulRisingHold1.MaxRatio = 0.9F;
            this.ulRisingHold1.Name = "ulRisingHold1";
            this.ulRisingHold1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulRisingHold1.Size = new System.Drawing.Size(338, 23);
            this.ulRisingHold1.TabIndex = 15;
            this.ulRisingHold1.Text = "Rising Hold";
            this.ulRisingHold1.Text1 = "";
            this.ulRisingHold1.Text2 = "";
            this.ulRisingHold1.Text3 = "";
            this.ulRisingHold1.Text4 = "";
            this.ulRisingHold1.Text5 = null;
            // 
            // ulDualityError1
            // 
            this.ulDualityError1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDualityError1.AllowNarrowSetWidth = true;
            this.ulDualityError1.BackColor = System.Drawing.Color.White;
            this.ulDualityError1.BackColor1 = System.Drawing.Color.Empty;
            this.ulDualityError1.BackColor2 = System.Drawing.Color.Empty;
            this.ulDualityError1.BackColor3 = System.Drawing.Color.Empty;
            this.ulDualityError1.BackColor4 = System.Drawing.Color.Empty;
            this.ulDualityError1.BackColor5 = System.Drawing.Color.Empty;
            this.ulDualityError1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDualityError1.ColCount = 4;
            this.ulDualityError1.ColHeaderWidth = 112;
            this.ulDualityError1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDualityError1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDualityError1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDualityError1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDualityError1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDualityError1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDualityError1.Location = new System.Drawing.Point(9, 113);
            this.ulDualityError1.Margin = new System.Windows.Forms.Padding(0);
            this.ulDualityError1.MaxRatio = 0.9F;
            this.ulDualityError1.Name = "ulDualityError1";
            this.ulDualityError1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDualityError1.Size = new System.Drawing.Size(338, 23);
            this.ulDualityError1.TabIndex = 12;
            this.ulDualityError1.Text = "Duality Error";
            this.ulDualityError1.Text1 = "";
            this.ulDualityError1.Text2 = "";
            this.ulDualityError1.Text3 = "";
            this.ulDualityError1.Text4 = "";
            this.ulDualityError1.Text5 = null;
            // 
            // ulPhysicalStatus1
            // 
            this.ulPhysicalStatus1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPhysicalStatus1.AllowNarrowSetWidth = true;
            this.ulPhysicalStatus1.BackColor = System.Drawing.Color.White;
            this.ulPhysicalStatus1.BackColor1 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.BackColor2 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.BackColor3 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.BackColor4 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.BackColor5 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPhysicalStatus1.ColCount = 4;
            this.ulPhysicalStatus1.ColHeaderWidth = 112;
            this.ulPhysicalStatus1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPhysicalStatus1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.Location = new System.Drawing.Point(9, 67);
            this.ulPhysicalStatus1.Margin = new System.Windows.Forms.Padding(0);
            this.ulPhysicalStatus1.MaxRatio = 0.9F;
            this.ulPhysicalStatus1.Name = "ulPhysicalStatus1";
            this.ulPhysicalStatus1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPhysicalStatus1.Size = new System.Drawing.Size(338, 23);
            this.ulPhysicalStatus1.TabIndex = 6;
            this.ulPhysicalStatus1.Text = "Physical Status";
            this.ulPhysicalStatus1.Text1 = "";
            this.ulPhysicalStatus1.Text2 = "";
            this.ulPhysicalStatus1.Text3 = "";
            this.ulPhysicalStatus1.Text4 = "";
            this.ulPhysicalStatus1.Text5 = null;
            // 
            // ulPulseCount1
            // 
            this.ulPulseCount1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPulseCount1.AllowNarrowSetWidth = true;
            this.ulPulseCount1.BackColor = System.Drawing.Color.White;
            this.ulPulseCount1.BackColor1 = System.Drawing.Color.Empty;
            this.ulPulseCount1.BackColor2 = System.Drawing.Color.Empty;
            this.ulPulseCount1.BackColor3 = System.Drawing.Color.Empty;
            this.ulPulseCount1.BackColor4 = System.Drawing.Color.Empty;
            this.ulPulseCount1.BackColor5 = System.Drawing.Color.Empty;
            this.ulPulseCount1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPulseCount1.ColCount = 4;
            this.ulPulseCount1.ColHeaderWidth = 112;
            this.ulPulseCount1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPulseCount1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPulseCount1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPulseCount1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPulseCount1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPulseCount1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPulseCount1.Location = new System.Drawing.Point(9, 90);
            this.ulPulseCount1.Margin = new System.Windows.Forms.Padding(0);
            this.ulPulseCount1.MaxRatio = 0.9F;
            this.ulPulseCount1.Name = "ulPulseCount1";
            this.ulPulseCount1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPulseCount1.Size = new System.Drawing.Size(338, 23);
            this.ulPulseCount1.TabIndex = 9;
            this.ulPulseCount1.Text = "Pulse Count";
            this.ulPulseCount1.Text1 = "";
            this.ulPulseCount1.Text2 = "";
            this.ulPulseCount1.Text3 = "";
            this.ulPulseCount1.Text4 = "";
            this.ulPulseCount1.Text5 = null;
            // 
            // ulLogicalStatus1
            // 
            this.ulLogicalStatus1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulLogicalStatus1.AllowNarrowSetWidth = true;
            this.ulLogicalStatus1.BackColor = System.Drawing.Color.White;
            this.ulLogicalStatus1.BackColor1 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.BackColor2 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.BackColor3 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.BackColor4 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.BackColor5 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulLogicalStatus1.ColCount = 4;
            this.ulLogicalStatus1.ColHeaderWidth = 112;
            this.ulLogicalStatus1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulLogicalStatus1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.Location = new System.Drawing.Point(9, 44);
            this.ulLogicalStatus1.Margin = new System.Windows.Forms.Padding(0);
            this.ulLogicalStatus1.MaxRatio = 0.9F;
            this.ulLogicalStatus1.Name = "ulLogicalStatus1";
            this.ulLogicalStatus1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulLogicalStatus1.Size = new System.Drawing.Size(338, 23);
            this.ulLogicalStatus1.TabIndex = 3;
            this.ulLogicalStatus1.Text = "Logical Status";
            this.ulLogicalStatus1.Text1 = "";
            this.ulLogicalStatus1.Text2 = "";
            this.ulLogicalStatus1.Text3 = "";
            this.ulLogicalStatus1.Text4 = "";
            this.ulLogicalStatus1.Text5 = null;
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
            this.pSummary.Size = new System.Drawing.Size(1108, 40);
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
            this.ubCloseAlter.Location = new System.Drawing.Point(1086, 6);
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
            this.ubMaximize.Location = new System.Drawing.Point(1069, 6);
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
            this.usTopMin.Text = "[00] Daldadex 3700-DI";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasModuleDISubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleDISubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1110, 270);
            this.pMain.ResumeLayout(false);
            this.usTitleDI.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserGroupPanel usTitleDI;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader1;
        private LanvoNix.Presentation.UserLabelQuintuple ulPulseCount1;
        private LanvoNix.Presentation.UserLabelQuintuple ulLogicalStatus1;
        private LanvoNix.Presentation.UserLabelQuintuple ulFallingHold1;
        private LanvoNix.Presentation.UserLabelQuintuple ulRisingHold1;
        private LanvoNix.Presentation.UserLabelQuintuple ulDualityError1;
        private LanvoNix.Presentation.UserLabelQuintuple ulFallingHold2;
        private LanvoNix.Presentation.UserLabelQuintuple ulRisingHold2;
        private LanvoNix.Presentation.UserLabelQuintuple ulDualityError2;
        private LanvoNix.Presentation.UserLabelQuintuple ulPulseCount2;
        private LanvoNix.Presentation.UserLabelQuintuple ulLogicalStatus2;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
        private LanvoNix.Presentation.UserLabelQuintuple ulFallingHold3;
        private LanvoNix.Presentation.UserLabelQuintuple ulRisingHold3;
        private LanvoNix.Presentation.UserLabelQuintuple ulDualityError3;
        private LanvoNix.Presentation.UserLabelQuintuple ulPulseCount3;
        private LanvoNix.Presentation.UserLabelQuintuple ulLogicalStatus3;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader3;
        private LanvoNix.Presentation.UserLabelQuintuple ulPhysicalStatus3;
        private LanvoNix.Presentation.UserLabelQuintuple ulPhysicalStatus2;
        private LanvoNix.Presentation.UserLabelQuintuple ulPhysicalStatus1;
    }
}
