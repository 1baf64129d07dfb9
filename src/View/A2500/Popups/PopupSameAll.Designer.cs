using LanvoNix.Presentation;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    partial class PopupSameAll<T, TWatch>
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
            this.panel1 = new Panel();
            this.ubSetToSame = new UserButton();
            this.usTitle = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.ubSetToSame);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(192, 52);
            this.panel1.TabIndex = 1;
            // 
            // ubSetToSame
            // 
            this.ubSetToSame.AllowNarrowSetWidth = true;
            this.ubSetToSame.BackColor = SystemColors.ButtonFace;
            this.ubSetToSame.BorderColor = SystemColors.ButtonFace;
            this.ubSetToSame.Font = new Font("Segoe UI", 8F);
            this.ubSetToSame.FontSub = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubSetToSame.Location = new Point(6, 6);
            this.ubSetToSame.Margin = new Padding(2);
            this.ubSetToSame.Name = "ubSetToSame";
            this.ubSetToSame.PortionArea = 0.5F;
            this.ubSetToSame.Size = new Size(180, 40);
            this.ubSetToSame.TabIndex = 0;
            this.ubSetToSame.Text = "Set the selected items to";
            this.ubSetToSame.TextSub = "{0}";
            this.ubSetToSame.UseMnemonic = false;
            this.ubSetToSame.Click += new System.EventHandler(this.UbSetToSame_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = DockStyle.Top;
            this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.ForeColor = SystemColors.Window;
            this.usTitle.Location = new Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = UserShape.ShapeType.Label;
            this.usTitle.Size = new Size(192, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Set to same value";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupSameAll
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PopupSameAll";
            this.Padding = new Padding(1);
            this.Size = new Size(194, 69);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private UserShape usTitle;
        private UserButton ubSetToSame;
    }
}
