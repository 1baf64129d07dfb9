/*
 * Presents Voltage and Current buttons for choosing a SourceEventDCM, storing the clicked button's
 * Tag in Value before raising Closing. Setting Value and then calling WorkOnOpening selects the
 * button for the current source.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [global::System.ComponentModel.ToolboxItem(false)]
    public partial class PopupSourceEventDCM : UserControl , IMenuControl
    {
        public PopupSourceEventDCM()
        {
            InitializeComponent();
            // Tags pair each button with its source; both the click handler and WorkOnOpening
            // depend on them.
            usModeVoltage.Tag = SourceEventDCM.Voltage;
            usModeCurrent.Tag = SourceEventDCM.Current;
        }

        public object Source { get; set; }
        public SourceEventDCM Value { get; set; }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var s = sender as Control;
            if (s == null) return;
            Value = (s.Tag as SourceEventDCM?).GetValueOrDefault();

            if (Closing == null) return;
            var cl = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false };
            Closing(this, cl);
        }

        public void WorkOnOpening()
        {
            // The nullable Tag is compared directly, so a button without a SourceEventDCM Tag
            // never matches.
            var obj = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as SourceEventDCM?) == Value);
            var b = obj.FirstOrDefault();
            if (b != null)
                b.Select();
        }

        public event ToolStripDropDownClosingEventHandler Closing;
    }
}
