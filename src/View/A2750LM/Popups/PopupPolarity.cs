/*
 * Popup for picking Normal or Reverse polarity. Each button carries its Polarity in Tag. A click
 * sets Value and raises Closing. WorkOnOpening focuses the button matching Value.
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
    public partial class PopupPolarity : UserControl, IMenuControl, IMenuData<Polarity>
    {
        public PopupPolarity()
        {
            InitializeComponent();
            usNormal.Tag = Polarity.Normal;
            usReverse.Tag = Polarity.Reverse;
        }
        public object Source { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public Polarity Value { get; set; }

        private void UbDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control c)) return;
            // A missing or foreign tag gives the enum's zero value.
            Value = (c.Tag as Polarity?).GetValueOrDefault();

            if (Closing != null) { 
                var ee = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked); 
                ee.Cancel = false; 
                // Handlers receive reason ItemClicked with Cancel false. With no subscriber, only
                // Value changes.
                Closing(this, ee); }
        }

        public void WorkOnOpening()
        {
            /// Select a button coresponding to Value
            var value = panel1.Controls.OfType<UserButton>()
                .FirstOrDefault(f => (f.Tag as Polarity?).GetValueOrDefault() == Value);
            // When no button matches, value is null and nothing gets focus.
            value?.Select();
        }
    }
}
