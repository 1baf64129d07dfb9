/*
 * Lets the user pick one of three EventEdgeType values (Off, Over, Under) from a popup with a
 * settable title. The constructor tags each button with its value. A click stores that Tag in
 * Value and raises Closing with reason ItemClicked. WorkOnOpening focuses the button whose Tag
 * equals the current Value. The button captions come from the designer, not from the enum.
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
    public partial class PopupEventEdgeType : UserControl, IMenuControl
    {
        public string Title
        {
            get { return usTitle.Text; }
            set {
                // Null, empty or whitespace titles are ignored, so the designer caption "Event
                // Type" is kept.
                if (!string.IsNullOrWhiteSpace(value))
                    usTitle.Text = value;
            }
        }

        public object Source { get; set; }
        public EventEdgeType Value { get; set; }

        public PopupEventEdgeType()
        {
            InitializeComponent();

            usOff.Tag = EventEdgeType.Off;
            usOver.Tag = EventEdgeType.Over;
            usUnder.Tag = EventEdgeType.Under;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var dlt = sender as Control;
            if (dlt == null) return;

            // A missing or foreign Tag yields the enum's default value.
            Value = (dlt.Tag as EventEdgeType?).GetValueOrDefault();

            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs evt = new ToolStripDropDownClosingEventArgs( ToolStripDropDownCloseReason.ItemClicked);
                evt.Cancel = false;
                // Value is already updated here, so a handler can read the chosen edge type at
                // once.
                Closing(this, evt);
            }
        }

        public void WorkOnOpening()
        {
            // Open focus.
            UserButton c = panel1.Controls.OfType<UserButton>()
                                 .Where(
                                    f => (f.Tag as EventEdgeType?).GetValueOrDefault() == Value
                                    ).FirstOrDefault();
            if (c != null) c.Select();
        }

        public event ToolStripDropDownClosingEventHandler Closing;
    }
}
