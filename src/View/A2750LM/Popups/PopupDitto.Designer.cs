using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM.Popups
{
  public partial class PopupDitto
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
      this.ubSetToSame = new LanvoNix.Presentation.UserButton();
      this.usTitle = new LanvoNix.Presentation.UserShape();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Controls.Add(this.ubSetToSame);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(1, 16);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(4);
      this.panel1.Size = new System.Drawing.Size(172, 52);
      this.panel1.TabIndex = 1;
      // 
      // ubSetToSame
      // 
      this.ubSetToSame.AllowNarrowSetWidth = true;
      this.ubSetToSame.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ubSetToSame.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.ubSetToSame.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.ubSetToSame.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ubSetToSame.Location = new System.Drawing.Point(6, 6);
      this.ubSetToSame.Margin = new System.Windows.Forms.Padding(2);
      this.ubSetToSame.Name = "ubSetToSame";
      this.ubSetToSame.PortionArea = 0.5F;
      this.ubSetToSame.Size = new System.Drawing.Size(160, 40);
      this.ubSetToSame.TabIndex = 0;
      this.ubSetToSame.Text = "Set the selected item to";
      this.ubSetToSame.TextSub = "{0}";
      this.ubSetToSame.UseMnemonic = false;
      this.ubSetToSame.Click += new System.EventHandler(this.ubSetToSame_Click);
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
      this.usTitle.Size = new System.Drawing.Size(172, 15);
      this.usTitle.TabIndex = 0;
      this.usTitle.Text = "Default Menu";
      this.usTitle.UseGraphicPath = true;
      // 
      // PopupDitto
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.usTitle);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      this.Name = "PopupDitto";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Size = new System.Drawing.Size(174, 69);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
		}

		#endregion

    private System.Windows.Forms.Panel panel1;
    private UserShape usTitle;
    private UserButton ubSetToSame;
  }
}
