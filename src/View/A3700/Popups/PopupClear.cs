/*
 * A one-button popup: clicking Clear sets Value to DialogResult.OK and raises Closing, so the
 * owner can check Value after the popup closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupClear : UserControl, Presentation.IMenuControl
    {
        /// <summary>
        /// Blank titles are ignored.
        /// </summary>
        public String Title { get { return usTitle.Text; } set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
        public Object Source { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;
        public DialogResult Value { get; set; }

        public PopupClear()
        {
            InitializeComponent();

            // This is the only Tag set here, and the click handler reads it back as the result.
            this.usClear.Tag = DialogResult.OK;
        }

        private void ubDefault_Click(Object sender, EventArgs e)
        {
            Control senderButton = sender as Control;
            if (senderButton == null)
                return;

            // A Tag that is not a DialogResult yields No.
            Value = ((senderButton.Tag as DialogResult?)).GetValueOrDefault(DialogResult.No);
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs closingEvent = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closingEvent.Cancel = false;
                Closing(this, closingEvent);
            }
        }

        public void WorkOnOpening()
        {
            // The Clear button's Tag is OK, so it is selected only when Value is OK; any other
            // Value selects no button.
            Presentation.UserButton userButton = panel1.Controls.OfType<Presentation.UserButton>().Where(f => (f.Tag as DialogResult?).GetValueOrDefault(DialogResult.No) == Value).FirstOrDefault();
            if (userButton != null)
                userButton.Select();
        }
    }
}
