/*
 * Lets the user choose between SignType2.Signed and SignType2.Unsigned through two buttons whose
 * Tags hold those values. A click writes the tag into Value and immediately raises Closing with
 * ItemClicked. WorkOnOpening copies Title into the header and focuses the button that matches
 * Value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupSign : UserControl, IMenuControl, IMenuData<SignType2>
    {
        #region IMenuControl Members

        public object Source { get; set; }

        public SignType2 Value { get; set; }
        public String Title { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;
        #endregion

        #region Form Designer

        private System.Windows.Forms.Panel panel1;
        private UserShape usTitle;
        private UserButton usSigned;
        private UserButton usUnsigned;
        private System.ComponentModel.IContainer components = null;
        public PopupSign()
        {
            InitializeComponent();
            usUnsigned.Tag = SignType2.Unsigned;
            usSigned.Tag = SignType2.Signed;

        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var ctrl = sender as Control;
            if (ctrl == null) return;
            // An untagged or wrongly tagged sender counts as Unsigned.
            Value = (ctrl.Tag as SignType2?) ?? SignType2.Unsigned;

            if (Closing != null)
            {
                var arg = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false };
                Closing(this, arg);
            }
        }

        public void WorkOnOpening()
        {
            // Title reaches the header only here, so changing it after opening has no effect until
            // the next call. An empty Title keeps "Sign".
            if (!string.IsNullOrEmpty(Title))
                usTitle.Text = Title;
            // Applies the same Unsigned fallback as the click handler. A Value with no matching
            // button selects nothing.
            var s = panel1.Controls.OfType<UserButton>().Where(f => ((f.Tag as SignType2?) ?? SignType2.Unsigned) == Value).FirstOrDefault();
            if (s != null)
                s.Select();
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
            this.usSigned = new LanvoNix.Presentation.UserButton();
            this.usUnsigned = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usSigned);
            this.panel1.Controls.Add(this.usUnsigned);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(156, 35);
            this.panel1.TabIndex = 1;
            // 
            // usSigned
            // 
            this.usSigned.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usSigned.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usSigned.Location = new System.Drawing.Point(6, 6);
            this.usSigned.Margin = new System.Windows.Forms.Padding(2);
            this.usSigned.Name = "usSigned";
            this.usSigned.Size = new System.Drawing.Size(70, 23);
            this.usSigned.TabIndex = 0;
            this.usSigned.Text = "Signed";
            this.usSigned.UseFocusCues = true;
            this.usSigned.UseMnemonic = false;
            this.usSigned.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usUnsigned
            // 
            this.usUnsigned.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnsigned.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnsigned.Location = new System.Drawing.Point(80, 6);
            this.usUnsigned.Margin = new System.Windows.Forms.Padding(2);
            this.usUnsigned.Name = "usUnsigned";
            this.usUnsigned.Size = new System.Drawing.Size(70, 23);
            this.usUnsigned.TabIndex = 1;
            this.usUnsigned.Text = "Unsigned";
            this.usUnsigned.UseFocusCues = true;
            this.usUnsigned.UseMnemonic = false;
            this.usUnsigned.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(156, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Sign";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupSign
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupSign";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
