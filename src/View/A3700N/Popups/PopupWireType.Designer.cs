namespace LanvoNix.View.A3700N.Popups
{
  partial class PopupWireType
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usWiring2 = new LanvoNix.Presentation.UserButton();
            this.usWiring4 = new LanvoNix.Presentation.UserButton();
            this.usWiring3 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usWiring2);
            this.panel1.Controls.Add(this.usWiring4);
            this.panel1.Controls.Add(this.usWiring3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 89);
            this.panel1.TabIndex = 1;
            // 
            // usWiring2
            // 
            this.usWiring2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usWiring2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usWiring2.Location = new System.Drawing.Point(6, 60);
            this.usWiring2.Margin = new System.Windows.Forms.Padding(2);
            this.usWiring2.Name = "usWiring2";
            this.usWiring2.Size = new System.Drawing.Size(111, 23);
            this.usWiring2.TabIndex = 2;
            this.usWiring2.Text = "2-Wire";
            this.usWiring2.UseFocusCues = true;
            this.usWiring2.UseMnemonic = false;
            this.usWiring2.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usWiring4
            // 
            this.usWiring4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usWiring4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usWiring4.Location = new System.Drawing.Point(6, 6);
            this.usWiring4.Margin = new System.Windows.Forms.Padding(2);
            this.usWiring4.Name = "usWiring4";
            this.usWiring4.Size = new System.Drawing.Size(111, 23);
            this.usWiring4.TabIndex = 0;
            this.usWiring4.Text = "4-Wire";
            this.usWiring4.UseFocusCues = true;
            this.usWiring4.UseMnemonic = false;
            this.usWiring4.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usWiring3
            // 
            this.usWiring3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usWiring3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usWiring3.Location = new System.Drawing.Point(6, 33);
            this.usWiring3.Margin = new System.Windows.Forms.Padding(2);
            this.usWiring3.Name = "usWiring3";
            this.usWiring3.Size = new System.Drawing.Size(111, 23);
            this.usWiring3.TabIndex = 1;
            this.usWiring3.Text = "3-Wire";
            this.usWiring3.UseFocusCues = true;
            this.usWiring3.UseMnemonic = false;
            this.usWiring3.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Text = "Wire Type";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupWireType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupWireType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion

    private global::System.Windows.Forms.Panel panel1;

    private global::LanvoNix.Presentation.UserShape usTitle;

    private global::LanvoNix.Presentation.UserButton usWiring2;

    private global::LanvoNix.Presentation.UserButton usWiring4;

    private global::LanvoNix.Presentation.UserButton usWiring3;
  }
}
