namespace LanvoNix.View.Borderless
{
    partial class FormPopupBox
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbWindow = new System.Windows.Forms.Panel();
            this.pbSystem = new System.Windows.Forms.Panel();
            this.lBorderT = new System.Windows.Forms.Label();
            this.pbBorder = new System.Windows.Forms.Panel();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonControl();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonControl();
            this.ubClose = new LanvoNix.Presentation.UserButtonControl();
            this.pbSystem.SuspendLayout();
            this.pbBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbWindow
            // 
            this.pbWindow.BackColor = System.Drawing.Color.White;
            this.pbWindow.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbWindow.Location = new System.Drawing.Point(3, 0);
            this.pbWindow.Margin = new System.Windows.Forms.Padding(0);
            this.pbWindow.Name = "pbWindow";
            this.pbWindow.Size = new System.Drawing.Size(392, 271);
            this.pbWindow.TabIndex = 0;
            // 
            // pbSystem
            // 
            this.pbSystem.Controls.Add(this.lBorderT);
            this.pbSystem.Controls.Add(this.usTitle);
            this.pbSystem.Controls.Add(this.ubMinimize);
            this.pbSystem.Controls.Add(this.ubMaximize);
            this.pbSystem.Controls.Add(this.ubClose);
            this.pbSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbSystem.Location = new System.Drawing.Point(1, 1);
            this.pbSystem.Name = "pbSystem";
            this.pbSystem.Size = new System.Drawing.Size(398, 24);
            this.pbSystem.TabIndex = 0;
            // 
            // lBorderT
            // 
            this.lBorderT.BackColor = System.Drawing.Color.Fuchsia;
            this.lBorderT.Dock = System.Windows.Forms.DockStyle.Top;
            this.lBorderT.Enabled = false;
            this.lBorderT.Location = new System.Drawing.Point(0, 0);
            this.lBorderT.Name = "lBorderT";
            this.lBorderT.Size = new System.Drawing.Size(314, 3);
            this.lBorderT.TabIndex = 1;
            // 
            // pbBorder
            // 
            this.pbBorder.BackColor = System.Drawing.Color.Fuchsia;
            this.pbBorder.Controls.Add(this.pbWindow);
            this.pbBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBorder.Location = new System.Drawing.Point(1, 25);
            this.pbBorder.Name = "pbBorder";
            this.pbBorder.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pbBorder.Size = new System.Drawing.Size(398, 274);
            this.pbBorder.TabIndex = 1;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.DefaultText = "";
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usTitle.Enabled = false;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTitle.Location = new System.Drawing.Point(0, 0);
            this.usTitle.Margin = new System.Windows.Forms.Padding(0);
            this.usTitle.MaximumRatio = 0.95F;
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(10, 2, 5, 0);
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(314, 24);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Message Box";
            this.usTitle.UseGraphicPath = true;
            // 
            // ubMinimize
            // 
            this.ubMinimize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(210)))), ((int)(((byte)(231)))));
            this.ubMinimize.Dock = System.Windows.Forms.DockStyle.Right;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.Location = new System.Drawing.Point(314, 0);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(2, 2);
            this.ubMinimize.Size = new System.Drawing.Size(24, 24);
            this.ubMinimize.TabIndex = 4;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "0";
            this.ubMinimize.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            // 
            // ubMaximize
            // 
            this.ubMaximize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(210)))), ((int)(((byte)(231)))));
            this.ubMaximize.Dock = System.Windows.Forms.DockStyle.Right;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.Location = new System.Drawing.Point(338, 0);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(2, 2);
            this.ubMaximize.Size = new System.Drawing.Size(24, 24);
            this.ubMaximize.TabIndex = 3;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "1";
            this.ubMaximize.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            // 
            // ubClose
            // 
            this.ubClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(56)))), ((int)(((byte)(54)))));
            this.ubClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.White;
            this.ubClose.Location = new System.Drawing.Point(362, 0);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 2);
            this.ubClose.Size = new System.Drawing.Size(36, 24);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            // 
            // FormPopupBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(210)))), ((int)(((byte)(231)))));
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.pbBorder);
            this.Controls.Add(this.pbSystem);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPopupBox";
            this.Text = "FormPopupBox";
            this.pbSystem.ResumeLayout(false);
            this.pbBorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pbWindow;
        private LanvoNix.Presentation.UserButtonControl ubClose;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButtonControl ubMaximize;
        private LanvoNix.Presentation.UserButtonControl ubMinimize;
        private System.Windows.Forms.Panel pbSystem;
        private System.Windows.Forms.Panel pbBorder;
        private System.Windows.Forms.Label lBorderT;
    }
}
