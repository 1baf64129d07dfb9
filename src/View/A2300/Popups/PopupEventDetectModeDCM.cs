/*
 * Lets the user choose one of three EventDetectModeDCM values, with button captions taken from the
 * enum's display strings. The host sets Value and calls WorkOnOpening to select the current
 * choice. A click copies the button's Tag into Value and then raises Closing, so subscribers see
 * the new value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [global::System.ComponentModel.ToolboxItem(false)]
    public partial class PopupEventDetectModeDCM : UserControl , IMenuControl
    {
        public PopupEventDetectModeDCM()
        {
            InitializeComponent();
            usVI20ms.Tag  = EventDetectModeDCM.VI_20ms;
            // These captions from ToDisplayString replace the text set by the designer.
            usVI20ms.Text = ((EventDetectModeDCM)0).ToDisplayString();
            usV10ms.Tag   = EventDetectModeDCM.V_10ms;
            usV10ms.Text  = ((EventDetectModeDCM)1).ToDisplayString();
            usI10ms.Tag   = EventDetectModeDCM.I_10ms;
            usI10ms.Text  = ((EventDetectModeDCM)2).ToDisplayString();
        }

        public object Source { get; set; }
        public EventDetectModeDCM Value { get; set; }

        private void UbDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control s)) return;
            // A Tag of another type falls back to the enum default.
            Value = (s.Tag as EventDetectModeDCM?).GetValueOrDefault();
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            var obj = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as EventDetectModeDCM?).GetValueOrDefault() == Value);
            var b = obj.FirstOrDefault();
            // No matching button leaves selection unchanged.
            b?.Select();
        }

        public event ToolStripDropDownClosingEventHandler Closing;
    }
}
