/*
 * Sensor-source picker: the constructor tags the TEMP, six TSEN and Max/Min buttons with
 * SelectionTEMPV2 values. WorkOnOpening, called when the popup opens, sets the Max/Min caption
 * from IsMax, focuses the button matching Value and disables the buttons whose values are listed
 * in ValueExcept. A click stores the button's value in Value and raises Closing with reason
 * ItemClicked for the host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupTsenIDForDiff : UserControl, IMenuControl
    {
        public object Source { get; set; }

        public SelectionTEMPV2 Value { get; set; }
        /// <summary>
        /// Values whose buttons are disabled on opening; null is treated as an empty list.
        /// </summary>
        public List<SelectionTEMPV2> ValueExcept { get; set; }
        public bool IsMax { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;


        public PopupTsenIDForDiff()
        {
            InitializeComponent();
            usTemp.Tag = SelectionTEMPV2.TEMP;
            usTsen1.Tag = SelectionTEMPV2.TSEN_01;
            usTsen2.Tag = SelectionTEMPV2.TSEN_02;
            usTsen3.Tag = SelectionTEMPV2.TSEN_03;
            usTsen4.Tag = SelectionTEMPV2.TSEN_04;
            usTsen5.Tag = SelectionTEMPV2.TSEN_05;
            usTsen6.Tag = SelectionTEMPV2.TSEN_06;
            usTsenMaxMin.Tag = SelectionTEMPV2.TSEN_MaxMin;

        }
        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl == null)
                return;
            // Without a Closing subscriber the click is ignored and Value keeps its old value.
            if (Closing == null)
                return;
            // A control whose tag is not a SelectionTEMPV2 falls back to TSEN_01.
            this.Value = (ctrl.Tag as SelectionTEMPV2?).GetValueOrDefault(SelectionTEMPV2.TSEN_01);

            ToolStripDropDownClosingEventArgs e2 = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
            e2.Cancel = false;
            Closing(this, e2);
        }

        public void WorkOnOpening()
        {
            // The caption is rebuilt on every opening because it depends on IsMax, which can
            // change between openings.
            usTsenMaxMin.Text = SelectionTEMPV2.TSEN_MaxMin.ToDisplayString(IsMax);
            List<UserButton> fButtonList = panel1.Controls.OfType<UserButton>().ToList();
            var fUserButton = fButtonList
                .Where(f => (f.Tag as SelectionTEMPV2?) == Value)
                .FirstOrDefault();

            if (fUserButton != null)
                fUserButton.Select();
            // A null list is replaced with an empty one, so every button ends up enabled.
            if (ValueExcept == null)
                ValueExcept = new List<SelectionTEMPV2>();

            foreach (var btn in fButtonList)
            {
                if (!(btn.Tag is SelectionTEMPV2))
                    btn.Enabled = true;
                // For example, if ValueExcept holds only TSEN_02, just the TSEN 2 button is
                // disabled and all others are enabled again, undoing any earlier opening.
                btn.Enabled = !ValueExcept.Contains((SelectionTEMPV2)btn.Tag);
            }


        }
    }
}
