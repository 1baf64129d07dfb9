/*
 * Popup for choosing a measured unit from ten buttons. The constructor pairs each button with a
 * ModuleUnitType in Tag. A click stores that unit in Value and raises Closing with reason
 * ItemClicked. WorkOnOpening focuses the button whose tag matches Value, so Value must be set
 * before it is called.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM.Popups
{
    [ToolboxItem(false)]
    public partial class PopupMeasParam : UserControl, IMenuControl, IMenuData<ModuleUnitType>
    {
        public PopupMeasParam()
        {
            InitializeComponent();
            // Tags must stay distinct, since WorkOnOpening selects the first button whose tag
            // matches Value.
            userButton1.Tag = ModuleUnitType.NoTrans;
            userButton2.Tag = ModuleUnitType.Percent;
            userButton3.Tag = ModuleUnitType.V;
            userButton4.Tag = ModuleUnitType.A;
            userButton5.Tag = ModuleUnitType.W;
            userButton6.Tag = ModuleUnitType.Celsius;
            userButton7.Tag = ModuleUnitType.Fahrenheit;
            userButton8.Tag = ModuleUnitType.Liter;
            userButton9.Tag = ModuleUnitType.M3;
            userButton10.Tag = ModuleUnitType.Bar;

        }
        public object Source { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public ModuleUnitType Value { get; set; }

        void ubDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control c)) return;
            // A tag that is not a ModuleUnitType becomes the enum's zero value.
            Value = (c.Tag as ModuleUnitType?).GetValueOrDefault();

            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            /// Select a button coresponding to Value
            UserButton value = panel1.Controls.OfType<UserButton>()
                .Where(f => (f.Tag as ModuleUnitType?) == Value)
                .FirstOrDefault();
            if (value != null) value.Select();
        }
    }
}
