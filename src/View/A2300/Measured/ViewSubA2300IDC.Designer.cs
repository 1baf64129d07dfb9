namespace LanvoNix.View.A2300.Measured
{
    partial class ViewSubA2300IDC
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
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.uqConvLower = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqValueLower = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqConvUpper = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqValueUpper = new LanvoNix.Presentation.UserLabelQuintuple();
            this.SuspendLayout();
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
            this.userLabelQuintuple4.ColCount = 4;
            this.userLabelQuintuple4.ColHeaderWidth = 0;
            this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple4.Location = new System.Drawing.Point(340, 30);
            this.userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new System.Drawing.Size(198, 11);
            this.userLabelQuintuple4.TabIndex = 3;
            this.userLabelQuintuple4.Text1 = "5";
            this.userLabelQuintuple4.Text2 = "6";
            this.userLabelQuintuple4.Text3 = "7";
            this.userLabelQuintuple4.Text4 = "8";
            this.userLabelQuintuple4.Text5 = "";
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
            this.userLabelQuintuple6.Location = new System.Drawing.Point(6, 30);
            this.userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple6.Name = "userLabelQuintuple6";
            this.userLabelQuintuple6.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.Size = new System.Drawing.Size(307, 11);
            this.userLabelQuintuple6.TabIndex = 2;
            this.userLabelQuintuple6.Text1 = "1";
            this.userLabelQuintuple6.Text2 = "2";
            this.userLabelQuintuple6.Text3 = "3";
            this.userLabelQuintuple6.Text4 = "4";
            this.userLabelQuintuple6.Text5 = "";
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(3, 3);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(200, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-IDC [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(675, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // uqConvLower
            // 
            this.uqConvLower.Alignment = System.Drawing.StringAlignment.Far;
            this.uqConvLower.AllowNarrowSetWidth = true;
            this.uqConvLower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqConvLower.BackColor1 = System.Drawing.Color.Empty;
            this.uqConvLower.BackColor2 = System.Drawing.Color.Empty;
            this.uqConvLower.BackColor3 = System.Drawing.Color.Empty;
            this.uqConvLower.BackColor4 = System.Drawing.Color.Empty;
            this.uqConvLower.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqConvLower.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqConvLower.ColCount = 4;
            this.uqConvLower.ColHeaderWidth = 110;
            this.uqConvLower.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqConvLower.ForeColor1 = System.Drawing.Color.Empty;
            this.uqConvLower.ForeColor2 = System.Drawing.Color.Empty;
            this.uqConvLower.ForeColor3 = System.Drawing.Color.Empty;
            this.uqConvLower.ForeColor4 = System.Drawing.Color.Empty;
            this.uqConvLower.ForeColor5 = System.Drawing.Color.Empty;
            this.uqConvLower.Location = new System.Drawing.Point(6, 67);
            this.uqConvLower.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqConvLower.MaxRatio = 0.9F;
            this.uqConvLower.Name = "uqConvLower";
            this.uqConvLower.Size = new System.Drawing.Size(307, 23);
            this.uqConvLower.TabIndex = 6;
            this.uqConvLower.Text = "Channel Conv";
            this.uqConvLower.Text1 = "";
            this.uqConvLower.Text2 = "";
            this.uqConvLower.Text3 = "";
            this.uqConvLower.Text4 = "";
            this.uqConvLower.Text5 = null;
            // 
            // uqValueLower
            // 
            this.uqValueLower.Alignment = System.Drawing.StringAlignment.Far;
            this.uqValueLower.AllowNarrowSetWidth = true;
            this.uqValueLower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqValueLower.BackColor1 = System.Drawing.Color.Empty;
            this.uqValueLower.BackColor2 = System.Drawing.Color.Empty;
            this.uqValueLower.BackColor3 = System.Drawing.Color.Empty;
            this.uqValueLower.BackColor4 = System.Drawing.Color.Empty;
            this.uqValueLower.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqValueLower.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqValueLower.ColCount = 4;
            this.uqValueLower.ColHeaderWidth = 110;
            this.uqValueLower.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqValueLower.ForeColor1 = System.Drawing.Color.Empty;
            this.uqValueLower.ForeColor2 = System.Drawing.Color.Empty;
            this.uqValueLower.ForeColor3 = System.Drawing.Color.Empty;
            this.uqValueLower.ForeColor4 = System.Drawing.Color.Empty;
            this.uqValueLower.ForeColor5 = System.Drawing.Color.Empty;
            this.uqValueLower.Location = new System.Drawing.Point(6, 41);
            this.uqValueLower.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqValueLower.MaxRatio = 0.9F;
            this.uqValueLower.Name = "uqValueLower";
            this.uqValueLower.Size = new System.Drawing.Size(307, 23);
            this.uqValueLower.TabIndex = 4;
            this.uqValueLower.Text = "Channel Value [mA]";
            this.uqValueLower.Text1 = "";
            this.uqValueLower.Text2 = "";
            this.uqValueLower.Text3 = "";
            this.uqValueLower.Text4 = "";
            this.uqValueLower.Text5 = null;
            // 
            // uqConvUpper
            // 
            this.uqConvUpper.Alignment = System.Drawing.StringAlignment.Far;
            this.uqConvUpper.AllowNarrowSetWidth = true;
            this.uqConvUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqConvUpper.BackColor1 = System.Drawing.Color.Empty;
            this.uqConvUpper.BackColor2 = System.Drawing.Color.Empty;
            this.uqConvUpper.BackColor3 = System.Drawing.Color.Empty;
            this.uqConvUpper.BackColor4 = System.Drawing.Color.Empty;
            this.uqConvUpper.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqConvUpper.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqConvUpper.ColCount = 4;
            this.uqConvUpper.ColHeaderWidth = 0;
            this.uqConvUpper.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqConvUpper.ForeColor1 = System.Drawing.Color.Empty;
            this.uqConvUpper.ForeColor2 = System.Drawing.Color.Empty;
            this.uqConvUpper.ForeColor3 = System.Drawing.Color.Empty;
            this.uqConvUpper.ForeColor4 = System.Drawing.Color.Empty;
            this.uqConvUpper.ForeColor5 = System.Drawing.Color.Empty;
            this.uqConvUpper.Location = new System.Drawing.Point(340, 67);
            this.uqConvUpper.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqConvUpper.MaxRatio = 0.9F;
            this.uqConvUpper.Name = "uqConvUpper";
            this.uqConvUpper.Size = new System.Drawing.Size(198, 23);
            this.uqConvUpper.TabIndex = 7;
            this.uqConvUpper.Text = "Channel Port [A]";
            this.uqConvUpper.Text1 = "";
            this.uqConvUpper.Text2 = "";
            this.uqConvUpper.Text3 = "";
            this.uqConvUpper.Text4 = "";
            this.uqConvUpper.Text5 = null;
            // 
            // uqValueUpper
            // 
            this.uqValueUpper.Alignment = System.Drawing.StringAlignment.Far;
            this.uqValueUpper.AllowNarrowSetWidth = true;
            this.uqValueUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqValueUpper.BackColor1 = System.Drawing.Color.Empty;
            this.uqValueUpper.BackColor2 = System.Drawing.Color.Empty;
            this.uqValueUpper.BackColor3 = System.Drawing.Color.Empty;
            this.uqValueUpper.BackColor4 = System.Drawing.Color.Empty;
            this.uqValueUpper.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqValueUpper.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqValueUpper.ColCount = 4;
            this.uqValueUpper.ColHeaderWidth = 0;
            this.uqValueUpper.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqValueUpper.ForeColor1 = System.Drawing.Color.Empty;
            this.uqValueUpper.ForeColor2 = System.Drawing.Color.Empty;
            this.uqValueUpper.ForeColor3 = System.Drawing.Color.Empty;
            this.uqValueUpper.ForeColor4 = System.Drawing.Color.Empty;
            this.uqValueUpper.ForeColor5 = System.Drawing.Color.Empty;
            this.uqValueUpper.Location = new System.Drawing.Point(340, 41);
            this.uqValueUpper.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqValueUpper.MaxRatio = 0.9F;
            this.uqValueUpper.Name = "uqValueUpper";
            this.uqValueUpper.Size = new System.Drawing.Size(198, 23);
            this.uqValueUpper.TabIndex = 5;
            this.uqValueUpper.Text = "Channel Port [A]";
            this.uqValueUpper.Text1 = "";
            this.uqValueUpper.Text2 = "";
            this.uqValueUpper.Text3 = "";
            this.uqValueUpper.Text4 = "";
            this.uqValueUpper.Text5 = null;
            // 
            // ViewSubA2300IDC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLabelQuintuple4);
            this.Controls.Add(this.userLabelQuintuple6);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.uqConvLower);
            this.Controls.Add(this.uqValueLower);
            this.Controls.Add(this.uqConvUpper);
            this.Controls.Add(this.uqValueUpper);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300IDC";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(695, 98);
            this.ResumeLayout(false);
        }

        #endregion

        private Presentation.UserLabelQuintuple userLabelQuintuple4;
        private Presentation.UserLabelQuintuple userLabelQuintuple6;
        private Presentation.UserMenuTitle usTop;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserLabelQuintuple uqConvLower;
        private Presentation.UserLabelQuintuple uqValueLower;
        private Presentation.UserLabelQuintuple uqConvUpper;
        private Presentation.UserLabelQuintuple uqValueUpper;
    }
}
