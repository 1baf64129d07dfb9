namespace LanvoNix.View.A2500.Popups
{
  partial class PopupBoolean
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
      this.usTrue = new LanvoNix.Presentation.UserButton();
      this.usFalse = new LanvoNix.Presentation.UserButton();
      this.usTitle = new LanvoNix.Presentation.UserShape();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Controls.Add(this.usTrue);
      this.panel1.Controls.Add(this.usFalse);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(1, 16);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(4);
      this.panel1.Size = new System.Drawing.Size(123, 62);
      this.panel1.TabIndex = 1;
      // 
      // usTrue
      // 
      this.usTrue.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usTrue.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usTrue.Location = new System.Drawing.Point(6, 33);
      this.usTrue.Margin = new System.Windows.Forms.Padding(2);
      this.usTrue.Name = "usLeft";
      this.usTrue.Size = new System.Drawing.Size(111, 23);
      this.usTrue.TabIndex = 1;
      this.usTrue.Text = "◀◁◁";
      this.usTrue.UseMnemonic = false;
      this.usTrue.Click += new System.EventHandler(this.UbDefault_Click);
      // 
      // usFalse
      // 
      this.usFalse.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usFalse.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usFalse.Location = new System.Drawing.Point(6, 6);
      this.usFalse.Margin = new System.Windows.Forms.Padding(2);
      this.usFalse.Name = "usRight";
      this.usFalse.Size = new System.Drawing.Size(111, 23);
      this.usFalse.TabIndex = 0;
      this.usFalse.Text = "▷▷▶";
      this.usFalse.UseMnemonic = false;
      this.usFalse.Click += new System.EventHandler(this.UbDefault_Click);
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
      this.usTitle.Text = "Load Direction";
      this.usTitle.UseGraphicPath = true;
      // 
      // PopupBoolean
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.usTitle);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      this.Name = "PopupBoolean";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Size = new System.Drawing.Size(125, 79);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel panel1;
    private LanvoNix.Presentation.UserButton usTrue;
    private LanvoNix.Presentation.UserButton usFalse;
    private LanvoNix.Presentation.UserShape usTitle;
  }
}
