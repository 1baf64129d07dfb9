/*
 * Lets the user choose a DC string mode from five buttons whose Tags hold DCString values. The
 * owner sets Value and calls WorkOnOpening to select the current mode. A click stores the chosen
 * mode in Value and raises Closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupDCString : UserControl, Presentation.IMenuControl
    {
        public Object Source { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;
        public Modbus.A3700.Module.Setup.DCString Value { get; set; }

        public PopupDCString()
        {
            InitializeComponent();

            // These are assigned after InitializeComponent creates the buttons, because both
            // handlers below match on these Tags.
            usModeNo.Tag = Modbus.A3700.Module.Setup.DCString.No;
            usModeVoltageRelay.Tag = Modbus.A3700.Module.Setup.DCString.VoltageRelay;
            usModeFuse.Tag = Modbus.A3700.Module.Setup.DCString.Fuse;
            usModeDischarge.Tag = Modbus.A3700.Module.Setup.DCString.Discharge;
            usModeCharge.Tag = Modbus.A3700.Module.Setup.DCString.Charge;
        }

        private void ubDefault_Click(Object sender, EventArgs e)
        {
            Control senderButton = sender as Control;
            if (senderButton == null)
                return;

            // A Tag that is not a DCString yields default(DCString), the value zero.
            Value = ((senderButton.Tag as Modbus.A3700.Module.Setup.DCString?)).GetValueOrDefault();
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs closingEvent = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closingEvent.Cancel = false;
                Closing(this, closingEvent);
            }
        }

        public void WorkOnOpening()
        {
            // A Tag that converts to null never equals Value, so only a button tagged with the
            // current mode can be selected; if none matches, no button is selected.
            Presentation.UserButton userButton = panel1.Controls.OfType<Presentation.UserButton>().Where(f => ((f.Tag as Modbus.A3700.Module.Setup.DCString?) == Value)).FirstOrDefault();
            if (userButton != null)
                userButton.Select();
        }
    }
}
