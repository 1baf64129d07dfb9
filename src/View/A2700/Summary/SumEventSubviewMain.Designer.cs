namespace LanvoNix.View.A2700.Summary
{
    partial class SumEventSubviewMain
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.usAlarmOccurSwell = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurDip = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountSwell = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountDip = new LanvoNix.Presentation.UserShape();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncSwell = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncDip = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.usNameSwell = new LanvoNix.Presentation.UserLabel();
            this.usNameDip = new LanvoNix.Presentation.UserLabel();
            this.usTitle2 = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.usAlarmOccurSwell);
            this.panel1.Controls.Add(this.usAlarmOccurDip);
            this.panel1.Controls.Add(this.usAlarmCountSwell);
            this.panel1.Controls.Add(this.usAlarmCountDip);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.usAlarmFuncSwell);
            this.panel1.Controls.Add(this.usAlarmFuncDip);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.usNameSwell);
            this.panel1.Controls.Add(this.usNameDip);
            this.panel1.Controls.Add(this.usTitle2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(628, 112);
            this.panel1.TabIndex = 2;
            // 
            // usAlarmOccurSwell
            // 
            this.usAlarmOccurSwell.AllowNarrowSetWidth = true;
            this.usAlarmOccurSwell.BorderCorner = 0;
            this.usAlarmOccurSwell.CustomObject = null;
            this.usAlarmOccurSwell.DefaultText = "";
            this.usAlarmOccurSwell.Location = new System.Drawing.Point(266, 77);
            this.usAlarmOccurSwell.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurSwell.Name = "usAlarmOccurSwell";
            this.usAlarmOccurSwell.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurSwell.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurSwell.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurSwell.TabIndex = 9;
            // 
            // usAlarmOccurDip
            // 
            this.usAlarmOccurDip.AllowNarrowSetWidth = true;
            this.usAlarmOccurDip.BorderCorner = 0;
            this.usAlarmOccurDip.CustomObject = null;
            this.usAlarmOccurDip.DefaultText = "";
            this.usAlarmOccurDip.Location = new System.Drawing.Point(266, 54);
            this.usAlarmOccurDip.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurDip.Name = "usAlarmOccurDip";
            this.usAlarmOccurDip.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurDip.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurDip.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurDip.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurDip.TabIndex = 5;
            // 
            // usAlarmCountSwell
            // 
            this.usAlarmCountSwell.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountSwell.AllowNarrowSetWidth = true;
            this.usAlarmCountSwell.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountSwell.BorderCorner = 0;
            this.usAlarmCountSwell.CustomObject = null;
            this.usAlarmCountSwell.DefaultText = "";
            this.usAlarmCountSwell.Location = new System.Drawing.Point(286, 72);
            this.usAlarmCountSwell.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountSwell.Name = "usAlarmCountSwell";
            this.usAlarmCountSwell.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountSwell.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountSwell.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountSwell.TabIndex = 10;
            // 
            // usAlarmCountDip
            // 
            this.usAlarmCountDip.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountDip.AllowNarrowSetWidth = true;
            this.usAlarmCountDip.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountDip.BorderCorner = 0;
            this.usAlarmCountDip.CustomObject = null;
            this.usAlarmCountDip.DefaultText = "";
            this.usAlarmCountDip.Location = new System.Drawing.Point(286, 49);
            this.usAlarmCountDip.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountDip.Name = "usAlarmCountDip";
            this.usAlarmCountDip.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountDip.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountDip.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountDip.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountDip.TabIndex = 6;
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape1.Location = new System.Drawing.Point(286, 38);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(49, 11);
            this.userShape1.TabIndex = 2;
            this.userShape1.Text = "Counts";
            // 
            // usAlarmFuncSwell
            // 
            this.usAlarmFuncSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncSwell.AllowNarrowSetWidth = true;
            this.usAlarmFuncSwell.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncSwell.BorderCorner = 0;
            this.usAlarmFuncSwell.CustomObject = null;
            this.usAlarmFuncSwell.DefaultText = "";
            this.usAlarmFuncSwell.Location = new System.Drawing.Point(219, 72);
            this.usAlarmFuncSwell.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncSwell.Name = "usAlarmFuncSwell";
            this.usAlarmFuncSwell.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncSwell.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncSwell.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncSwell.TabIndex = 8;
            // 
            // usAlarmFuncDip
            // 
            this.usAlarmFuncDip.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncDip.AllowNarrowSetWidth = true;
            this.usAlarmFuncDip.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncDip.BorderCorner = 0;
            this.usAlarmFuncDip.CustomObject = null;
            this.usAlarmFuncDip.DefaultText = "";
            this.usAlarmFuncDip.Location = new System.Drawing.Point(219, 49);
            this.usAlarmFuncDip.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncDip.Name = "usAlarmFuncDip";
            this.usAlarmFuncDip.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncDip.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncDip.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncDip.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncDip.TabIndex = 4;
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape2.Location = new System.Drawing.Point(219, 38);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(65, 11);
            this.userShape2.TabIndex = 1;
            this.userShape2.Text = "Function";
            // 
            // usNameSwell
            // 
            this.usNameSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameSwell.AllowNarrowSetWidth = true;
            this.usNameSwell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameSwell.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameSwell.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameSwell.Location = new System.Drawing.Point(19, 72);
            this.usNameSwell.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameSwell.Name = "usNameSwell";
            this.usNameSwell.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameSwell.Size = new System.Drawing.Size(196, 21);
            this.usNameSwell.TabIndex = 7;
            this.usNameSwell.Text = "SWELL";
            // 
            // usNameDip
            // 
            this.usNameDip.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameDip.AllowNarrowSetWidth = true;
            this.usNameDip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameDip.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameDip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameDip.Location = new System.Drawing.Point(19, 49);
            this.usNameDip.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameDip.MaximumRatio = 0.95F;
            this.usNameDip.Name = "usNameDip";
            this.usNameDip.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameDip.Size = new System.Drawing.Size(196, 21);
            this.usNameDip.TabIndex = 3;
            this.usNameDip.Text = "DIP";
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Location = new System.Drawing.Point(10, 5);
            this.usTitle2.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle2.Size = new System.Drawing.Size(334, 97);
            this.usTitle2.TabIndex = 0;
            this.usTitle2.Text = "Monitoring Event";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(609, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(628, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2700";
            // 
            // SumEventSubviewMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "SumEventSubviewMain";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(630, 139);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usAlarmOccurSwell;
        private LanvoNix.Presentation.UserShape usAlarmOccurDip;
        private LanvoNix.Presentation.UserShape usAlarmCountSwell;
        private LanvoNix.Presentation.UserShape usAlarmCountDip;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserShape usAlarmFuncSwell;
        private LanvoNix.Presentation.UserShape usAlarmFuncDip;
        private LanvoNix.Presentation.UserShape userShape2;
        private LanvoNix.Presentation.UserLabel usNameSwell;
        private LanvoNix.Presentation.UserLabel usNameDip;
        private LanvoNix.Presentation.UserGroupLabel usTitle2;
    }
}
