/*
 * Lets the user pick None, Even or Odd parity from a popup. Each button is tagged with its
 * GatewayParity, and a click writes that tag to Value and raises Closing with reason ItemClicked.
 * WorkOnOpening focuses the button whose tag equals the Value the host set beforehand.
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
    public partial class PopupGatewayParity : UserControl, IMenuControl
    {
        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }
        public GatewayParity Value { get; set; }

        public PopupGatewayParity()
        {
            InitializeComponent();

            usParityNone.Tag = GatewayParity.None;
            usParityEven.Tag = GatewayParity.Even;
            usParityOdd.Tag = GatewayParity.Odd;

            usParityNone.Text = GatewayParity.None.ToDisplayString();
            usParityEven.Text = GatewayParity.Even.ToDisplayString();
            usParityOdd.Text = GatewayParity.Odd.ToDisplayString();
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control c = sender as Control;

            if (c == null)
                return;

            // A sender without a GatewayParity tag yields Even, the same fallback WorkOnOpening
            // uses when comparing tags.
            Value = (c.Tag as GatewayParity?).GetValueOrDefault(GatewayParity.Even);

            // Closing is raised only when a handler is attached; Value is set either way.
            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            var b = panel1.Controls.OfType<UserButton>().FirstOrDefault(f => (f.Tag as GatewayParity?).GetValueOrDefault(GatewayParity.Even) == Value);
            
            if (b != null)
                b.Select();
        }
    }
}
