/*
 * Offers a popup panel of five buttons, each tagged in the constructor with a GatewayFuncCode, and
 * reports the clicked choice through Value. The host sets Value and calls WorkOnOpening to focus
 * the matching button. A click stores that button's tag in Value and raises Closing with reason
 * ItemClicked, so the listener can dismiss the popup and read Value.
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
    public partial class PopupGatewayFuncCode : UserControl, IMenuControl
    {
        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }

        public GatewayFuncCode Value { get; set; }

        public PopupGatewayFuncCode()
        {
            // Must run first: the buttons are created here, and the tag and text assignments below
            // would hit null fields without it.
            InitializeComponent();

            usFunc01.Tag = GatewayFuncCode.Func01;
            usFunc02.Tag = GatewayFuncCode.Func02;
            usFunc03.Tag = GatewayFuncCode.Func03;
            usFunc04.Tag = GatewayFuncCode.Func04;
            usInvalid.Tag = GatewayFuncCode.Invalid;

            // Replaces the designer's captions, so the main text follows ToDisplayString while the
            // designer's sub-texts stay as set.
            usFunc01.Text = GatewayFuncCode.Func01.ToDisplayString();
            usFunc02.Text = GatewayFuncCode.Func02.ToDisplayString();
            usFunc03.Text = GatewayFuncCode.Func03.ToDisplayString();
            usFunc04.Text = GatewayFuncCode.Func04.ToDisplayString();
            usInvalid.Text = GatewayFuncCode.Invalid.ToDisplayString();
        }

        private void UbDefault_Click(object sender, EventArgs e)
        {
            Control c = sender as Control;

            if (c == null)
                return;

            GatewayFuncCode? v = c.Tag as GatewayFuncCode?;

            // A null tag, or one that is not one of the five listed codes, falls to default and
            // yields Func03.
            switch (v)
            {
                case GatewayFuncCode.Invalid:
                case GatewayFuncCode.Func01:
                case GatewayFuncCode.Func02:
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
            // A button whose tag is not a GatewayFuncCode counts as Func03 here, the same fallback
            // the click handler uses; the search follows panel1's Controls order.
            var b = panel1.Controls.OfType<UserButton>().FirstOrDefault(f => (f.Tag as GatewayFuncCode?).GetValueOrDefault(GatewayFuncCode.Func03) == Value);
            
            if (b != null)
                b.Select();
        }
    }
}
