namespace LanvoNix.View.A3700N.Popups
{
    partial class PopupLowHigh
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
            this.usLow = new LanvoNix.Presentation.UserButton();
            this.usHigh = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usLow);
            this.panel1.Controls.Add(this.usHigh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(156, 35);
            this.panel1.TabIndex = 1;
            // 
            // usLow
            // 
            this.usLow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usLow.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usLow.Location = new System.Drawing.Point(6, 6);
            this.usLow.Margin = new System.Windows.Forms.Padding(2);
            this.usLow.Name = "usLow";
            this.usLow.Size = new System.Drawing.Size(70, 23);
            this.usLow.TabIndex = 0;
            this.usLow.Text = "Low (0)";
            this.usLow.UseFocusCues = true;
            this.usLow.UseMnemonic = false;
            this.usLow.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usHigh
            // 
            this.usHigh.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usHigh.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usHigh.Location = new System.Drawing.Point(80, 6);
            this.usHigh.Margin = new System.Windows.Forms.Padding(2);
            this.usHigh.Name = "usHigh";
            this.usHigh.Size = new System.Drawing.Size(70, 23);
            this.usHigh.TabIndex = 1;
            this.usHigh.Text = "High (1)";
            this.usHigh.UseFocusCues = true;
            this.usHigh.UseMnemonic = false;
            this.usHigh.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(156, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "DO Control";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupLowHigh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupLowHigh";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton usLow;
        private LanvoNix.Presentation.UserButton usHigh;
    }
}
