/*
 * Shows a popup list with one button per EventSubunitType and reports which one was picked. Each
 * button's Tag holds its enum value. A click copies that value into Value and raises Closing, and
 * WorkOnOpening focuses the button that matches the current Value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Modbus.A2300.Event;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public class PopupEventSubunitType : UserControl, IMenuControl
    {
        private Panel panel1;
        private UserButton usA2300;
        private UserButton usCT1P;
        private UserShape usTitle;
        private UserButton usCT3P;
        private UserButton usCT1P3F;
        private UserButton usCT1P2F;
        private IContainer components = null;

        /// <summary>
        /// Tags can only be assigned after InitializeComponent has created the buttons. The click
        /// handler and WorkOnOpening read the value from Tag, not from the button text.
        /// </summary>
        public PopupEventSubunitType()
        {
            InitializeComponent();
            usA2300.Tag = EventSubunitType.A2300;
            usCT1P.Tag = EventSubunitType.CT1P;
            usCT3P.Tag = EventSubunitType.CT3P;
            usCT1P3F.Tag = EventSubunitType.CT1P3F;
            usCT1P2F.Tag = EventSubunitType.CT1P2F;
        }

        public string Title
        {
            get { return usTitle.Text; }
            set
            {
                // A null, empty or whitespace-only value is ignored, so the title keeps its
                // previous text.
                if (!string.IsNullOrWhiteSpace(value))
                    usTitle.Text = value;
            }
        }

        public object Source { get; set; }

        public EventSubunitType Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private void ubDefault_Click(object sender, EventArgs e)
        {
            // All five buttons share this handler. A sender that is not a Control leaves Value
            // unchanged and raises nothing.
            Control control = sender as Control;
            if (control == null) return;

            //若按鈕沒有定義Tag，則帶入預設值
            Value = (control.Tag as EventSubunitType? ?? default(EventSubunitType));

            // Value is set before Closing is raised, so a handler can already read the new
            // selection.
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        public void WorkOnOpening()
        {
            // Buttons are scanned in the order they were added to panel1. The first one whose tag
            // equals Value is focused; if none matches, focus is left unchanged.
            var current =
            panel1
                .Controls
                .OfType<UserButton>()
                .Where(f => (f.Tag as EventSubunitType? ?? default(EventSubunitType)) == this.Value)
                .FirstOrDefault();

            if (current != null)
                current.Select();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.usA2300 = new UserButton();
            this.usCT1P2F = new UserButton();
            this.usCT1P3F = new UserButton();
            this.usCT3P = new UserButton();
            this.usCT1P = new UserButton();
            this.usTitle = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usA2300);
            this.panel1.Controls.Add(this.usCT1P2F);
            this.panel1.Controls.Add(this.usCT1P3F);
            this.panel1.Controls.Add(this.usCT3P);
            this.panel1.Controls.Add(this.usCT1P);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(136, 143);
            this.panel1.TabIndex = 0;
            // 
            // usA2300
            // 
            this.usA2300.BackColor = SystemColors.ButtonFace;
            this.usA2300.BorderColor = SystemColors.ButtonFace;
            this.usA2300.Location = new Point(6, 6);
            this.usA2300.Margin = new Padding(2);
            this.usA2300.Name = "usA2300";
            this.usA2300.Size = new Size(124, 23);
            this.usA2300.TabIndex = 0;
            this.usA2300.Text = "Daldadex 2300";
            this.usA2300.UseMnemonic = false;
            this.usA2300.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCT1P2F
            // 
            this.usCT1P2F.BackColor = SystemColors.ButtonFace;
            this.usCT1P2F.BorderColor = SystemColors.ButtonFace;
            this.usCT1P2F.Location = new Point(6, 114);
            this.usCT1P2F.Margin = new Padding(2);
            this.usCT1P2F.Name = "usCT1P2F";
            this.usCT1P2F.Size = new Size(124, 23);
            this.usCT1P2F.TabIndex = 3;
            this.usCT1P2F.Text = "1P2F";
            this.usCT1P2F.UseMnemonic = false;
            this.usCT1P2F.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCT1P3F
            // 
            this.usCT1P3F.BackColor = SystemColors.ButtonFace;
            this.usCT1P3F.BorderColor = SystemColors.ButtonFace;
            this.usCT1P3F.Location = new Point(6, 87);
            this.usCT1P3F.Margin = new Padding(2);
            this.usCT1P3F.Name = "usCT1P3F";
            this.usCT1P3F.Size = new Size(124, 23);
            this.usCT1P3F.TabIndex = 3;
            this.usCT1P3F.Text = "1P3F";
            this.usCT1P3F.UseMnemonic = false;
            this.usCT1P3F.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCT3P
            // 
            this.usCT3P.BackColor = SystemColors.ButtonFace;
            this.usCT3P.BorderColor = SystemColors.ButtonFace;
            this.usCT3P.Location = new Point(6, 60);
            this.usCT3P.Margin = new Padding(2);
            this.usCT3P.Name = "usCT3P";
            this.usCT3P.Size = new Size(124, 23);
            this.usCT3P.TabIndex = 2;
            this.usCT3P.Text = "3P";
            this.usCT3P.UseMnemonic = false;
            this.usCT3P.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCT1P
            // 
            this.usCT1P.BackColor = SystemColors.ButtonFace;
            this.usCT1P.BorderColor = SystemColors.ButtonFace;
            this.usCT1P.Location = new Point(6, 33);
            this.usCT1P.Margin = new Padding(2);
            this.usCT1P.Name = "usCT1P";
            this.usCT1P.Size = new Size(124, 23);
            this.usCT1P.TabIndex = 1;
            this.usCT1P.Text = "1P";
            this.usCT1P.UseMnemonic = false;
            this.usCT1P.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = DockStyle.Top;
            this.usTitle.ForeColor = SystemColors.Window;
            this.usTitle.Location = new Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = UserShape.ShapeType.Label;
            this.usTitle.Size = new Size(136, 15);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "Event Subunit Type";
            // 
            // PopupEventSubunitType
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PopupEventSubunitType";
            this.Padding = new Padding(1);
            this.Size = new Size(138, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
