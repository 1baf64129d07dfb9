/*
 * Shows a two-button popup, with Normal and Reverse side by side, for choosing a Polarity. Tags
 * set in the constructor link each button to its value. Clicking a button stores its value in
 * Value and, if Closing has subscribers, raises Closing with reason ItemClicked. WorkOnOpening
 * focuses the button that matches the current Value.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupPolarity : UserControl, IMenuControl, IMenuData<Polarity>
    {
        private Panel panel1;
        private UserButton usReverse;
        private UserButton usNormal;
        private UserShape usTitle;

        public object Source { get; set; }
        public Polarity Value { get; set; }
        public new event ToolStripDropDownClosingEventHandler Closing;

        private IContainer components = null;

        public PopupPolarity()
        {
            InitializeComponent();
            usNormal.Tag = Polarity.Normal;
            usReverse.Tag = Polarity.Reverse;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control card = sender as Control;
            if (card == null)
                return;

            // A Tag that is not a Polarity would give the enum's default value. Since both buttons
            // are tagged, clicking Reverse sets Value to Polarity.Reverse.
            Value = (card.Tag as Polarity?).GetValueOrDefault();
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs ev = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ev.Cancel = false;
                Closing.Invoke(this, ev);
            }
        }

        public void WorkOnOpening()
        {
            // If Value matches neither tag, nothing is selected and focus stays unchanged.
            var btn = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as Polarity?).GetValueOrDefault() == Value).FirstOrDefault();
            if (btn != null)
                btn.Select();
        }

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
            this.usReverse = new UserButton();
            this.usNormal = new UserButton();
            this.usTitle = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usReverse);
            this.panel1.Controls.Add(this.usNormal);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(156, 35);
            this.panel1.TabIndex = 1;
            // 
            // usReverse
            // 
            this.usReverse.BackColor = SystemColors.ButtonFace;
            this.usReverse.BorderColor = SystemColors.ButtonFace;
            this.usReverse.Location = new Point(80, 6);
            this.usReverse.Margin = new Padding(2);
            this.usReverse.Name = "usReverse";
            this.usReverse.Size = new Size(70, 23);
            this.usReverse.TabIndex = 1;
            this.usReverse.Text = "Reverse";
            this.usReverse.UseFocusCues = true;
            this.usReverse.UseMnemonic = false;
            this.usReverse.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usNormal
            // 
            this.usNormal.BackColor = SystemColors.ButtonFace;
            this.usNormal.BorderColor = SystemColors.ButtonFace;
            this.usNormal.Location = new Point(6, 6);
            this.usNormal.Margin = new Padding(2);
            this.usNormal.Name = "usNormal";
            this.usNormal.Size = new Size(70, 23);
            this.usNormal.TabIndex = 0;
            this.usNormal.Text = "Normal";
            this.usNormal.UseFocusCues = true;
            this.usNormal.UseMnemonic = false;
            this.usNormal.Click += new EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new Size(156, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Polarity";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupPolarity
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PopupPolarity";
            this.Padding = new Padding(1);
            this.Size = new Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
