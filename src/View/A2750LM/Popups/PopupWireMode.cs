/*
 * Popup for choosing 3-wire or 2-wire RTD wiring. Each button's Tag holds its WiringRTD, and a
 * click stores it in Value and raises Closing. WorkOnOpening focuses the button matching Value,
 * and Title lets callers relabel the header.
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
    public partial class PopupWireMode : UserControl, IMenuControl, IMenuData<WiringRTD>
    {
        public PopupWireMode()
        {
            InitializeComponent();

            // Tags are assigned only after InitializeComponent has created the buttons.
            usWiring3.Tag = WiringRTD.Wiring3;
            usWiring2.Tag = WiringRTD.Wiring2;
        }

        public string Title
        {
            get { return usTitle.Text; }
            // Null, empty or whitespace input is ignored, so the header keeps its previous text,
            // which starts as "Wire Mode".
            set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }

        public object Source { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public WiringRTD Value { get; set; }

        void ubDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control c)) return;
            Value = (c.Tag as WiringRTD?).GetValueOrDefault();

            if (Closing != null) { 
                var ee = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ee.Cancel = false; 
                Closing(this, ee); }
        }

        public void WorkOnOpening()
        {
            /// Select a button coresponding to Value
            UserButton value = panel1.Controls.OfType<UserButton>()
                .Where(f => (f.Tag as WiringRTD?).GetValueOrDefault() == Value)
                .FirstOrDefault();
            if (value != null) value.Select();
        }
    }
}
