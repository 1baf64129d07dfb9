/*
 * Shows a popup list of five value types (INT16, UINT16, INT32, UINT32, FLOAT32) and reports the
 * chosen one. The constructor gives each button an enum Tag and replaces its designer text with
 * EventTypeEx.ToDisplayString for that value. A click stores the tag in Value and raises Closing
 * with reason ItemClicked. WorkOnOpening focuses the button for the current Value.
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
    public class PopupEventValueType : UserControl, IMenuControl
    {
        private Panel panel1;
        private UserButton usUInt16;
        private UserButton usInt16;
        private UserShape userShape1;
        private UserButton usFloat32;
        private UserButton usUInt32;
        private UserButton usInt32;
        private IContainer components = null;

        public PopupEventValueType()
        {
            // The buttons must exist before their Tag and Text can be set. The designer labels in
            // InitializeComponent are overwritten here, so the visible text follows
            // ToDisplayString.
            InitializeComponent();
            usInt16.Tag = EventValueTypeUserDefined.INT16;
            usUInt16.Tag = EventValueTypeUserDefined.UINT16;
            usInt32.Tag = EventValueTypeUserDefined.INT32;
            usUInt32.Tag = EventValueTypeUserDefined.UINT32;
            usFloat32.Tag = EventValueTypeUserDefined.FLOAT32;

            usInt16.Text = EventTypeEx.ToDisplayString(EventValueTypeUserDefined.INT16);
            usUInt16.Text = EventTypeEx.ToDisplayString(EventValueTypeUserDefined.UINT16);
            usInt32.Text = EventTypeEx.ToDisplayString(EventValueTypeUserDefined.INT32);
            usUInt32.Text = EventTypeEx.ToDisplayString(EventValueTypeUserDefined.UINT32);
            usFloat32.Text = EventTypeEx.ToDisplayString(EventValueTypeUserDefined.FLOAT32);
        }

        public object Source { get; set; }

        public EventValueTypeUserDefined Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null) return;

            // A button without a value-type tag falls back to INT16.
            Value = (control.Tag as EventValueTypeUserDefined? ?? EventValueTypeUserDefined.INT16);

            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        public void WorkOnOpening()
        {
            // This uses the same INT16 fallback as the click handler, so both map an untagged
            // button to the same value. For example, Value = UINT32 focuses usUInt32.
            var current =
            panel1
                .Controls
                .OfType<UserButton>()
                .Where(f => (f.Tag as EventValueTypeUserDefined? ?? EventValueTypeUserDefined.INT16) == this.Value)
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

        /// <summary>
        /// Buttons sit 27 px apart starting at y = 6: INT16, UINT16, INT32, UINT32, FLOAT32, from
        /// top to bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.usUInt16 = new UserButton();
            this.usFloat32 = new UserButton();
            this.usUInt32 = new UserButton();
            this.usInt32 = new UserButton();
            this.usInt16 = new UserButton();
            this.userShape1 = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usUInt16);
            this.panel1.Controls.Add(this.usFloat32);
            this.panel1.Controls.Add(this.usUInt32);
            this.panel1.Controls.Add(this.usInt32);
            this.panel1.Controls.Add(this.usInt16);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(136, 143);
            this.panel1.TabIndex = 0;
            // 
            // usUInt16
            // 
            this.usUInt16.BackColor = SystemColors.ButtonFace;
            this.usUInt16.BorderColor = SystemColors.ButtonFace;
            this.usUInt16.Location = new Point(6, 33);
            this.usUInt16.Margin = new Padding(2);
            this.usUInt16.Name = "usUInt16";
            this.usUInt16.Size = new Size(124, 23);
            this.usUInt16.TabIndex = 1;
            this.usUInt16.Text = "UINT16";
            this.usUInt16.UseMnemonic = false;
            this.usUInt16.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usFloat32
            // 
            this.usFloat32.BackColor = SystemColors.ButtonFace;
            this.usFloat32.BorderColor = SystemColors.ButtonFace;
            this.usFloat32.Location = new Point(6, 114);
            this.usFloat32.Margin = new Padding(2);
            this.usFloat32.Name = "usFloat32";
            this.usFloat32.Size = new Size(124, 23);
            this.usFloat32.TabIndex = 4;
            this.usFloat32.Text = "FLOAT32";
            this.usFloat32.UseMnemonic = false;
            this.usFloat32.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usUInt32
            // 
            this.usUInt32.BackColor = SystemColors.ButtonFace;
            this.usUInt32.BorderColor = SystemColors.ButtonFace;
            this.usUInt32.Location = new Point(6, 87);
            this.usUInt32.Margin = new Padding(2);
            this.usUInt32.Name = "usUInt32";
            this.usUInt32.Size = new Size(124, 23);
            this.usUInt32.TabIndex = 3;
            this.usUInt32.Text = "UINT32";
            this.usUInt32.UseMnemonic = false;
            this.usUInt32.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usInt32
            // 
            this.usInt32.BackColor = SystemColors.ButtonFace;
            this.usInt32.BorderColor = SystemColors.ButtonFace;
            this.usInt32.Location = new Point(6, 60);
            this.usInt32.Margin = new Padding(2);
            this.usInt32.Name = "usInt32";
            this.usInt32.Size = new Size(124, 23);
            this.usInt32.TabIndex = 2;
            this.usInt32.Text = "INT32";
            this.usInt32.UseMnemonic = false;
            this.usInt32.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usInt16
            // 
            this.usInt16.BackColor = SystemColors.ButtonFace;
            this.usInt16.BorderColor = SystemColors.ButtonFace;
            this.usInt16.Location = new Point(6, 6);
            this.usInt16.Margin = new Padding(2);
            this.usInt16.Name = "usInt16";
            this.usInt16.Size = new Size(124, 23);
            this.usInt16.TabIndex = 0;
            this.usInt16.Text = "INT16";
            this.usInt16.UseMnemonic = false;
            this.usInt16.Click += new EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = DockStyle.Top;
            this.userShape1.ForeColor = SystemColors.Window;
            this.userShape1.Location = new Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = UserShape.ShapeType.Label;
            this.userShape1.Size = new Size(136, 15);
            this.userShape1.TabIndex = 3;
            this.userShape1.Text = "Value Type";
            // 
            // PopupEventValueType
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PopupEventValueType";
            this.Padding = new Padding(1);
            this.Size = new Size(138, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
