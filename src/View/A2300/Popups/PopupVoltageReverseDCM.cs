/*
 * Offers a drop-down choice between normal and reverse DCM voltage polarity. Each button carries
 * its enum value in Tag, a click stores that value in Value and raises Closing as an item click,
 * and WorkOnOpening selects the button that matches the current Value.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using System;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PopupVoltageReverseDCM : UserControl, IMenuControl
    {
        public object Source { get; set; }
        public VoltageReverseDCM Value { get; set; }

        public PopupVoltageReverseDCM()
        {
            this.InitializeComponent();

            this.usNormal.Tag = VoltageReverseDCM.Normal;
            this.usReverse.Tag = VoltageReverseDCM.Reverse;
        }

        public event ToolStripDropDownClosingEventHandler Closing;
        private void ubDefault_Click(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control == null) return;

            // A Tag that is not a VoltageReverseDCM yields the enum's default value.
            Value = (control.Tag as VoltageReverseDCM?).GetValueOrDefault();

            if (Closing != null)
            {
                var te = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                te.Cancel = false;
                Closing(this, te);
            }
        }

        public void WorkOnOpening()
        {
            // If no button's Tag equals Value, no button is selected.
            var child = this.panel1.Controls.OfType<UserButton>().FirstOrDefault(f => (f.Tag as VoltageReverseDCM?) == Value);
            if (child != null) child.Select();
        }
    }
}
