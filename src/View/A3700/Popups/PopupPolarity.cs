/*
 * Presents Normal and Reverse buttons tagged with Polarity values; clicking one sets Value from
 * its tag and raises Closing, and WorkOnOpening focuses the button that matches Value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupPolarity : UserControl, IMenuControl
    {
        public object Source { get; set; }
        public Polarity Value { get; set; }

        public PopupPolarity()
        {
            InitializeComponent();
            usNormal.Tag = Polarity.Normal;
            usReverse.Tag = Polarity.Reverse;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control temp)) return;
            // A sender without a Polarity tag stores the enum's zero value.
            Value = (temp.Tag as Polarity?) ?? 0;
            // Subscribers get ItemClicked with Cancel false, the same close reason the other
            // popups use.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as Polarity?).GetValueOrDefault() == Value)?.FirstOrDefault()?.Select();
        }
        public event ToolStripDropDownClosingEventHandler Closing;
    }
}
