namespace LanvoNix.View.A2300.Popups
{
    partial class PopupTddSource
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
            this.usPeakDemandCurrent = new LanvoNix.Presentation.UserButton();
            this.usSourceCurrent = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usPeakDemandCurrent);
            this.panel1.Controls.Add(this.usSourceCurrent);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 62);
            this.panel1.TabIndex = 0;
            // 
            // usPeakDemandCurrent
            // 
            this.usPeakDemandCurrent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPeakDemandCurrent.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPeakDemandCurrent.Location = new System.Drawing.Point(6, 33);
            this.usPeakDemandCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.usPeakDemandCurrent.Name = "usPeakDemandCurrent";
            this.usPeakDemandCurrent.Size = new System.Drawing.Size(124, 23);
            this.usPeakDemandCurrent.TabIndex = 1;
            this.usPeakDemandCurrent.Text = "Peak Demand";
            this.usPeakDemandCurrent.UseMnemonic = false;
            this.usPeakDemandCurrent.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usSourceCurrent
            // 
            this.usSourceCurrent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usSourceCurrent.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usSourceCurrent.Location = new System.Drawing.Point(6, 6);
            this.usSourceCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.usSourceCurrent.Name = "usSourceCurrent";
            this.usSourceCurrent.Size = new System.Drawing.Size(124, 23);
            this.usSourceCurrent.TabIndex = 0;
            this.usSourceCurrent.Text = "TDD Nominal Current";
            this.usSourceCurrent.UseMnemonic = false;
            this.usSourceCurrent.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Size = new System.Drawing.Size(136, 15);
            this.userShape1.TabIndex = 3;
            this.userShape1.Text = "TDD Reference Mode";
            // 
            // PopupTddSource
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupTddSource";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private Presentation.UserButton usPeakDemandCurrent;
        private Presentation.UserButton usSourceCurrent;
        private Presentation.UserShape userShape1;
    }
}
