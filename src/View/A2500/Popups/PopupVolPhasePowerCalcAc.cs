/*
 * Offers a popup for choosing how phase power is calculated, Fundamental or Harmonics, along with
 * an Allowed list the caller can set. The constructor tags the buttons with enum values, and a
 * click stores the clicked button's tag in Value and raises Closing. WorkOnOpening passes this
 * control, Allowed included, and the button panel to SelectButtonAllowed.
 */
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PopupVolPhasePowerCalcAc : UserControl, IMenuControl, IMenuDataAllowed<PhasePowerCalcAc>
    {
        public string Title
        {
            get { return usTitle.Text; }
            set
            {
                if (string.IsNullOrWhiteSpace(value) == false)
                    usTitle.Text = value;
            }
        }

        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }

        public PhasePowerCalcAc Value { get; set; }

        public PhasePowerCalcAc DefaultValue
        {
            get { return PhasePowerCalcAc.Fundamental; }
        }

        public List<PhasePowerCalcAc> Allowed { get; set; }

        public PopupVolPhasePowerCalcAc()
        {
            InitializeComponent();

            usFundamental.Tag = PhasePowerCalcAc.Fundamental;
            // The button captioned RMS carries Harmonics, so Value follows the tag and not the
            // caption.
            usHarmonics.Tag = PhasePowerCalcAc.Harmonics;
        }

        private void UbDefault_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null)
                return;

            // If the tag is not a PhasePowerCalcAc, Value falls back to Fundamental.
            Value = control.Tag as PhasePowerCalcAc? ?? DefaultValue;

            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            IMenuDataEx.SelectButtonAllowed(this, panel1);
        }
    }
}
