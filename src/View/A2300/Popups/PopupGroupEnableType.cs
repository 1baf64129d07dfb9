/*
 * Popup menu body that offers one GroupEnableType choice through three buttons, each holding its
 * enum value in Tag. A host sets Value before showing it and calls WorkOnOpening so the button for
 * that value takes focus. A click writes the clicked button's value back to Value and raises
 * Closing with reason ItemClicked, after which the host reads Value. Title changes the header
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupGroupEnableType : UserControl, IMenuControl
    {
        public PopupGroupEnableType()
        {
            InitializeComponent();
            // The click handler and WorkOnOpening both read these tags, so each button must get
            // its value here, after InitializeComponent has created it.
            usDisabled.Tag = GroupEnableType.Disable;
            usEnabled.Tag = GroupEnableType.Enable;
            usEnabled2CT.Tag = GroupEnableType.Enable2CT;
        }

        #region IMenuControl Members

        public event ToolStripDropDownClosingEventHandler Closing;

        public string Title
        {
            get { return usTitle.Text; }
            // Null, empty or whitespace input is ignored and the current header stays.
            set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }
        public object Source { get; set; }
        public GroupEnableType Value { get; set; }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var f = sender as Control;
            if (f == null) return;
            Value = (f.Tag as GroupEnableType?).GetValueOrDefault();
            if (Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false };
                Closing.Invoke(this, args);
            }
        }

        public void WorkOnOpening()
        {
            var f = panel1.Controls.OfType<UserButton>().Where(f2 => (f2.Tag as GroupEnableType?).GetValueOrDefault() == Value).FirstOrDefault();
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
