/*
 * Lets the user choose Latch or Pulse for a digital output. Each button carries its
 * ModuleDOModeForTemp value in Tag. A click stores that value in Value and then notifies Closing
 * listeners with Cancel set to false. WorkOnOpening hands the button panel to SelectButton.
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
    public partial class PopupDOTypeForTemp : UserControl, IMenuControl, IMenuData<ModuleDOModeForTemp>
    {
        #region Properties

        public object Source { get; set; }

        public ModuleDOModeForTemp Value { get; set; }

        public ModuleDOModeForTemp DefaultValue
        {
            get { return ModuleDOModeForTemp.Latch; }
        }

        #endregion

        #region Constructors

        public PopupDOTypeForTemp()
        {
            InitializeComponent();
            usLatch.Tag = ModuleDOModeForTemp.Latch;
            usPulse.Tag = ModuleDOModeForTemp.Pulse;
        }

        #endregion

        #region Events

        public event ToolStripDropDownClosingEventHandler Closing;

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;
            if (button == null) return;
            // If the Tag holds no ModuleDOModeForTemp, the as-cast gives null and Latch is used.
            Value = button.Tag as ModuleDOModeForTemp? ?? DefaultValue;
            // A local copy keeps the null check and the call on the same delegate.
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
