/*
 * Presents a picker of three RmsType options. The constructor tags each button with its enum
 * member, a click stores that member in Value and raises Closing, and WorkOnOpening focuses the
 * button whose tag equals Value, so callers set Value before calling it.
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
    public partial class PopupRmsType : UserControl, IMenuControl
    {
        /// <summary>
        /// Blank or whitespace titles are ignored and the designer caption stays.
        /// </summary>
        public string Title { get { return usTitle.Text; } set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }

        public RmsType Value { get; set; }

        public PopupRmsType()
        {
            InitializeComponent();

            this.usHalfCycle.Tag = RmsType.HalfCycle;
            this.usOneCycle.Tag = RmsType.OneCycle;
            this.usFundamental.Tag = RmsType.Fundamental;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            if (button == null) return;

            // A Tag that is not an RmsType gives the enum's zero value.
            this.Value = (button.Tag as RmsType?).GetValueOrDefault();

            if (this.Closing != null)
            {
                var eventArgs = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                eventArgs.Cancel = false;

                Closing(this, eventArgs);
            }
        }

        public void WorkOnOpening()
        {
            // If no tag matches, no button gets focus.
            var item = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as RmsType?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (item != null) item.Select();
        }
    }
}
