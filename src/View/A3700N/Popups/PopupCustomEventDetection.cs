/*
 * Popup offering three CustomEventDetection choices as tagged buttons. A click stores the button's
 * tag in Value and raises Closing with reason ItemClicked. WorkOnOpening selects the button
 * matching the current Value. Unlike the data-type popup it has no Allowed list, so all three
 * buttons stay enabled.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventDetection
        : UserControl, IMenuControl, IMenuData<CustomEventDetection>
    {
        #region implementa
        public string Title
        {
            get { return usTitle.Text; }
            // Blank or whitespace titles are ignored, keeping the designer text "Function".
            set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }
        public object Source { get; set; }
        public CustomEventDetection Value { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupCustomEventDetection()
        {
            InitializeComponent();
            // Tags are set after InitializeComponent creates the buttons, because both the click
            // handler and WorkOnOpening read them.
            usNone.Tag = CustomEventDetection.Off;
            usOver.Tag = CustomEventDetection.Over;
            usUnder.Tag = CustomEventDetection.Under;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var ub = sender as Control;
            if (ub == null) return;
            // An untagged sender falls back to the enum's default value.
            Value = (ub.Tag as CustomEventDetection?).GetValueOrDefault();

            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            // Untagged buttons also compare as the enum default here. Only the first match in
            // panel1.Controls order is selected, and if nothing matches, focus is left unchanged.
            var ub = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as CustomEventDetection?).GetValueOrDefault() == Value).FirstOrDefault();
            if (ub != null) ub.Select();
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usUnder = new LanvoNix.Presentation.UserButton();
            this.usOver = new LanvoNix.Presentation.UserButton();
            this.usNone = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usUnder);
            this.panel1.Controls.Add(this.usOver);
            this.panel1.Controls.Add(this.usNone);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 89);
            this.panel1.TabIndex = 1;
            // 
            // usUnder
            // 
            this.usUnder.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.Location = new System.Drawing.Point(6, 60);
            this.usUnder.Margin = new System.Windows.Forms.Padding(2);
            this.usUnder.Name = "usUnder";
            this.usUnder.Size = new System.Drawing.Size(111, 23);
            this.usUnder.TabIndex = 1;
            this.usUnder.Text = "Under";
            this.usUnder.UseMnemonic = false;
            this.usUnder.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usOver
            // 
            this.usOver.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOver.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOver.Location = new System.Drawing.Point(6, 33);
            this.usOver.Margin = new System.Windows.Forms.Padding(2);
            this.usOver.Name = "usOver";
            this.usOver.Size = new System.Drawing.Size(111, 23);
            this.usOver.TabIndex = 1;
            this.usOver.Text = "Over";
            this.usOver.UseMnemonic = false;
            this.usOver.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usNone
            // 
            this.usNone.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usNone.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usNone.Location = new System.Drawing.Point(6, 6);
            this.usNone.Margin = new System.Windows.Forms.Padding(2);
            this.usNone.Name = "usNone";
            this.usNone.Size = new System.Drawing.Size(111, 23);
            this.usNone.TabIndex = 0;
            this.usNone.Text = "Off";
            this.usNone.UseMnemonic = false;
            this.usNone.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = ((byte)(0));
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(123, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Function";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupCustomEventDetection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupCustomEventDetection";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usOver;
        private LanvoNix.Presentation.UserButton usNone;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton usUnder;

        #endregion Designer
    }
}
