/*
 * Popup for picking one CustomEventDataType from five tagged buttons. The constructor tags each
 * button with its enum value. WorkOnOpening reads those tags to enable only the values in Allowed
 * and to select the button matching Value. A click writes the clicked button's tag back to Value
 * and then raises Closing, so the caller sets Value and Allowed before calling WorkOnOpening and
 * reads Value once Closing fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomEventDataType
        : UserControl, IMenuControl, IMenuData<CustomEventDataType>
    {
        #region implementa
        public string Title
        {
            get { return usTitle.Text; }
            // Null, empty or whitespace titles are ignored, so the designer text "Data Type" stays
            // in place.
            set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }
        public object Source { get; set; }
        public CustomEventDataType Value { get; set; }
        public List<CustomEventDataType> Allowed { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupCustomEventDataType()
        {
            InitializeComponent();
            // Tags are assigned after InitializeComponent because the buttons only exist once it
            // has run. Both the click handler and WorkOnOpening depend on these tags.
            usInt16.Tag = CustomEventDataType.Int16;
            usUInt16.Tag = CustomEventDataType.UInt16;
            usInt32.Tag = CustomEventDataType.Int32;
            usUInt32.Tag = CustomEventDataType.UInt32;
            usFloat32.Tag = CustomEventDataType.Float32;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var ub = sender as Control;
            if (ub == null) return;
            // A sender without a CustomEventDataType tag yields UInt16 rather than the enum's
            // default value.
            Value = (ub.Tag as CustomEventDataType?).GetValueOrDefault(CustomEventDataType.UInt16);

            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            // A null or empty Allowed list means no restriction, so every tagged button is
            // enabled.
            bool auth = (Allowed == null || !Allowed.Any());
            foreach (var c in panel1.Controls)
            {
                var ub = c as UserButton;
                if (ub == null) continue;
                if (!(ub.Tag is CustomEventDataType)) continue;
                var tag = ((CustomEventDataType)ub.Tag);
                // Every button is reset on each opening, so a button disabled under one Allowed
                // list is enabled again when a later list includes it or is empty. For example,
                // Allowed = {Int32, Float32} leaves only those two buttons enabled and turns the
                // other three white.
                if (auth || Allowed.Contains(tag))
                {
                    ub.BackColor = System.Drawing.SystemColors.ButtonFace;
                    ub.Enabled = true;
                }
                else
                {
                    ub.BackColor = System.Drawing.Color.White;
                    ub.Enabled = false;
                }
                if (tag == Value) ub.Select();
            }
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
            this.usUInt32 = new LanvoNix.Presentation.UserButton();
            this.usFloat32 = new LanvoNix.Presentation.UserButton();
            this.usInt32 = new LanvoNix.Presentation.UserButton();
            this.usInt16 = new LanvoNix.Presentation.UserButton();
            this.usUInt16 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usUInt32);
            this.panel1.Controls.Add(this.usFloat32);
            this.panel1.Controls.Add(this.usInt32);
            this.panel1.Controls.Add(this.usInt16);
            this.panel1.Controls.Add(this.usUInt16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 143);
            this.panel1.TabIndex = 1;
            // 
            // usUInt32
            // 
            this.usUInt32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt32.Location = new System.Drawing.Point(6, 87);
            this.usUInt32.Margin = new System.Windows.Forms.Padding(2);
            this.usUInt32.Name = "usUInt32";
            this.usUInt32.Size = new System.Drawing.Size(111, 23);
            this.usUInt32.TabIndex = 3;
            this.usUInt32.Text = "UInt32";
            this.usUInt32.UseMnemonic = false;
            this.usUInt32.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usFloat32
            // 
            this.usFloat32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFloat32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFloat32.Location = new System.Drawing.Point(6, 114);
            this.usFloat32.Margin = new System.Windows.Forms.Padding(2);
            this.usFloat32.Name = "usFloat32";
            this.usFloat32.Size = new System.Drawing.Size(111, 23);
            this.usFloat32.TabIndex = 4;
            this.usFloat32.Text = "Float32";
            this.usFloat32.UseMnemonic = false;
            this.usFloat32.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usInt32
            // 
            this.usInt32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt32.Location = new System.Drawing.Point(6, 60);
            this.usInt32.Margin = new System.Windows.Forms.Padding(2);
            this.usInt32.Name = "usInt32";
            this.usInt32.Size = new System.Drawing.Size(111, 23);
            this.usInt32.TabIndex = 2;
            this.usInt32.Text = "Int32";
            this.usInt32.UseMnemonic = false;
            this.usInt32.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usInt16
            // 
            this.usInt16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt16.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt16.Location = new System.Drawing.Point(6, 6);
            this.usInt16.Margin = new System.Windows.Forms.Padding(2);
            this.usInt16.Name = "usInt16";
            this.usInt16.Size = new System.Drawing.Size(111, 23);
            this.usInt16.TabIndex = 0;
            this.usInt16.Text = "Int16";
            this.usInt16.UseMnemonic = false;
            this.usInt16.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usUInt16
            // 
            this.usUInt16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt16.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt16.Location = new System.Drawing.Point(6, 33);
            this.usUInt16.Margin = new System.Windows.Forms.Padding(2);
            this.usUInt16.Name = "usUInt16";
            this.usUInt16.Size = new System.Drawing.Size(111, 23);
            this.usUInt16.TabIndex = 1;
            this.usUInt16.Text = "UInt16";
            this.usUInt16.UseMnemonic = false;
            this.usUInt16.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Text = "Data Type";
            this.usTitle.UseGraphicPath = true;
            //
            // PopupCustomEventDataType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupCustomEventDataType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        /// <summary>
        /// panel1 holds only the five choice buttons, and WorkOnOpening walks its Controls. The
        /// title shape sits outside panel1.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton usUInt32;
        private LanvoNix.Presentation.UserButton usFloat32;
        private LanvoNix.Presentation.UserButton usInt32;
        private LanvoNix.Presentation.UserButton usUInt16;
        private LanvoNix.Presentation.UserButton usInt16;

        #endregion Designer
    }
}
