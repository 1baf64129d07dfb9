/*
 * Lets the user pick an analog output module type from eleven buttons, from MCU to ELD, laid out
 * in three rows. Each button carries its enum value in Tag. A click copies that value into Value
 * and raises Closing. WorkOnOpening focuses the button that matches the current Value, so
 * reopening shows the previous choice.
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
    public partial class PopupAnalogOutputModuleType : UserControl, IMenuControl
    {
        #region [ * Property * ]

        public object Source { get; set; }
        public Modbus.A3700.Module.Setup.AnalogOutputModuleType Value { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion

        #region [ Constructor ]

        public PopupAnalogOutputModuleType()
        {
            InitializeComponent();

            // Tags can only be set after InitializeComponent creates the buttons. A button added
            // later without a Tag could never be chosen or focused.
            usModuleMCU.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleType.MCU;
            usModuleDIO.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleType.DIO;
            usModuleDI.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleType.DI;
            usModuleDO.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleType.DO;
            usModuleAI.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleType.AI;
            usModuleAO.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleType.AO;
            usModuleA4D2.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleType.A4D2;
            usModuleA2D4.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleType.A2D4;
            usModuleDC.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleType.DC;
            usModuleRTD.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleType.RTD;
            usModuleELD.Tag = Modbus.A3700.Module.Setup.AnalogOutputModuleType.ELD;
        }

        #endregion

        #region [ Event ]

        private void ubDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control b)) return;

            // A missing or foreign Tag casts to null, and GetValueOrDefault turns it into the
            // enum's zero value.
            Value = (b.Tag as Modbus.A3700.Module.Setup.AnalogOutputModuleType?).GetValueOrDefault();
            // Value is updated before Closing fires, so handlers see the choice that was just
            // clicked.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #endregion

        #region [ Method ]

        public void WorkOnOpening()
        {
            // A button with a null Tag never compares equal. When nothing matches, Select is
            // skipped.
            UserButton ub = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as Modbus.A3700.Module.Setup.AnalogOutputModuleType?) == Value).FirstOrDefault();
            ub?.Select();
        }

        #endregion
    }
}
