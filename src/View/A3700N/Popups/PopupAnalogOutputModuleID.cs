/*
 * Popup for choosing an analog output module ID from ten buttons, one labelled MCU and nine
 * numbered, each holding its AnalogOutputModuleID in Tag. All ten share one click handler that
 * copies the clicked tag into Value and, when a handler is attached, raises Closing with an
 * ItemClicked reason. WorkOnOpening later selects the button matching Value.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Popups
{
    public partial class PopupAnalogOutputModuleID : UserControl, IMenuControl, IMenuData<AnalogOutputModuleID>
    {
        public PopupAnalogOutputModuleID()
        {
            // Tags are attached only after InitializeComponent has created the buttons; Value is
            // taken from these tags, not from the button text.
            InitializeComponent();
            userButton0.Tag = AnalogOutputModuleID.MCU;
            userButton1.Tag = AnalogOutputModuleID._1;
            userButton2.Tag = AnalogOutputModuleID._2;
            userButton3.Tag = AnalogOutputModuleID._3;
            userButton4.Tag = AnalogOutputModuleID._4;
            userButton5.Tag = AnalogOutputModuleID._5;
            userButton6.Tag = AnalogOutputModuleID._6;
            userButton7.Tag = AnalogOutputModuleID._7;
            userButton8.Tag = AnalogOutputModuleID._8;
            userButton9.Tag = AnalogOutputModuleID._9;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control k = sender as Control;
            if (k == null) return;
            // If Tag is null or another type, the nullable cast fails and Value becomes
            // default(AnalogOutputModuleID).
            Value = (k.Tag as AnalogOutputModuleID?).GetValueOrDefault();
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs newe = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                newe.Cancel = false;
                Closing(this, newe);
            }
        }

        #region IMenuControl
        public object Source { get; set; }

        public AnalogOutputModuleID Value { get; set; }

        public void WorkOnOpening()
        {
            // Each button's tag is compared to Value; FirstOrDefault returns null when none
            // matches, and then no button is selected.
            UserButton r = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as AnalogOutputModuleID?) == Value).FirstOrDefault();
            if (r != null) r.Select();
        }

        public event ToolStripDropDownClosingEventHandler Closing;
        #endregion
    }
}
