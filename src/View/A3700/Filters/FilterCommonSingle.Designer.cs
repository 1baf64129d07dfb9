namespace LanvoNix.View.A3700.Filters
{
    partial class FilterCommonSingle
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
            this.flpItems = new System.Windows.Forms.FlowLayoutPanel();
            this.pMenu = new LanvoNix.Presentation.UserPanelTrail();
            this.usConfirm = new LanvoNix.Presentation.UserButtonTrail();
            this.usCancel = new LanvoNix.Presentation.UserButtonTrail();
            this.pMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpItems
            // 
            this.flpItems.BackColor = System.Drawing.Color.White;
            this.flpItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpItems.Location = new System.Drawing.Point(1, 1);
            this.flpItems.Name = "flpItems";
            this.flpItems.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.flpItems.Size = new System.Drawing.Size(298, 191);
            this.flpItems.TabIndex = 3;
            // 
            // pMenu
            // 
            this.pMenu.Controls.Add(this.usConfirm);
            this.pMenu.Controls.Add(this.usCancel);
            this.pMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.pMenu.Location = new System.Drawing.Point(1, 192);
            this.pMenu.Name = "pMenu";
            this.pMenu.Padding = new System.Windows.Forms.Padding(3);
            this.pMenu.Size = new System.Drawing.Size(298, 33);
            this.pMenu.TabIndex = 4;
            // 
            // usConfirm
            // 
            this.usConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usConfirm.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usConfirm.Image = null;
            this.usConfirm.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usConfirm.Location = new System.Drawing.Point(156, 5);
            this.usConfirm.Name = "usConfirm";
            this.usConfirm.Size = new System.Drawing.Size(65, 22);
            this.usConfirm.TabIndex = 17;
            this.usConfirm.Text = "&Apply";
            this.usConfirm.UseFocusCues = true;
            this.usConfirm.Click += new System.EventHandler(this.usConfirm_Click);
            // 
            // usCancel
            // 
            this.usCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usCancel.Image = null;
            this.usCancel.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usCancel.Location = new System.Drawing.Point(227, 5);
            this.usCancel.Name = "usCancel";
            this.usCancel.Size = new System.Drawing.Size(65, 22);
            this.usCancel.TabIndex = 18;
            this.usCancel.Text = "&Cancel";
            this.usCancel.UseFocusCues = true;
            this.usCancel.Click += new System.EventHandler(this.usCancel_Click);
            // 
            // FilterCommonSingle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.flpItems);
            this.Controls.Add(this.pMenu);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "FilterCommonSingle";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(300, 226);
            this.pMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpItems;
        private Presentation.UserPanelTrail pMenu;
        private Presentation.UserButtonTrail usConfirm;
        private Presentation.UserButtonTrail usCancel;
    }
}
