/*
 * Popup menu body for choosing a LoadDirection between two arrow buttons, each holding its value
 * in Tag, with ToRight on the left and ToLeft on the right. WorkOnOpening focuses the button that
 * matches Value. A click stores the tagged value and raises Closing with reason ItemClicked, but
 * only when a handler is attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupLoadDirection : UserControl, IMenuControl
    {
        public PopupLoadDirection()
        {
            InitializeComponent();
            usToRight.Tag = LoadDirection.ToRight;
            usToLeft.Tag = LoadDirection.ToLeft;
        }

        #region IMenuControl Members

        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }
        public LoadDirection Value { get; set; }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var f = sender as Control;
            if (f == null) return;
            // A Tag that is not a LoadDirection gives the enum's default value instead of
            // throwing.
            Value = (f.Tag as LoadDirection?).GetValueOrDefault();
            if (Closing != null)
            {
                // Handlers receive this control as sender and ItemClicked as the reason, so the
                // host can treat the click like choosing a menu item.
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false };
                Closing.Invoke(this, args);
            }
        }

        public void WorkOnOpening()
        {
            var f = panel1.Controls.OfType<UserButton>().Where(f2 => (f2.Tag as LoadDirection?).GetValueOrDefault() == Value).FirstOrDefault();
            if (f != null) f.Select();
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
