using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Main
{
  public partial class MainRstpRingDiagramView
  {
    private UserSideDock        usRight;
    private UserSideDock        usLeft;
    private UserMenuTitle       usTop;
    private UserButtonExit      ubClose;
    private UserTextBox         usCurrIPAddr;
    private Panel               pRingDiagram;
    private UserPanelTrail      pBottom;
    private Panel               pAuto;
    private UserLoading         userLoading;
    private UserButtonTrail     ubReset;
    private UserLabelUnderline  usBottom;
    private UserLabelUnderline  userShape1;

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      pRingDiagram = new Panel();
      usCurrIPAddr = new UserTextBox();
      ubClose = new UserButtonExit();
      usRight = new UserSideDock();
      usLeft = new UserSideDock();
      usTop = new UserMenuTitle();
      pBottom = new UserPanelTrail();
      pAuto = new Panel();
      userLoading = new UserLoading();
      ubReset = new UserButtonTrail();
      usBottom = new UserLabelUnderline();
      userShape1 = new UserLabelUnderline();
      pBottom.SuspendLayout();
      pAuto.SuspendLayout();
      SuspendLayout();
      // 
      // pRingDiagram
      // 
      pRingDiagram.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      pRingDiagram.Font = new Font("Segoe UI", 8f);
      pRingDiagram.Location = new Point(13, 59);
      pRingDiagram.Margin = new Padding(6, 3, 6, 3);
      pRingDiagram.Name = "pRingDiagram";
      pRingDiagram.Padding = new Padding(1);
      pRingDiagram.Size = new Size(884, 484);
      pRingDiagram.TabIndex = 6;
      // 
      // usCurrIPAddr
      // 
      usCurrIPAddr.BackColor = SystemColors.Window;
      usCurrIPAddr.DefaultText = "";
      usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
      usCurrIPAddr.Location = new Point(94, 30);
      usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
      usCurrIPAddr.Name = "usCurrIPAddr";
      usCurrIPAddr.ReadOnly = true;
      usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
      usCurrIPAddr.Size = new Size(110, 23);
      usCurrIPAddr.TabIndex = 5;
      usCurrIPAddr.TabStop = false;
      // 
      // ubClose
      // 
      ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      ubClose.BackColor = Color.White;
      ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
      ubClose.IsContents = true;
      ubClose.Location = new Point(891, 5);
      ubClose.Margin = new Padding(3, 1, 1, 1);
      ubClose.Name = "ubClose";
      ubClose.Size = new Size(16, 16);
      ubClose.TabIndex = 1;
      ubClose.TabStop = false;
      ubClose.Visible = false;
      ubClose.Click += UbClose_Click;
      // 
      // usRight
      // 
      usRight.BackColor = SystemColors.Window;
      usRight.Dock = DockStyle.Right;
      usRight.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
      usRight.Location = new Point(900, 24);
      usRight.Margin = new Padding(0);
      usRight.Name = "usRight";
      usRight.Size = new Size(10, 528);
      usRight.TabIndex = 3;
      // 
      // usLeft
      // 
      usLeft.BackColor = SystemColors.Window;
      usLeft.Dock = DockStyle.Left;
      usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
      usLeft.Location = new Point(0, 24);
      usLeft.Margin = new Padding(0);
      usLeft.Name = "usLeft";
      usLeft.Size = new Size(10, 528);
      usLeft.TabIndex = 2;
      // 
      // usTop
      // 
      usTop.Alignment = StringAlignment.Near;
      usTop.BackColor = Color.White;
      usTop.Dock = DockStyle.Top;
      usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
      usTop.Location = new Point(0, 0);
      usTop.Margin = new Padding(0, 0, 0, 3);
      usTop.MaximumRatio = 0.95f;
      usTop.Name = "usTop";
      usTop.Offset = new Point(12, 0);
      usTop.Size = new Size(910, 24);
      usTop.TabIndex = 0;
      usTop.Text = "Ring Diagram";
      // 
      // pBottom
      // 
      pBottom.Controls.Add(pAuto);
      pBottom.Controls.Add(usBottom);
      pBottom.Dock = DockStyle.Bottom;
      pBottom.Location = new Point(0, 552);
      pBottom.Name = "pBottom";
      pBottom.Padding = new Padding(12, 4, 12, 1);
      pBottom.Size = new Size(910, 48);
      pBottom.TabIndex = 7;
      // 
      // pAuto
      // 
      pAuto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      pAuto.Controls.Add(userLoading);
      pAuto.Controls.Add(ubReset);
      pAuto.Location = new Point(799, 7);
      pAuto.Name = "pAuto";
      pAuto.Size = new Size(100, 22);
      pAuto.TabIndex = 0;
      // 
      // userLoading
      // 
      userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      userLoading.ForeColor = Color.White;
      userLoading.IsActive = true;
      userLoading.Location = new Point(6, 0);
      userLoading.Margin = new Padding(3, 3, 0, 3);
      userLoading.Name = "userLoading";
      userLoading.RadiusInner = 6;
      userLoading.RadiusOuter = 8;
      userLoading.Size = new Size(25, 22);
      userLoading.SpokeCount = 11;
      userLoading.SpokeThickness = 3;
      userLoading.TabIndex = 0;
      userLoading.Text = "loadingCircle1";
      userLoading.Visible = false;
      // 
      // ubReset
      // 
      ubReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
      ubReset.ForeColor = Color.FromArgb(255, 255, 255);
      ubReset.Image = null;
      ubReset.ImagePadding = new Padding(0);
      ubReset.Location = new Point(34, 0);
      ubReset.Name = "ubReset";
      ubReset.Size = new Size(65, 22);
      ubReset.TabIndex = 1;
      ubReset.Text = "Refresh";
      ubReset.Click += UbReset_Click;
      // 
      // usBottom
      // 
      usBottom.Alignment = StringAlignment.Far;
      usBottom.AllowNarrowSetWidth = true;
      usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
      usBottom.Dock = DockStyle.Bottom;
      usBottom.Font = new Font("Segoe UI", 8f);
      usBottom.ForeColor = Color.White;
      usBottom.Location = new Point(12, 32);
      usBottom.Margin = new Padding(0, 3, 0, 0);
      usBottom.Name = "usBottom";
      usBottom.Offset = new Point(-1, 1);
      usBottom.Size = new Size(886, 15);
      usBottom.TabIndex = 1;
      // 
      // userShape1
      // 
      userShape1.Alignment = StringAlignment.Near;
      userShape1.AllowNarrowSetWidth = true;
      userShape1.BackColorAlternative = SystemColors.Window;
      userShape1.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
      userShape1.Location = new Point(13, 30);
      userShape1.Margin = new Padding(3, 1, 3, 1);
      userShape1.Name = "userShape1";
      userShape1.Offset = new Point(1, 0);
      userShape1.Size = new Size(75, 23);
      userShape1.TabIndex = 4;
      userShape1.Text = "IP Address";
      // 
      // MainRstpRingDiagramView
      // 
      AutoScaleMode = AutoScaleMode.None;
      BackColor = SystemColors.Window;
      Controls.Add(userShape1);
      Controls.Add(pRingDiagram);
      Controls.Add(usCurrIPAddr);
      Controls.Add(ubClose);
      Controls.Add(usRight);
      Controls.Add(usLeft);
      Controls.Add(usTop);
      Controls.Add(pBottom);
      Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
      Name = "MainRstpRingDiagramView";
      Size = new Size(910, 600);
      pBottom.ResumeLayout(false);
      pAuto.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
