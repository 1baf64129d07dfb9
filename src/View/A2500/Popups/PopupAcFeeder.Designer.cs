namespace LanvoNix.View.A2500.Popups
{
  partial class PopupAcFeeder
  {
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
      this.panel1 = new System.Windows.Forms.Panel();
      this.usBN = new LanvoNix.Presentation.UserButton();
      this.usCN = new LanvoNix.Presentation.UserButton();
      this.usNC = new LanvoNix.Presentation.UserButton();
      this.usNB = new LanvoNix.Presentation.UserButton();
      this.usNA = new LanvoNix.Presentation.UserButton();
      this.usCA = new LanvoNix.Presentation.UserButton();
      this.usBC = new LanvoNix.Presentation.UserButton();
      this.usAC = new LanvoNix.Presentation.UserButton();
      this.usCB = new LanvoNix.Presentation.UserButton();
      this.usAB = new LanvoNix.Presentation.UserButton();
      this.usBA = new LanvoNix.Presentation.UserButton();
      this.usAN = new LanvoNix.Presentation.UserButton();
      this.usOff = new LanvoNix.Presentation.UserButton();
      this.usTitle = new LanvoNix.Presentation.UserShape();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Controls.Add(this.usBN);
      this.panel1.Controls.Add(this.usCN);
      this.panel1.Controls.Add(this.usNC);
      this.panel1.Controls.Add(this.usNB);
      this.panel1.Controls.Add(this.usNA);
      this.panel1.Controls.Add(this.usCA);
      this.panel1.Controls.Add(this.usBC);
      this.panel1.Controls.Add(this.usAC);
      this.panel1.Controls.Add(this.usCB);
      this.panel1.Controls.Add(this.usAB);
      this.panel1.Controls.Add(this.usBA);
      this.panel1.Controls.Add(this.usAN);
      this.panel1.Controls.Add(this.usOff);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(1, 16);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(4);
      this.panel1.Size = new System.Drawing.Size(188, 116);
      this.panel1.TabIndex = 1;
      // 
      // usBN
      // 
      this.usBN.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usBN.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usBN.Location = new System.Drawing.Point(6, 60);
      this.usBN.Margin = new System.Windows.Forms.Padding(2);
      this.usBN.Name = "usBN";
      this.usBN.Size = new System.Drawing.Size(41, 23);
      this.usBN.TabIndex = 2;
      this.usBN.Text = "BN";
      this.usBN.UseMnemonic = false;
      this.usBN.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usCN
      // 
      this.usCN.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usCN.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usCN.Location = new System.Drawing.Point(6, 87);
      this.usCN.Margin = new System.Windows.Forms.Padding(2);
      this.usCN.Name = "usCN";
      this.usCN.Size = new System.Drawing.Size(41, 23);
      this.usCN.TabIndex = 3;
      this.usCN.Text = "CN";
      this.usCN.UseMnemonic = false;
      this.usCN.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usNC
      // 
      this.usNC.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usNC.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usNC.Location = new System.Drawing.Point(96, 87);
      this.usNC.Margin = new System.Windows.Forms.Padding(2);
      this.usNC.Name = "usNC";
      this.usNC.Size = new System.Drawing.Size(41, 23);
      this.usNC.TabIndex = 9;
      this.usNC.Text = "NC";
      this.usNC.UseMnemonic = false;
      this.usNC.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usNB
      // 
      this.usNB.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usNB.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usNB.Location = new System.Drawing.Point(96, 60);
      this.usNB.Margin = new System.Windows.Forms.Padding(2);
      this.usNB.Name = "usNB";
      this.usNB.Size = new System.Drawing.Size(41, 23);
      this.usNB.TabIndex = 8;
      this.usNB.Text = "NB";
      this.usNB.UseMnemonic = false;
      this.usNB.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usNA
      // 
      this.usNA.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usNA.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usNA.Location = new System.Drawing.Point(96, 33);
      this.usNA.Margin = new System.Windows.Forms.Padding(2);
      this.usNA.Name = "usNA";
      this.usNA.Size = new System.Drawing.Size(41, 23);
      this.usNA.TabIndex = 7;
      this.usNA.Text = "NA";
      this.usNA.UseMnemonic = false;
      this.usNA.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usCA
      // 
      this.usCA.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usCA.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usCA.Location = new System.Drawing.Point(51, 87);
      this.usCA.Margin = new System.Windows.Forms.Padding(2);
      this.usCA.Name = "usCA";
      this.usCA.Size = new System.Drawing.Size(41, 23);
      this.usCA.TabIndex = 6;
      this.usCA.Text = "CA";
      this.usCA.UseMnemonic = false;
      this.usCA.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usBC
      // 
      this.usBC.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usBC.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usBC.Location = new System.Drawing.Point(51, 60);
      this.usBC.Margin = new System.Windows.Forms.Padding(2);
      this.usBC.Name = "usBC";
      this.usBC.Size = new System.Drawing.Size(41, 23);
      this.usBC.TabIndex = 5;
      this.usBC.Text = "BC";
      this.usBC.UseMnemonic = false;
      this.usBC.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usAC
      // 
      this.usAC.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usAC.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usAC.Location = new System.Drawing.Point(141, 87);
      this.usAC.Margin = new System.Windows.Forms.Padding(2);
      this.usAC.Name = "usAC";
      this.usAC.Size = new System.Drawing.Size(41, 23);
      this.usAC.TabIndex = 12;
      this.usAC.Text = "AC";
      this.usAC.UseMnemonic = false;
      this.usAC.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usCB
      // 
      this.usCB.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usCB.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usCB.Location = new System.Drawing.Point(141, 60);
      this.usCB.Margin = new System.Windows.Forms.Padding(2);
      this.usCB.Name = "usCB";
      this.usCB.Size = new System.Drawing.Size(41, 23);
      this.usCB.TabIndex = 11;
      this.usCB.Text = "CB";
      this.usCB.UseMnemonic = false;
      this.usCB.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usAB
      // 
      this.usAB.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usAB.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usAB.Location = new System.Drawing.Point(51, 33);
      this.usAB.Margin = new System.Windows.Forms.Padding(2);
      this.usAB.Name = "usAB";
      this.usAB.Size = new System.Drawing.Size(41, 23);
      this.usAB.TabIndex = 4;
      this.usAB.Text = "AB";
      this.usAB.UseMnemonic = false;
      this.usAB.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usBA
      // 
      this.usBA.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usBA.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usBA.Location = new System.Drawing.Point(141, 33);
      this.usBA.Margin = new System.Windows.Forms.Padding(2);
      this.usBA.Name = "usBA";
      this.usBA.Size = new System.Drawing.Size(41, 23);
      this.usBA.TabIndex = 10;
      this.usBA.Text = "BA";
      this.usBA.UseMnemonic = false;
      this.usBA.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usAN
      // 
      this.usAN.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usAN.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usAN.Location = new System.Drawing.Point(6, 33);
      this.usAN.Margin = new System.Windows.Forms.Padding(2);
      this.usAN.Name = "usAN";
      this.usAN.Size = new System.Drawing.Size(41, 23);
      this.usAN.TabIndex = 1;
      this.usAN.Text = "AN";
      this.usAN.UseMnemonic = false;
      this.usAN.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usOff
      // 
      this.usOff.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usOff.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usOff.Location = new System.Drawing.Point(6, 6);
      this.usOff.Margin = new System.Windows.Forms.Padding(2);
      this.usOff.Name = "usOff";
      this.usOff.Size = new System.Drawing.Size(41, 23);
      this.usOff.TabIndex = 0;
      this.usOff.Text = "Off";
      this.usOff.UseMnemonic = false;
      this.usOff.Click += new System.EventHandler(this.UbDefault_Click);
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
      this.usTitle.Size = new System.Drawing.Size(188, 15);
      this.usTitle.TabIndex = 0;
      this.usTitle.Text = "Phase Selection";
      this.usTitle.UseGraphicPath = true;
      // 
      // PopupAcFeeder
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.usTitle);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      this.Name = "PopupFeederTypeAcFor1P";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Size = new System.Drawing.Size(190, 133);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel panel1;
    private LanvoNix.Presentation.UserButton usOff;
    private LanvoNix.Presentation.UserShape usTitle;
    private LanvoNix.Presentation.UserButton usAN;
    private LanvoNix.Presentation.UserButton usBN;
    private LanvoNix.Presentation.UserButton usCN;
    private LanvoNix.Presentation.UserButton usNC;
    private LanvoNix.Presentation.UserButton usNB;
    private LanvoNix.Presentation.UserButton usNA;
    private LanvoNix.Presentation.UserButton usCA;
    private LanvoNix.Presentation.UserButton usBC;
    private LanvoNix.Presentation.UserButton usAC;
    private LanvoNix.Presentation.UserButton usCB;
    private LanvoNix.Presentation.UserButton usAB;
    private LanvoNix.Presentation.UserButton usBA;
  }
}
