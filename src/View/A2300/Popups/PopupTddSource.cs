/*
 * Shows two buttons for picking a TddSource. The constructor tags each button with its enum value
 * and captions it with ToDisplayString. A click copies the tag to Value and raises Closing with
 * ItemClicked. WorkOnOpening focuses the button whose tag equals Value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    using LanvoNix.Modbus.A2300;
    using Presentation;

    [ToolboxItem(false)]
    public partial class PopupTddSource : UserControl, IMenuControl
    {
        public object Source { get; set; }
        public TddSource Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupTddSource()
        {
            InitializeComponent();
            // These captions replace the designer text at run time, while the tags are what the
            // click and focus code compare.
            usSourceCurrent.Tag = TddSource.SourceCurrent;
            usSourceCurrent.Text = TddSource.SourceCurrent.ToDisplayString();
            usPeakDemandCurrent.Tag = TddSource.PeakDemandCurrent;
            usPeakDemandCurrent.Text = TddSource.PeakDemandCurrent.ToDisplayString();
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var Source = sender as Control;
            if (Source == null) return;

            // A sender without a TddSource tag yields default(TddSource) rather than throwing.
            Value = (Source.Tag as TddSource?).GetValueOrDefault();
            if (Closing != null)
            {
                var ea = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ea.Cancel = false;
                Closing(this, ea);
            }
        }

        public void WorkOnOpening()
        {
            var selected = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as TddSource?).GetValueOrDefault() == Value).FirstOrDefault();

            // If no tag equals Value, focus stays wherever it already was.
            if (selected != null)
                selected.Select();
        }
    }
}
