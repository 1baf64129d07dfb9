/*
 * Shows a grid of fixed caption buttons for picking a module type, driven through the IMenuControl
 * members. A caption button stores its text in TextSelected and raises Closing with ItemClicked,
 * while the Close button raises Closing with CloseCalled. WorkOnOpening then puts focus on the
 * button matching the last choice.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    using Presentation;

    [ToolboxItem(false)]
    public partial class PopupSubunitType : UserControl, IMenuControl
    {
        public object Source { get; set; }
        String _textSelected = null;
        public String TextSelected { get { return _textSelected; } set { _textSelected = value; } }

        public PopupSubunitType()
        {
            InitializeComponent();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            if (Closing != null)
            {
                var ea = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled);
                ea.Cancel = false;
                Closing(this, ea);
            }
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var Source = sender as Control;
            if (Source == null) return;

            // The choice is kept as the caption itself, so renaming a button in the designer
            // changes the stored value.
            _textSelected = Source.Text;
            if (Closing != null)
            {
                var ea = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                // Unlike the Close path, these args reach the Closing handler with Cancel set to
                // true.
                ea.Cancel = true;
                Closing(this, ea);
            }
        }

        public event ToolStripDropDownClosingEventHandler Closing;

        public void WorkOnOpening()
        {
            // The match is exact and case-sensitive. If TextSelected is null or matches no
            // caption, focus falls back to ubClose.
            var selected = panel1.Controls.OfType<UserButton>().Where(f => f.Text == _textSelected).FirstOrDefault();

            (selected ?? ubClose).Select();
        }
    }
}
