/*
 * A popup with one Clear action. A click copies the clicked button's tag into Value and raises
 * Closing, so the host can close the drop-down. WorkOnOpening focuses the button whose tag matches
 * the current Value.
 */
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Popups{
    [SuppressMessage("Microsoft.Design", "CA1070:MarkI nterfaceAsInternal", Justification = "User Control")]
    [ToolboxItem(false)]
    public partial class PopupClear : UserControl, IMenuControl{
        public string Title{
            get { return usTitle.Text; }
            set{
                // Blank or whitespace titles are ignored, so the header keeps its current text,
                // initially "Action".
                if (!String.IsNullOrWhiteSpace(value))
                    usTitle.Text = value;
            }
        }
        public object Source{ get; set; }
        public DialogResult Value{ get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;
        public PopupClear(){
            InitializeComponent();
            // This tag is what a click copies into Value, so Value becomes OK after Clear.
            usClear.Tag = DialogResult.OK;
        }
        private void ubDefault_Click(object sender, EventArgs e){
            Control me = sender as Control;
            if (me == null)
                return;
            // A sender whose Tag is not a DialogResult records No.
            Value = (me.Tag as DialogResult?) ?? DialogResult.No;

            if (Closing != null){
                ToolStripDropDownClosingEventArgs arguments =
                    new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                arguments.Cancel = false;
                // Cancel is false and the reason is ItemClicked; this control never closes itself,
                // so closing is left to Closing's subscribers.
                Closing(this, arguments);
            }
        }
        public void WorkOnOpening(){
            // Buttons without a DialogResult tag compare as No; if none matches, focus is left
            // unchanged.
            UserButton button = panel1.Controls.OfType<UserButton>().Where(f => ((f.Tag as DialogResult?) ?? DialogResult.No) == Value).FirstOrDefault();
            if (button != null)
                button.Select();
        }
    }
}
