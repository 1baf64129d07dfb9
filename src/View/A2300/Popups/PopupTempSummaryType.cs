/*
 * Shows two buttons for choosing a SummaryTypeTEMPV2 under a settable header. The constructor sets
 * each button's Tag to its enum value. A click copies that tag to Value and raises Closing with
 * ItemClicked, and WorkOnOpening focuses the button whose tag matches Value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    using LanvoNix.Modbus.A2300.Config;
    using Presentation;

    [ToolboxItem(false)]
    public partial class PopupTempSummaryType : UserControl, IMenuControl
    {
        public object Source { get; set; }
        public SummaryTypeTEMPV2 Value { get; set; }
        /// <summary>
        /// Null or blank titles are ignored, so the header keeps its previous text, which starts as
        /// "Summary Type".
        /// </summary>
        public string Title { get { return usTitle.Text; } set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupTempSummaryType()
        {
            InitializeComponent();
            usHighestTsen.Tag = SummaryTypeTEMPV2.HighestTsen;
            usAllTsen.Tag = SummaryTypeTEMPV2.AllTsen;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var Source = sender as Control;
            if (Source == null) return;

            // A sender without this tag maps to default(SummaryTypeTEMPV2). The button captions
            // stay as the designer text.
            Value = (Source.Tag as SummaryTypeTEMPV2?).GetValueOrDefault();
            if (Closing != null)
            {
                var ea = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ea.Cancel = false;
                Closing(this, ea);
            }
        }

        public void WorkOnOpening()
        {
            var selected = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as SummaryTypeTEMPV2?).GetValueOrDefault() == Value).FirstOrDefault();

            // When nothing matches, this call leaves focus unchanged.
            if (selected != null)
                selected.Select();
        }
    }
}
