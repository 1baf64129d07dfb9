/*
 * Shows a popup of four stacked buttons (Disable, Closed, Open, Both) for choosing an
 * EventTriggerDI. The constructor tags each button with its value. The shared click handler stores
 * the clicked button's Tag in Value and raises Closing with reason ItemClicked. WorkOnOpening
 * gives focus to the button whose Tag equals Value.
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
    public class PopupEventTriggerDI : UserControl, IMenuControl, IMenuData<EventTriggerDI>
    {
        private Panel panel1;
        private UserShape usTitle;
        private UserButton usClose;
        private UserButton usBoth;
        private UserButton usOff;
        private UserButton usOpen;

        public object Source { get; set; }
        public EventTriggerDI Value { get; set; }
        public new event ToolStripDropDownClosingEventHandler Closing;

        private IContainer components = null;

        public PopupEventTriggerDI()
        {
            InitializeComponent();
            usOff.Tag = EventTriggerDI.Disable; 
            usClose.Tag = EventTriggerDI.Closed; 
            usOpen.Tag = EventTriggerDI.Open;
            usBoth.Tag = EventTriggerDI.Both;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control card = sender as Control;
            if (card == null)
                return;

            // A Tag that is not an EventTriggerDI yields the enum's default (zero) value instead
            // of throwing.
            Value = (card.Tag as EventTriggerDI?).GetValueOrDefault();
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs ev = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ev.Cancel = false;
                Closing.Invoke(this, ev);
            }
        }

        public void WorkOnOpening()
        {
            // Here an untagged button counts as the enum's default, so it could match a Value
            // equal to that default. This differs from the AverageSize popup, where an untagged
            // button never matches. All four buttons in panel1 are tagged in the constructor.
            var btn = panel1.Controls.OfType<UserButton>().FirstOrDefault(f => (f.Tag as EventTriggerDI?).GetValueOrDefault() == Value);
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
            this.usClose = new UserButton();
            this.usBoth = new UserButton();
            this.usOff = new UserButton();
            this.usOpen = new UserButton();
            this.usTitle = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usClose);
            this.panel1.Controls.Add(this.usBoth);
            this.panel1.Controls.Add(this.usOff);
            this.panel1.Controls.Add(this.usOpen);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(136, 116);
            this.panel1.TabIndex = 1;
            // 
            // usClose
            // 
            this.usClose.BackColor = SystemColors.ButtonFace;
            this.usClose.BorderColor = SystemColors.ButtonFace;
            this.usClose.Location = new Point(6, 33);
            this.usClose.Margin = new Padding(2);
            this.usClose.Name = "usClose";
            this.usClose.Padding = new Padding(1);
            this.usClose.Size = new Size(124, 23);
            this.usClose.TabIndex = 2;
            this.usClose.Text = "Closed";
            this.usClose.UseFocusCues = true;
            this.usClose.UseMnemonic = false;
            this.usClose.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usBoth
            // 
            this.usBoth.BackColor = SystemColors.ButtonFace;
            this.usBoth.BorderColor = SystemColors.ButtonFace;
            this.usBoth.Location = new Point(6, 87);
            this.usBoth.Margin = new Padding(2);
            this.usBoth.Name = "usBoth";
            this.usBoth.Padding = new Padding(1);
            this.usBoth.Size = new Size(124, 23);
            this.usBoth.TabIndex = 3;
            this.usBoth.Text = "Both";
            this.usBoth.UseFocusCues = true;
            this.usBoth.UseMnemonic = false;
            this.usBoth.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usOff
            // 
            this.usOff.BackColor = SystemColors.ButtonFace;
            this.usOff.BorderColor = SystemColors.ButtonFace;
            this.usOff.Location = new Point(6, 6);
            this.usOff.Margin = new Padding(2);
            this.usOff.Name = "usOff";
            this.usOff.Padding = new Padding(1);
            this.usOff.Size = new Size(124, 23);
            this.usOff.TabIndex = 0;
            this.usOff.Text = "Disable";
            this.usOff.UseFocusCues = true;
            this.usOff.UseMnemonic = false;
            this.usOff.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usOpen
            // 
            this.usOpen.BackColor = SystemColors.ButtonFace;
            this.usOpen.BorderColor = SystemColors.ButtonFace;
            this.usOpen.Location = new Point(6, 60);
            this.usOpen.Margin = new Padding(2);
            this.usOpen.Name = "usOpen";
            this.usOpen.Padding = new Padding(1);
            this.usOpen.Size = new Size(124, 23);
            this.usOpen.TabIndex = 1;
            this.usOpen.Text = "Open";
            this.usOpen.UseFocusCues = true;
            this.usOpen.UseMnemonic = false;
            this.usOpen.Click += new EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new Size(136, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Event Trigger";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupEventTriggerDI
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PopupEventTriggerDI";
            this.Padding = new Padding(1);
            this.Size = new Size(138, 133);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
