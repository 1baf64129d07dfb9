namespace LanvoNix.View.A3700N.Popups
{
    [global::System.ComponentModel.ToolboxItem(false)]
    partial class PopupAnalogOutputDataType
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
        /// 此為設計工具支援所必須的 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usFloat = new LanvoNix.Presentation.UserButton();
            this.usUint32 = new LanvoNix.Presentation.UserButton();
            this.usInt32 = new LanvoNix.Presentation.UserButton();
            this.usUint16 = new LanvoNix.Presentation.UserButton();
            this.usInt16 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usFloat);
            this.panel1.Controls.Add(this.usUint32);
            this.panel1.Controls.Add(this.usInt32);
            this.panel1.Controls.Add(this.usUint16);
            this.panel1.Controls.Add(this.usInt16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 143);
            this.panel1.TabIndex = 1;
            // 
            // usFloat
            // 
            this.usFloat.AllowNarrowSetWidth = true;
            this.usFloat.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFloat.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFloat.Location = new System.Drawing.Point(6, 114);
            this.usFloat.Margin = new System.Windows.Forms.Padding(2);
            this.usFloat.Name = "usFloat";
            this.usFloat.Size = new System.Drawing.Size(124, 23);
            this.usFloat.TabIndex = 4;
            this.usFloat.Text = "FLOAT32";
            this.usFloat.UseFocusCues = true;
            this.usFloat.UseMnemonic = false;
            this.usFloat.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usUint32
            // 
            this.usUint32.AllowNarrowSetWidth = true;
            this.usUint32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUint32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUint32.Location = new System.Drawing.Point(6, 87);
            this.usUint32.Margin = new System.Windows.Forms.Padding(2);
            this.usUint32.Name = "usUint32";
            this.usUint32.Size = new System.Drawing.Size(124, 23);
            this.usUint32.TabIndex = 3;
            this.usUint32.Text = "UINT32";
            this.usUint32.UseFocusCues = true;
            this.usUint32.UseMnemonic = false;
            this.usUint32.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usInt32
            // 
            this.usInt32.AllowNarrowSetWidth = true;
            this.usInt32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt32.Location = new System.Drawing.Point(6, 60);
            this.usInt32.Margin = new System.Windows.Forms.Padding(2);
            this.usInt32.Name = "usInt32";
            this.usInt32.Size = new System.Drawing.Size(124, 23);
            this.usInt32.TabIndex = 2;
            this.usInt32.Text = "INT32";
            this.usInt32.UseFocusCues = true;
            this.usInt32.UseMnemonic = false;
            this.usInt32.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usUint16
            // 
            this.usUint16.AllowNarrowSetWidth = true;
            this.usUint16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUint16.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUint16.Location = new System.Drawing.Point(6, 33);
            this.usUint16.Margin = new System.Windows.Forms.Padding(2);
            this.usUint16.Name = "usUint16";
            this.usUint16.Size = new System.Drawing.Size(124, 23);
            this.usUint16.TabIndex = 1;
            this.usUint16.Text = "UINT16";
            this.usUint16.UseFocusCues = true;
            this.usUint16.UseMnemonic = false;
            this.usUint16.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usInt16
            // 
            this.usInt16.AllowNarrowSetWidth = true;
            this.usInt16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt16.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt16.Location = new System.Drawing.Point(6, 6);
            this.usInt16.Margin = new System.Windows.Forms.Padding(2);
            this.usInt16.Name = "usInt16";
            this.usInt16.Size = new System.Drawing.Size(124, 23);
            this.usInt16.TabIndex = 0;
            this.usInt16.Text = "INT16";
            this.usInt16.UseFocusCues = true;
            this.usInt16.UseMnemonic = false;
            this.usInt16.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Text = "Data Type";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupAnalogOutputDataType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupAnalogOutputDataType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        LanvoNix.Presentation.UserShape usTitle;
        LanvoNix.Presentation.UserButton usFloat;
        LanvoNix.Presentation.UserButton usUint32;
        LanvoNix.Presentation.UserButton usInt32;
        LanvoNix.Presentation.UserButton usUint16;
        LanvoNix.Presentation.UserButton usInt16;
    }
}
