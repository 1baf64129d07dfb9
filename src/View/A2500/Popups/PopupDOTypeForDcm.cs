/*
 * Lets the user choose Latch or Pulse for a digital output. The constructor stores each choice in
 * its button's Tag. The shared click handler copies that tag into Value and raises Closing with
 * reason ItemClicked. WorkOnOpening passes the button panel to SelectButton.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public partial class PopupDOTypeForDcm : UserControl, IMenuControl, IMenuData<ModuleDOModeForDcm>
    {
        #region Properties

        public object Source { get; set; }

        public ModuleDOModeForDcm Value { get; set; }

        public ModuleDOModeForDcm DefaultValue
        {
            get { return ModuleDOModeForDcm.Latch; }
        }

        #endregion

        #region Constructors

        public PopupDOTypeForDcm()
        {
            InitializeComponent();
            usLatch.Tag = ModuleDOModeForDcm.Latch;
            // The tags are set after InitializeComponent because the buttons exist only from then
            // on, and the click handler relies on them.
            usPulse.Tag = ModuleDOModeForDcm.Pulse;
        }

        #endregion

        #region Events

        public event ToolStripDropDownClosingEventHandler Closing;

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;
            // A sender that is not a Control leaves Value unchanged and raises nothing.
            if (button == null) return;
            // An untagged or wrongly tagged button yields Latch.
            Value = button.Tag as ModuleDOModeForDcm? ?? DefaultValue;
            var onClosing = Closing;
            if (onClosing != null)
                onClosing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #endregion

        #region Methods

        public void WorkOnOpening()
        {
            this.SelectButton(panel1);
        }

        #endregion
    }
}
