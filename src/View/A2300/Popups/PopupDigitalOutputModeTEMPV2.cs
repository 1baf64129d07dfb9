/*
 * Lets the user pick one of two DigitalOutputModeTEMPV2 values, Latch or Pulse, from a small
 * popup. The constructor stores each button's enum value in its Tag. A click copies that tag into
 * Value and raises Closing for the host to read. WorkOnOpening works the other way: it focuses the
 * button whose tag matches the Value the host set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public class PopupDigitalOutputModeTEMPV2 : UserControl
            , IMenuControl
    {
        #region IMenuControl
        public object Source { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;
        #endregion

        #region Interface
        public DigitalOutputModeTEMPV2 Value { get; set; }



        #endregion



        public PopupDigitalOutputModeTEMPV2()
        {
            // The tags can only be set after InitializeComponent, because that is where the
            // buttons are created. Both Click events share the handler below.
            InitializeComponent();         
            usLatch.Tag = DigitalOutputModeTEMPV2.Latch;
            usPulse.Tag = DigitalOutputModeTEMPV2.Pulse;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            if (btn == null) return;

            


            // A Tag that is not a DigitalOutputModeTEMPV2 makes Value fall back to the enum's
            // default.
            Value = (btn.Tag as DigitalOutputModeTEMPV2?) ?? default(DigitalOutputModeTEMPV2);




            // Value is set before Closing fires, so a subscriber already sees the new choice. With
            // no subscriber, the click only updates Value.
            if (Closing != null)
            {
                var closingEventArgs = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closingEventArgs.Cancel = false;
                Closing(this, closingEventArgs);
            }
        }

        public void WorkOnOpening()
        {

            // GetValueOrDefault makes an untagged button compare as the default value.
            // FirstOrDefault returns null when nothing matches, which leaves the focus unchanged.
            UserButton btn = panel1.Controls.OfType<UserButton>()
                .Where(f => (f.Tag as DigitalOutputModeTEMPV2?).GetValueOrDefault() == Value)
                .FirstOrDefault();
            if (btn != null) btn.Select();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private Panel panel1;
        private UserShape userShape1;
        private UserButton usPulse;
        private UserButton usLatch;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// userShape1 is added after panel1, so Windows Forms docks it to the top first, and
        /// panel1's Fill then takes the area below the caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usPulse = new LanvoNix.Presentation.UserButton();
            this.usLatch = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usPulse);
            this.panel1.Controls.Add(this.usLatch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 62);
            this.panel1.TabIndex = 1;
            // 
            // usPulse
            // 
            this.usPulse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPulse.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPulse.Location = new System.Drawing.Point(6, 33);
            this.usPulse.Margin = new System.Windows.Forms.Padding(2);
            this.usPulse.Name = "usPulse";
            this.usPulse.Size = new System.Drawing.Size(124, 23);
            this.usPulse.TabIndex = 1;
            this.usPulse.Text = "Pulse";
            this.usPulse.UseMnemonic = false;
            this.usPulse.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usLatch
            // 
            this.usLatch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usLatch.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usLatch.Location = new System.Drawing.Point(6, 6);
            this.usLatch.Margin = new System.Windows.Forms.Padding(2);
            this.usLatch.Name = "usLatch";
            this.usLatch.Size = new System.Drawing.Size(124, 23);
            this.usLatch.TabIndex = 0;
            this.usLatch.Text = "Latch";
            this.usLatch.UseMnemonic = false;
            this.usLatch.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(136, 15);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "DO Mode (TEMP)";
            // 
            // PopupDigitalOutputModeTEMPV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupDigitalOutputModeTEMPV2";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
