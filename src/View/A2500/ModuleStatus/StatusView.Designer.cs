namespace LanvoNix.View.A2500.ModuleStatus
{
  partial class StatusView
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      if (disposing && _timer != null)
        _timer.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.flpPortA = new System.Windows.Forms.FlowLayoutPanel();
      this.pSubunits = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.flpPortB = new System.Windows.Forms.FlowLayoutPanel();
      this.userShape5 = new LanvoNix.Presentation.UserShape();
      this.userShape6 = new LanvoNix.Presentation.UserShape();
      this.userShape7 = new LanvoNix.Presentation.UserShape();
      this.userShape1 = new LanvoNix.Presentation.UserShape();
      this.userShape2 = new LanvoNix.Presentation.UserShape();
      this.userShape4 = new LanvoNix.Presentation.UserShape();
      this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
      this.ubClose = new LanvoNix.Presentation.UserButtonExit();
      this.usRight = new LanvoNix.Presentation.UserSideDock();
      this.usLeft = new LanvoNix.Presentation.UserSideDock();
      this.userShape3 = new LanvoNix.Presentation.UserShape();
      this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
      this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
      this.pAuto = new System.Windows.Forms.Panel();
      this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
      this.usBottom = new LanvoNix.Presentation.UserShape();
      this.usTop = new LanvoNix.Presentation.UserMenuTitle();
      this.pSubunits.SuspendLayout();
      this.panel1.SuspendLayout();
      this.pBottom.SuspendLayout();
      this.pAuto.SuspendLayout();
      this.SuspendLayout();
      // 
      // flpPortA
      // 
      this.flpPortA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.flpPortA.AutoSize = true;
      this.flpPortA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flpPortA.Location = new System.Drawing.Point(0, 0);
      this.flpPortA.Margin = new System.Windows.Forms.Padding(0);
      this.flpPortA.MinimumSize = new System.Drawing.Size(322, 20);
      this.flpPortA.Name = "flpPortA";
      this.flpPortA.Size = new System.Drawing.Size(322, 20);
      this.flpPortA.TabIndex = 0;
      // 
      // pSubunits
      // 
      this.pSubunits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pSubunits.AutoScroll = true;
      this.pSubunits.Controls.Add(this.panel1);
      this.pSubunits.Location = new System.Drawing.Point(12, 75);
      this.pSubunits.Margin = new System.Windows.Forms.Padding(0, 0, 6, 6);
      this.pSubunits.Name = "pSubunits";
      this.pSubunits.Size = new System.Drawing.Size(676, 468);
      this.pSubunits.TabIndex = 21;
      // 
      // panel1
      // 
      this.panel1.AutoSize = true;
      this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panel1.Controls.Add(this.flpPortB);
      this.panel1.Controls.Add(this.flpPortA);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.MinimumSize = new System.Drawing.Size(0, 20);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(676, 20);
      this.panel1.TabIndex = 1;
      // 
      // flpPortB
      // 
      this.flpPortB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.flpPortB.AutoSize = true;
      this.flpPortB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flpPortB.Location = new System.Drawing.Point(337, 0);
      this.flpPortB.Margin = new System.Windows.Forms.Padding(0);
      this.flpPortB.MinimumSize = new System.Drawing.Size(322, 20);
      this.flpPortB.Name = "flpPortB";
      this.flpPortB.Size = new System.Drawing.Size(322, 20);
      this.flpPortB.TabIndex = 1;
      // 
      // userShape5
      // 
      this.userShape5.Alignment = System.Drawing.StringAlignment.Far;
      this.userShape5.AllowNarrowSetWidth = true;
      this.userShape5.BorderCorner = 0;
      this.userShape5.CustomObject = null;
      this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.userShape5.Location = new System.Drawing.Point(593, 59);
      this.userShape5.MaximumRatio = 0.95F;
      this.userShape5.Name = "userShape5";
      this.userShape5.Padding = new System.Windows.Forms.Padding(1);
      this.userShape5.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.userShape5.Size = new System.Drawing.Size(70, 15);
      this.userShape5.TabIndex = 28;
      this.userShape5.Text = "Leakage";
      // 
      // userShape6
      // 
      this.userShape6.AllowNarrowSetWidth = true;
      this.userShape6.BorderCorner = 0;
      this.userShape6.CustomObject = null;
      this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.userShape6.Location = new System.Drawing.Point(533, 59);
      this.userShape6.MaximumRatio = 0.95F;
      this.userShape6.Name = "userShape6";
      this.userShape6.Padding = new System.Windows.Forms.Padding(1);
      this.userShape6.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.userShape6.Size = new System.Drawing.Size(60, 15);
      this.userShape6.TabIndex = 26;
      this.userShape6.Text = "Status";
      // 
      // userShape7
      // 
      this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape7.AllowNarrowSetWidth = true;
      this.userShape7.BorderCorner = 0;
      this.userShape7.CustomObject = null;
      this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.userShape7.Location = new System.Drawing.Point(387, 59);
      this.userShape7.MaximumRatio = 0.95F;
      this.userShape7.Name = "userShape7";
      this.userShape7.Padding = new System.Windows.Forms.Padding(1);
      this.userShape7.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.userShape7.Size = new System.Drawing.Size(146, 15);
      this.userShape7.TabIndex = 27;
      this.userShape7.Text = "Group2.Feeder";
      // 
      // userShape1
      // 
      this.userShape1.Alignment = System.Drawing.StringAlignment.Far;
      this.userShape1.AllowNarrowSetWidth = true;
      this.userShape1.BorderCorner = 0;
      this.userShape1.CustomObject = null;
      this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.userShape1.Location = new System.Drawing.Point(256, 59);
      this.userShape1.MaximumRatio = 0.95F;
      this.userShape1.Name = "userShape1";
      this.userShape1.Padding = new System.Windows.Forms.Padding(1);
      this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.userShape1.Size = new System.Drawing.Size(70, 15);
      this.userShape1.TabIndex = 25;
      this.userShape1.Text = "Leakage";
      // 
      // userShape2
      // 
      this.userShape2.AllowNarrowSetWidth = true;
      this.userShape2.BorderCorner = 0;
      this.userShape2.CustomObject = null;
      this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.userShape2.Location = new System.Drawing.Point(196, 59);
      this.userShape2.MaximumRatio = 0.95F;
      this.userShape2.Name = "userShape2";
      this.userShape2.Padding = new System.Windows.Forms.Padding(1);
      this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.userShape2.Size = new System.Drawing.Size(60, 15);
      this.userShape2.TabIndex = 23;
      this.userShape2.Text = "Status";
      // 
      // userShape4
      // 
      this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape4.AllowNarrowSetWidth = true;
      this.userShape4.BorderCorner = 0;
      this.userShape4.CustomObject = null;
      this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.userShape4.Location = new System.Drawing.Point(50, 59);
      this.userShape4.MaximumRatio = 0.95F;
      this.userShape4.Name = "userShape4";
      this.userShape4.Padding = new System.Windows.Forms.Padding(1);
      this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.userShape4.Size = new System.Drawing.Size(146, 15);
      this.userShape4.TabIndex = 24;
      this.userShape4.Text = "Group1.Feeder";
      // 
      // usCurrIPAddr
      // 
      this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
      this.usCurrIPAddr.DefaultText = "";
      this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
      this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
      this.usCurrIPAddr.Name = "usCurrIPAddr";
      this.usCurrIPAddr.ReadOnly = true;
      this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
      this.usCurrIPAddr.TabIndex = 5;
      // 
      // ubClose
      // 
      this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
      this.ubClose.IsContents = true;
      this.ubClose.Location = new System.Drawing.Point(681, 4);
      this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.ubClose.Name = "ubClose";
      this.ubClose.Size = new System.Drawing.Size(16, 16);
      this.ubClose.TabIndex = 1;
      this.ubClose.Visible = false;
      this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
      // 
      // usRight
      // 
      this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
      this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
      this.usRight.Location = new System.Drawing.Point(690, 24);
      this.usRight.Margin = new System.Windows.Forms.Padding(0);
      this.usRight.Name = "usRight";
      this.usRight.Size = new System.Drawing.Size(10, 528);
      this.usRight.TabIndex = 3;
      // 
      // usLeft
      // 
      this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
      this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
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
      this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.userShape3.Location = new System.Drawing.Point(13, 30);
      this.userShape3.Name = "userShape3";
      this.userShape3.Offset = new System.Drawing.Point(1, 0);
      this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
      this.userShape3.Size = new System.Drawing.Size(75, 23);
      this.userShape3.TabIndex = 4;
      this.userShape3.Text = "IP Address";
      // 
      // pBottom
      // 
      this.pBottom.Controls.Add(this.cbAutoRefresh);
      this.pBottom.Controls.Add(this.pAuto);
      this.pBottom.Controls.Add(this.usBottom);
      this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pBottom.Location = new System.Drawing.Point(0, 552);
      this.pBottom.Name = "pBottom";
      this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
      this.pBottom.Size = new System.Drawing.Size(700, 48);
      this.pBottom.TabIndex = 22;
      // 
      // cbAutoRefresh
      // 
      this.cbAutoRefresh.AutoSize = true;
      this.cbAutoRefresh.Checked = true;
      this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
      this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
      this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
      this.cbAutoRefresh.Name = "cbAutoRefresh";
      this.cbAutoRefresh.Size = new System.Drawing.Size(158, 23);
      this.cbAutoRefresh.TabIndex = 0;
      this.cbAutoRefresh.Text = "Auto-Polling ( 1000 msec )";
      this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
      // 
      // pAuto
      // 
      this.pAuto.Controls.Add(this.ubReset);
      this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
      this.pAuto.Location = new System.Drawing.Point(588, 1);
      this.pAuto.Name = "pAuto";
      this.pAuto.Size = new System.Drawing.Size(100, 31);
      this.pAuto.TabIndex = 1;
      // 
      // ubReset
      // 
      this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.ubReset.Image = null;
      this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
      this.ubReset.Location = new System.Drawing.Point(35, 6);
      this.ubReset.Name = "ubReset";
      this.ubReset.Size = new System.Drawing.Size(65, 22);
      this.ubReset.TabIndex = 0;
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
      this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.usBottom.Size = new System.Drawing.Size(676, 15);
      this.usBottom.TabIndex = 2;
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
      this.usTop.Size = new System.Drawing.Size(700, 24);
      this.usTop.TabIndex = 0;
      this.usTop.Text = "Module Status View";
      // 
      // StatusView
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.usCurrIPAddr);
      this.Controls.Add(this.ubClose);
      this.Controls.Add(this.usRight);
      this.Controls.Add(this.usLeft);
      this.Controls.Add(this.userShape3);
      this.Controls.Add(this.pBottom);
      this.Controls.Add(this.usTop);
      this.Controls.Add(this.pSubunits);
      this.Controls.Add(this.userShape5);
      this.Controls.Add(this.userShape6);
      this.Controls.Add(this.userShape7);
      this.Controls.Add(this.userShape1);
      this.Controls.Add(this.userShape2);
      this.Controls.Add(this.userShape4);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "StatusView";
      this.Size = new System.Drawing.Size(700, 600);
      this.pSubunits.ResumeLayout(false);
      this.pSubunits.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.pBottom.ResumeLayout(false);
      this.pBottom.PerformLayout();
      this.pAuto.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private LanvoNix.Presentation.UserMenuTitle usTop;
    private LanvoNix.Presentation.UserSideDock usLeft;
    private LanvoNix.Presentation.UserSideDock usRight;
    private LanvoNix.Presentation.UserButtonExit ubClose;
    private System.Windows.Forms.FlowLayoutPanel flpPortA;
    private LanvoNix.Presentation.UserShape userShape3;
    private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
    private LanvoNix.Presentation.UserPanelTrail pBottom;
    private System.Windows.Forms.CheckBox cbAutoRefresh;
    private System.Windows.Forms.Panel pAuto;
    private LanvoNix.Presentation.UserButtonTrail ubReset;
    private LanvoNix.Presentation.UserShape usBottom;
    private System.Windows.Forms.Panel pSubunits;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.FlowLayoutPanel flpPortB;
    private LanvoNix.Presentation.UserShape userShape1;
    private LanvoNix.Presentation.UserShape userShape2;
    private LanvoNix.Presentation.UserShape userShape4;
    private LanvoNix.Presentation.UserShape userShape5;
    private LanvoNix.Presentation.UserShape userShape6;
    private LanvoNix.Presentation.UserShape userShape7;
  }
}
