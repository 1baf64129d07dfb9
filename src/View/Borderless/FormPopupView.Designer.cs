namespace LanvoNix.View.Borderless
{
    partial class FormPopupView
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
            if(disposing && (components != null))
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
            this.pControl2 = new System.Windows.Forms.Panel();
            this.pbBorder = new System.Windows.Forms.Panel();
            this.pbWindow = new System.Windows.Forms.Panel();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonControl();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonControl();
            this.ubClose = new LanvoNix.Presentation.UserButtonControl();
            this.pControl2.SuspendLayout();
            this.pbBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pControl2
            // 
            this.pControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pControl2.BackColor = System.Drawing.Color.White;
            this.pControl2.Controls.Add(this.ubMinimize);
            this.pControl2.Controls.Add(this.ubMaximize);
            this.pControl2.Location = new System.Drawing.Point(316, 0);
            this.pControl2.Name = "pControl2";
            this.pControl2.Size = new System.Drawing.Size(48, 20);
            this.pControl2.TabIndex = 0;
            // 
            // pbBorder
            // 
            this.pbBorder.BackColor = System.Drawing.Color.Fuchsia;
            this.pbBorder.Controls.Add(this.pbWindow);
            this.pbBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBorder.Location = new System.Drawing.Point(0, 0);
            this.pbBorder.Name = "pbBorder";
            this.pbBorder.Padding = new System.Windows.Forms.Padding(3);
            this.pbBorder.Size = new System.Drawing.Size(400, 300);
            this.pbBorder.TabIndex = 15;
            // 
            // pbWindow
            // 
            this.pbWindow.BackColor = System.Drawing.Color.White;
            this.pbWindow.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbWindow.Location = new System.Drawing.Point(3, 3);
            this.pbWindow.Margin = new System.Windows.Forms.Padding(0);
            this.pbWindow.Name = "pbWindow";
            this.pbWindow.Size = new System.Drawing.Size(394, 294);
            this.pbWindow.TabIndex = 0;
            // 
            // ubMinimize
            // 
            this.ubMinimize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(210)))), ((int)(((byte)(231)))));
            this.ubMinimize.Dock = System.Windows.Forms.DockStyle.Right;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.Location = new System.Drawing.Point(0, 0);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(2, 2);
            this.ubMinimize.Size = new System.Drawing.Size(24, 20);
            this.ubMinimize.TabIndex = 16;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "0";
            this.ubMinimize.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            // 
            // ubMaximize
            // 
            this.ubMaximize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(210)))), ((int)(((byte)(231)))));
            this.ubMaximize.Dock = System.Windows.Forms.DockStyle.Right;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.Location = new System.Drawing.Point(24, 0);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(2, 2);
            this.ubMaximize.Size = new System.Drawing.Size(24, 20);
            this.ubMaximize.TabIndex = 15;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "1";
            this.ubMaximize.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(56)))), ((int)(((byte)(54)))));
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.White;
            this.ubClose.Location = new System.Drawing.Point(364, 0);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 2);
            this.ubClose.Size = new System.Drawing.Size(36, 20);
            this.ubClose.TabIndex = 14;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            // 
            // FormPopupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(210)))), ((int)(((byte)(231)))));
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.pControl2);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.pbBorder);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPopupView";
            this.Text = "FormPopup";
            this.pControl2.ResumeLayout(false);
            this.pbBorder.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pControl2;
        private LanvoNix.Presentation.UserButtonControl ubMinimize;
        private LanvoNix.Presentation.UserButtonControl ubClose;
        private LanvoNix.Presentation.UserButtonControl ubMaximize;
        private System.Windows.Forms.Panel pbBorder;
        private System.Windows.Forms.Panel pbWindow;
    }
}
