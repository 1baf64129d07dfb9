namespace LanvoNix.View.A3700N.Popups
{
    partial class PopupEventTriggerAI
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usUnder = new LanvoNix.Presentation.UserButton();
            this.usDisable = new LanvoNix.Presentation.UserButton();
            this.usOver = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usUnder);
            this.panel1.Controls.Add(this.usDisable);
            this.panel1.Controls.Add(this.usOver);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 90);
            this.panel1.TabIndex = 1;
            // 
            // usUnder
            // 
            this.usUnder.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.Location = new System.Drawing.Point(6, 60);
            this.usUnder.Margin = new System.Windows.Forms.Padding(2);
            this.usUnder.Name = "usUnder";
            this.usUnder.Padding = new System.Windows.Forms.Padding(1);
            this.usUnder.Size = new System.Drawing.Size(124, 23);
            this.usUnder.TabIndex = 2;
            this.usUnder.Text = "Under";
            this.usUnder.UseFocusCues = true;
            this.usUnder.UseMnemonic = false;
            this.usUnder.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDisable
            // 
            this.usDisable.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisable.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisable.Location = new System.Drawing.Point(6, 6);
            this.usDisable.Margin = new System.Windows.Forms.Padding(2);
            this.usDisable.Name = "usDisable";
            this.usDisable.Padding = new System.Windows.Forms.Padding(1);
            this.usDisable.Size = new System.Drawing.Size(124, 23);
            this.usDisable.TabIndex = 0;
            this.usDisable.Text = "Disable";
            this.usDisable.UseFocusCues = true;
            this.usDisable.UseMnemonic = false;
            this.usDisable.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usOver
            // 
            this.usOver.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOver.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOver.Location = new System.Drawing.Point(6, 33);
            this.usOver.Margin = new System.Windows.Forms.Padding(2);
            this.usOver.Name = "usOver";
            this.usOver.Padding = new System.Windows.Forms.Padding(1);
            this.usOver.Size = new System.Drawing.Size(124, 23);
            this.usOver.TabIndex = 1;
            this.usOver.Text = "Over";
            this.usOver.UseFocusCues = true;
            this.usOver.UseMnemonic = false;
            this.usOver.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(136, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Trigger";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupEventTriggerAI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupEventTriggerAI";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 107);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton usUnder;
        private LanvoNix.Presentation.UserButton usDisable;
        private LanvoNix.Presentation.UserButton usOver;
    }
}
