/*
 * Shows four buttons for the EventResetTypeTEMPV2 values Disable, LED, DO and Both under a
 * settable title, and hands the clicked value back to the caller. The constructor puts each
 * button's value in its Tag. ubDefault_Click copies that Tag into Value and raises Closing.
 * WorkOnOpening uses Value to focus the matching button when the popup opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Modbus.A2300.Config;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupEventResetTypeTEMPV2 : UserControl, IMenuControl
    {
        public string Title
        {
            get { return usTitle.Text; }
            set
            {
                // Blank titles are skipped, so "Event Reset (TEMP)" stays unless a real title is
                // given.
                if (!string.IsNullOrWhiteSpace(value))
                    usTitle.Text = value;
            }
        }

        public object Source { get; set; }
        public EventResetTypeTEMPV2 Value { get; set; }

        public PopupEventResetTypeTEMPV2()
        {
            InitializeComponent();

            usDisable.Tag = EventResetTypeTEMPV2.Disable;
            usLed.Tag = EventResetTypeTEMPV2.LED;
            usDO.Tag = EventResetTypeTEMPV2.DO;
            usBoth.Tag = EventResetTypeTEMPV2.Both;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var dlt = sender as Control;
            if (dlt == null) return;

            // A missing or foreign Tag yields the enum's default value, not an exception.
            Value = (dlt.Tag as EventResetTypeTEMPV2?).GetValueOrDefault();

            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs evt = new ToolStripDropDownClosingEventArgs( ToolStripDropDownCloseReason.ItemClicked);
                evt.Cancel = false;
                Closing(this, evt);
            }
        }

        public void WorkOnOpening()
        {
            // Open focus.
            UserButton c = panel1.Controls.OfType<UserButton>()
                                 .Where(
                                    f => (f.Tag as EventResetTypeTEMPV2?).GetValueOrDefault() == Value
                                    ).FirstOrDefault();
            if (c != null) c.Select();
        }

        public event ToolStripDropDownClosingEventHandler Closing;
    }
}
