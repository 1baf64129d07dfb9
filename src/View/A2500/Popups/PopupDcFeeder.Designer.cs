namespace LanvoNix.View.A2500.Popups
{
  partial class PopupDcFeeder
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
      this.usL2 = new LanvoNix.Presentation.UserButton();
      this.usL3 = new LanvoNix.Presentation.UserButton();
      this.usL1 = new LanvoNix.Presentation.UserButton();
      this.usOff = new LanvoNix.Presentation.UserButton();
      this.usTitle = new LanvoNix.Presentation.UserShape();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Controls.Add(this.usL2);
      this.panel1.Controls.Add(this.usL3);
      this.panel1.Controls.Add(this.usL1);
      this.panel1.Controls.Add(this.usOff);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(1, 16);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(4);
      this.panel1.Size = new System.Drawing.Size(123, 116);
      this.panel1.TabIndex = 1;
      // 
      // usL2
      // 
      this.usL2.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usL2.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usL2.Location = new System.Drawing.Point(6, 60);
      this.usL2.Margin = new System.Windows.Forms.Padding(2);
      this.usL2.Name = "usL2";
      this.usL2.Size = new System.Drawing.Size(111, 23);
      this.usL2.TabIndex = 2;
      this.usL2.Text = "L2";
      this.usL2.UseMnemonic = false;
      this.usL2.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usL3
      // 
      this.usL3.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usL3.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usL3.Location = new System.Drawing.Point(6, 87);
      this.usL3.Margin = new System.Windows.Forms.Padding(2);
      this.usL3.Name = "usL3";
      this.usL3.Size = new System.Drawing.Size(111, 23);
      this.usL3.TabIndex = 3;
      this.usL3.Text = "L3";
      this.usL3.UseMnemonic = false;
      this.usL3.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usL1
      // 
      this.usL1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usL1.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usL1.Location = new System.Drawing.Point(6, 33);
      this.usL1.Margin = new System.Windows.Forms.Padding(2);
      this.usL1.Name = "usL1";
      this.usL1.Size = new System.Drawing.Size(111, 23);
      this.usL1.TabIndex = 1;
      this.usL1.Text = "L1";
      this.usL1.UseMnemonic = false;
      this.usL1.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usOff
      // 
      this.usOff.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usOff.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usOff.Location = new System.Drawing.Point(6, 6);
      this.usOff.Margin = new System.Windows.Forms.Padding(2);
      this.usOff.Name = "usOff";
      this.usOff.Size = new System.Drawing.Size(111, 23);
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
      this.usTitle.Size = new System.Drawing.Size(123, 15);
      this.usTitle.TabIndex = 0;
      this.usTitle.Text = "Voltage Line Selection";
      this.usTitle.UseGraphicPath = true;
      // 
      // PopupDcFeeder
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.usTitle);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      this.Name = "PopupFeederTypeDc";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Size = new System.Drawing.Size(125, 133);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel panel1;
    private LanvoNix.Presentation.UserButton usOff;
    private LanvoNix.Presentation.UserShape usTitle;
    private LanvoNix.Presentation.UserButton usL1;
    private LanvoNix.Presentation.UserButton usL2;
    private LanvoNix.Presentation.UserButton usL3;
  }
}
