/*
 * Offers the three EventSetupValidityType values Clear, Disable and Enable as buttons and returns
 * the clicked one through Value and the Closing event. The constructor puts each value in its
 * button's Tag and replaces the designer caption with the enum name, so usEmpty shows "Clear".
 * WorkOnOpening later compares each Tag with Value to focus the current choice.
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
    public partial class PopupEventSetupValidityType : UserControl, IMenuControl
    {
        public object Source { get; set; }
        public EventSetupValidityType Value { get; set; }

        public PopupEventSetupValidityType()
        {
            InitializeComponent();

            usEmpty.Tag = EventSetupValidityType.Clear;
            usEmpty.Text = EventSetupValidityType.Clear.ToString();
            usDisable.Tag = EventSetupValidityType.Disable;
            usDisable.Text = EventSetupValidityType.Disable.ToString();
            usEnable.Tag = EventSetupValidityType.Enable;
            usEnable.Text = EventSetupValidityType.Enable.ToString();
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var dlt = sender as Control;
            if (dlt == null) return;

            // Tags that are not EventSetupValidityType fall back to the enum's default value.
            Value = (dlt.Tag as EventSetupValidityType?).GetValueOrDefault();

            // With no subscribers the choice is still stored in Value, but nothing is notified.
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
                                    f => (f.Tag as EventSetupValidityType?).GetValueOrDefault() == Value
                                    ).FirstOrDefault();
            // When Value matches no Tag, no button is selected.
            if (c != null) c.Select();
        }

        public event ToolStripDropDownClosingEventHandler Closing;
    }
}
