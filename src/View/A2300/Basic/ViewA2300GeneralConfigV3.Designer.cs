namespace LanvoNix.View.A2300.Basic
{
    partial class ViewA2300GeneralConfigV3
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
            this.cbUseUtc = new System.Windows.Forms.CheckBox();
            this.cboBeepSound = new System.Windows.Forms.ComboBox();
            this.ttDetail = new System.Windows.Forms.ToolTip(this.components);
            this.userShape18 = new LanvoNix.Presentation.UserShape();
            this.usTimeLocal = new LanvoNix.Presentation.UserLabelUnderline();
            this.usBeepSound = new LanvoNix.Presentation.UserLabelUnderline();
            this.utbTimeLocal = new LanvoNix.Presentation.UserTextBox();
            this.utbTimeUtc = new LanvoNix.Presentation.UserTextBox();
            this.utbUserArea = new LanvoNix.Presentation.UserTextBox();
            this.utbsOffset = new LanvoNix.Presentation.UserTextBoxSplit();
            this.usTimeUtc = new LanvoNix.Presentation.UserLabelUnderline();
            this.usOffset = new LanvoNix.Presentation.UserLabelUnderline();
            this.usUserArea = new LanvoNix.Presentation.UserLabelUnderline();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbUseUtc
            // 
            this.cbUseUtc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbUseUtc.Location = new System.Drawing.Point(112, 155);
            this.cbUseUtc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbUseUtc.Name = "cbUseUtc";
            this.cbUseUtc.Size = new System.Drawing.Size(145, 18);
            this.cbUseUtc.TabIndex = 15;
            this.cbUseUtc.Text = "Apply current UTC";
            this.cbUseUtc.UseVisualStyleBackColor = true;
            // 
            // cboBeepSound
            // 
            this.cboBeepSound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboBeepSound.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBeepSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeepSound.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBeepSound.FormattingEnabled = true;
            this.cboBeepSound.ItemHeight = 17;
            this.cboBeepSound.Location = new System.Drawing.Point(112, 55);
            this.cboBeepSound.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboBeepSound.Name = "cboBeepSound";
            this.cboBeepSound.Size = new System.Drawing.Size(145, 23);
            this.cboBeepSound.TabIndex = 7;
            // 
            // ttDetail
            // 
            this.ttDetail.AutoPopDelay = 500000;
            this.ttDetail.InitialDelay = 500;
            this.ttDetail.ReshowDelay = 100;
            this.ttDetail.ShowAlways = true;
            this.ttDetail.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttDetail.ToolTipTitle = "User Area";
            // 
            // userShape18
            // 
            this.userShape18.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.userShape18.CustomObject = null;
            this.userShape18.DefaultText = "";
            this.userShape18.Location = new System.Drawing.Point(13, 131);
            this.userShape18.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.userShape18.Name = "userShape18";
            this.userShape18.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape18.Size = new System.Drawing.Size(15, 23);
            this.userShape18.TabIndex = 12;
            this.userShape18.Text = "—";
            // 
            // usTimeLocal
            // 
            this.usTimeLocal.Alignment = System.Drawing.StringAlignment.Near;
            this.usTimeLocal.AllowNarrowSetWidth = true;
            this.usTimeLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usTimeLocal.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.usTimeLocal.Location = new System.Drawing.Point(31, 130);
            this.usTimeLocal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTimeLocal.MaximumRatio = 0.9F;
            this.usTimeLocal.Name = "usTimeLocal";
            this.usTimeLocal.Offset = new System.Drawing.Point(1, 0);
            this.usTimeLocal.Size = new System.Drawing.Size(75, 23);
            this.usTimeLocal.TabIndex = 13;
            this.usTimeLocal.Text = "Local Time";
            // 
            // usBeepSound
            // 
            this.usBeepSound.Alignment = System.Drawing.StringAlignment.Near;
            this.usBeepSound.AllowNarrowSetWidth = true;
            this.usBeepSound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usBeepSound.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.usBeepSound.Location = new System.Drawing.Point(13, 55);
            this.usBeepSound.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usBeepSound.MaximumRatio = 0.9F;
            this.usBeepSound.Name = "usBeepSound";
            this.usBeepSound.Offset = new System.Drawing.Point(1, 0);
            this.usBeepSound.Size = new System.Drawing.Size(93, 23);
            this.usBeepSound.TabIndex = 6;
            this.usBeepSound.Text = "Beep Sound";
            // 
            // utbTimeLocal
            // 
            this.utbTimeLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.utbTimeLocal.BackColor = System.Drawing.SystemColors.Window;
            this.utbTimeLocal.DefaultText = "";
            this.utbTimeLocal.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbTimeLocal.Location = new System.Drawing.Point(112, 130);
            this.utbTimeLocal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbTimeLocal.Name = "utbTimeLocal";
            this.utbTimeLocal.ReadOnly = false;
            this.utbTimeLocal.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbTimeLocal.Size = new System.Drawing.Size(145, 23);
            this.utbTimeLocal.TabIndex = 14;
            // 
            // utbTimeUtc
            // 
            this.utbTimeUtc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.utbTimeUtc.BackColor = System.Drawing.SystemColors.Window;
            this.utbTimeUtc.DefaultText = "";
            this.utbTimeUtc.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbTimeUtc.Location = new System.Drawing.Point(112, 80);
            this.utbTimeUtc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbTimeUtc.Name = "utbTimeUtc";
            this.utbTimeUtc.ReadOnly = false;
            this.utbTimeUtc.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbTimeUtc.Size = new System.Drawing.Size(145, 23);
            this.utbTimeUtc.TabIndex = 9;
            // 
            // utbUserArea
            // 
            this.utbUserArea.BackColor = System.Drawing.SystemColors.Window;
            this.utbUserArea.DefaultText = "";
            this.utbUserArea.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUserArea.Location = new System.Drawing.Point(112, 30);
            this.utbUserArea.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbUserArea.Name = "utbUserArea";
            this.utbUserArea.ReadOnly = false;
            this.utbUserArea.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbUserArea.Size = new System.Drawing.Size(145, 23);
            this.utbUserArea.TabIndex = 5;
            // 
            // utbsOffset
            // 
            this.utbsOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.utbsOffset.DefaultText = "";
            this.utbsOffset.Description = "[min]";
            this.utbsOffset.Location = new System.Drawing.Point(112, 105);
            this.utbsOffset.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbsOffset.Name = "utbsOffset";
            this.utbsOffset.ReadOnly = false;
            this.utbsOffset.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.utbsOffset.Size = new System.Drawing.Size(145, 23);
            this.utbsOffset.TabIndex = 11;
            // 
            // usTimeUtc
            // 
            this.usTimeUtc.Alignment = System.Drawing.StringAlignment.Near;
            this.usTimeUtc.AllowNarrowSetWidth = true;
            this.usTimeUtc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usTimeUtc.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.usTimeUtc.Location = new System.Drawing.Point(13, 80);
            this.usTimeUtc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTimeUtc.MaximumRatio = 0.9F;
            this.usTimeUtc.Name = "usTimeUtc";
            this.usTimeUtc.Offset = new System.Drawing.Point(1, 0);
            this.usTimeUtc.Size = new System.Drawing.Size(93, 23);
            this.usTimeUtc.TabIndex = 8;
            this.usTimeUtc.Text = "System Date";
            // 
            // usOffset
            // 
            this.usOffset.Alignment = System.Drawing.StringAlignment.Near;
            this.usOffset.AllowNarrowSetWidth = true;
            this.usOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usOffset.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.usOffset.Location = new System.Drawing.Point(13, 105);
            this.usOffset.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usOffset.MaximumRatio = 0.9F;
            this.usOffset.Name = "usOffset";
            this.usOffset.Offset = new System.Drawing.Point(1, 0);
            this.usOffset.Size = new System.Drawing.Size(93, 23);
            this.usOffset.TabIndex = 10;
            this.usOffset.Text = "UTC Offset";
            // 
            // usUserArea
            // 
            this.usUserArea.Alignment = System.Drawing.StringAlignment.Near;
            this.usUserArea.AllowNarrowSetWidth = true;
            this.usUserArea.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.usUserArea.Location = new System.Drawing.Point(13, 30);
            this.usUserArea.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usUserArea.MaximumRatio = 0.9F;
            this.usUserArea.Name = "usUserArea";
            this.usUserArea.Offset = new System.Drawing.Point(1, 0);
            this.usUserArea.Size = new System.Drawing.Size(93, 23);
            this.usUserArea.TabIndex = 4;
            this.usUserArea.Text = "User Area";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(251, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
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
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 157);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 157);
            this.usLeft.TabIndex = 2;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 181);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 48);
            this.pBottom.TabIndex = 16;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(121, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(93, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(13, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 22);
            this.ubCompare.TabIndex = 3;
            this.ubCompare.Text = "...";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(192, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "ETC Setup";
            // 
            // ViewA2300GeneralConfigV3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.cbUseUtc);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.usTimeLocal);
            this.Controls.Add(this.cboBeepSound);
            this.Controls.Add(this.usBeepSound);
            this.Controls.Add(this.utbTimeLocal);
            this.Controls.Add(this.utbTimeUtc);
            this.Controls.Add(this.utbUserArea);
            this.Controls.Add(this.utbsOffset);
            this.Controls.Add(this.usTimeUtc);
            this.Controls.Add(this.usOffset);
            this.Controls.Add(this.usUserArea);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300GeneralConfigV3";
            this.Size = new System.Drawing.Size(270, 229);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserLabelUnderline usUserArea;
        private LanvoNix.Presentation.UserLabelUnderline usOffset;
        private LanvoNix.Presentation.UserTextBoxSplit utbsOffset;
        private LanvoNix.Presentation.UserTextBox utbUserArea;
        private LanvoNix.Presentation.UserTextBox utbTimeUtc;
        private LanvoNix.Presentation.UserLabelUnderline usTimeUtc;
        private System.Windows.Forms.CheckBox cbUseUtc;
        private System.Windows.Forms.ComboBox cboBeepSound;
        private LanvoNix.Presentation.UserLabelUnderline usBeepSound;
        private LanvoNix.Presentation.UserTextBox utbTimeLocal;
        private LanvoNix.Presentation.UserLabelUnderline usTimeLocal;
        private LanvoNix.Presentation.UserShape userShape18;
        private System.Windows.Forms.ToolTip ttDetail;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserMenuTitle usTop;
    }
}
