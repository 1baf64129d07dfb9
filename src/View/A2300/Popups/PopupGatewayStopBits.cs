/*
 * Lets the user pick one or two stop bits from a popup. The two buttons carry GatewayStopBits
 * tags, and a click copies the tag into Value and raises Closing with reason ItemClicked.
 * WorkOnOpening focuses the button matching the Value set by the host.
 */
namespace LanvoNix.View.A2300.Popups
{
    using Modbus.A2300.Config;
    using System;
    using System.Linq;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Presentation;

    [ToolboxItem(false)]
    public partial class PopupGatewayStopBits : UserControl, IMenuControl
    {
        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }
        public GatewayStopBits Value { get; set; }

        public PopupGatewayStopBits()
        {
            InitializeComponent();

            usDataBits1.Tag = GatewayStopBits._1Bits;
            usDataBits2.Tag = GatewayStopBits._2Bits;

            usDataBits1.Text = GatewayStopBits._1Bits.ToDisplayString();
            usDataBits2.Text = GatewayStopBits._2Bits.ToDisplayString();
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control c = sender as Control;

            if (c == null)
                return;

            // A sender without a GatewayStopBits tag yields the enum's zero value, because
            // GetValueOrDefault is called without a fallback.
            Value = (c.Tag as GatewayStopBits?).GetValueOrDefault();
            
            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            // Uses the same zero-value fallback as the click handler, so untagged buttons are
            // compared the same way in both places.
            var b = panel1.Controls.OfType<UserButton>().FirstOrDefault(f => (f.Tag as GatewayStopBits?).GetValueOrDefault() == Value);
            
            if (b != null)
                b.Select();
        }
    }
}
