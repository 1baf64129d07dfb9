/*
 * A three-button popup that picks a PhaseCT3P value: A, B or C. Its header and button labels
 * depend on Mode, which the caller sets before calling WorkOnOpening. A click stores the clicked
 * tag in Value and raises Closing with reason ItemClicked. Each opening rebuilds the header from
 * _headerText, so the mode suffix is replaced and never appended twice.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.View;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupPhaseCT3P : UserControl, IMenuControl
    {
        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupPhaseCT3P()
        {
            InitializeComponent();

            this.usPhaseA.Tag = PhaseCT3P.A;
            this.usPhaseB.Tag = PhaseCT3P.B;
            this.usPhaseC.Tag = PhaseCT3P.C;

            // This keeps the designer text "3P Phase" as the fixed prefix. Without it, each
            // opening would stack one more "(Mode: ...)".
            this._headerText = this.usHeader.Text;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl == null) return;
            this.Value = (ctrl.Tag as PhaseCT3P?) ?? default;
            if (this.Closing != null)
            {
                ToolStripDropDownClosingEventArgs ev = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ev.Cancel = false;
                this.Closing(this, ev);
            }
        }

        public void WorkOnOpening()
        {
            this.usHeader.Text = $"{_headerText} (Mode: {this.Mode.ToDisplayString()})";
            this.panel1.Controls.OfType<UserButton>().ToList().ForEach(ctrl =>
            {

                // Only tagged buttons are relabelled or selected.
                if (!(ctrl.Tag is PhaseCT3P)) return;
                var tag = (PhaseCT3P)ctrl.Tag;

                if (tag == this.Value) ctrl.Select();
                // The designer labels "1", "2" and "3" are replaced by the phase's text for the
                // current Mode.
                ctrl.Text = tag.ToDisplayString(this.Mode);
            });
        }

        public object Source { get; set; }

        public ModeCT3P Mode { get; set; }

        public PhaseCT3P Value { get; set; }

        private string _headerText = null;
    }
}
