namespace LanvoNix.View.A2300.Popups
{
    partial class PopupSubunitType
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.userButton14 = new LanvoNix.Presentation.UserButton();
            this.userButton13 = new LanvoNix.Presentation.UserButton();
            this.userButton1 = new LanvoNix.Presentation.UserButton();
            this.userButton10 = new LanvoNix.Presentation.UserButton();
            this.userButton3 = new LanvoNix.Presentation.UserButton();
            this.userButton9 = new LanvoNix.Presentation.UserButton();
            this.userButton4 = new LanvoNix.Presentation.UserButton();
            this.userButton8 = new LanvoNix.Presentation.UserButton();
            this.userButton12 = new LanvoNix.Presentation.UserButton();
            this.userButton2 = new LanvoNix.Presentation.UserButton();
            this.userButton5 = new LanvoNix.Presentation.UserButton();
            this.userButton7 = new LanvoNix.Presentation.UserButton();
            this.ubClose = new LanvoNix.Presentation.UserButton();
            this.userButton15 = new LanvoNix.Presentation.UserButton();
            this.userButton11 = new LanvoNix.Presentation.UserButton();
            this.userButton6 = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.userButton14);
            this.panel1.Controls.Add(this.userButton13);
            this.panel1.Controls.Add(this.userButton1);
            this.panel1.Controls.Add(this.userButton10);
            this.panel1.Controls.Add(this.userButton3);
            this.panel1.Controls.Add(this.userButton9);
            this.panel1.Controls.Add(this.userButton4);
            this.panel1.Controls.Add(this.userButton8);
            this.panel1.Controls.Add(this.userButton12);
            this.panel1.Controls.Add(this.userButton2);
            this.panel1.Controls.Add(this.userButton5);
            this.panel1.Controls.Add(this.userButton7);
            this.panel1.Controls.Add(this.ubClose);
            this.panel1.Controls.Add(this.userButton15);
            this.panel1.Controls.Add(this.userButton11);
            this.panel1.Controls.Add(this.userButton6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(170, 184);
            this.panel1.TabIndex = 1;
            // 
            // userButton14
            // 
            this.userButton14.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton14.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton14.Location = new System.Drawing.Point(114, 122);
            this.userButton14.Margin = new System.Windows.Forms.Padding(2);
            this.userButton14.Name = "userButton14";
            this.userButton14.Size = new System.Drawing.Size(50, 25);
            this.userButton14.TabIndex = 13;
            this.userButton14.Text = "DCM";
            this.userButton14.UseMnemonic = false;
            this.userButton14.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton13
            // 
            this.userButton13.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton13.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton13.Location = new System.Drawing.Point(6, 35);
            this.userButton13.Margin = new System.Windows.Forms.Padding(2);
            this.userButton13.Name = "userButton13";
            this.userButton13.Size = new System.Drawing.Size(50, 25);
            this.userButton13.TabIndex = 3;
            this.userButton13.Text = "1P2F";
            this.userButton13.UseMnemonic = false;
            this.userButton13.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton1
            // 
            this.userButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton1.Location = new System.Drawing.Point(6, 6);
            this.userButton1.Margin = new System.Windows.Forms.Padding(2);
            this.userButton1.Name = "userButton1";
            this.userButton1.Size = new System.Drawing.Size(50, 25);
            this.userButton1.TabIndex = 0;
            this.userButton1.Text = "3P";
            this.userButton1.UseMnemonic = false;
            this.userButton1.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton10
            // 
            this.userButton10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton10.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton10.Location = new System.Drawing.Point(60, 122);
            this.userButton10.Margin = new System.Windows.Forms.Padding(2);
            this.userButton10.Name = "userButton10";
            this.userButton10.Size = new System.Drawing.Size(50, 25);
            this.userButton10.TabIndex = 11;
            this.userButton10.Text = "VDC";
            this.userButton10.UseMnemonic = false;
            this.userButton10.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton3
            // 
            this.userButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton3.Location = new System.Drawing.Point(60, 64);
            this.userButton3.Margin = new System.Windows.Forms.Padding(2);
            this.userButton3.Name = "userButton3";
            this.userButton3.Size = new System.Drawing.Size(50, 25);
            this.userButton3.TabIndex = 5;
            this.userButton3.Text = "SMOKE";
            this.userButton3.UseMnemonic = false;
            this.userButton3.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton9
            // 
            this.userButton9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton9.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton9.Location = new System.Drawing.Point(6, 122);
            this.userButton9.Margin = new System.Windows.Forms.Padding(2);
            this.userButton9.Name = "userButton9";
            this.userButton9.Size = new System.Drawing.Size(50, 25);
            this.userButton9.TabIndex = 10;
            this.userButton9.Text = "IDC";
            this.userButton9.UseMnemonic = false;
            this.userButton9.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton4
            // 
            this.userButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton4.Location = new System.Drawing.Point(6, 64);
            this.userButton4.Margin = new System.Windows.Forms.Padding(2);
            this.userButton4.Name = "userButton4";
            this.userButton4.Size = new System.Drawing.Size(50, 25);
            this.userButton4.TabIndex = 4;
            this.userButton4.Text = "GW";
            this.userButton4.UseMnemonic = false;
            this.userButton4.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton8
            // 
            this.userButton8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton8.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton8.Location = new System.Drawing.Point(114, 93);
            this.userButton8.Margin = new System.Windows.Forms.Padding(2);
            this.userButton8.Name = "userButton8";
            this.userButton8.Size = new System.Drawing.Size(50, 25);
            this.userButton8.TabIndex = 9;
            this.userButton8.Text = "AO";
            this.userButton8.UseMnemonic = false;
            this.userButton8.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton12
            // 
            this.userButton12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton12.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton12.Location = new System.Drawing.Point(114, 6);
            this.userButton12.Margin = new System.Windows.Forms.Padding(2);
            this.userButton12.Name = "userButton12";
            this.userButton12.Size = new System.Drawing.Size(50, 25);
            this.userButton12.TabIndex = 2;
            this.userButton12.Text = "1P3F";
            this.userButton12.UseMnemonic = false;
            this.userButton12.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton2
            // 
            this.userButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton2.Location = new System.Drawing.Point(60, 6);
            this.userButton2.Margin = new System.Windows.Forms.Padding(2);
            this.userButton2.Name = "userButton2";
            this.userButton2.Size = new System.Drawing.Size(50, 25);
            this.userButton2.TabIndex = 1;
            this.userButton2.Text = "1P";
            this.userButton2.UseMnemonic = false;
            this.userButton2.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton5
            // 
            this.userButton5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton5.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton5.Location = new System.Drawing.Point(114, 64);
            this.userButton5.Margin = new System.Windows.Forms.Padding(2);
            this.userButton5.Name = "userButton5";
            this.userButton5.Size = new System.Drawing.Size(50, 25);
            this.userButton5.TabIndex = 6;
            this.userButton5.Text = "GAS";
            this.userButton5.UseMnemonic = false;
            this.userButton5.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton7
            // 
            this.userButton7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton7.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton7.Location = new System.Drawing.Point(60, 93);
            this.userButton7.Margin = new System.Windows.Forms.Padding(2);
            this.userButton7.Name = "userButton7";
            this.userButton7.Size = new System.Drawing.Size(50, 25);
            this.userButton7.TabIndex = 8;
            this.userButton7.Text = "DO";
            this.userButton7.UseMnemonic = false;
            this.userButton7.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubClose
            // 
            this.ubClose.BorderCorner = 4;
            this.ubClose.Location = new System.Drawing.Point(114, 153);
            this.ubClose.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(50, 25);
            this.ubClose.TabIndex = 14;
            this.ubClose.Text = "Close";
            this.ubClose.UseMnemonic = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // userButton15
            // 
            this.userButton15.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton15.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton15.Location = new System.Drawing.Point(114, 35);
            this.userButton15.Margin = new System.Windows.Forms.Padding(2);
            this.userButton15.Name = "userButton15";
            this.userButton15.Size = new System.Drawing.Size(50, 25);
            this.userButton15.TabIndex = 12;
            this.userButton15.Text = "TEMPS";
            this.userButton15.UseMnemonic = false;
            this.userButton15.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton11
            // 
            this.userButton11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton11.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton11.Location = new System.Drawing.Point(60, 35);
            this.userButton11.Margin = new System.Windows.Forms.Padding(2);
            this.userButton11.Name = "userButton11";
            this.userButton11.Size = new System.Drawing.Size(50, 25);
            this.userButton11.TabIndex = 12;
            this.userButton11.Text = "TEMP";
            this.userButton11.UseMnemonic = false;
            this.userButton11.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton6
            // 
            this.userButton6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton6.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton6.Location = new System.Drawing.Point(6, 93);
            this.userButton6.Margin = new System.Windows.Forms.Padding(2);
            this.userButton6.Name = "userButton6";
            this.userButton6.Size = new System.Drawing.Size(50, 25);
            this.userButton6.TabIndex = 7;
            this.userButton6.Text = "DI";
            this.userButton6.UseMnemonic = false;
            this.userButton6.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(170, 15);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Module Type";
            // 
            // PopupSubunitType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupSubunitType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(172, 201);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Presentation.UserButton userButton10;
        private Presentation.UserButton userButton9;
        private Presentation.UserButton userButton8;
        private Presentation.UserButton userButton7;
        private Presentation.UserButton userButton6;
        private Presentation.UserButton userButton5;
        private Presentation.UserButton userButton4;
        private Presentation.UserButton userButton3;
        private Presentation.UserButton userButton2;
        private Presentation.UserButton userButton11;
        private Presentation.UserButton userButton1;
        private Presentation.UserButton ubClose;
        private System.Windows.Forms.Panel panel1;
        private Presentation.UserShape userShape1;
        private Presentation.UserButton userButton12;
        private Presentation.UserButton userButton13;
        private Presentation.UserButton userButton14;
        private Presentation.UserButton userButton15;
    }
}
