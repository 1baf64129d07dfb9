namespace LanvoNix.View.A2700.Unit.Setup
{
    partial class UnitMeterView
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
            this.pBody = new System.Windows.Forms.Panel();
            this.pSubunits = new global::LanvoNix.Presentation.A2700.UserPanel();
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            this.urPage = new System.Windows.Forms.RadioButton();
            this.urSingle = new System.Windows.Forms.RadioButton();
            this.urGroup = new System.Windows.Forms.RadioButton();
            this.usCurrIPAddr = new global::LanvoNix.Presentation.UserTextBox();
            this.ubClose = new global::LanvoNix.Presentation.UserButtonExit();
            this.usRight = new global::LanvoNix.Presentation.UserSideDock();
            this.usLeft = new global::LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new global::LanvoNix.Presentation.UserShape();
            this.usTop = new global::LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new global::LanvoNix.Presentation.A2700.PanelTrail();
            this.ubApply = new global::LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new global::LanvoNix.Presentation.UserLoading();
            this.ubCompare = new global::LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new global::LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new global::LanvoNix.Presentation.UserShape();
            this.userLabel5 = new global::LanvoNix.Presentation.UserLabelUnderline();
            this.pBody.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBody
            // 
            this.pBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new System.Drawing.Point(11, 59);
            this.pBody.Margin = new System.Windows.Forms.Padding(6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(518, 484);
            this.pBody.TabIndex = 10;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSubunits.Location = new System.Drawing.Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(518, 484);
            this.pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(518, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpMinimized.Location = new System.Drawing.Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Size = new System.Drawing.Size(518, 0);
            this.flpMinimized.TabIndex = 0;
            // 
            // urPage
            // 
            this.urPage.Checked = true;
            this.urPage.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urPage.Location = new System.Drawing.Point(411, 30);
            this.urPage.Name = "urPage";
            this.urPage.Size = new System.Drawing.Size(55, 23);
            this.urPage.TabIndex = 8;
            this.urPage.TabStop = true;
            this.urPage.Text = "Page";
            this.urPage.CheckedChanged += new System.EventHandler(this.UrPage_CheckedChanged);
            // 
            // urSingle
            // 
            this.urSingle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urSingle.Location = new System.Drawing.Point(262, 30);
            this.urSingle.Name = "urSingle";
            this.urSingle.Size = new System.Drawing.Size(66, 23);
            this.urSingle.TabIndex = 6;
            this.urSingle.Text = "Merged";
            this.urSingle.CheckedChanged += new System.EventHandler(this.UrSingle_CheckedChanged);
            // 
            // urGroup
            // 
            this.urGroup.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urGroup.Location = new System.Drawing.Point(334, 30);
            this.urGroup.Name = "urGroup";
            this.urGroup.Size = new System.Drawing.Size(71, 23);
            this.urGroup.TabIndex = 7;
            this.urGroup.Text = "Grouped";
            this.urGroup.CheckedChanged += new System.EventHandler(this.UrGroup_CheckedChanged);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = global::LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 4;
            this.usCurrIPAddr.TabStop = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 9;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = global::LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 3;
            this.userShape3.Text = "IP Address";
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Meter Setup — Motor Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 11;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(392, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 3;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(364, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(463, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 4;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = global::LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 5;
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.userLabel5.IsSplit = true;
            this.userLabel5.Location = new System.Drawing.Point(216, 30);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userLabel5.MaximumRatio = 0.9F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Offset = new System.Drawing.Point(1, 0);
            this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel5.Size = new System.Drawing.Size(40, 25);
            this.userLabel5.TabIndex = 32;
            this.userLabel5.Text = "Edit Mode";
            // 
            // UnitMeterView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.urPage);
            this.Controls.Add(this.urGroup);
            this.Controls.Add(this.urSingle);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "UnitMeterView";
            this.Size = new System.Drawing.Size(540, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private global::LanvoNix.Presentation.UserSideDock usLeft;
        private global::LanvoNix.Presentation.UserSideDock usRight;
        private global::LanvoNix.Presentation.UserButtonExit ubClose;
        private global::LanvoNix.Presentation.A2700.UserPanel pSubunits;
        private System.Windows.Forms.FlowLayoutPanel flpSubunits;
        private System.Windows.Forms.Panel pBody;
        private System.Windows.Forms.FlowLayoutPanel flpMinimized;
        private global::LanvoNix.Presentation.UserShape userShape3;
        private global::LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private global::LanvoNix.Presentation.UserMenuTitle usTop;
        private global::LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private global::LanvoNix.Presentation.UserButtonTrail ubApply;
        private global::LanvoNix.Presentation.UserLoading userLoading;
        private global::LanvoNix.Presentation.UserButtonTrail ubCompare;
        private global::LanvoNix.Presentation.UserButtonTrail ubReset;
        private global::LanvoNix.Presentation.UserShape usBottom;
        private System.Windows.Forms.RadioButton urPage;
        private System.Windows.Forms.RadioButton urSingle;
        private System.Windows.Forms.RadioButton urGroup;
        private global::LanvoNix.Presentation.UserLabelUnderline userLabel5;
    }
}
