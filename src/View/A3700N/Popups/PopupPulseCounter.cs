/*
 * A popup offering Reset and None for a pulse counter. Each button carries a ResetCommand tag, and
 * a click copies that tag into Value and raises Closing with ItemClicked. WorkOnOpening applies
 * Title and focuses the button matching Value.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Popups{
    [SuppressMessage("Microsoft.Design", "CA1070:MarkI nterfaceAsInternal", Justification = "User Control")]
    [ToolboxItem(false)]
    public partial class PopupPulseCounter : UserControl, IMenuControl, IMenuData<ResetCommand>{
        public object Source{ get; set; }
        public ResetCommand Value{ get; set; }
        /// <summary>
        /// Title is only stored here and reaches the header label in WorkOnOpening; a null or empty
        /// Title keeps "Pulse Counter".
        /// </summary>
        public string Title{ get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;
        public PopupPulseCounter(){
            InitializeComponent();
            usNone.Tag = ResetCommand.None;
            usReset.Tag = ResetCommand.Reset;
        }
        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control me = sender as Control;
            if (me == null)
                return;
            // A sender whose Tag is not a ResetCommand records ResetCommand value 0.
            Value = (me.Tag as ResetCommand?) ?? 0;

            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs arguments =
                    new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                arguments.Cancel = false;
                Closing(this, arguments);
            }
        }
        public void WorkOnOpening(){
            if (!String.IsNullOrEmpty(Title))
                usTitle.Text = Title;
            // Selecting the matching button on each opening shows the last choice; buttons without
            // a ResetCommand tag compare as 0, and with no match focus stays put.
            UserButton button = panel1.Controls.OfType<UserButton>().Where(f => ((f.Tag as ResetCommand?) ?? 0) == Value).FirstOrDefault();
            if (button != null)
                button.Select();
        }
    }
}
