namespace LanvoNix.View.A3700.Measured.Peak {
    partial class ViewSubPeakAO {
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.userLabelQuintuple2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqValueMin2 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqValueMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqValueMax2 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqValueMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.SuspendLayout();
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(968, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "AO Module Max/Min [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(950, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // userLabelQuintuple2
            // 
            this.userLabelQuintuple2.AllowNarrowSetWidth = true;
            this.userLabelQuintuple2.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor3 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple2.BackColor4 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple2.BackColor5 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple2.ColCount = 3;
            this.userLabelQuintuple2.ColHeaderWidth = 0;
            this.userLabelQuintuple2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple2.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor4 = System.Drawing.Color.White;
            this.userLabelQuintuple2.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple2.Location = new System.Drawing.Point(273, 30);
            this.userLabelQuintuple2.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple2.Name = "userLabelQuintuple2";
            this.userLabelQuintuple2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.Size = new System.Drawing.Size(149, 11);
            this.userLabelQuintuple2.TabIndex = 3;
            this.userLabelQuintuple2.Text1 = "AO 4";
            this.userLabelQuintuple2.Text2 = "AO 5";
            this.userLabelQuintuple2.Text3 = "AO 6";
            this.userLabelQuintuple2.Text4 = "";
            this.userLabelQuintuple2.Text5 = "";
            // 
            // uqValueMin2
            // 
            this.uqValueMin2.Alignment = System.Drawing.StringAlignment.Far;
            this.uqValueMin2.AllowNarrowSetWidth = true;
            this.uqValueMin2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqValueMin2.BackColor1 = System.Drawing.Color.Empty;
            this.uqValueMin2.BackColor2 = System.Drawing.Color.Empty;
            this.uqValueMin2.BackColor3 = System.Drawing.Color.Empty;
            this.uqValueMin2.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqValueMin2.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqValueMin2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqValueMin2.ColCount = 3;
            this.uqValueMin2.ColHeaderWidth = 0;
            this.uqValueMin2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqValueMin2.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqValueMin2.ForeColor1 = System.Drawing.Color.Empty;
            this.uqValueMin2.ForeColor2 = System.Drawing.Color.Empty;
            this.uqValueMin2.ForeColor3 = System.Drawing.Color.Empty;
            this.uqValueMin2.ForeColor4 = System.Drawing.Color.Empty;
            this.uqValueMin2.ForeColor5 = System.Drawing.Color.Empty;
            this.uqValueMin2.Location = new System.Drawing.Point(273, 74);
            this.uqValueMin2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqValueMin2.MaxRatio = 0.9F;
            this.uqValueMin2.Name = "uqValueMin2";
            this.uqValueMin2.PortionDistance = 0F;
            this.uqValueMin2.Size = new System.Drawing.Size(149, 30);
            this.uqValueMin2.TabIndex = 7;
            this.uqValueMin2.Text = "Value Min";
            this.uqValueMin2.Text1 = "";
            this.uqValueMin2.Text2 = "";
            this.uqValueMin2.Text3 = "";
            this.uqValueMin2.Text4 = "";
            this.uqValueMin2.Text5 = null;
            this.uqValueMin2.TextUnder1 = null;
            this.uqValueMin2.TextUnder2 = null;
            this.uqValueMin2.TextUnder3 = null;
            this.uqValueMin2.TextUnder4 = null;
            this.uqValueMin2.TextUnder5 = null;
            // 
            // uqValueMin
            // 
            this.uqValueMin.Alignment = System.Drawing.StringAlignment.Far;
            this.uqValueMin.AllowNarrowSetWidth = true;
            this.uqValueMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqValueMin.BackColor1 = System.Drawing.Color.Empty;
            this.uqValueMin.BackColor2 = System.Drawing.Color.Empty;
            this.uqValueMin.BackColor3 = System.Drawing.Color.Empty;
            this.uqValueMin.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqValueMin.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqValueMin.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqValueMin.ColCount = 3;
            this.uqValueMin.ColHeaderWidth = 109;
            this.uqValueMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqValueMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqValueMin.ForeColor1 = System.Drawing.Color.Empty;
            this.uqValueMin.ForeColor2 = System.Drawing.Color.Empty;
            this.uqValueMin.ForeColor3 = System.Drawing.Color.Empty;
            this.uqValueMin.ForeColor4 = System.Drawing.Color.Empty;
            this.uqValueMin.ForeColor5 = System.Drawing.Color.Empty;
            this.uqValueMin.Location = new System.Drawing.Point(11, 74);
            this.uqValueMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqValueMin.MaxRatio = 0.9F;
            this.uqValueMin.Name = "uqValueMin";
            this.uqValueMin.PortionDistance = 0F;
            this.uqValueMin.Size = new System.Drawing.Size(259, 30);
            this.uqValueMin.TabIndex = 6;
            this.uqValueMin.Text = "Value Min";
            this.uqValueMin.Text1 = "";
            this.uqValueMin.Text2 = "";
            this.uqValueMin.Text3 = "";
            this.uqValueMin.Text4 = "";
            this.uqValueMin.Text5 = null;
            this.uqValueMin.TextUnder1 = null;
            this.uqValueMin.TextUnder2 = null;
            this.uqValueMin.TextUnder3 = null;
            this.uqValueMin.TextUnder4 = null;
            this.uqValueMin.TextUnder5 = null;
            // 
            // uqValueMax2
            // 
            this.uqValueMax2.Alignment = System.Drawing.StringAlignment.Far;
            this.uqValueMax2.AllowNarrowSetWidth = true;
            this.uqValueMax2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uqValueMax2.BackColor1 = System.Drawing.Color.Empty;
            this.uqValueMax2.BackColor2 = System.Drawing.Color.Empty;
            this.uqValueMax2.BackColor3 = System.Drawing.Color.Empty;
            this.uqValueMax2.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqValueMax2.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqValueMax2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqValueMax2.ColCount = 3;
            this.uqValueMax2.ColHeaderWidth = 0;
            this.uqValueMax2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqValueMax2.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqValueMax2.ForeColor1 = System.Drawing.Color.Empty;
            this.uqValueMax2.ForeColor2 = System.Drawing.Color.Empty;
            this.uqValueMax2.ForeColor3 = System.Drawing.Color.Empty;
            this.uqValueMax2.ForeColor4 = System.Drawing.Color.Empty;
            this.uqValueMax2.ForeColor5 = System.Drawing.Color.Empty;
            this.uqValueMax2.Location = new System.Drawing.Point(273, 41);
            this.uqValueMax2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqValueMax2.MaxRatio = 0.9F;
            this.uqValueMax2.Name = "uqValueMax2";
            this.uqValueMax2.PortionDistance = 0F;
            this.uqValueMax2.Size = new System.Drawing.Size(149, 30);
            this.uqValueMax2.TabIndex = 5;
            this.uqValueMax2.Text = "Value Max";
            this.uqValueMax2.Text1 = "";
            this.uqValueMax2.Text2 = "";
            this.uqValueMax2.Text3 = "";
            this.uqValueMax2.Text4 = "";
            this.uqValueMax2.Text5 = null;
            this.uqValueMax2.TextUnder1 = null;
            this.uqValueMax2.TextUnder2 = null;
            this.uqValueMax2.TextUnder3 = null;
            this.uqValueMax2.TextUnder4 = null;
            this.uqValueMax2.TextUnder5 = null;
            // 
            // uqValueMax
            // 
            this.uqValueMax.Alignment = System.Drawing.StringAlignment.Far;
            this.uqValueMax.AllowNarrowSetWidth = true;
            this.uqValueMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uqValueMax.BackColor1 = System.Drawing.Color.Empty;
            this.uqValueMax.BackColor2 = System.Drawing.Color.Empty;
            this.uqValueMax.BackColor3 = System.Drawing.Color.Empty;
            this.uqValueMax.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqValueMax.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqValueMax.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqValueMax.ColCount = 3;
            this.uqValueMax.ColHeaderWidth = 109;
            this.uqValueMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqValueMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqValueMax.ForeColor1 = System.Drawing.Color.Empty;
            this.uqValueMax.ForeColor2 = System.Drawing.Color.Empty;
            this.uqValueMax.ForeColor3 = System.Drawing.Color.Empty;
            this.uqValueMax.ForeColor4 = System.Drawing.Color.Empty;
            this.uqValueMax.ForeColor5 = System.Drawing.Color.Empty;
            this.uqValueMax.Location = new System.Drawing.Point(11, 41);
            this.uqValueMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqValueMax.MaxRatio = 0.9F;
            this.uqValueMax.Name = "uqValueMax";
            this.uqValueMax.PortionDistance = 0F;
            this.uqValueMax.Size = new System.Drawing.Size(259, 30);
            this.uqValueMax.TabIndex = 4;
            this.uqValueMax.Text = "Value Max";
            this.uqValueMax.Text1 = "";
            this.uqValueMax.Text2 = "";
            this.uqValueMax.Text3 = "";
            this.uqValueMax.Text4 = "";
            this.uqValueMax.Text5 = null;
            this.uqValueMax.TextUnder1 = null;
            this.uqValueMax.TextUnder2 = null;
            this.uqValueMax.TextUnder3 = null;
            this.uqValueMax.TextUnder4 = null;
            this.uqValueMax.TextUnder5 = null;
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor3 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.BackColor4 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.BackColor5 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.ColCount = 3;
            this.userLabelQuintuple1.ColHeaderWidth = 109;
            this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple1.Location = new System.Drawing.Point(11, 30);
            this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new System.Drawing.Size(259, 11);
            this.userLabelQuintuple1.TabIndex = 2;
            this.userLabelQuintuple1.Text1 = "AO 1";
            this.userLabelQuintuple1.Text2 = "AO 2";
            this.userLabelQuintuple1.Text3 = "AO 3";
            this.userLabelQuintuple1.Text4 = "";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // ViewSubPeakAO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLabelQuintuple2);
            this.Controls.Add(this.uqValueMin2);
            this.Controls.Add(this.uqValueMin);
            this.Controls.Add(this.uqValueMax2);
            this.Controls.Add(this.uqValueMax);
            this.Controls.Add(this.userLabelQuintuple1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubPeakAO";
            this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
            this.Size = new System.Drawing.Size(970, 115);
            this.ResumeLayout(false);

        }

        #endregion

        private Presentation.UserMenuTitle usTop;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserLabelQuintuple userLabelQuintuple2;
        private Presentation.UserLabelQuintupleMulti uqValueMin2;
        private Presentation.UserLabelQuintupleMulti uqValueMin;
        private Presentation.UserLabelQuintupleMulti uqValueMax2;
        private Presentation.UserLabelQuintupleMulti uqValueMax;
        private Presentation.UserLabelQuintuple userLabelQuintuple1;
    }
}
