/*
 * Presents Normal and Reverse buttons tagged with PhaseDirection values; a click stores the tag in
 * Value and raises Closing as an item click, and WorkOnOpening focuses the matching button.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupPhaseDirection : UserControl, IMenuControl
    {
        public object Source { get; set; }
        public Modbus.PhaseDirection Value { get; set; }

        public PopupPhaseDirection()
        {
            InitializeComponent();
            ubNormal.Tag = Modbus.PhaseDirection.Normal;
            ubReverse.Tag = Modbus.PhaseDirection.Reverse;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control temp)) return;
            // Untagged senders yield the enum's zero value.
            Value = (temp.Tag as Modbus.PhaseDirection?) ?? 0;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            // GetValueOrDefault makes an untagged button compare as zero, so it can match when
            // Value is zero; with no match nothing is selected.
            panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as Modbus.PhaseDirection?).GetValueOrDefault() == Value)?.FirstOrDefault()?.Select();
        }
        public event ToolStripDropDownClosingEventHandler Closing;
    }
}
