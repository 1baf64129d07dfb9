namespace LanvoNix.View.A2700.Main.Ctrl
{
    partial class MainTestModeView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            cboTestMode = new System.Windows.Forms.ComboBox();
            usTimeout = new Presentation.UserLabel();
            utbTimeout = new Presentation.UserTextBox();
            usRight = new Presentation.UserSideDock();
            usLeft = new Presentation.UserSideDock();
            usTestMode = new Presentation.UserLabel();
            pBottom = new Presentation.A2700.PanelTrail();
            usApply = new Presentation.UserButtonTrail();
            userLoading = new Presentation.UserLoading();
            ubCompare = new Presentation.UserButtonTrail();
            usReset = new Presentation.UserButtonTrail();
            usBottom = new Presentation.UserLabel();
            ubClose = new Presentation.UserButtonExit();
            usTop = new Presentation.UserMenuTitle();
            usTitle = new Presentation.UserGroupLabel();
            pBottom.SuspendLayout();
            SuspendLayout();
            //
            // cboTestMode
            //
            cboTestMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cboTestMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTestMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cboTestMode.FormattingEnabled = true;
            cboTestMode.ItemHeight = 16;
            cboTestMode.Location = new System.Drawing.Point(459, 67);
            cboTestMode.Margin = new System.Windows.Forms.Padding(0);
            cboTestMode.Name = "cboTestMode";
            cboTestMode.Size = new System.Drawing.Size(120, 22);
            cboTestMode.TabIndex = 8;
            //
            // usTimeout
            //
            usTimeout.Alignment = System.Drawing.StringAlignment.Near;
            usTimeout.AllowNarrowSetWidth = true;
            usTimeout.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usTimeout.Location = new System.Drawing.Point(21, 67);
            usTimeout.Margin = new System.Windows.Forms.Padding(0);
            usTimeout.Name = "usTimeout";
            usTimeout.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            usTimeout.Size = new System.Drawing.Size(145, 22);
            usTimeout.TabIndex = 5;
            usTimeout.Text = "Exit Timeout [min]";
            //
            // utbTimeout
            //
            utbTimeout.Alignment = System.Drawing.StringAlignment.Far;
            utbTimeout.BackColor = System.Drawing.SystemColors.Window;
            utbTimeout.DefaultText = "";
            utbTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbTimeout.Location = new System.Drawing.Point(166, 67);
            utbTimeout.Margin = new System.Windows.Forms.Padding(0);
            utbTimeout.Name = "utbTimeout";
            utbTimeout.ReadOnly = false;
            utbTimeout.Shape = Presentation.UserTextBox.ShapeType.Solid;
            utbTimeout.Size = new System.Drawing.Size(120, 22);
            utbTimeout.TabIndex = 6;
            //
            // usRight
            //
            usRight.Dock = System.Windows.Forms.DockStyle.Right;
            usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usRight.Location = new System.Drawing.Point(590, 24);
            usRight.Margin = new System.Windows.Forms.Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new System.Drawing.Size(10, 84);
            usRight.TabIndex = 3;
            //
            // usLeft
            //
            usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usLeft.Location = new System.Drawing.Point(0, 24);
            usLeft.Margin = new System.Windows.Forms.Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new System.Drawing.Size(10, 84);
            usLeft.TabIndex = 2;
            //
            // usTestMode
            //
            usTestMode.Alignment = System.Drawing.StringAlignment.Near;
            usTestMode.AllowNarrowSetWidth = true;
            usTestMode.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usTestMode.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usTestMode.Location = new System.Drawing.Point(314, 67);
            usTestMode.Margin = new System.Windows.Forms.Padding(0);
            usTestMode.Name = "usTestMode";
            usTestMode.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            usTestMode.Size = new System.Drawing.Size(145, 22);
            usTestMode.TabIndex = 7;
            usTestMode.Text = "Test Mode";
            //
            // pBottom
            //
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pBottom.Location = new System.Drawing.Point(0, 108);
            pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            pBottom.Size = new System.Drawing.Size(600, 48);
            pBottom.TabIndex = 9;
            //
            // usApply
            //
            usApply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            usApply.Location = new System.Drawing.Point(452, 7);
            usApply.Name = "usApply";
            usApply.Size = new System.Drawing.Size(65, 22);
            usApply.TabIndex = 2;
            usApply.Text = "Apply";
            usApply.Click += UsApply_Click;
            //
            // userLoading
            //
            userLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            userLoading.ForeColor = System.Drawing.Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new System.Drawing.Point(424, 7);
            userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new System.Drawing.Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 1;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            //
            // ubCompare
            //
            ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            ubCompare.Location = new System.Drawing.Point(12, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new System.Drawing.Size(65, 22);
            ubCompare.TabIndex = 0;
            ubCompare.Text = "Compare";
            ubCompare.Click += UbCompare_Click;
            //
            // usReset
            //
            usReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            usReset.Location = new System.Drawing.Point(523, 7);
            usReset.Name = "usReset";
            usReset.Size = new System.Drawing.Size(65, 22);
            usReset.TabIndex = 3;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;
            //
            // usBottom
            //
            usBottom.Alignment = System.Drawing.StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            usBottom.ForeColor = System.Drawing.Color.White;
            usBottom.Location = new System.Drawing.Point(12, 32);
            usBottom.Margin = new System.Windows.Forms.Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new System.Drawing.Point(-1, 1);
            usBottom.Size = new System.Drawing.Size(576, 15);
            usBottom.TabIndex = 4;
            //
            // ubClose
            //
            ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubClose.BackColor = System.Drawing.Color.White;
            ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new System.Drawing.Point(581, 4);
            ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            //
            // usTop
            //
            usTop.Alignment = System.Drawing.StringAlignment.Near;
            usTop.BackColor = System.Drawing.Color.White;
            usTop.Dock = System.Windows.Forms.DockStyle.Top;
            usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usTop.Location = new System.Drawing.Point(0, 0);
            usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(12, 0);
            usTop.Size = new System.Drawing.Size(600, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Test Mode — Incoming Unit";
            //
            // usTitle
            //
            usTitle.Alignment = System.Drawing.StringAlignment.Near;
            usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitle.Location = new System.Drawing.Point(12, 34);
            usTitle.Margin = new System.Windows.Forms.Padding(5);
            usTitle.Name = "usTitle";
            usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            usTitle.Size = new System.Drawing.Size(576, 64);
            usTitle.TabIndex = 4;
            usTitle.Text = "Test Mode";
            //
            // MainTestModeView
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(usTimeout);
            Controls.Add(utbTimeout);
            Controls.Add(cboTestMode);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTestMode);
            Controls.Add(pBottom);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(usTitle);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            Name = "MainTestModeView";
            Size = new System.Drawing.Size(600, 156);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Presentation.UserLabel usTestMode;
        private Presentation.UserSideDock usLeft;
        private Presentation.UserSideDock usRight;
        private System.Windows.Forms.ComboBox cboTestMode;
        private Presentation.UserButtonExit ubClose;
        private Presentation.UserMenuTitle usTop;
        private Presentation.A2700.PanelTrail pBottom;
        private Presentation.UserButtonTrail usApply;
        private Presentation.UserLoading userLoading;
        private Presentation.UserButtonTrail ubCompare;
        private Presentation.UserButtonTrail usReset;
        private Presentation.UserLabel usBottom;
        private Presentation.UserLabel usTimeout;
        private Presentation.UserTextBox utbTimeout;
        private Presentation.UserGroupLabel usTitle;
    }
}
