/*
 * Presents a picker of two SenseType options. The constructor tags the P100 and P1000 buttons, a
 * click stores the clicked tag in Value and raises Closing, and WorkOnOpening focuses the button
 * matching Value, so Value is set before opening.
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
    public partial class PopupSenseType : UserControl, IMenuControl
    {
        /// <summary>
        /// Blank or whitespace titles are ignored and the designer caption stays.
        /// </summary>
        public string Title { get { return usTitle.Text; } set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }

        public SenseType Value { get; set; }

        public PopupSenseType()
        {
            InitializeComponent();

            this.usP100.Tag = SenseType.P100;
            this.usP1000.Tag = SenseType.P1000;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            if (button == null) return;

            // A Tag that is not a SenseType gives the enum's zero value.
            this.Value = (button.Tag as SenseType?).GetValueOrDefault();

            if (this.Closing != null)
            {
                var eventArgs = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                eventArgs.Cancel = false;

                Closing(this, eventArgs);
            }
        }

        public void WorkOnOpening()
        {
            // If several buttons match, the first in panel order wins; if none match, focus is
            // left unchanged.
            var item = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as SenseType?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (item != null) item.Select();
        }
    }
}
