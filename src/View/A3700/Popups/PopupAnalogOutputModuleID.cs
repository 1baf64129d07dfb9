/*
 * Lets the user pick an analog output module ID from ten buttons: MCU, and the digits 1 to 9. Each
 * button carries its enum value in Tag. A click copies that value into Value and raises Closing.
 * WorkOnOpening moves focus to the button that matches the current Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupAnalogOutputModuleID : UserControl, IMenuControl
    {
        #region [ * Property * ]

        public object Source { get; set; }
        public Modbus.A3700.Module.Setup.AnalogOutputModuleID Value { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion

        #region [ Constructor ]

        public PopupAnalogOutputModuleID()
        {
            InitializeComponent();

            // Tags can only be set after InitializeComponent has created the buttons. Both the
            // click handler and WorkOnOpening read the choice only from Tag.
            userButton0.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleID.MCU;
            userButton1.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleID._1;
            userButton2.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleID._2;
            userButton3.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleID._3;
            userButton4.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleID._4;
            userButton5.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleID._5;
            userButton6.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleID._6;
            userButton7.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleID._7;
            userButton8.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleID._8;
            userButton9.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleID._9;
        }

        #endregion

        #region [ Event ]

        private void ubDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control b)) return;

            // A Tag that is not this enum casts to null, and GetValueOrDefault then yields the
            // enum's zero value.
            Value = (b.Tag as Modbus.A3700.Module.Setup.AnalogOutputModuleID?).GetValueOrDefault();
            // Value is assigned before Closing fires, so a subscriber can read the new choice.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #endregion

        #region [ Method ]

        public void WorkOnOpening()
        {
            // The lifted == is false for a null Tag. If no button matches, ub is null and the
            // focus is left unchanged.
            UserButton ub = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as Modbus.A3700.Module.Setup.AnalogOutputModuleID?) == Value).FirstOrDefault();
            ub?.Select();
        }

        #endregion
    }
}
