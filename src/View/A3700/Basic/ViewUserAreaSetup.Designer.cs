namespace LanvoNix.View.A3700.Basic
{
  partial class ViewUserAreaSetup
  {
    ///// <summary> 
    ///// Required designer variable.
    ///// </summary>
    private System.ComponentModel.IContainer components = null;
    ///// <summary> 
    ///// Clean up any resources being used.
    ///// </summary>
    ///// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
      this.components = new System.ComponentModel.Container();
      this.ttDetail = new System.Windows.Forms.ToolTip(this.components);
      this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
      this.ubClose = new LanvoNix.Presentation.UserButtonExit();
      this.usRight = new LanvoNix.Presentation.UserSideDock();
      this.usLeft = new LanvoNix.Presentation.UserSideDock();
      this.usTop = new LanvoNix.Presentation.UserMenuTitle();
      this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
      this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
      this.userLoading = new LanvoNix.Presentation.UserLoading();
      this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
      this.usApply = new LanvoNix.Presentation.UserButtonTrail();
      this.usReset = new LanvoNix.Presentation.UserButtonTrail();
      this.userLabel1 = new LanvoNix.Presentation.UserLabelUnderline();
      this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
      this.pBottom.SuspendLayout();
      this.SuspendLayout();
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
      // userTextBox1
      // 
      this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
      this.userTextBox1.DefaultText = "";
      this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.userTextBox1.Location = new System.Drawing.Point(121, 57);
      this.userTextBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.userTextBox1.Name = "userTextBox1";
      this.userTextBox1.ReadOnly = false;
      this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
      this.userTextBox1.Size = new System.Drawing.Size(136, 23);
      this.userTextBox1.TabIndex = 5;
      // 
      // ubClose
      // 
      this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
      this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
      // 
      // usRight
      // 
      this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
      this.usRight.Location = new System.Drawing.Point(260, 24);
      this.usRight.Margin = new System.Windows.Forms.Padding(0);
      this.usRight.Name = "usRight";
      this.usRight.Size = new System.Drawing.Size(10, 66);
      this.usRight.TabIndex = 3;
      // 
      // usLeft
      // 
      this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
      this.usLeft.Location = new System.Drawing.Point(0, 24);
      this.usLeft.Margin = new System.Windows.Forms.Padding(0);
      this.usLeft.Name = "usLeft";
      this.usLeft.Size = new System.Drawing.Size(10, 66);
      this.usLeft.TabIndex = 2;
      // 
      // usTop
      // 
      this.usTop.Alignment = System.Drawing.StringAlignment.Near;
      this.usTop.BackColor = System.Drawing.Color.White;
      this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      this.usTop.Location = new System.Drawing.Point(0, 0);
      this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
      this.usTop.Name = "usTop";
      this.usTop.Offset = new System.Drawing.Point(8, 0);
      this.usTop.Size = new System.Drawing.Size(270, 24);
      this.usTop.TabIndex = 0;
      this.usTop.Text = "User Area Setup";
      // 
      // userShape1
      // 
      this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape1.AllowNarrowSetWidth = true;
      this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
      this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.userShape1.Location = new System.Drawing.Point(13, 57);
      this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.userShape1.MaximumRatio = 0.9F;
      this.userShape1.Name = "userShape1";
      this.userShape1.Offset = new System.Drawing.Point(1, 0);
      this.userShape1.Size = new System.Drawing.Size(102, 23);
      this.userShape1.TabIndex = 4;
      this.userShape1.Text = "User Area";
      // 
      // pBottom
      // 
      this.pBottom.Controls.Add(this.userLoading);
      this.pBottom.Controls.Add(this.usBottom);
      this.pBottom.Controls.Add(this.usApply);
      this.pBottom.Controls.Add(this.usReset);
      this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pBottom.Location = new System.Drawing.Point(0, 90);
      this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
      this.pBottom.Name = "pBottom";
      this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
      this.pBottom.Size = new System.Drawing.Size(270, 48);
      this.pBottom.TabIndex = 6;
      // 
      // userLoading
      // 
      this.userLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
      this.userLoading.TabIndex = 1;
      this.userLoading.Text = "loadingCircle1";
      this.userLoading.Visible = false;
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
      // usApply
      // 
      this.usApply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.usApply.Image = null;
      this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
      this.usApply.Location = new System.Drawing.Point(121, 7);
      this.usApply.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
      this.usApply.Name = "usApply";
      this.usApply.Size = new System.Drawing.Size(65, 22);
      this.usApply.TabIndex = 3;
      this.usApply.Text = "Apply";
      this.usApply.UseMnemonic = false;
      this.usApply.Click += new System.EventHandler(this.usApply_Click);
      // 
      // usReset
      // 
      this.usReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.usReset.Image = null;
      this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
      this.usReset.Location = new System.Drawing.Point(192, 7);
      this.usReset.Name = "usReset";
      this.usReset.Size = new System.Drawing.Size(65, 22);
      this.usReset.TabIndex = 2;
      this.usReset.Text = "Refresh";
      this.usReset.Click += new System.EventHandler(this.usReset_Click);
      // 
      // userLabel1
      // 
      this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
      this.userLabel1.AllowNarrowSetWidth = true;
      this.userLabel1.BackColorAlternative = System.Drawing.SystemColors.Window;
      this.userLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.userLabel1.ForeColor = System.Drawing.SystemColors.GrayText;
      this.userLabel1.Location = new System.Drawing.Point(13, 32);
      this.userLabel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.userLabel1.MaximumRatio = 0.9F;
      this.userLabel1.Name = "userLabel1";
      this.userLabel1.Offset = new System.Drawing.Point(1, 0);
      this.userLabel1.Size = new System.Drawing.Size(103, 23);
      this.userLabel1.TabIndex = 7;
      this.userLabel1.Text = "IP Address";
      // 
      // usCurrIPAddr
      // 
      this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
      this.usCurrIPAddr.DefaultText = "";
      this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.usCurrIPAddr.Enabled = false;
      this.usCurrIPAddr.Location = new System.Drawing.Point(121, 32);
      this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.usCurrIPAddr.Name = "usCurrIPAddr";
      this.usCurrIPAddr.ReadOnly = true;
      this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
      this.usCurrIPAddr.Size = new System.Drawing.Size(136, 23);
      this.usCurrIPAddr.TabIndex = 8;
      // 
      // ViewUserAreaSetup
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.userLabel1);
      this.Controls.Add(this.usCurrIPAddr);
      this.Controls.Add(this.userTextBox1);
      this.Controls.Add(this.ubClose);
      this.Controls.Add(this.usRight);
      this.Controls.Add(this.usLeft);
      this.Controls.Add(this.usTop);
      this.Controls.Add(this.userShape1);
      this.Controls.Add(this.pBottom);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Name = "ViewUserAreaSetup";
      this.Size = new System.Drawing.Size(270, 138);
      this.pBottom.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private Presentation.UserLabelUnderline userShape1;
    
    private Presentation.UserMenuTitle usTop;

    private Presentation.UserSideDock usLeft;

    private Presentation.UserSideDock usRight;

    private Presentation.UserButtonExit ubClose;

    private Presentation.UserTextBox userTextBox1;

    private Presentation.UserPanelTrail pBottom;

    private Presentation.UserLoading userLoading;

    private Presentation.UserLabelUnderline usBottom;

    private Presentation.UserButtonTrail usApply;

    private Presentation.UserButtonTrail usReset;

    private System.Windows.Forms.ToolTip ttDetail;
    private Presentation.UserLabelUnderline userLabel1;
    private Presentation.UserTextBox usCurrIPAddr;
  }
}
