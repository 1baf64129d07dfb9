using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM.Popups
{
  partial class PopupLogicID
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
      this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
      this.usBase = new LanvoNix.Presentation.UserButton();
      this.usTitle = new LanvoNix.Presentation.UserShape();
      this.panel1.SuspendLayout();
      this.flpMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Controls.Add(this.flpMain);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(1, 16);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(4);
      this.panel1.Size = new System.Drawing.Size(74, 35);
      this.panel1.TabIndex = 1;
      // 
      // flpMain
      // 
      this.flpMain.Controls.Add(this.usBase);
      this.flpMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flpMain.Location = new System.Drawing.Point(4, 4);
      this.flpMain.Margin = new System.Windows.Forms.Padding(0);
      this.flpMain.Name = "flpMain";
      this.flpMain.Size = new System.Drawing.Size(66, 27);
      this.flpMain.TabIndex = 1;
      // 
      // usBase
      // 
      this.usBase.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usBase.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usBase.Location = new System.Drawing.Point(2, 2);
      this.usBase.Margin = new System.Windows.Forms.Padding(2);
      this.usBase.Name = "usBase";
      this.usBase.Size = new System.Drawing.Size(62, 23);
      this.usBase.TabIndex = 0;
      this.usBase.Text = "Ch. 01";
      this.usBase.UseFocusCues = true;
      this.usBase.UseMnemonic = false;
      this.usBase.Click += new System.EventHandler(this.UbDefault_Click);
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
      this.usTitle.Size = new System.Drawing.Size(74, 15);
      this.usTitle.TabIndex = 0;
      this.usTitle.Text = "Logical Channel";
      this.usTitle.UseGraphicPath = true;
      // 
      // PopupLogicID
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.usTitle);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Name = "PopupLogicID";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Size = new System.Drawing.Size(76, 52);
      this.panel1.ResumeLayout(false);
      this.flpMain.ResumeLayout(false);
      this.ResumeLayout(false);
		}

		#endregion

    private System.Windows.Forms.Panel panel1;
    private UserShape usTitle;
    private UserButton usBase;
    private System.Windows.Forms.FlowLayoutPanel flpMain;
  }
}
