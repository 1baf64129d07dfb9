/*
 * Popup menu body with one Hold Clear button for digital inputs. The owner sets ChnlAll or Chnl
 * and calls WorkOnOpening to label the button. A click raises Closing with reason ItemClicked and
 * carries no chosen value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    [System.ComponentModel.ToolboxItem(false)]
    public class PopupDIAck : System.Windows.Forms.UserControl, Presentation.IMenuControl
    {
        private Panel panel1;
        private Presentation.UserShape usTitle;
        private Presentation.UserButton ubHoldClear;
        private IContainer components = null;

        /// <summary>
        /// When true, WorkOnOpening shows "[ All ]" and ignores Chnl.
        /// </summary>
        public bool ChnlAll { get; set; } = false;

        public ushort Chnl { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing; 

        public PopupDIAck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this after setting ChnlAll or Chnl, because the caption is refreshed only here; for
        /// example, Chnl 3 gives "[ DI.3 ]".
        /// </summary>
        public void WorkOnOpening()
        {
            if (ChnlAll)
                ubHoldClear.TextSub = "[ All ]";
            else
                ubHoldClear.TextSub = string.Format("[ DI.{0} ]", Chnl);
        }

        private void UbSetToSame_Click(object sender, EventArgs e)
        {
            // Cancel is false so the listener may close the popup; with no subscriber, a click
            // does nothing.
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

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.ubHoldClear = new Presentation.UserButton();
            this.usTitle = new Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.ubHoldClear);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(123, 52);
            this.panel1.TabIndex = 1;
            // ubHoldClear
            this.ubHoldClear.AllowNarrowSetWidth = true;
            this.ubHoldClear.BackColor = SystemColors.ButtonFace;
            this.ubHoldClear.BorderColor = SystemColors.ButtonFace;
            this.ubHoldClear.Font = new Font("Segoe UI", 8F);
            this.ubHoldClear.FontSub = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubHoldClear.Location = new Point(6, 6);
            this.ubHoldClear.Margin = new Padding(2);
            this.ubHoldClear.Name = "ubSetToSame";
            this.ubHoldClear.PortionArea = 0.5F;
            this.ubHoldClear.Size = new Size(111, 40);
            this.ubHoldClear.TabIndex = 0;
            this.ubHoldClear.Text = "Hold Clear";
            this.ubHoldClear.TextSub = "[ DI.0 ]";
            this.ubHoldClear.UseMnemonic = false;
            this.ubHoldClear.Click += new EventHandler(this.UbSetToSame_Click);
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
            this.usTitle.Size = new Size(123, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Ack (Hold Clear)";
            this.usTitle.UseGraphicPath = true;
            // PopupDIAck
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PopupDIAck";
            this.Padding = new Padding(1);
            this.Size = new Size(125, 69);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
