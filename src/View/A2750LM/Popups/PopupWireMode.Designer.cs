using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM.Popups
{
    partial class PopupWireMode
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
            this.usWiring2 = new LanvoNix.Presentation.UserButton();
            this.usWiring3 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usWiring2);
            this.panel1.Controls.Add(this.usWiring3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;
            // 
            // usWiring2
            // 
            this.usWiring2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usWiring2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usWiring2.Location = new System.Drawing.Point(6, 33);
            this.usWiring2.Margin = new System.Windows.Forms.Padding(2);
            this.usWiring2.Name = "usWiring2";
            this.usWiring2.Size = new System.Drawing.Size(111, 23);
            this.usWiring2.TabIndex = 2;
            this.usWiring2.Text = "2-Wire";
            this.usWiring2.UseFocusCues = true;
            this.usWiring2.UseMnemonic = false;
            this.usWiring2.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usWiring3
            // 
            this.usWiring3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usWiring3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usWiring3.Location = new System.Drawing.Point(6, 6);
            this.usWiring3.Margin = new System.Windows.Forms.Padding(2);
            this.usWiring3.Name = "usWiring3";
            this.usWiring3.Size = new System.Drawing.Size(111, 23);
            this.usWiring3.TabIndex = 1;
            this.usWiring3.Text = "3-Wire";
            this.usWiring3.UseFocusCues = true;
            this.usWiring3.UseMnemonic = false;
            this.usWiring3.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(123, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Wire Mode";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupWireMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupWireMode";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private UserShape usTitle;
        private UserButton usWiring2;
        private UserButton usWiring3;
    }
}
