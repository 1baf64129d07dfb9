namespace LanvoNix.View.A2700.Main.Setup
{
    partial class MainEnergySetupView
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
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usEnergyClear = new LanvoNix.Presentation.UserButtonTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usKVARhDelivered = new LanvoNix.Presentation.UserLabel();
            this.usKWhDelivered = new LanvoNix.Presentation.UserLabel();
            this.usKVARhReceived = new LanvoNix.Presentation.UserLabel();
            this.utbKWhDelivered = new LanvoNix.Presentation.UserTextBox();
            this.utbKWhReceived = new LanvoNix.Presentation.UserTextBox();
            this.utbKVARhDelivered = new LanvoNix.Presentation.UserTextBox();
            this.usKWhReceived = new LanvoNix.Presentation.UserLabel();
            this.utbKVARhReceived = new LanvoNix.Presentation.UserTextBox();
            this.utbKVAh = new LanvoNix.Presentation.UserTextBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usKVAhReceived = new LanvoNix.Presentation.UserLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usEnergyClear);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 158);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 15;
            // 
            // usEnergyClear
            // 
            this.usEnergyClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.usEnergyClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usEnergyClear.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usEnergyClear.Image = null;
            this.usEnergyClear.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usEnergyClear.Location = new System.Drawing.Point(83, 7);
            this.usEnergyClear.Name = "usEnergyClear";
            this.usEnergyClear.Size = new System.Drawing.Size(85, 22);
            this.usEnergyClear.TabIndex = 1;
            this.usEnergyClear.Text = "Energy Clear";
            this.usEnergyClear.Click += new System.EventHandler(this.UsEnergyClear_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(452, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 3;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(424, 7);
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
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            // usReset
            // 
            this.usReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(523, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 4;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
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
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 5;
            // 
            // usKVARhDelivered
            // 
            this.usKVARhDelivered.Alignment = System.Drawing.StringAlignment.Near;
            this.usKVARhDelivered.AllowNarrowSetWidth = true;
            this.usKVARhDelivered.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usKVARhDelivered.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usKVARhDelivered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usKVARhDelivered.Location = new System.Drawing.Point(314, 92);
            this.usKVARhDelivered.Margin = new System.Windows.Forms.Padding(0);
            this.usKVARhDelivered.MaximumRatio = 0.95F;
            this.usKVARhDelivered.Name = "usKVARhDelivered";
            this.usKVARhDelivered.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usKVARhDelivered.Size = new System.Drawing.Size(115, 22);
            this.usKVARhDelivered.TabIndex = 11;
            this.usKVARhDelivered.Text = "kVARh Delivered";
            // 
            // usKWhDelivered
            // 
            this.usKWhDelivered.Alignment = System.Drawing.StringAlignment.Near;
            this.usKWhDelivered.AllowNarrowSetWidth = true;
            this.usKWhDelivered.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usKWhDelivered.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usKWhDelivered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usKWhDelivered.Location = new System.Drawing.Point(314, 67);
            this.usKWhDelivered.Margin = new System.Windows.Forms.Padding(0);
            this.usKWhDelivered.MaximumRatio = 0.95F;
            this.usKWhDelivered.Name = "usKWhDelivered";
            this.usKWhDelivered.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usKWhDelivered.Size = new System.Drawing.Size(115, 22);
            this.usKWhDelivered.TabIndex = 7;
            this.usKWhDelivered.Text = "kWh Delivered";
            // 
            // usKVARhReceived
            // 
            this.usKVARhReceived.Alignment = System.Drawing.StringAlignment.Near;
            this.usKVARhReceived.AllowNarrowSetWidth = true;
            this.usKVARhReceived.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usKVARhReceived.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usKVARhReceived.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usKVARhReceived.Location = new System.Drawing.Point(21, 92);
            this.usKVARhReceived.Margin = new System.Windows.Forms.Padding(0);
            this.usKVARhReceived.MaximumRatio = 0.95F;
            this.usKVARhReceived.Name = "usKVARhReceived";
            this.usKVARhReceived.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usKVARhReceived.Size = new System.Drawing.Size(115, 22);
            this.usKVARhReceived.TabIndex = 9;
            this.usKVARhReceived.Text = "kVARh Received";
            // 
            // utbKWhDelivered
            // 
            this.utbKWhDelivered.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKWhDelivered.BackColor = System.Drawing.SystemColors.Window;
            this.utbKWhDelivered.DefaultText = "";
            this.utbKWhDelivered.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKWhDelivered.Location = new System.Drawing.Point(429, 67);
            this.utbKWhDelivered.Margin = new System.Windows.Forms.Padding(0);
            this.utbKWhDelivered.MaxLength = 20;
            this.utbKWhDelivered.Name = "utbKWhDelivered";
            this.utbKWhDelivered.ReadOnly = false;
            this.utbKWhDelivered.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKWhDelivered.Size = new System.Drawing.Size(150, 22);
            this.utbKWhDelivered.TabIndex = 8;
            // 
            // utbKWhReceived
            // 
            this.utbKWhReceived.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKWhReceived.BackColor = System.Drawing.SystemColors.Window;
            this.utbKWhReceived.DefaultText = "";
            this.utbKWhReceived.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKWhReceived.Location = new System.Drawing.Point(136, 67);
            this.utbKWhReceived.Margin = new System.Windows.Forms.Padding(0);
            this.utbKWhReceived.MaxLength = 20;
            this.utbKWhReceived.Name = "utbKWhReceived";
            this.utbKWhReceived.ReadOnly = false;
            this.utbKWhReceived.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKWhReceived.Size = new System.Drawing.Size(150, 22);
            this.utbKWhReceived.TabIndex = 6;
            // 
            // utbKVARhDelivered
            // 
            this.utbKVARhDelivered.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVARhDelivered.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVARhDelivered.DefaultText = "";
            this.utbKVARhDelivered.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVARhDelivered.Location = new System.Drawing.Point(429, 92);
            this.utbKVARhDelivered.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVARhDelivered.MaxLength = 20;
            this.utbKVARhDelivered.Name = "utbKVARhDelivered";
            this.utbKVARhDelivered.ReadOnly = false;
            this.utbKVARhDelivered.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVARhDelivered.Size = new System.Drawing.Size(150, 22);
            this.utbKVARhDelivered.TabIndex = 12;
            // 
            // usKWhReceived
            // 
            this.usKWhReceived.Alignment = System.Drawing.StringAlignment.Near;
            this.usKWhReceived.AllowNarrowSetWidth = true;
            this.usKWhReceived.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usKWhReceived.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usKWhReceived.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usKWhReceived.Location = new System.Drawing.Point(21, 67);
            this.usKWhReceived.Margin = new System.Windows.Forms.Padding(0);
            this.usKWhReceived.MaximumRatio = 0.95F;
            this.usKWhReceived.Name = "usKWhReceived";
            this.usKWhReceived.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usKWhReceived.Size = new System.Drawing.Size(115, 22);
            this.usKWhReceived.TabIndex = 5;
            this.usKWhReceived.Text = "kWh Received";
            // 
            // utbKVARhReceived
            // 
            this.utbKVARhReceived.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVARhReceived.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVARhReceived.DefaultText = "";
            this.utbKVARhReceived.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVARhReceived.Location = new System.Drawing.Point(136, 92);
            this.utbKVARhReceived.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVARhReceived.MaxLength = 20;
            this.utbKVARhReceived.Name = "utbKVARhReceived";
            this.utbKVARhReceived.ReadOnly = false;
            this.utbKVARhReceived.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVARhReceived.Size = new System.Drawing.Size(150, 22);
            this.utbKVARhReceived.TabIndex = 10;
            // 
            // utbKVAh
            // 
            this.utbKVAh.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVAh.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVAh.DefaultText = "";
            this.utbKVAh.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVAh.Location = new System.Drawing.Point(136, 117);
            this.utbKVAh.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVAh.MaxLength = 20;
            this.utbKVAh.Name = "utbKVAh";
            this.utbKVAh.ReadOnly = false;
            this.utbKVAh.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVAh.Size = new System.Drawing.Size(150, 22);
            this.utbKVAh.TabIndex = 14;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 134);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 134);
            this.usLeft.TabIndex = 2;
            // 
            // usKVAhReceived
            // 
            this.usKVAhReceived.Alignment = System.Drawing.StringAlignment.Near;
            this.usKVAhReceived.AllowNarrowSetWidth = true;
            this.usKVAhReceived.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usKVAhReceived.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usKVAhReceived.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usKVAhReceived.Location = new System.Drawing.Point(21, 117);
            this.usKVAhReceived.Margin = new System.Windows.Forms.Padding(0);
            this.usKVAhReceived.MaximumRatio = 0.95F;
            this.usKVAhReceived.Name = "usKVAhReceived";
            this.usKVAhReceived.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usKVAhReceived.Size = new System.Drawing.Size(115, 22);
            this.usKVAhReceived.TabIndex = 13;
            this.usKVAhReceived.Text = "kVAh";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(581, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Energy Set — Incoming Unit";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 34);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(576, 114);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Energy Set";
            // 
            // MainEnergySetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.usKVARhDelivered);
            this.Controls.Add(this.usKWhDelivered);
            this.Controls.Add(this.usKVARhReceived);
            this.Controls.Add(this.utbKWhDelivered);
            this.Controls.Add(this.utbKWhReceived);
            this.Controls.Add(this.utbKVARhDelivered);
            this.Controls.Add(this.usKWhReceived);
            this.Controls.Add(this.utbKVARhReceived);
            this.Controls.Add(this.utbKVAh);
            this.Controls.Add(this.usKVAhReceived);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MainEnergySetupView";
            this.Size = new System.Drawing.Size(600, 206);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserLabel usKVAhReceived;
        private LanvoNix.Presentation.UserTextBox utbKVAh;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private LanvoNix.Presentation.UserTextBox utbKVARhReceived;
        private LanvoNix.Presentation.UserTextBox utbKVARhDelivered;
        private LanvoNix.Presentation.UserTextBox utbKWhReceived;
        private LanvoNix.Presentation.UserTextBox utbKWhDelivered;
        private LanvoNix.Presentation.UserButtonTrail usEnergyClear;
        private LanvoNix.Presentation.UserLabel usKWhReceived;
        private LanvoNix.Presentation.UserLabel usKWhDelivered;
        private LanvoNix.Presentation.UserLabel usKVARhReceived;
        private LanvoNix.Presentation.UserLabel usKVARhDelivered;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
    }
}
