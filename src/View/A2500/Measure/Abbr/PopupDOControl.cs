/*
 * Popup menu body offering three output actions for one digital output channel. The owner sets
 * Chnl, calls WorkOnOpening so every button shows that channel, and reads Value after Closing
 * fires. Each button click stores its AbbrDOControl member in Value before raising Closing with
 * reason ItemClicked.
 */
using LanvoNix.Modbus.A2500.Measure.Abbr;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    [System.ComponentModel.ToolboxItem(false)]
    public class PopupDOControl : System.Windows.Forms.UserControl, Presentation.IMenuControl
    {
        private Panel panel1;
        private Presentation.UserShape usTitle;
        private Presentation.UserButton ubLatch;
        private Presentation.UserButton ubPulse;
        private Presentation.UserButton ubOff;
        private IContainer components = null;

        /// <summary>
        /// Stays None until a button is clicked and is not reset on reopening, so a popup closed
        /// another way leaves the previous choice in place.
        /// </summary>
        public AbbrDOControl Value { get; set; } = AbbrDOControl.None;

        public ushort Chnl { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing; 

        public PopupDOControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chnl 2 gives "[ DO.2 ]" on all three buttons; until this runs, they show the designer
        /// default DO.0.
        /// </summary>
        public void WorkOnOpening()
        {
            ubLatch.TextSub = string.Format("[ DO.{0} ]", Chnl);
            ubPulse.TextSub = string.Format("[ DO.{0} ]", Chnl);
            ubOff.TextSub = string.Format("[ DO.{0} ]", Chnl);
        }

        private void UbLatch_Click(object sender, EventArgs e)
        {
            // Value is set before Closing is raised so that handlers already see the choice.
            Value = AbbrDOControl.On_Latch;

            if (Closing != null) Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        private void UbPulse_Click(object sender, EventArgs e)
        {
            Value = AbbrDOControl.On_Pulse;

            if (Closing != null) Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        private void UbOff_Click(object sender, EventArgs e)
        {
            Value = AbbrDOControl.Off;

            if (Closing != null) Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are stacked at y 6, 50 and 94, each 40 high with a 4-pixel gap, inside the panel
        /// below the 15-pixel title.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.ubPulse = new Presentation.UserButton();
            this.ubOff = new Presentation.UserButton();
            this.ubLatch = new Presentation.UserButton();
            this.usTitle = new Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.ubPulse);
            this.panel1.Controls.Add(this.ubOff);
            this.panel1.Controls.Add(this.ubLatch);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(103, 140);
            this.panel1.TabIndex = 1;
            // ubPulse
            this.ubPulse.AllowNarrowSetWidth = true;
            this.ubPulse.BackColor = SystemColors.ButtonFace;
            this.ubPulse.BorderColor = SystemColors.ButtonFace;
            this.ubPulse.Font = new Font("Segoe UI", 8F);
            this.ubPulse.FontSub = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubPulse.Location = new Point(6, 50);
            this.ubPulse.Margin = new Padding(2);
            this.ubPulse.Name = "ubPulse";
            this.ubPulse.PortionArea = 0.5F;
            this.ubPulse.Size = new Size(91, 40);
            this.ubPulse.TabIndex = 1;
            this.ubPulse.Text = "Pulse ON";
            this.ubPulse.TextSub = "[ DO.0 ]";
            this.ubPulse.UseMnemonic = false;
            this.ubPulse.Click += new EventHandler(this.UbPulse_Click);
            // ubOff
            this.ubOff.AllowNarrowSetWidth = true;
            this.ubOff.BackColor = SystemColors.ButtonFace;
            this.ubOff.BorderColor = SystemColors.ButtonFace;
            this.ubOff.Font = new Font("Segoe UI", 8F);
            this.ubOff.FontSub = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubOff.Location = new Point(6, 94);
            this.ubOff.Margin = new Padding(2);
            this.ubOff.Name = "ubOff";
            this.ubOff.PortionArea = 0.5F;
            this.ubOff.Size = new Size(91, 40);
            this.ubOff.TabIndex = 2;
            this.ubOff.Text = "OFF";
            this.ubOff.TextSub = "[ DO.0 ]";
            this.ubOff.UseMnemonic = false;
            this.ubOff.Click += new EventHandler(this.UbOff_Click);
            // ubLatch
            this.ubLatch.AllowNarrowSetWidth = true;
            this.ubLatch.BackColor = SystemColors.ButtonFace;
            this.ubLatch.BorderColor = SystemColors.ButtonFace;
            this.ubLatch.Font = new Font("Segoe UI", 8F);
            this.ubLatch.FontSub = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubLatch.Location = new Point(6, 6);
            this.ubLatch.Margin = new Padding(2);
            this.ubLatch.Name = "ubLatch";
            this.ubLatch.PortionArea = 0.5F;
            this.ubLatch.Size = new Size(91, 40);
            this.ubLatch.TabIndex = 0;
            this.ubLatch.Text = "Latch ON";
            this.ubLatch.TextSub = "[ DO.0 ]";
            this.ubLatch.UseMnemonic = false;
            this.ubLatch.Click += new EventHandler(this.UbLatch_Click);
            // usTitle
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = DockStyle.Top;
            this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.ForeColor = SystemColors.Window;
            this.usTitle.Location = new Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new Size(103, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "DO Control";
            this.usTitle.UseGraphicPath = true;
            // PopupDOControl
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PopupDOControl";
            this.Padding = new Padding(1);
            this.Size = new Size(105, 157);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
