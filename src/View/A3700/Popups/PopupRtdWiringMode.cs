/*
 * Presents a picker of three RtdWiringMode options. Button tags are set in the constructor, a
 * click copies the clicked button's tag into Value and raises Closing with reason ItemClicked, and
 * WorkOnOpening focuses the button matching Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupRtdWiringMode : UserControl, IMenuControl
    {
        /// <summary>
        /// Blank or whitespace titles are ignored and the designer caption stays.
        /// </summary>
        public string Title { get { return usTitle.Text; } set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }

        public RtdWiringMode Value { get; set; }

        public PopupRtdWiringMode()
        {
            InitializeComponent();

            this.us2Wiring.Tag = RtdWiringMode.Wiring2;
            this.us3Wiring.Tag = RtdWiringMode.Wiring3;
            this.us4Wiring.Tag = RtdWiringMode.Wiring4;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            if (button == null) return;

            // A Tag that is not an RtdWiringMode falls back to Wiring3, not to the enum's zero
            // value.
            this.Value = (button.Tag as RtdWiringMode?).GetValueOrDefault(RtdWiringMode.Wiring3);

            // Value is set even when no handler is attached.
            if (this.Closing != null)
            {
                var eventArgs = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                eventArgs.Cancel = false;

                Closing(this, eventArgs);
            }
        }

        public void WorkOnOpening()
        {
            // The same Wiring3 fallback is used here, so a button without a valid tag matches a
            // Value of Wiring3.
            var item = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as RtdWiringMode?).GetValueOrDefault(RtdWiringMode.Wiring3) == this.Value).FirstOrDefault();
            if (item != null) item.Select();
        }
    }
}
