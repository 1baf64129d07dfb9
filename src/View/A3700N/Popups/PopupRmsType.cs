/*
 * Lets the user pick one of three RmsType values, each held in the Tag of its button. A single
 * click stores that tag in Value and raises Closing with ItemClicked at once, with no separate
 * apply step. WorkOnOpening only moves focus to the button whose tag equals the current Value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using Control = System.Windows.Forms.Control;
using UserControl = System.Windows.Forms.UserControl;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupRmsType : UserControl, IMenuControl, IMenuData<RmsType>
    {
        #region IMenuControl Members

        public object Source { get; set; }
        public RmsType Value { get; set; }

        /// <summary>
        /// Reads and writes the header text directly. Blank or whitespace values are ignored, so
        /// the "RMS Type" text from the designer stays.
        /// </summary>
        public string Title
        {
            get => this.usTitle.Text;
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    this.usTitle.Text = value;
            }
        }
        /// <summary>
        /// Occurs before the <see cref="T:System.Windows.Forms.ToolStripDropDown" /> is closed.
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion

        #region Form Designer

        private Panel panel1;
        private UserShape usTitle;
        private UserButton usFundamental;
        private UserButton usOneCycle;
        private UserButton usHalfCycle;
        private IContainer components = null;
        public PopupRmsType()
        {
            InitializeComponent();
            // The tags are set after InitializeComponent because the buttons are created there.
            this.usHalfCycle.Tag = RmsType.HalfCycle;
            this.usOneCycle.Tag = RmsType.OneCycle;
            this.usFundamental.Tag = RmsType.Fundamental;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var ctrl = sender as Control;
            if (ctrl == null) return;
            // A control whose Tag is not an RmsType yields default(RmsType), the enum's zero
            // value.
            this.Value = (ctrl.Tag as RmsType?) ?? default(RmsType);

            if (this.Closing != null)
            {
                var arg = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false };
                this.Closing(this, arg);
            }
        }

        public void WorkOnOpening()
        {
            // Uses the same zero-value fallback as the click handler. When no button matches, s is
            // null and focus is left alone.
            var s = this.panel1.Controls.OfType<UserButton>().FirstOrDefault(f => ((f.Tag as RmsType?) ?? default(RmsType)) == this.Value);

            s?.Select();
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
            usFundamental = new LanvoNix.Presentation.UserButton();
            usHalfCycle = new LanvoNix.Presentation.UserButton();
            usOneCycle = new LanvoNix.Presentation.UserButton();
            usTitle = new LanvoNix.Presentation.UserShape();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.Window;
            panel1.Controls.Add(usFundamental);
            panel1.Controls.Add(usHalfCycle);
            panel1.Controls.Add(usOneCycle);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4);
            panel1.Size = new System.Drawing.Size(123, 89);
            panel1.TabIndex = 1;
            // 
            // usFundamental
            // 
            usFundamental.BackColor = System.Drawing.SystemColors.ButtonFace;
            usFundamental.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usFundamental.Location = new System.Drawing.Point(6, 60);
            usFundamental.Margin = new System.Windows.Forms.Padding(2);
            usFundamental.Name = "usFundamental";
            usFundamental.Size = new System.Drawing.Size(111, 23);
            usFundamental.TabIndex = 2;
            usFundamental.Text = "Fundamental";
            usFundamental.UseFocusCues = true;
            usFundamental.UseMnemonic = false;
            usFundamental.Click += ubDefault_Click;
            // 
            // usHalfCycle
            // 
            usHalfCycle.BackColor = System.Drawing.SystemColors.ButtonFace;
            usHalfCycle.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usHalfCycle.Location = new System.Drawing.Point(6, 6);
            usHalfCycle.Margin = new System.Windows.Forms.Padding(2);
            usHalfCycle.Name = "usHalfCycle";
            usHalfCycle.Size = new System.Drawing.Size(111, 23);
            usHalfCycle.TabIndex = 0;
            usHalfCycle.Text = "Half-Cycle";
            usHalfCycle.UseFocusCues = true;
            usHalfCycle.UseMnemonic = false;
            usHalfCycle.Click += ubDefault_Click;
            // 
            // usOneCycle
            // 
            usOneCycle.BackColor = System.Drawing.SystemColors.ButtonFace;
            usOneCycle.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usOneCycle.Location = new System.Drawing.Point(6, 33);
            usOneCycle.Margin = new System.Windows.Forms.Padding(2);
            usOneCycle.Name = "usOneCycle";
            usOneCycle.Size = new System.Drawing.Size(111, 23);
            usOneCycle.TabIndex = 1;
            usOneCycle.Text = "One-Cycle";
            usOneCycle.UseFocusCues = true;
            usOneCycle.UseMnemonic = false;
            usOneCycle.Click += ubDefault_Click;
            // 
            // usTitle
            // 
            usTitle.AllowNarrowSetWidth = true;
            usTitle.BorderCorner = 0;
            usTitle.CustomObject = null;
            usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitle.ForeColor = System.Drawing.SystemColors.Window;
            usTitle.Location = new System.Drawing.Point(1, 1);
            usTitle.Name = "usTitle";
            usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            usTitle.Size = new System.Drawing.Size(123, 15);
            usTitle.TabIndex = 0;
            usTitle.Text = "RMS Type";
            usTitle.UseGraphicPath = true;
            // 
            // PopupRmsType
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(usTitle);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            Name = "PopupRmsType";
            Padding = new System.Windows.Forms.Padding(1);
            Size = new System.Drawing.Size(125, 106);
            panel1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
    }
}
