/*
 * Lets the user pick a phase direction from two buttons, each tagged with a PhaseDirection in the
 * constructor. A click stores the clicked button's tag in Value and raises Closing as an item
 * click. WorkOnOpening moves focus to the button whose tag equals the current Value.
 */
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3300E.Popups
{
    [ToolboxItem(false)]
    public partial class PopupPhaseDirection : UserControl, IMenuControl
    {
        #region Properties
        public object Source { get; set; }
        public PhaseDirection Value { get; set; }
        #endregion

        #region EventHandlers
        public event ToolStripDropDownClosingEventHandler Closing;
        #endregion

        public PopupPhaseDirection()
        {
            InitializeComponent();

            ubPositive.Tag = PhaseDirection.Normal;
            ubNegative.Tag = PhaseDirection.Reverse;
        }

        #region Event Handlers
        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null) return;

            // A tag that is not a PhaseDirection gives the enum's default value.
            Value = (control.Tag as PhaseDirection?).GetValueOrDefault();
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }
        #endregion

        #region IMenuControl
        public void SetTitle(string str) { usTitle.Text = str; }

        public void WorkOnOpening()
        {
            // Only buttons placed directly in panel1 are searched; if none matches Value, nothing
            // is selected.
            UserButton selectedButton = panel1.Controls
                .OfType<UserButton>()
                .Where(f => (f.Tag as PhaseDirection?).GetValueOrDefault() == Value)
                .FirstOrDefault();

            if (selectedButton != null) selectedButton.Select();
        }
        #endregion
    }
}
