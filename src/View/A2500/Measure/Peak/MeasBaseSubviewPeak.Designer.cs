using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2500.Measure.Peak
{
    public partial class MeasBaseSubviewPeak : UserControl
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
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(922, 40);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(900, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 5;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMax.BackColor = System.Drawing.Color.White;
            this.usTopMax.BorderColor = System.Drawing.Color.White;
            this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(912, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 2550";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // MeasBaseSubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.Name = "MeasBaseSubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(924, 42);
            this.pMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Component Declarations
        private Panel pMain;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserMenuTitle usTopMax;
        #endregion
    }
}
