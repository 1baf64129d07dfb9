using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM.Popups
{
  public partial class PopupAnalogType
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.panel1 = new System.Windows.Forms.Panel();
      this.usAnalogInputRange0_20 = new LanvoNix.Presentation.UserButton();
      this.usAnalogInputRange4_20 = new LanvoNix.Presentation.UserButton();
      this.usTitle = new LanvoNix.Presentation.UserShape();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Controls.Add(this.usAnalogInputRange0_20);
      this.panel1.Controls.Add(this.usAnalogInputRange4_20);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(1, 16);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(4);
      this.panel1.Size = new System.Drawing.Size(156, 35);
      this.panel1.TabIndex = 1;
      // 
      // usAnalogInputRange0_20
      // 
      this.usAnalogInputRange0_20.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usAnalogInputRange0_20.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usAnalogInputRange0_20.Location = new System.Drawing.Point(6, 6);
      this.usAnalogInputRange0_20.Margin = new System.Windows.Forms.Padding(2);
      this.usAnalogInputRange0_20.Name = "usAnalogInputRange0_20";
      this.usAnalogInputRange0_20.Size = new System.Drawing.Size(70, 23);
      this.usAnalogInputRange0_20.TabIndex = 0;
      this.usAnalogInputRange0_20.Text = "0-20mA";
      this.usAnalogInputRange0_20.UseFocusCues = true;
      this.usAnalogInputRange0_20.UseMnemonic = false;
      this.usAnalogInputRange0_20.Click += new System.EventHandler(this.ubDefault_Click);
      // 
      // usAnalogInputRange4_20
      // 
      this.usAnalogInputRange4_20.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usAnalogInputRange4_20.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usAnalogInputRange4_20.Location = new System.Drawing.Point(80, 6);
      this.usAnalogInputRange4_20.Margin = new System.Windows.Forms.Padding(2);
      this.usAnalogInputRange4_20.Name = "usAnalogInputRange4_20";
      this.usAnalogInputRange4_20.Size = new System.Drawing.Size(70, 23);
      this.usAnalogInputRange4_20.TabIndex = 1;
      this.usAnalogInputRange4_20.Text = "4-20mA";
      this.usAnalogInputRange4_20.UseFocusCues = true;
      this.usAnalogInputRange4_20.UseMnemonic = false;
      this.usAnalogInputRange4_20.Click += new System.EventHandler(this.ubDefault_Click);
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
      this.usTitle.Size = new System.Drawing.Size(156, 15);
      this.usTitle.TabIndex = 0;
      this.usTitle.Text = "Type";
      this.usTitle.UseGraphicPath = true;
      // 
      // PopupAnalogType
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.usTitle);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Name = "PopupAnalogType";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Size = new System.Drawing.Size(158, 52);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

		}

		#endregion

    private System.Windows.Forms.Panel panel1;
    private UserShape usTitle;
    private UserButton usAnalogInputRange0_20;
    private UserButton usAnalogInputRange4_20;
  }
}
