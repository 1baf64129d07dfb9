namespace LanvoNix.View.A3700N.Popups
{
    [global::System.ComponentModel.ToolboxItem(false)]
    partial class PopupAnalogOutputModuleID
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.userButton9 = new LanvoNix.Presentation.UserButton();
            this.userButton7 = new LanvoNix.Presentation.UserButton();
            this.userButton8 = new LanvoNix.Presentation.UserButton();
            this.userButton6 = new LanvoNix.Presentation.UserButton();
            this.userButton5 = new LanvoNix.Presentation.UserButton();
            this.userButton4 = new LanvoNix.Presentation.UserButton();
            this.userButton3 = new LanvoNix.Presentation.UserButton();
            this.userButton2 = new LanvoNix.Presentation.UserButton();
            this.userButton1 = new LanvoNix.Presentation.UserButton();
            this.userButton0 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.userButton9);
            this.panel1.Controls.Add(this.userButton7);
            this.panel1.Controls.Add(this.userButton8);
            this.panel1.Controls.Add(this.userButton6);
            this.panel1.Controls.Add(this.userButton5);
            this.panel1.Controls.Add(this.userButton4);
            this.panel1.Controls.Add(this.userButton3);
            this.panel1.Controls.Add(this.userButton2);
            this.panel1.Controls.Add(this.userButton1);
            this.panel1.Controls.Add(this.userButton0);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(278, 89);
            this.panel1.TabIndex = 1;
            // 
            // userButton9
            // 
            this.userButton9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton9.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton9.Location = new System.Drawing.Point(168, 60);
            this.userButton9.Margin = new System.Windows.Forms.Padding(2);
            this.userButton9.Name = "userButton9";
            this.userButton9.Size = new System.Drawing.Size(50, 23);
            this.userButton9.TabIndex = 9;
            this.userButton9.Text = "9";
            this.userButton9.UseFocusCues = true;
            this.userButton9.UseMnemonic = false;
            this.userButton9.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton7
            // 
            this.userButton7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton7.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton7.Location = new System.Drawing.Point(60, 60);
            this.userButton7.Margin = new System.Windows.Forms.Padding(2);
            this.userButton7.Name = "userButton7";
            this.userButton7.Size = new System.Drawing.Size(50, 23);
            this.userButton7.TabIndex = 7;
            this.userButton7.Text = "7";
            this.userButton7.UseFocusCues = true;
            this.userButton7.UseMnemonic = false;
            this.userButton7.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton8
            // 
            this.userButton8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton8.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton8.Location = new System.Drawing.Point(114, 60);
            this.userButton8.Margin = new System.Windows.Forms.Padding(2);
            this.userButton8.Name = "userButton8";
            this.userButton8.Size = new System.Drawing.Size(50, 23);
            this.userButton8.TabIndex = 8;
            this.userButton8.Text = "8";
            this.userButton8.UseFocusCues = true;
            this.userButton8.UseMnemonic = false;
            this.userButton8.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton6
            // 
            this.userButton6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton6.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton6.Location = new System.Drawing.Point(6, 60);
            this.userButton6.Margin = new System.Windows.Forms.Padding(2);
            this.userButton6.Name = "userButton6";
            this.userButton6.Size = new System.Drawing.Size(50, 23);
            this.userButton6.TabIndex = 6;
            this.userButton6.Text = "6";
            this.userButton6.UseFocusCues = true;
            this.userButton6.UseMnemonic = false;
            this.userButton6.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton5
            // 
            this.userButton5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton5.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton5.Location = new System.Drawing.Point(222, 33);
            this.userButton5.Margin = new System.Windows.Forms.Padding(2);
            this.userButton5.Name = "userButton5";
            this.userButton5.Size = new System.Drawing.Size(50, 23);
            this.userButton5.TabIndex = 5;
            this.userButton5.Text = "5";
            this.userButton5.UseFocusCues = true;
            this.userButton5.UseMnemonic = false;
            this.userButton5.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton4
            // 
            this.userButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton4.Location = new System.Drawing.Point(168, 33);
            this.userButton4.Margin = new System.Windows.Forms.Padding(2);
            this.userButton4.Name = "userButton4";
            this.userButton4.Size = new System.Drawing.Size(50, 23);
            this.userButton4.TabIndex = 4;
            this.userButton4.Text = "4";
            this.userButton4.UseFocusCues = true;
            this.userButton4.UseMnemonic = false;
            this.userButton4.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton3
            // 
            this.userButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton3.Location = new System.Drawing.Point(114, 33);
            this.userButton3.Margin = new System.Windows.Forms.Padding(2);
            this.userButton3.Name = "userButton3";
            this.userButton3.Size = new System.Drawing.Size(50, 23);
            this.userButton3.TabIndex = 3;
            this.userButton3.Text = "3";
            this.userButton3.UseFocusCues = true;
            this.userButton3.UseMnemonic = false;
            this.userButton3.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton2
            // 
            this.userButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton2.Location = new System.Drawing.Point(60, 33);
            this.userButton2.Margin = new System.Windows.Forms.Padding(2);
            this.userButton2.Name = "userButton2";
            this.userButton2.Size = new System.Drawing.Size(50, 23);
            this.userButton2.TabIndex = 2;
            this.userButton2.Text = "2";
            this.userButton2.UseFocusCues = true;
            this.userButton2.UseMnemonic = false;
            this.userButton2.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton1
            // 
            this.userButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton1.Location = new System.Drawing.Point(6, 33);
            this.userButton1.Margin = new System.Windows.Forms.Padding(2);
            this.userButton1.Name = "userButton1";
            this.userButton1.Size = new System.Drawing.Size(50, 23);
            this.userButton1.TabIndex = 1;
            this.userButton1.Text = "1";
            this.userButton1.UseFocusCues = true;
            this.userButton1.UseMnemonic = false;
            this.userButton1.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton0
            // 
            this.userButton0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton0.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton0.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.userButton0.Location = new System.Drawing.Point(6, 6);
            this.userButton0.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.userButton0.Name = "userButton0";
            this.userButton0.PortionArea = 0.5F;
            this.userButton0.Size = new System.Drawing.Size(50, 23);
            this.userButton0.TabIndex = 0;
            this.userButton0.Text = "MCU";
            this.userButton0.UseFocusCues = true;
            this.userButton0.UseMnemonic = false;
            this.userButton0.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(278, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Module ID";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupAnalogOutputModuleID
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupAnalogOutputModuleID";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(280, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        LanvoNix.Presentation.UserShape usTitle;
        LanvoNix.Presentation.UserButton userButton0;
        LanvoNix.Presentation.UserButton userButton9;
        LanvoNix.Presentation.UserButton userButton7;
        LanvoNix.Presentation.UserButton userButton8;
        LanvoNix.Presentation.UserButton userButton6;
        LanvoNix.Presentation.UserButton userButton5;
        LanvoNix.Presentation.UserButton userButton4;
        LanvoNix.Presentation.UserButton userButton3;
        LanvoNix.Presentation.UserButton userButton2;
        LanvoNix.Presentation.UserButton userButton1;
    }
}
