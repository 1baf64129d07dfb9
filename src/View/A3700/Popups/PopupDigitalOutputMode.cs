/*
 * Offers the five DigitalOutputMode values as buttons in a titled popup and reports the user's
 * pick. The constructor tags each button with its mode and replaces the designer caption with
 * SetupDOEx.ToDisplayString for that mode. A click copies the Tag into Value and raises Closing
 * with reason ItemClicked. WorkOnOpening focuses the button that matches the Value set before it
 * is called.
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
    public class PopupDigitalOutputMode : UserControl, IMenuControl
    {
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usPeriodic;
        private LanvoNix.Presentation.UserButton usLatch;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserButton usCountablePulse;
        private LanvoNix.Presentation.UserButton usUncountablePulse;
        private LanvoNix.Presentation.UserButton usTimedLatch;

        public object Source { get; set; }
        public DigitalOutputMode Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private System.ComponentModel.IContainer components = null;

        public PopupDigitalOutputMode()
        {
            InitializeComponent();

            // This runs after InitializeComponent because the buttons exist only from then on; the
            // display strings overwrite the designer Text, so the shown captions come from
            // SetupDOEx and not from the designer block.
            usLatch.Tag = DigitalOutputMode.Latch;
            usLatch.Text = SetupDOEx.ToDisplayString(DigitalOutputMode.Latch);
            usPeriodic.Tag = DigitalOutputMode.Periodic;
            usPeriodic.Text = SetupDOEx.ToDisplayString(DigitalOutputMode.Periodic);
            usUncountablePulse.Tag = DigitalOutputMode.UncountablePulse;
            usUncountablePulse.Text = SetupDOEx.ToDisplayString(DigitalOutputMode.UncountablePulse);
            usCountablePulse.Tag = DigitalOutputMode.CountablePulse;
            usCountablePulse.Text = SetupDOEx.ToDisplayString(DigitalOutputMode.CountablePulse);
            usTimedLatch.Tag = DigitalOutputMode.TimedLatch;
            usTimedLatch.Text = SetupDOEx.ToDisplayString(DigitalOutputMode.TimedLatch);
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control == null) return;
            // GetValueOrDefault turns a missing or foreign Tag into the enum's default value, so
            // every click from a control sets Value before Closing is raised.
            Value = (control.Tag as DigitalOutputMode?).GetValueOrDefault();
            if (Closing != null)
            {
                // With no Closing subscriber, a click only updates Value.
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        public void WorkOnOpening()
        {
            // Scans panel1.Controls in the order they were added (Timed Latch, Countable Pulse,
            // Uncountable Pulse, Periodic, Latch) and focuses the first match; if none matches,
            // focus is left unchanged.
            var item = panel1.Controls
                .OfType<UserButton>()
                .Where(f => (f.Tag as DigitalOutputMode?).GetValueOrDefault() == Value)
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.usTimedLatch = new LanvoNix.Presentation.UserButton();
            this.usCountablePulse = new LanvoNix.Presentation.UserButton();
            this.usUncountablePulse = new LanvoNix.Presentation.UserButton();
            this.usPeriodic = new LanvoNix.Presentation.UserButton();
            this.usLatch = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usTimedLatch);
            this.panel1.Controls.Add(this.usCountablePulse);
            this.panel1.Controls.Add(this.usUncountablePulse);
            this.panel1.Controls.Add(this.usPeriodic);
            this.panel1.Controls.Add(this.usLatch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 143);
            this.panel1.TabIndex = 1;
            // 
            // usTimedLatch
            // 
            this.usTimedLatch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usTimedLatch.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usTimedLatch.Location = new System.Drawing.Point(6, 114);
            this.usTimedLatch.Margin = new System.Windows.Forms.Padding(2);
            this.usTimedLatch.Name = "usTimedLatch";
            this.usTimedLatch.Size = new System.Drawing.Size(124, 23);
            this.usTimedLatch.TabIndex = 4;
            this.usTimedLatch.Text = "Timed Latch";
            this.usTimedLatch.UseFocusCues = true;
            this.usTimedLatch.UseMnemonic = false;
            this.usTimedLatch.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usCountablePulse
            // 
            this.usCountablePulse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usCountablePulse.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usCountablePulse.Location = new System.Drawing.Point(6, 87);
            this.usCountablePulse.Margin = new System.Windows.Forms.Padding(2);
            this.usCountablePulse.Name = "usCountablePulse";
            this.usCountablePulse.Size = new System.Drawing.Size(124, 23);
            this.usCountablePulse.TabIndex = 3;
            this.usCountablePulse.Text = "Countable Pulse";
            this.usCountablePulse.UseFocusCues = true;
            this.usCountablePulse.UseMnemonic = false;
            this.usCountablePulse.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usUncountablePulse
            // 
            this.usUncountablePulse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUncountablePulse.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUncountablePulse.Location = new System.Drawing.Point(6, 60);
            this.usUncountablePulse.Margin = new System.Windows.Forms.Padding(2);
            this.usUncountablePulse.Name = "usUncountablePulse";
            this.usUncountablePulse.Size = new System.Drawing.Size(124, 23);
            this.usUncountablePulse.TabIndex = 2;
            this.usUncountablePulse.Text = "Uncountable Pulse";
            this.usUncountablePulse.UseFocusCues = true;
            this.usUncountablePulse.UseMnemonic = false;
            this.usUncountablePulse.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPeriodic
            // 
            this.usPeriodic.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPeriodic.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPeriodic.Location = new System.Drawing.Point(6, 33);
            this.usPeriodic.Margin = new System.Windows.Forms.Padding(2);
            this.usPeriodic.Name = "usPeriodic";
            this.usPeriodic.Size = new System.Drawing.Size(124, 23);
            this.usPeriodic.TabIndex = 1;
            this.usPeriodic.Text = "Periodic";
            this.usPeriodic.UseFocusCues = true;
            this.usPeriodic.UseMnemonic = false;
            this.usPeriodic.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usLatch.UseFocusCues = true;
            this.usLatch.UseMnemonic = false;
            this.usLatch.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelTopDown;
            this.userShape1.Size = new System.Drawing.Size(136, 15);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Output Mode";
            // 
            // PopupDigitalOutputMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupDigitalOutputMode";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
