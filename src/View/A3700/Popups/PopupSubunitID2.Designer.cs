namespace LanvoNix.View.A3700.Popups
{
    partial class PopupSubunitID2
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.userButton10 = new LanvoNix.Presentation.UserButton();
            this.userButton9 = new LanvoNix.Presentation.UserButton();
            this.userButton8 = new LanvoNix.Presentation.UserButton();
            this.userButton7 = new LanvoNix.Presentation.UserButton();
            this.userButton6 = new LanvoNix.Presentation.UserButton();
            this.userButton5 = new LanvoNix.Presentation.UserButton();
            this.userButton4 = new LanvoNix.Presentation.UserButton();
            this.userButton3 = new LanvoNix.Presentation.UserButton();
            this.userButton2 = new LanvoNix.Presentation.UserButton();
            this.userButton41 = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();

            this.panel1.SuspendLayout();
            this.SuspendLayout();
            panel1.BackColor = System.Drawing.SystemColors.Window;
            // 
            // userButton6
            // 
            this.userButton6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton6.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton6.Location = new System.Drawing.Point(222, 40);
            this.userButton6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.userButton6.Name = "userButton6";
            this.userButton6.Size = new System.Drawing.Size(50, 23);
            this.userButton6.TabIndex = 5;
            this.userButton6.Text = "5";
            this.userButton6.UseFocusCues = true;
            this.userButton6.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton5
            // 
            this.userButton5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton5.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton5.Location = new System.Drawing.Point(168, 40);
            this.userButton5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.userButton5.Name = "userButton5";
            this.userButton5.Size = new System.Drawing.Size(50, 23);
            this.userButton5.TabIndex = 4;
            this.userButton5.Text = "4";
            this.userButton5.UseFocusCues = true;
            this.userButton5.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton4
            // 
            this.userButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton4.Location = new System.Drawing.Point(114, 40);
            this.userButton4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.userButton4.Name = "userButton4";
            this.userButton4.Size = new System.Drawing.Size(50, 23);
            this.userButton4.TabIndex = 3;
            this.userButton4.Text = "3";
            this.userButton4.UseFocusCues = true;
            this.userButton4.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton3
            // 
            this.userButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton3.Location = new System.Drawing.Point(60, 40);
            this.userButton3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.userButton3.Name = "userButton3";
            this.userButton3.Size = new System.Drawing.Size(50, 23);
            this.userButton3.TabIndex = 2;
            this.userButton3.Text = "2";
            this.userButton3.UseFocusCues = true;
            this.userButton3.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton2
            // 
            this.userButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton2.Location = new System.Drawing.Point(6, 40);
            this.userButton2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.userButton2.Name = "userButton2";
            this.userButton2.Size = new System.Drawing.Size(50, 23);
            this.userButton2.TabIndex = 1;
            this.userButton2.Text = "1";
            this.userButton2.UseFocusCues = true;
            this.userButton2.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton10
            // 
            this.userButton10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton10.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton10.Location = new System.Drawing.Point(168, 67);
            this.userButton10.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.userButton10.Name = "userButton10";
            this.userButton10.Size = new System.Drawing.Size(50, 23);
            this.userButton10.TabIndex = 9;
            this.userButton10.Text = "9";
            this.userButton10.UseFocusCues = true;
            this.userButton10.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton9
            // 
            this.userButton9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton9.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton9.Location = new System.Drawing.Point(60, 67);
            this.userButton9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.userButton9.Name = "userButton9";
            this.userButton9.Size = new System.Drawing.Size(50, 23);
            this.userButton9.TabIndex = 7;
            this.userButton9.Text = "7";
            this.userButton9.UseFocusCues = true;
            this.userButton9.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton8
            // 
            this.userButton8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton8.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton8.Location = new System.Drawing.Point(114, 67);
            this.userButton8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.userButton8.Name = "userButton8";
            this.userButton8.Size = new System.Drawing.Size(50, 23);
            this.userButton8.TabIndex = 8;
            this.userButton8.Text = "8";
            this.userButton8.UseFocusCues = true;
            this.userButton8.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton7
            // 
            this.userButton7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton7.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton7.Location = new System.Drawing.Point(6, 67);
            this.userButton7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.userButton7.Name = "userButton7";
            this.userButton7.Size = new System.Drawing.Size(50, 23);
            this.userButton7.TabIndex = 6;
            this.userButton7.Text = "6";
            this.userButton7.UseFocusCues = true;
            this.userButton7.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userButton41
            // 
            this.userButton41.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton41.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.userButton41.FontSub = new System.Drawing.Font("Segoe UI", 9F);
            this.userButton41.Location = new System.Drawing.Point(6, 6);
            this.userButton41.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.userButton41.Name = "userButton41";
            this.userButton41.PortionArea = 0.5F;
            this.userButton41.Size = new System.Drawing.Size(50, 30);
            this.userButton41.TabIndex = 0;
            this.userButton41.Text = "0";
            this.userButton41.TextSub = "(No ID)";
            this.userButton41.UseFocusCues = true;
            this.userButton41.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.userButton10);
            this.panel1.Controls.Add(this.userButton9);
            this.panel1.Controls.Add(this.userButton8);
            this.panel1.Controls.Add(this.userButton7);
            this.panel1.Controls.Add(this.userButton6);
            this.panel1.Controls.Add(this.userButton5);
            this.panel1.Controls.Add(this.userButton4);
            this.panel1.Controls.Add(this.userButton3);
            this.panel1.Controls.Add(this.userButton2);
            this.panel1.Controls.Add(this.userButton41);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Size = new System.Drawing.Size(278, 96);
            this.panel1.TabIndex = 1;
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelTopDown;
            this.userShape1.Size = new System.Drawing.Size(278, 15);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Module ID";
            this.userShape1.UseGraphicPath = true;

            // 
            // PopupSubunitID2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupSubunitID2";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(280, 113);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Presentation.UserButton userButton10;
        private Presentation.UserButton userButton9;
        private Presentation.UserButton userButton8;
        private Presentation.UserButton userButton7;
        private Presentation.UserButton userButton6;
        private Presentation.UserButton userButton5;
        private Presentation.UserButton userButton4;
        private Presentation.UserButton userButton3;
        private Presentation.UserButton userButton2;
        private Presentation.UserButton userButton41;
        private Presentation.UserShape userShape1;
    }
}
