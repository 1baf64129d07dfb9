namespace LanvoNix.View.A3700N.Popups
{
    partial class PopupNotificationDO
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubModule0 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubModule1 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubModule2 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubModule3 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubModule4 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubModule5 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubCancel = new LanvoNix.Presentation.UserButton();
            this.ubApply = new LanvoNix.Presentation.UserButton();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubChannel1 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel2 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel3 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel4 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel5 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel6 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.ubCancel);
            this.panel1.Controls.Add(this.ubApply);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.flowLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(173, 225);
            this.panel1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubModule0);
            this.flowLayoutPanel1.Controls.Add(this.ubModule1);
            this.flowLayoutPanel1.Controls.Add(this.ubModule2);
            this.flowLayoutPanel1.Controls.Add(this.ubModule3);
            this.flowLayoutPanel1.Controls.Add(this.ubModule4);
            this.flowLayoutPanel1.Controls.Add(this.ubModule5);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 26);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(78, 162);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // ubModule0
            // 
            this.ubModule0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule0.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule0.Location = new System.Drawing.Point(1, 1);
            this.ubModule0.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.ubModule0.Name = "ubModule0";
            this.ubModule0.Size = new System.Drawing.Size(76, 23);
            this.ubModule0.TabIndex = 0;
            this.ubModule0.Text = "No Use";
            this.ubModule0.TextChecked = "No Use";
            this.ubModule0.TextIndeterminate = "No Use";
            this.ubModule0.TextUnchecked = "No Use";
            this.ubModule0.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModule0_MouseClick);
            // 
            // ubModule1
            // 
            this.ubModule1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule1.Location = new System.Drawing.Point(1, 28);
            this.ubModule1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubModule1.Name = "ubModule1";
            this.ubModule1.Size = new System.Drawing.Size(76, 23);
            this.ubModule1.TabIndex = 1;
            this.ubModule1.Text = "[00] DO";
            this.ubModule1.TextChecked = "[00] DO";
            this.ubModule1.TextIndeterminate = "[00] DO";
            this.ubModule1.TextUnchecked = "[00] DO";
            this.ubModule1.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule2
            // 
            this.ubModule2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule2.Location = new System.Drawing.Point(1, 55);
            this.ubModule2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubModule2.Name = "ubModule2";
            this.ubModule2.Size = new System.Drawing.Size(76, 23);
            this.ubModule2.TabIndex = 2;
            this.ubModule2.Text = "[00] DO";
            this.ubModule2.TextChecked = "[00] DO";
            this.ubModule2.TextIndeterminate = "[00] DO";
            this.ubModule2.TextUnchecked = "[00] DO";
            this.ubModule2.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule3
            // 
            this.ubModule3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule3.Location = new System.Drawing.Point(1, 82);
            this.ubModule3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubModule3.Name = "ubModule3";
            this.ubModule3.Size = new System.Drawing.Size(76, 23);
            this.ubModule3.TabIndex = 3;
            this.ubModule3.Text = "[00] DO";
            this.ubModule3.TextChecked = "[00] DO";
            this.ubModule3.TextIndeterminate = "[00] DO";
            this.ubModule3.TextUnchecked = "[00] DO";
            this.ubModule3.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule4
            // 
            this.ubModule4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule4.Location = new System.Drawing.Point(1, 109);
            this.ubModule4.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubModule4.Name = "ubModule4";
            this.ubModule4.Size = new System.Drawing.Size(76, 23);
            this.ubModule4.TabIndex = 4;
            this.ubModule4.Text = "[00] DO";
            this.ubModule4.TextChecked = "[00] DO";
            this.ubModule4.TextIndeterminate = "[00] DO";
            this.ubModule4.TextUnchecked = "[00] DO";
            this.ubModule4.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule5
            // 
            this.ubModule5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule5.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule5.Location = new System.Drawing.Point(1, 136);
            this.ubModule5.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubModule5.Name = "ubModule5";
            this.ubModule5.Size = new System.Drawing.Size(76, 23);
            this.ubModule5.TabIndex = 5;
            this.ubModule5.Text = "[00] DO";
            this.ubModule5.TextChecked = "[00] DO";
            this.ubModule5.TextIndeterminate = "[00] DO";
            this.ubModule5.TextUnchecked = "[00] DO";
            this.ubModule5.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubCancel
            // 
            this.ubCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCancel.Location = new System.Drawing.Point(106, 195);
            this.ubCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Size = new System.Drawing.Size(60, 23);
            this.ubCancel.TabIndex = 11;
            this.ubCancel.Text = "Cancel";
            this.ubCancel.UseMnemonic = false;
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Enabled = false;
            this.ubApply.Location = new System.Drawing.Point(40, 195);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(60, 23);
            this.ubApply.TabIndex = 11;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new System.EventHandler(this.ubApply_Click);
            // 
            // userShape2
            // 
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userShape2.ForeColor = System.Drawing.Color.DimGray;
            this.userShape2.Location = new System.Drawing.Point(89, 6);
            this.userShape2.Margin = new System.Windows.Forms.Padding(2, 2, 3, 2);
            this.userShape2.Name = "userShape2";
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(78, 16);
            this.userShape2.TabIndex = 10;
            this.userShape2.Text = "Channel";
            this.userShape2.UseGraphicPath = true;
            // 
            // userShape1
            // 
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userShape1.ForeColor = System.Drawing.Color.DimGray;
            this.userShape1.Location = new System.Drawing.Point(6, 6);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(78, 16);
            this.userShape1.TabIndex = 10;
            this.userShape1.Text = "Module";
            this.userShape1.UseGraphicPath = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ubChannel1);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel2);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel3);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel4);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel5);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel6);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(89, 26);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(78, 162);
            this.flowLayoutPanel2.TabIndex = 20;
            // 
            // ubChannel1
            // 
            this.ubChannel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel1.Location = new System.Drawing.Point(1, 1);
            this.ubChannel1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.ubChannel1.Name = "ubChannel1";
            this.ubChannel1.Size = new System.Drawing.Size(76, 23);
            this.ubChannel1.TabIndex = 1;
            this.ubChannel1.Text = "1";
            this.ubChannel1.TextChecked = "1";
            this.ubChannel1.TextIndeterminate = "1";
            this.ubChannel1.TextUnchecked = "1";
            this.ubChannel1.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel2
            // 
            this.ubChannel2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel2.Location = new System.Drawing.Point(1, 28);
            this.ubChannel2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubChannel2.Name = "ubChannel2";
            this.ubChannel2.Size = new System.Drawing.Size(76, 23);
            this.ubChannel2.TabIndex = 2;
            this.ubChannel2.Text = "2";
            this.ubChannel2.TextChecked = "2";
            this.ubChannel2.TextIndeterminate = "2";
            this.ubChannel2.TextUnchecked = "2";
            this.ubChannel2.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel3
            // 
            this.ubChannel3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel3.Location = new System.Drawing.Point(1, 55);
            this.ubChannel3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubChannel3.Name = "ubChannel3";
            this.ubChannel3.Size = new System.Drawing.Size(76, 23);
            this.ubChannel3.TabIndex = 3;
            this.ubChannel3.Text = "3";
            this.ubChannel3.TextChecked = "3";
            this.ubChannel3.TextIndeterminate = "3";
            this.ubChannel3.TextUnchecked = "3";
            this.ubChannel3.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel4
            // 
            this.ubChannel4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel4.Location = new System.Drawing.Point(1, 82);
            this.ubChannel4.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubChannel4.Name = "ubChannel4";
            this.ubChannel4.Size = new System.Drawing.Size(76, 23);
            this.ubChannel4.TabIndex = 4;
            this.ubChannel4.Text = "4";
            this.ubChannel4.TextChecked = "4";
            this.ubChannel4.TextIndeterminate = "4";
            this.ubChannel4.TextUnchecked = "4";
            this.ubChannel4.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel5
            // 
            this.ubChannel5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel5.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel5.Location = new System.Drawing.Point(1, 109);
            this.ubChannel5.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubChannel5.Name = "ubChannel5";
            this.ubChannel5.Size = new System.Drawing.Size(76, 23);
            this.ubChannel5.TabIndex = 5;
            this.ubChannel5.Text = "5";
            this.ubChannel5.TextChecked = "5";
            this.ubChannel5.TextIndeterminate = "5";
            this.ubChannel5.TextUnchecked = "5";
            this.ubChannel5.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel6
            // 
            this.ubChannel6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel6.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel6.Location = new System.Drawing.Point(1, 136);
            this.ubChannel6.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubChannel6.Name = "ubChannel6";
            this.ubChannel6.Size = new System.Drawing.Size(76, 23);
            this.ubChannel6.TabIndex = 6;
            this.ubChannel6.Text = "6";
            this.ubChannel6.TextChecked = "6";
            this.ubChannel6.TextIndeterminate = "6";
            this.ubChannel6.TextUnchecked = "6";
            this.ubChannel6.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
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
            this.usTitle.Size = new System.Drawing.Size(173, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Notification DO";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupNotificationDO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupNotificationDO";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(175, 242);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserShape userShape2;
        private LanvoNix.Presentation.UserButton ubApply;
        private LanvoNix.Presentation.UserButton ubCancel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule0;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule1;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule2;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule3;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule4;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule5;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel1;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel2;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel3;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel4;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel5;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel6;
    }
}
