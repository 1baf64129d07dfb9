/*
 * Shows a popup of digit buttons 0 to 9 and records the text of the clicked one. Each click stores
 * that text and raises Closing with an item-clicked reason, and WorkOnOpening later focuses the
 * button whose text matches it.
 */
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupSubunitID2 : UserControl, IMenuControl
    {
        #region Interfaces methods
        public object Source { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;
        #endregion

        #region Properties
        public string TextSelected
        {
            get { return _textSelected; }
            set { _textSelected = value; }
        }
        #endregion

        #region Fields
        string _textSelected = null;
        #endregion

        public PopupSubunitID2()
        {
            InitializeComponent();
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var ctrl = sender as Control;
            if (ctrl == null) return;
            _textSelected = ctrl.Text;

            // Closing fires only if a handler is attached, but the choice is stored either way.
            if (Closing != null) { Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false }); }
        }

        public void WorkOnOpening()
        {
            // With no match, as before any click when the stored text is null, focus falls back to
            // the 0 button.
            var item = panel1.Controls.OfType<UserButton>().Where(f => f.Text == _textSelected).FirstOrDefault();

            (item ?? userButton41).Select();
        }
    }
}
