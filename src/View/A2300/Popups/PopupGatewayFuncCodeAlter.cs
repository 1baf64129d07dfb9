/*
 * Offers a two-button popup that limits the function-code choice to Func03 and Func04. The host
 * sets Value and calls WorkOnOpening to focus the matching button. A click stores the choice in
 * Value and raises Closing with reason ItemClicked.
 */
namespace LanvoNix.View.A2300.Popups
{
    using Modbus.A2300;
    using Modbus.A2300.Config;
    using System;
    using System.Linq;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Presentation;

    [ToolboxItem(false)]
    public partial class PopupGatewayFuncCodeAlter : UserControl, IMenuControl
    {
        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }

        public GatewayFuncCode Value { get; set; }

        public PopupGatewayFuncCodeAlter()
        {
            InitializeComponent();

            usFunc03.Tag = GatewayFuncCode.Func03;
            usFunc04.Tag = GatewayFuncCode.Func04;

            usFunc03.Text = GatewayFuncCode.Func03.ToDisplayString();
            usFunc04.Text = GatewayFuncCode.Func04.ToDisplayString();
        }

        private void UbDefault_Click(object sender, EventArgs e)
        {
            Control c = sender as Control;

            if (c == null)
                return;

            // Only Func03 and Func04 pass through the switch below; any other tag, including
            // Invalid or null, becomes Func03.
            GatewayFuncCode? v = c.Tag as GatewayFuncCode?;

            switch (v)
            {
                case GatewayFuncCode.Func03:
                case GatewayFuncCode.Func04:
                    Value = v.Value;
                    break;
                default:
                    Value = GatewayFuncCode.Func03;
                    break;
            }

            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            // If Value holds a code with no button here, such as Func01 or Invalid, nothing
            // matches and no button is selected.
            var b = panel1.Controls.OfType<UserButton>().FirstOrDefault(f => (f.Tag as GatewayFuncCode?).GetValueOrDefault(GatewayFuncCode.Func03) == Value);
            
            if (b != null)
                b.Select();
        }
    }
}
