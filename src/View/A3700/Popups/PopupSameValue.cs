/*
 * Shows a single button that offers the caller's Value. WorkOnOpening copies ValueTitle and Value
 * into the labels, and a click only raises Closing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupSameValue : UserControl, IMenuControl
    {
        public object Source { get; set; }

        public object Value { get; set; }
        public string ValueTitle { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupSameValue()
        {
            InitializeComponent();
        }
        public void WorkOnOpening()
        {
            this.usTitle.Text = this.ValueTitle;
            // The value is shown in brackets, and null appears as "(null)".
            this.ubSetToSame.TextSub = string.Format("[ {0} ]", this.Value ?? "(null)");
        }

        /// <summary>
        /// Value is not changed here; the click itself is the choice.
        /// </summary>
        private void ubSetToSame_Click(object sender, EventArgs e)
        {
            if (this.Closing != null)
            {
                var eventArgs = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                eventArgs.Cancel = false;

                Closing(this, eventArgs);
            }
        }
    }
}
