namespace LanvoNix.View.A3700N.Popups
{
  partial class PopupHoldModeDO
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
            this.usDefiniteTime = new LanvoNix.Presentation.UserButton();
            this.usSeflReset = new LanvoNix.Presentation.UserButton();
            this.usContinuous = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usDefiniteTime);
            this.panel1.Controls.Add(this.usSeflReset);
            this.panel1.Controls.Add(this.usContinuous);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 91);
            this.panel1.TabIndex = 1;
            // 
            // usDefiniteTime
            // 
            this.usDefiniteTime.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDefiniteTime.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDefiniteTime.Location = new System.Drawing.Point(6, 60);
            this.usDefiniteTime.Margin = new System.Windows.Forms.Padding(2);
            this.usDefiniteTime.Name = "usDefiniteTime";
            this.usDefiniteTime.Size = new System.Drawing.Size(124, 23);
            this.usDefiniteTime.TabIndex = 2;
            this.usDefiniteTime.Text = "Definite Time";
            this.usDefiniteTime.UseFocusCues = true;
            this.usDefiniteTime.UseMnemonic = false;
            this.usDefiniteTime.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usSeflReset
            // 
            this.usSeflReset.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usSeflReset.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usSeflReset.Location = new System.Drawing.Point(6, 33);
            this.usSeflReset.Margin = new System.Windows.Forms.Padding(2);
            this.usSeflReset.Name = "usSeflReset";
            this.usSeflReset.Size = new System.Drawing.Size(124, 23);
            this.usSeflReset.TabIndex = 1;
            this.usSeflReset.Text = "Self-resetting";
            this.usSeflReset.UseFocusCues = true;
            this.usSeflReset.UseMnemonic = false;
            this.usSeflReset.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usContinuous
            // 
            this.usContinuous.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usContinuous.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usContinuous.Location = new System.Drawing.Point(6, 6);
            this.usContinuous.Margin = new System.Windows.Forms.Padding(2);
            this.usContinuous.Name = "usContinuous";
            this.usContinuous.Size = new System.Drawing.Size(124, 23);
            this.usContinuous.TabIndex = 0;
            this.usContinuous.Text = "Continuous";
            this.usContinuous.UseFocusCues = true;
            this.usContinuous.UseMnemonic = false;
            this.usContinuous.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(136, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Hold Mode";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupHoldModeDO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupHoldModeDO";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 108);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion

    private global::System.Windows.Forms.Panel panel1;

    private global::LanvoNix.Presentation.UserShape usTitle;

    private global::LanvoNix.Presentation.UserButton usDefiniteTime;

    private global::LanvoNix.Presentation.UserButton usSeflReset;

    private global::LanvoNix.Presentation.UserButton usContinuous;
  }
}
