/*
 * Popup for choosing Low or High. Each button carries its LowHigh value in Tag. A click copies
 * that value into Value and raises Closing. WorkOnOpening focuses the button whose tag equals the
 * current Value, so callers set Value before opening it.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM.Popups
{
    [ToolboxItem(false)]
    public partial class PopupLowHigh : UserControl, IMenuControl, IMenuData<LowHigh>
    {
        public PopupLowHigh()
        {
            // Tags can only be set after InitializeComponent, because the buttons exist only once
            // it has run.
            InitializeComponent();
            usHigh.Tag = LowHigh.High;
            usLow.Tag = LowHigh.Low;
        }
        public object Source { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public LowHigh Value { get; set; }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control c)) return;
            // A tag that is not a LowHigh yields the enum's zero value rather than an error.
            Value = (c.Tag as LowHigh?).GetValueOrDefault();

            if (Closing != null) { 
                var ee = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ee.Cancel = false; 
                Closing(this, ee); }
        }

        public void WorkOnOpening()
        {
            /// Select a button coresponding to Value
            var value = panel1.Controls.OfType<UserButton>()
                .Where(f => (f.Tag as LowHigh?).GetValueOrDefault() == Value).FirstOrDefault();
            if (value != null) value.Select();
        }
    }
}
