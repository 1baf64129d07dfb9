/*
 * Shows a two-button popup for choosing a digital-output mode, Latch or Pulse. The constructor
 * tags each button with its enum value, a click turns the clicked button's tag into Value and
 * raises Closing, and WorkOnOpening passes this control and the button panel to a shared helper.
 */
using LanvoNix.Presentation;
using System;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Popups
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PopupDOType : UserControl, IMenuControl, IMenuData<ModuleDOMode>
    {
        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }

        public ModuleDOMode Value { get; set; }

        public ModuleDOMode DefaultValue
        {
            get { return ModuleDOMode.Latch; }
        }

        public PopupDOType()
        {
            InitializeComponent();

            // The tags must be set after InitializeComponent, which creates the buttons, because
            // the click handler reads them back.
            usLatch.Tag = ModuleDOMode.Latch;
            usPulse.Tag = ModuleDOMode.Pulse;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null)
                return;

            Value = control.Tag as ModuleDOMode? ?? DefaultValue;

            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            IMenuDataEx.SelectButton(this, panel1);
        }
    }
}
