namespace LanvoNix.View.A2700.Unit.Ctrl
{
    partial class UnitTestModeView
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
            pBody = new System.Windows.Forms.Panel();
            pSubunits = new Presentation.A2700.UserPanel();
            flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            urPaging = new System.Windows.Forms.RadioButton();
            urSingle = new System.Windows.Forms.RadioButton();
            usCurrIPAddr = new Presentation.UserTextBox();
            ubClose = new Presentation.UserButtonExit();
            usRight = new Presentation.UserSideDock();
            usLeft = new Presentation.UserSideDock();
            userShape3 = new Presentation.UserShape();
            pBottom = new Presentation.A2700.PanelTrail();
            usApply = new Presentation.UserButtonTrail();
            userLoading = new Presentation.UserLoading();
            ubCompare = new Presentation.UserButtonTrail();
            usReset = new Presentation.UserButtonTrail();
            usBottom = new Presentation.UserShape();
            usTop = new Presentation.UserMenuTitle();
            userLabel5 = new Presentation.UserLabelUnderline();
            pBody.SuspendLayout();
            pSubunits.SuspendLayout();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // pBody
            // 
            pBody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pBody.Controls.Add(pSubunits);
            pBody.Controls.Add(flpMinimized);
            pBody.Location = new System.Drawing.Point(11, 59);
            pBody.Margin = new System.Windows.Forms.Padding(6);
            pBody.Name = "pBody";
            pBody.Size = new System.Drawing.Size(518, 484);
            pBody.TabIndex = 9;
            // 
            // pSubunits
            // 
            pSubunits.AutoScroll = true;
            pSubunits.Controls.Add(flpSubunits);
            pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
            pSubunits.Location = new System.Drawing.Point(0, 0);
            pSubunits.Name = "pSubunits";
            pSubunits.Size = new System.Drawing.Size(518, 484);
            pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            flpSubunits.AutoSize = true;
            flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            flpSubunits.Location = new System.Drawing.Point(0, 0);
            flpSubunits.Name = "flpSubunits";
            flpSubunits.Size = new System.Drawing.Size(518, 0);
            flpSubunits.TabIndex = 0;
            // 
            // flpMinimized
            // 
            flpMinimized.AutoSize = true;
            flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
            flpMinimized.Location = new System.Drawing.Point(0, 0);
            flpMinimized.Name = "flpMinimized";
            flpMinimized.Size = new System.Drawing.Size(518, 0);
            flpMinimized.TabIndex = 0;
            // 
            // urPaging
            // 
            urPaging.Checked = true;
            urPaging.Font = new System.Drawing.Font("Segoe UI", 9F);
            urPaging.Location = new System.Drawing.Point(334, 30);
            urPaging.Name = "urPaging";
            urPaging.Size = new System.Drawing.Size(55, 23);
            urPaging.TabIndex = 7;
            urPaging.TabStop = true;
            urPaging.Text = "Page";
            urPaging.CheckedChanged += UrPaging_CheckedChanged;
            // 
            // urSingle
            // 
            urSingle.Font = new System.Drawing.Font("Segoe UI", 9F);
            urSingle.Location = new System.Drawing.Point(262, 30);
            urSingle.Name = "urSingle";
            urSingle.Size = new System.Drawing.Size(66, 23);
            urSingle.TabIndex = 6;
            urSingle.Text = "Merged";
            urSingle.CheckedChanged += UrSingle_CheckedChanged;
            // 
            // usCurrIPAddr
            // 
            usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            usCurrIPAddr.DefaultText = "";
            usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            usCurrIPAddr.Name = "usCurrIPAddr";
            usCurrIPAddr.ReadOnly = true;
            usCurrIPAddr.Shape = Presentation.UserTextBox.ShapeType.Solid;
            usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            usCurrIPAddr.TabIndex = 4;
            usCurrIPAddr.TabStop = false;
            // 
            // ubClose
            // 
            ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new System.Drawing.Point(521, 4);
            ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // usRight
            // 
            usRight.Dock = System.Windows.Forms.DockStyle.Right;
            usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usRight.Location = new System.Drawing.Point(530, 24);
            usRight.Margin = new System.Windows.Forms.Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new System.Drawing.Size(10, 528);
            usRight.TabIndex = 8;
            // 
            // usLeft
            // 
            usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usLeft.Location = new System.Drawing.Point(0, 24);
            usLeft.Margin = new System.Windows.Forms.Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new System.Drawing.Size(10, 528);
            usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            userShape3.Alignment = System.Drawing.StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Location = new System.Drawing.Point(13, 30);
            userShape3.Name = "userShape3";
            userShape3.Offset = new System.Drawing.Point(1, 0);
            userShape3.Shape = Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            userShape3.Size = new System.Drawing.Size(75, 23);
            userShape3.TabIndex = 3;
            userShape3.Text = "IP Address";
            // 
            // pBottom
            // 
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pBottom.Location = new System.Drawing.Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            pBottom.Size = new System.Drawing.Size(540, 48);
            pBottom.TabIndex = 10;
            // 
            // usApply
            // 
            usApply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            usApply.Location = new System.Drawing.Point(392, 7);
            usApply.Name = "usApply";
            usApply.Size = new System.Drawing.Size(65, 22);
            usApply.TabIndex = 3;
            usApply.Text = "Apply";
            usApply.Click += UsApply_Click;
            // 
            // userLoading
            // 
            userLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            userLoading.ForeColor = System.Drawing.Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new System.Drawing.Point(364, 7);
            userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new System.Drawing.Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 2;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubCompare
            // 
            ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            usReset.Location = new System.Drawing.Point(463, 7);
            usReset.Name = "usReset";
            usReset.Size = new System.Drawing.Size(65, 22);
            usReset.TabIndex = 4;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;
            // 
            // usBottom
            // 
            usBottom.Alignment = System.Drawing.StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            usBottom.ForeColor = System.Drawing.Color.White;
            usBottom.Location = new System.Drawing.Point(12, 32);
            usBottom.Margin = new System.Windows.Forms.Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new System.Drawing.Point(-1, 1);
            usBottom.Shape = Presentation.UserShape.ShapeType.Label;
            usBottom.Size = new System.Drawing.Size(516, 15);
            usBottom.TabIndex = 5;
            // 
            // usTop
            // 
            usTop.Alignment = System.Drawing.StringAlignment.Near;
            usTop.BackColor = System.Drawing.Color.White;
            usTop.Dock = System.Windows.Forms.DockStyle.Top;
            usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usTop.Location = new System.Drawing.Point(0, 0);
            usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(12, 0);
            usTop.Size = new System.Drawing.Size(540, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Test Mode — Motor Unit";
            // 
            // userLabel5
            // 
            userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            userLabel5.AllowNarrowSetWidth = true;
            userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            userLabel5.IsSplit = true;
            userLabel5.Location = new System.Drawing.Point(216, 30);
            userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            userLabel5.MaximumRatio = 0.9F;
            userLabel5.Name = "userLabel5";
            userLabel5.Offset = new System.Drawing.Point(1, 0);
            userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            userLabel5.Size = new System.Drawing.Size(40, 25);
            userLabel5.TabIndex = 28;
            userLabel5.Text = "Edit Mode";
            // 
            // UnitTestModeView
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(userLabel5);
            Controls.Add(urPaging);
            Controls.Add(urSingle);
            Controls.Add(usCurrIPAddr);
            Controls.Add(pBody);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(userShape3);
            Controls.Add(pBottom);
            Controls.Add(usTop);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Name = "UnitTestModeView";
            Size = new System.Drawing.Size(540, 600);
            pBody.ResumeLayout(false);
            pBody.PerformLayout();
            pSubunits.ResumeLayout(false);
            pSubunits.PerformLayout();
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private Presentation.UserSideDock usLeft;
        private Presentation.UserSideDock usRight;
        private Presentation.UserButtonExit ubClose;
        private Presentation.A2700.UserPanel pSubunits;
        private System.Windows.Forms.FlowLayoutPanel flpSubunits;
        private System.Windows.Forms.Panel pBody;
        private System.Windows.Forms.FlowLayoutPanel flpMinimized;
        private Presentation.UserShape userShape3;
        private Presentation.UserTextBox usCurrIPAddr;
        private System.Windows.Forms.RadioButton urSingle;
        private System.Windows.Forms.RadioButton urPaging;
        private Presentation.A2700.PanelTrail pBottom;
        private Presentation.UserButtonTrail usApply;
        private Presentation.UserLoading userLoading;
        private Presentation.UserButtonTrail ubCompare;
        private Presentation.UserButtonTrail usReset;
        private Presentation.UserShape usBottom;
        private Presentation.UserMenuTitle usTop;
        private Presentation.UserLabelUnderline userLabel5;
    }
}
