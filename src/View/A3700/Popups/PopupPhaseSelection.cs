/*
 * Presents six phase-order buttons, one per PhaseSelection value, laid out in a row; a click
 * stores the clicked button's tag in Value and raises Closing with reason ItemClicked, and
 * WorkOnOpening focuses the button whose tag equals Value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupPhaseSelection : UserControl, IMenuControl
    {
        public object Source { get; set; }
        public PhaseSelection Value { get; set; }

        public PopupPhaseSelection()
        {
            InitializeComponent();
            ub123.Tag = PhaseSelection._123;
            ub132.Tag = PhaseSelection._132;
            ub213.Tag = PhaseSelection._213;
            ub231.Tag = PhaseSelection._231;
            ub312.Tag = PhaseSelection._312;
            ub321.Tag = PhaseSelection._321;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control temp)) return;
            // The as-cast yields null for a missing or foreign tag, so ?? 0 stores the enum's zero
            // value.
            Value = (temp.Tag as PhaseSelection?) ?? 0;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            // Selecting the match gives it focus when the popup opens.
            panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as PhaseSelection?).GetValueOrDefault() == Value)?.FirstOrDefault()?.Select();
        }
        public event ToolStripDropDownClosingEventHandler Closing;
    }
}
