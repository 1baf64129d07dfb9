/*
 * Shows a popup with three buttons, one per EventDomainType value, and reports which one is
 * clicked. The constructor puts each value in its button's Tag and sets the button's caption from
 * that value's display string. A click copies the Tag into Value and raises Closing. WorkOnOpening
 * reads Value back to focus the matching button, so the caller sets Value before opening and reads
 * it when Closing fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Modbus.A2300.Event;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupEventDomainType : UserControl, IMenuControl
    {
        public object Source { get; set; }
        public EventDomainType Value { get; set; }

        public PopupEventDomainType()
        {
            InitializeComponent();

            usAddressOffset.Tag = EventDomainType.AddressOffset;
            usAddressOffset.Text = EventDomainType.AddressOffset.ToDisplayString();
            usCurrent.Tag = EventDomainType.Current;
            usCurrent.Text = EventDomainType.Current.ToDisplayString();
            usPower.Tag = EventDomainType.Power;
            usPower.Text = EventDomainType.Power.ToDisplayString();
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var dlt = sender as Control;
            if (dlt == null) return;

            // A Tag that is not an EventDomainType becomes the enum's default value instead of
            // throwing.
            Value = (dlt.Tag as EventDomainType?).GetValueOrDefault();

            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs evt = new ToolStripDropDownClosingEventArgs( ToolStripDropDownCloseReason.ItemClicked);
                evt.Cancel = false;
                // Value is assigned before this call, so a handler already sees the new choice.
                Closing(this, evt);
            }
        }

        public void WorkOnOpening()
        {
            // Open focus.
            UserButton c = panel1.Controls.OfType<UserButton>()
                                 .Where(
                                    f => (f.Tag as EventDomainType?).GetValueOrDefault() == Value
                                    ).FirstOrDefault();
            // If no button's Tag equals Value, focus stays where it was.
            if (c != null) c.Select();
        }

        public event ToolStripDropDownClosingEventHandler Closing;
    }
}
