namespace LanvoNix.View.A2500.Popups
{
    partial class PopupCustomExprAggregation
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usAggr5 = new LanvoNix.Presentation.UserButton();
            this.usAggr6 = new LanvoNix.Presentation.UserButton();
            this.usAggr4 = new LanvoNix.Presentation.UserButton();
            this.usBaseAggr = new LanvoNix.Presentation.UserButton();
            this.usAggr1 = new LanvoNix.Presentation.UserButton();
            this.usAggr2 = new LanvoNix.Presentation.UserButton();
            this.usAggr3 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usAggr5);
            this.panel1.Controls.Add(this.usAggr6);
            this.panel1.Controls.Add(this.usAggr4);
            this.panel1.Controls.Add(this.usBaseAggr);
            this.panel1.Controls.Add(this.usAggr1);
            this.panel1.Controls.Add(this.usAggr2);
            this.panel1.Controls.Add(this.usAggr3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(188, 176);
            this.panel1.TabIndex = 1;
            // 
            // usAggr5
            // 
            this.usAggr5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr5.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr5.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usAggr5.Location = new System.Drawing.Point(96, 90);
            this.usAggr5.Margin = new System.Windows.Forms.Padding(2);
            this.usAggr5.Name = "usAggr5";
            this.usAggr5.Size = new System.Drawing.Size(86, 38);
            this.usAggr5.TabIndex = 5;
            this.usAggr5.Text = "Aggr. 5";
            this.usAggr5.TextSub = "[1 hr]";
            this.usAggr5.UseMnemonic = false;
            this.usAggr5.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usAggr6
            // 
            this.usAggr6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr6.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr6.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usAggr6.Location = new System.Drawing.Point(96, 132);
            this.usAggr6.Margin = new System.Windows.Forms.Padding(2);
            this.usAggr6.Name = "usAggr6";
            this.usAggr6.Size = new System.Drawing.Size(86, 38);
            this.usAggr6.TabIndex = 6;
            this.usAggr6.Text = "Aggr. 6";
            this.usAggr6.TextSub = "[6 hr]";
            this.usAggr6.UseMnemonic = false;
            this.usAggr6.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usAggr4
            // 
            this.usAggr4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr4.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usAggr4.Location = new System.Drawing.Point(96, 48);
            this.usAggr4.Margin = new System.Windows.Forms.Padding(2);
            this.usAggr4.Name = "usAggr4";
            this.usAggr4.Size = new System.Drawing.Size(86, 38);
            this.usAggr4.TabIndex = 4;
            this.usAggr4.Text = "Aggr. 4";
            this.usAggr4.TextSub = "[5 min]";
            this.usAggr4.UseMnemonic = false;
            this.usAggr4.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usBaseAggr
            // 
            this.usBaseAggr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usBaseAggr.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usBaseAggr.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usBaseAggr.Location = new System.Drawing.Point(6, 6);
            this.usBaseAggr.Margin = new System.Windows.Forms.Padding(2);
            this.usBaseAggr.Name = "usBaseAggr";
            this.usBaseAggr.Size = new System.Drawing.Size(86, 38);
            this.usBaseAggr.TabIndex = 0;
            this.usBaseAggr.Text = "Base Aggr.";
            this.usBaseAggr.TextSub = "[0.2 sec]";
            this.usBaseAggr.UseMnemonic = false;
            this.usBaseAggr.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usAggr1
            // 
            this.usAggr1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr1.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usAggr1.Location = new System.Drawing.Point(6, 48);
            this.usAggr1.Margin = new System.Windows.Forms.Padding(2);
            this.usAggr1.Name = "usAggr1";
            this.usAggr1.Size = new System.Drawing.Size(86, 38);
            this.usAggr1.TabIndex = 1;
            this.usAggr1.Text = "Aggr. 1";
            this.usAggr1.TextSub = "[1 sec]";
            this.usAggr1.UseMnemonic = false;
            this.usAggr1.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usAggr2
            // 
            this.usAggr2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr2.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usAggr2.Location = new System.Drawing.Point(6, 90);
            this.usAggr2.Margin = new System.Windows.Forms.Padding(2);
            this.usAggr2.Name = "usAggr2";
            this.usAggr2.Size = new System.Drawing.Size(86, 38);
            this.usAggr2.TabIndex = 2;
            this.usAggr2.Text = "Aggr. 2";
            this.usAggr2.TextSub = "[5 sec]";
            this.usAggr2.UseMnemonic = false;
            this.usAggr2.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usAggr3
            // 
            this.usAggr3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAggr3.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usAggr3.Location = new System.Drawing.Point(6, 132);
            this.usAggr3.Margin = new System.Windows.Forms.Padding(2);
            this.usAggr3.Name = "usAggr3";
            this.usAggr3.Size = new System.Drawing.Size(86, 38);
            this.usAggr3.TabIndex = 3;
            this.usAggr3.Text = "Aggr. 3";
            this.usAggr3.TextSub = "[1 min]";
            this.usAggr3.UseMnemonic = false;
            this.usAggr3.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(188, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Aggregation Type";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupCustomExprAggregation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupCustomExprAggregation";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(190, 193);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton usAggr5;
        private LanvoNix.Presentation.UserButton usAggr4;
        private LanvoNix.Presentation.UserButton usAggr3;
        private LanvoNix.Presentation.UserButton usAggr2;
        private LanvoNix.Presentation.UserButton usAggr1;
        private LanvoNix.Presentation.UserButton usBaseAggr;
        private LanvoNix.Presentation.UserButton usAggr6;
    }
}
