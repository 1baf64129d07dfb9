/*
 * Lets the user choose one of five countable pulse parameters, each button carrying its
 * CountablePulseParam as its Tag. WorkOnOpening selects the button that matches the Value the
 * owner set. A click writes the clicked button's value to Value and raises Closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupCountablePulseParam : UserControl, Presentation.IMenuControl
    {
        public Object Source { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;
        public Modbus.A3700.Module.Setup.CountablePulseParam Value { get; set; }

        public PopupCountablePulseParam()
        {
            InitializeComponent();

            // These are set after InitializeComponent so the buttons exist, because the click
            // handler and WorkOnOpening both depend on these Tags.
            usModeNo.Tag = Modbus.A3700.Module.Setup.CountablePulseParam.No;
            usModeKWhReceive.Tag = Modbus.A3700.Module.Setup.CountablePulseParam.KWhReceive;
            usModeKWhDelivery.Tag = Modbus.A3700.Module.Setup.CountablePulseParam.KWhDelivery;
            usModeKVARhReceive.Tag = Modbus.A3700.Module.Setup.CountablePulseParam.KVARhReceive;
            usModeKVARhDelivery.Tag = Modbus.A3700.Module.Setup.CountablePulseParam.KVARhDelivery;
        }

        private void ubDefault_Click(Object sender, EventArgs e)
        {
            Control senderButton = sender as Control;
            if (senderButton == null)
                return;

            // A Tag that is not a CountablePulseParam yields default(CountablePulseParam), the
            // value zero.
            Value = ((senderButton.Tag as Modbus.A3700.Module.Setup.CountablePulseParam?)).GetValueOrDefault();
            if (Closing != null)
            {
                // Reason ItemClicked with Cancel false tells the listener that a choice was made
                // and the popup may close.
                ToolStripDropDownClosingEventArgs closingEvent = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closingEvent.Cancel = false;
                Closing(this, closingEvent);
            }
        }

        public void WorkOnOpening()
        {
            // Unlike the click handler, this has no fallback: a Tag that is not a
            // CountablePulseParam becomes null and never equals Value, so that button is never
            // selected.
            Presentation.UserButton userButton = panel1.Controls.OfType<Presentation.UserButton>().Where(f => ((f.Tag as Modbus.A3700.Module.Setup.CountablePulseParam?) == Value)).FirstOrDefault();
            if (userButton != null)
                userButton.Select();
        }
    }
}
