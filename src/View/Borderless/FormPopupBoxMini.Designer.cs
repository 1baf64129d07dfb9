namespace LanvoNix.View.Borderless
{
    public partial class FormPopupBoxMini
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pbWindow = new System.Windows.Forms.Panel();
            this.pbSystem = new System.Windows.Forms.Panel();
            this.pbBorder = new System.Windows.Forms.Panel();
            this.lBorderT = new System.Windows.Forms.Label();
            this.lBorderB = new System.Windows.Forms.Label();
            this.usTitle = new LanvoNix.Presentation.UserShape();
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
            this.pbWindow.Size = new System.Drawing.Size(394, 277);
            this.pbWindow.TabIndex = 0;
            // 
            // pbSystem
            // 
            this.pbSystem.Controls.Add(this.lBorderT);
            this.pbSystem.Controls.Add(this.usTitle);
            this.pbSystem.Controls.Add(this.ubClose);
            this.pbSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbSystem.Location = new System.Drawing.Point(0, 0);
            this.pbSystem.Name = "pbSystem";
            this.pbSystem.Size = new System.Drawing.Size(400, 20);
            this.pbSystem.TabIndex = 0;
            // 
            // pbBorder
            // 
            this.pbBorder.Controls.Add(this.pbWindow);
            this.pbBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBorder.Location = new System.Drawing.Point(0, 20);
            this.pbBorder.Name = "pbBorder";
            this.pbBorder.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pbBorder.Size = new System.Drawing.Size(400, 280);
            this.pbBorder.TabIndex = 1;
            // 
            // lBorderT
            // 
            this.lBorderT.BackColor = System.Drawing.Color.Fuchsia;
            this.lBorderT.Dock = System.Windows.Forms.DockStyle.Top;
            this.lBorderT.Location = new System.Drawing.Point(0, 0);
            this.lBorderT.Name = "lBorderT";
            this.lBorderT.Size = new System.Drawing.Size(364, 3);
            this.lBorderT.TabIndex = 3;
            // 
            // lBorderB
            // 
            this.lBorderB.BackColor = System.Drawing.Color.Fuchsia;
            this.lBorderB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lBorderB.Location = new System.Drawing.Point(0, 297);
            this.lBorderB.Name = "lBorderB";
            this.lBorderB.Size = new System.Drawing.Size(400, 3);
            this.lBorderB.TabIndex = 4;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.DefaultText = "";
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usTitle.Enabled = false;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.Location = new System.Drawing.Point(0, 0);
            this.usTitle.Margin = new System.Windows.Forms.Padding(0);
            this.usTitle.MaximumRatio = 0.95F;
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(10, 2, 5, 0);
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(364, 20);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Message Box";
            this.usTitle.UseGraphicPath = true;
            // 
            // ubClose
            // 
            this.ubClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(56)))), ((int)(((byte)(54)))));
            this.ubClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.White;
            this.ubClose.Location = new System.Drawing.Point(364, 0);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 2);
            this.ubClose.Size = new System.Drawing.Size(36, 20);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            // 
            // FormPopupBoxMini
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(210)))), ((int)(((byte)(231)))));
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.lBorderB);
            this.Controls.Add(this.pbBorder);
            this.Controls.Add(this.pbSystem);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPopupBoxMini";
            this.Text = "FormPopupBoxMini";
            this.pbSystem.ResumeLayout(false);
            this.pbBorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pbWindow;
        private Presentation.UserButtonControl ubClose;
        private Presentation.UserShape usTitle;
        private System.Windows.Forms.Panel pbSystem;
        private System.Windows.Forms.Panel pbBorder;
        private System.Windows.Forms.Label lBorderT;
        private System.Windows.Forms.Label lBorderB;
    }
}
