using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM.Popups
{
    partial class PopupLowHigh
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
        private UserShape usTitle;
        private UserButton usLow;
        private UserButton usHigh;
    }
}
