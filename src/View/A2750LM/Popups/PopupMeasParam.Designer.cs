using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM.Popups
{
    partial class PopupMeasParam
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.userButton10 = new LanvoNix.Presentation.UserButton();
            this.userButton9 = new LanvoNix.Presentation.UserButton();
            this.userButton7 = new LanvoNix.Presentation.UserButton();
            this.userButton8 = new LanvoNix.Presentation.UserButton();
            this.userButton6 = new LanvoNix.Presentation.UserButton();
            this.userButton5 = new LanvoNix.Presentation.UserButton();
            this.userButton4 = new LanvoNix.Presentation.UserButton();
            this.userButton3 = new LanvoNix.Presentation.UserButton();
            this.userButton2 = new LanvoNix.Presentation.UserButton();
            this.userButton1 = new LanvoNix.Presentation.UserButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.userButton10);
            this.panel1.Controls.Add(this.userButton9);
            this.panel1.Controls.Add(this.userButton7);
            this.panel1.Controls.Add(this.userButton8);
            this.panel1.Controls.Add(this.userButton6);
            this.panel1.Controls.Add(this.userButton5);
            this.panel1.Controls.Add(this.userButton4);
            this.panel1.Controls.Add(this.userButton3);
            this.panel1.Controls.Add(this.userButton2);
            this.panel1.Controls.Add(this.userButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(328, 62);
            this.panel1.TabIndex = 0;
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
            this.usTitle.Size = new System.Drawing.Size(328, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Measured Parameter";
            this.usTitle.UseGraphicPath = true;
            // 
            // userButton10
            // 
            this.userButton10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton10.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton10.Location = new System.Drawing.Point(262, 33);
            this.userButton10.Margin = new System.Windows.Forms.Padding(2);
            this.userButton10.Name = "userButton10";
            this.userButton10.Size = new System.Drawing.Size(60, 23);
            this.userButton10.TabIndex = 9;
            this.userButton10.Text = "bar";
            this.userButton10.UseFocusCues = true;
            this.userButton10.UseMnemonic = false;
            this.userButton10.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton9
            // 
            this.userButton9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton9.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton9.Location = new System.Drawing.Point(198, 33);
            this.userButton9.Margin = new System.Windows.Forms.Padding(2);
            this.userButton9.Name = "userButton9";
            this.userButton9.Size = new System.Drawing.Size(60, 23);
            this.userButton9.TabIndex = 8;
            this.userButton9.Text = "m³";
            this.userButton9.UseFocusCues = true;
            this.userButton9.UseMnemonic = false;
            this.userButton9.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton7
            // 
            this.userButton7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton7.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton7.Location = new System.Drawing.Point(70, 33);
            this.userButton7.Margin = new System.Windows.Forms.Padding(2);
            this.userButton7.Name = "userButton7";
            this.userButton7.Size = new System.Drawing.Size(60, 23);
            this.userButton7.TabIndex = 6;
            this.userButton7.Text = "°F";
            this.userButton7.UseFocusCues = true;
            this.userButton7.UseMnemonic = false;
            this.userButton7.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton8
            // 
            this.userButton8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton8.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton8.Location = new System.Drawing.Point(134, 33);
            this.userButton8.Margin = new System.Windows.Forms.Padding(2);
            this.userButton8.Name = "userButton8";
            this.userButton8.Size = new System.Drawing.Size(60, 23);
            this.userButton8.TabIndex = 7;
            this.userButton8.Text = "L";
            this.userButton8.UseFocusCues = true;
            this.userButton8.UseMnemonic = false;
            this.userButton8.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton6
            // 
            this.userButton6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton6.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton6.Location = new System.Drawing.Point(6, 33);
            this.userButton6.Margin = new System.Windows.Forms.Padding(2);
            this.userButton6.Name = "userButton6";
            this.userButton6.Size = new System.Drawing.Size(60, 23);
            this.userButton6.TabIndex = 5;
            this.userButton6.Text = "°C";
            this.userButton6.UseFocusCues = true;
            this.userButton6.UseMnemonic = false;
            this.userButton6.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton5
            // 
            this.userButton5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton5.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton5.Location = new System.Drawing.Point(262, 6);
            this.userButton5.Margin = new System.Windows.Forms.Padding(2);
            this.userButton5.Name = "userButton5";
            this.userButton5.Size = new System.Drawing.Size(60, 23);
            this.userButton5.TabIndex = 4;
            this.userButton5.Text = "W";
            this.userButton5.UseFocusCues = true;
            this.userButton5.UseMnemonic = false;
            this.userButton5.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton4
            // 
            this.userButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton4.Location = new System.Drawing.Point(198, 6);
            this.userButton4.Margin = new System.Windows.Forms.Padding(2);
            this.userButton4.Name = "userButton4";
            this.userButton4.Size = new System.Drawing.Size(60, 23);
            this.userButton4.TabIndex = 3;
            this.userButton4.Text = "A";
            this.userButton4.UseFocusCues = true;
            this.userButton4.UseMnemonic = false;
            this.userButton4.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton3
            // 
            this.userButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton3.Location = new System.Drawing.Point(134, 6);
            this.userButton3.Margin = new System.Windows.Forms.Padding(2);
            this.userButton3.Name = "userButton3";
            this.userButton3.Size = new System.Drawing.Size(60, 23);
            this.userButton3.TabIndex = 2;
            this.userButton3.Text = "V";
            this.userButton3.UseFocusCues = true;
            this.userButton3.UseMnemonic = false;
            this.userButton3.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton2
            // 
            this.userButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton2.Location = new System.Drawing.Point(70, 6);
            this.userButton2.Margin = new System.Windows.Forms.Padding(2);
            this.userButton2.Name = "userButton2";
            this.userButton2.Size = new System.Drawing.Size(60, 23);
            this.userButton2.TabIndex = 1;
            this.userButton2.Text = "%";
            this.userButton2.UseFocusCues = true;
            this.userButton2.UseMnemonic = false;
            this.userButton2.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton1
            // 
            this.userButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton1.Location = new System.Drawing.Point(6, 6);
            this.userButton1.Margin = new System.Windows.Forms.Padding(2);
            this.userButton1.Name = "userButton1";
            this.userButton1.Size = new System.Drawing.Size(60, 23);
            this.userButton1.TabIndex = 0;
            this.userButton1.Text = "No Trans";
            this.userButton1.UseFocusCues = true;
            this.userButton1.UseMnemonic = false;
            this.userButton1.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // PopupMeasParam
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupMeasParam";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(330, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private UserShape usTitle;
        private UserButton userButton9;
        private UserButton userButton7;
        private UserButton userButton8;
        private UserButton userButton6;
        private UserButton userButton5;
        private UserButton userButton4;
        private UserButton userButton3;
        private UserButton userButton2;
        private UserButton userButton1;
        private UserButton userButton10;
    }
}
