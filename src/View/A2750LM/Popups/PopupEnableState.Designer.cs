using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM.Popups
{
  public partial class PopupEnableState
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
      this.usEnabled = new LanvoNix.Presentation.UserButton();
      this.usDisabled = new LanvoNix.Presentation.UserButton();
      this.usTitle = new LanvoNix.Presentation.UserShape();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Controls.Add(this.usEnabled);
      this.panel1.Controls.Add(this.usDisabled);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(1, 16);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(4);
      this.panel1.Size = new System.Drawing.Size(156, 35);
      this.panel1.TabIndex = 1;
      // 
      // usEnabled
      // 
      this.usEnabled.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usEnabled.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usEnabled.Location = new System.Drawing.Point(6, 6);
      this.usEnabled.Margin = new System.Windows.Forms.Padding(2);
      this.usEnabled.Name = "usEnabled";
      this.usEnabled.Size = new System.Drawing.Size(70, 23);
      this.usEnabled.TabIndex = 0;
      this.usEnabled.Text = "Enable";
      this.usEnabled.UseFocusCues = true;
      this.usEnabled.UseMnemonic = false;
      this.usEnabled.Click += new System.EventHandler(this.ubDefault_Click);
      // 
      // usDisabled
      // 
      this.usDisabled.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usDisabled.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usDisabled.Location = new System.Drawing.Point(80, 6);
      this.usDisabled.Margin = new System.Windows.Forms.Padding(2);
      this.usDisabled.Name = "usDisabled";
      this.usDisabled.Size = new System.Drawing.Size(70, 23);
      this.usDisabled.TabIndex = 1;
      this.usDisabled.Text = "Disable";
      this.usDisabled.UseFocusCues = true;
      this.usDisabled.UseMnemonic = false;
      this.usDisabled.Click += new System.EventHandler(this.ubDefault_Click);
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
      this.usTitle.Text = "Enable State";
      this.usTitle.UseGraphicPath = true;
      // 
      // PopupEnableState
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.usTitle);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Name = "PopupEnableState";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Size = new System.Drawing.Size(158, 52);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
		}

		#endregion

    private System.Windows.Forms.Panel panel1;
    private UserShape usTitle;
    private UserButton usEnabled;
    private UserButton usDisabled;
  }
}
