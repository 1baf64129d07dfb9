/*
 * Lets the user pick an analog input range from two buttons whose Tags hold the range values. The
 * owner sets Value and calls WorkOnOpening to select the matching button. A click copies the
 * clicked button's range into Value and raises Closing so the owner can read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupAnalogRange : UserControl, Presentation.IMenuControl
    {
        /// <summary>
        /// Null or whitespace values are ignored, so the current caption is kept.
        /// </summary>
        public String Title { get { return usTitle.Text; } set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
        public Object Source { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;
        public Modbus.A3700.Module.Setup.AnalogRange Value { get; set; }

        public PopupAnalogRange()
        {
            InitializeComponent();

            // Tags must be set after InitializeComponent creates the buttons, because both
            // handlers below match on them.
            usAnalogInputRange4_20.Tag = Modbus.A3700.Module.Setup.AnalogRange._4_20;
            usAnalogInputRange0_20.Tag = Modbus.A3700.Module.Setup.AnalogRange._0_20;
        }

        private void ubDefault_Click(Object sender, EventArgs e)
        {
            Control senderButton = sender as Control;
            if (senderButton == null)
                return;

            // A Tag that is not an AnalogRange counts as _0_20, the same fallback WorkOnOpening
            // uses.
            Value = ((senderButton.Tag as Modbus.A3700.Module.Setup.AnalogRange?)).GetValueOrDefault(Modbus.A3700.Module.Setup.AnalogRange._0_20);
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs closingEvent = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closingEvent.Cancel = false;
                Closing(this, closingEvent);
            }
        }

        public void WorkOnOpening()
        {
            // For example, Value _4_20 selects the right-hand button; if no Tag matches, this call
            // selects no button.
            Presentation.UserButton userButton = panel1.Controls.OfType<Presentation.UserButton>().Where(f => (f.Tag as Modbus.A3700.Module.Setup.AnalogRange?).GetValueOrDefault(Modbus.A3700.Module.Setup.AnalogRange._0_20) == Value).FirstOrDefault();
            if (userButton != null)
                userButton.Select();
        }
    }
}
