/*
 * Shows a popup of six buttons, labelled 1 to 32, for picking an AverageSize. Each button holds
 * its AverageSize in Tag. One shared click handler copies the clicked button's Tag into Value and
 * raises Closing, so the host can close the popup and read Value. Before showing the popup, the
 * host calls WorkOnOpening so that the button matching the current Value takes focus.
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
    public class PopupAverageSize : UserControl, IMenuControl, IMenuData<AverageSize>
    {
        private Panel panel1;
        private UserShape usTitle;
        private UserButton usSize32;
        private UserButton usSize16;
        private UserButton usSize8;
        private UserButton usSize4;
        private UserButton usSize2;
        private UserButton usSize1;

        public object Source { get; set; }
        public AverageSize Value { get; set; }
        public new event ToolStripDropDownClosingEventHandler Closing;

        private IContainer components = null;

        public PopupAverageSize()
        {
            InitializeComponent();
            // The tags must be set after InitializeComponent, which creates the buttons. Both the
            // click handler and WorkOnOpening read these tags.
            usSize1.Tag = AverageSize._1;
            usSize2.Tag = AverageSize._2;
            usSize4.Tag = AverageSize._4;
            usSize8.Tag = AverageSize._8;
            usSize16.Tag = AverageSize._16;
            usSize32.Tag = AverageSize._32;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control card = sender as Control;
            if (card == null)
                return;

            // A Tag that is not an AverageSize falls back to _1. For example, clicking the "8"
            // button yields AverageSize._8.
            Value = (card.Tag as AverageSize?).GetValueOrDefault(AverageSize._1);
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs ev = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ev.Cancel = false;
                Closing.Invoke(this, ev);
            }
        }

        public void WorkOnOpening()
        {
            // This is a lifted nullable comparison, so a button with no AverageSize Tag never
            // matches. If no button matches, nothing gets focus.
            var btn = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as AverageSize?) == Value).FirstOrDefault();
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
            this.usSize32 = new UserButton();
            this.usSize16 = new UserButton();
            this.usSize8 = new UserButton();
            this.usSize4 = new UserButton();
            this.usSize2 = new UserButton();
            this.usSize1 = new UserButton();
            this.usTitle = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usSize32);
            this.panel1.Controls.Add(this.usSize16);
            this.panel1.Controls.Add(this.usSize8);
            this.panel1.Controls.Add(this.usSize4);
            this.panel1.Controls.Add(this.usSize2);
            this.panel1.Controls.Add(this.usSize1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(200, 35);
            this.panel1.TabIndex = 1;
            // 
            // usSize32
            // 
            this.usSize32.AllowNarrowSetWidth = true;
            this.usSize32.BackColor = SystemColors.ButtonFace;
            this.usSize32.BorderColor = SystemColors.ButtonFace;
            this.usSize32.Location = new Point(166, 6);
            this.usSize32.Margin = new Padding(2);
            this.usSize32.Name = "usSize32";
            this.usSize32.Size = new Size(28, 23);
            this.usSize32.TabIndex = 5;
            this.usSize32.Text = "32";
            this.usSize32.UseFocusCues = true;
            this.usSize32.UseMnemonic = false;
            this.usSize32.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usSize16
            // 
            this.usSize16.AllowNarrowSetWidth = true;
            this.usSize16.BackColor = SystemColors.ButtonFace;
            this.usSize16.BorderColor = SystemColors.ButtonFace;
            this.usSize16.Location = new Point(134, 6);
            this.usSize16.Margin = new Padding(2);
            this.usSize16.Name = "usSize16";
            this.usSize16.Size = new Size(28, 23);
            this.usSize16.TabIndex = 4;
            this.usSize16.Text = "16";
            this.usSize16.UseFocusCues = true;
            this.usSize16.UseMnemonic = false;
            this.usSize16.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usSize8
            // 
            this.usSize8.AllowNarrowSetWidth = true;
            this.usSize8.BackColor = SystemColors.ButtonFace;
            this.usSize8.BorderColor = SystemColors.ButtonFace;
            this.usSize8.Location = new Point(102, 6);
            this.usSize8.Margin = new Padding(2);
            this.usSize8.Name = "usSize8";
            this.usSize8.Size = new Size(28, 23);
            this.usSize8.TabIndex = 3;
            this.usSize8.Text = "8";
            this.usSize8.UseFocusCues = true;
            this.usSize8.UseMnemonic = false;
            this.usSize8.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usSize4
            // 
            this.usSize4.AllowNarrowSetWidth = true;
            this.usSize4.BackColor = SystemColors.ButtonFace;
            this.usSize4.BorderColor = SystemColors.ButtonFace;
            this.usSize4.Location = new Point(70, 6);
            this.usSize4.Margin = new Padding(2);
            this.usSize4.Name = "usSize4";
            this.usSize4.Size = new Size(28, 23);
            this.usSize4.TabIndex = 2;
            this.usSize4.Text = "4";
            this.usSize4.UseFocusCues = true;
            this.usSize4.UseMnemonic = false;
            this.usSize4.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usSize2
            // 
            this.usSize2.AllowNarrowSetWidth = true;
            this.usSize2.BackColor = SystemColors.ButtonFace;
            this.usSize2.BorderColor = SystemColors.ButtonFace;
            this.usSize2.Location = new Point(38, 6);
            this.usSize2.Margin = new Padding(2);
            this.usSize2.Name = "usSize2";
            this.usSize2.Size = new Size(28, 23);
            this.usSize2.TabIndex = 1;
            this.usSize2.Text = "2";
            this.usSize2.UseFocusCues = true;
            this.usSize2.UseMnemonic = false;
            this.usSize2.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usSize1
            // 
            this.usSize1.AllowNarrowSetWidth = true;
            this.usSize1.BackColor = SystemColors.ButtonFace;
            this.usSize1.BorderColor = SystemColors.ButtonFace;
            this.usSize1.Location = new Point(6, 6);
            this.usSize1.Margin = new Padding(2);
            this.usSize1.Name = "usSize1";
            this.usSize1.Size = new Size(28, 23);
            this.usSize1.TabIndex = 0;
            this.usSize1.Text = "1";
            this.usSize1.UseFocusCues = true;
            this.usSize1.UseMnemonic = false;
            this.usSize1.Click += new EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new Size(200, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Average Size [msec]";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupAverageSize
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PopupAverageSize";
            this.Padding = new Padding(1);
            this.Size = new Size(202, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
