namespace LanvoNix.View.A2300.Popups
{
    partial class PopupTempSummaryType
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
            this.usAllTsen = new LanvoNix.Presentation.UserButton();
            this.usHighestTsen = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usAllTsen);
            this.panel1.Controls.Add(this.usHighestTsen);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 62);
            this.panel1.TabIndex = 0;
            // 
            // usAllTsen
            // 
            this.usAllTsen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAllTsen.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAllTsen.Location = new System.Drawing.Point(6, 33);
            this.usAllTsen.Margin = new System.Windows.Forms.Padding(2);
            this.usAllTsen.Name = "usAllTsen";
            this.usAllTsen.Size = new System.Drawing.Size(124, 23);
            this.usAllTsen.TabIndex = 1;
            this.usAllTsen.Text = "All TSEN";
            this.usAllTsen.UseMnemonic = false;
            this.usAllTsen.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usHighestTsen
            // 
            this.usHighestTsen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usHighestTsen.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usHighestTsen.Location = new System.Drawing.Point(6, 6);
            this.usHighestTsen.Margin = new System.Windows.Forms.Padding(2);
            this.usHighestTsen.Name = "usHighestTsen";
            this.usHighestTsen.Size = new System.Drawing.Size(124, 23);
            this.usHighestTsen.TabIndex = 0;
            this.usHighestTsen.Text = "Highest TSEN";
            this.usHighestTsen.UseMnemonic = false;
            this.usHighestTsen.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(136, 15);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "Summary Type";
            // 
            // PopupTempSummaryType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupTempSummaryType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private Presentation.UserButton usAllTsen;
        private Presentation.UserButton usHighestTsen;
        private Presentation.UserShape usTitle;
    }
}
