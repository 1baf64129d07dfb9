/*
 * Shows a small titled popup with four buttons, one for each DigitalInputEvent value, and reports
 * which one the user picks. The constructor stores each button's value in its Tag. A click copies
 * that Tag into Value and raises Closing with reason ItemClicked, so the host can read Value.
 * WorkOnOpening works the other way: it focuses the button whose Tag equals Value, so the host
 * should set Value before calling it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public class PopupDigitalInputEvent : UserControl, IMenuControl
    {
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usDIClose;
        private LanvoNix.Presentation.UserButton usDIOff;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserButton usDIBoth;
        private LanvoNix.Presentation.UserButton usDIOpen;

        public object Source { get; set; }
        public DigitalInputEvent Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private System.ComponentModel.IContainer components = null;

        public PopupDigitalInputEvent()
        {
            InitializeComponent();

            // These must run after InitializeComponent, which creates the buttons; the click
            // handler and WorkOnOpening find values only through these Tags.
            usDIOff.Tag = DigitalInputEvent.Off;
            usDIClose.Tag = DigitalInputEvent.Closed;
            usDIOpen.Tag = DigitalInputEvent.Open;
            usDIBoth.Tag = DigitalInputEvent.Both;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control == null) return;
            // A Tag that is not a DigitalInputEvent gives the enum's default value instead of
            // throwing.
            Value = (control.Tag as DigitalInputEvent?).GetValueOrDefault();
            if (Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        public void WorkOnOpening()
        {
            // The search follows the order in which buttons were added (Both, Open, Closed, Off);
            // if none matches, focus is left unchanged.
            var item = panel1.Controls
                .OfType<UserButton>()
                .Where(f => (f.Tag as DigitalInputEvent?).GetValueOrDefault() == Value)
                .FirstOrDefault();
            if (item != null) item.Select();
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
            panel1 = new System.Windows.Forms.Panel();
            usDIBoth = new LanvoNix.Presentation.UserButton();
            usDIOpen = new LanvoNix.Presentation.UserButton();
            usDIClose = new LanvoNix.Presentation.UserButton();
            usDIOff = new LanvoNix.Presentation.UserButton();
            userShape1 = new LanvoNix.Presentation.UserShape();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.Window;
            panel1.Controls.Add(usDIBoth);
            panel1.Controls.Add(usDIOpen);
            panel1.Controls.Add(usDIClose);
            panel1.Controls.Add(usDIOff);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4);
            panel1.Size = new System.Drawing.Size(136, 116);
            panel1.TabIndex = 1;
            // 
            // usDIBoth
            // 
            usDIBoth.BackColor = System.Drawing.SystemColors.ButtonFace;
            usDIBoth.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usDIBoth.Location = new System.Drawing.Point(6, 87);
            usDIBoth.Margin = new System.Windows.Forms.Padding(2);
            usDIBoth.Name = "usDIBoth";
            usDIBoth.Size = new System.Drawing.Size(124, 23);
            usDIBoth.TabIndex = 3;
            usDIBoth.Text = "Both";
            usDIBoth.UseFocusCues = true;
            usDIBoth.UseMnemonic = false;
            usDIBoth.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDIOpen
            // 
            usDIOpen.BackColor = System.Drawing.SystemColors.ButtonFace;
            usDIOpen.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usDIOpen.Location = new System.Drawing.Point(6, 60);
            usDIOpen.Margin = new System.Windows.Forms.Padding(2);
            usDIOpen.Name = "usDIOpen";
            usDIOpen.Size = new System.Drawing.Size(124, 23);
            usDIOpen.TabIndex = 2;
            usDIOpen.Text = "Open";
            usDIOpen.UseFocusCues = true;
            usDIOpen.UseMnemonic = false;
            usDIOpen.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDIClose
            // 
            usDIClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            usDIClose.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usDIClose.Location = new System.Drawing.Point(6, 33);
            usDIClose.Margin = new System.Windows.Forms.Padding(2);
            usDIClose.Name = "usDIClose";
            usDIClose.Size = new System.Drawing.Size(124, 23);
            usDIClose.TabIndex = 1;
            usDIClose.Text = "Closed";
            usDIClose.UseFocusCues = true;
            usDIClose.UseMnemonic = false;
            usDIClose.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDIOff
            // 
            usDIOff.BackColor = System.Drawing.SystemColors.ButtonFace;
            usDIOff.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usDIOff.Location = new System.Drawing.Point(6, 6);
            usDIOff.Margin = new System.Windows.Forms.Padding(2);
            usDIOff.Name = "usDIOff";
            usDIOff.Size = new System.Drawing.Size(124, 23);
            usDIOff.TabIndex = 0;
            usDIOff.Text = "Off";
            usDIOff.UseFocusCues = true;
            usDIOff.UseMnemonic = false;
            usDIOff.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            userShape1.AllowNarrowSetWidth = true;
            userShape1.BorderCorner = 0;
            userShape1.CustomObject = null;
            userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape1.ForeColor = System.Drawing.SystemColors.Window;
            userShape1.Location = new System.Drawing.Point(1, 1);
            userShape1.Name = "userShape1";
            userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelTopDown;
            userShape1.Size = new System.Drawing.Size(136, 15);
            userShape1.TabIndex = 0;
            userShape1.Text = "Input Event";
            // 
            // PopupDigitalInputEvent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(panel1);
            this.Controls.Add(userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupDigitalInputEvent";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 133);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
