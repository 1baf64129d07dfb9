/*
 * Offers three buttons for choosing a DigitalOutputHoldModeTEMPV2 and reports the pick through
 * Value and Closing. Value should be set before WorkOnOpening so the current mode is selected.
 * Each click stores the button's Tag in Value first, then raises Closing with reason ItemClicked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [global::System.ComponentModel.ToolboxItem(false)]
    public partial class PopupDigitalOutputHoldMode : UserControl , IMenuControl
    {
        public PopupDigitalOutputHoldMode()
        {
            InitializeComponent();
            // Tags map buttons to modes; clicks and WorkOnOpening read them back.
            usContinuous.Tag    = DigitalOutputHoldModeTEMPV2.Continuous;
            usSelfResetting.Tag = DigitalOutputHoldModeTEMPV2.SelfReset;
            usDefiniteTime.Tag  = DigitalOutputHoldModeTEMPV2.DefiniteTime;
        }

        public object Source { get; set; }
        public DigitalOutputHoldModeTEMPV2 Value { get; set; }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var s = sender as Control;
            if (s == null) return;
            Value = (s.Tag as DigitalOutputHoldModeTEMPV2?).GetValueOrDefault();

            // Without subscribers, Value still changes but no close is signalled.
            if (Closing == null) return;
            var cl = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false };
            Closing(this, cl);
        }

        public void WorkOnOpening()
        {
            // The first panel1 button whose Tag equals Value is selected; no match leaves
            // selection unchanged.
            var obj = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as DigitalOutputHoldModeTEMPV2?).GetValueOrDefault() == Value);
            var b = obj.FirstOrDefault();
            if (b != null)
                b.Select();
        }

        public event ToolStripDropDownClosingEventHandler Closing;
    }
}
