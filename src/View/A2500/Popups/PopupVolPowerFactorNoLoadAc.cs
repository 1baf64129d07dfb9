/*
 * Provides a popup for choosing the power factor shown at no load, with buttons captioned PF=0 and
 * PF=1 and an optional Allowed list. The constructor tags the buttons with Display0 and Display1.
 * Clicking either one stores its tag in Value and raises Closing with reason ItemClicked and
 * Cancel false. WorkOnOpening passes this control and its button panel to SelectButtonAllowed.
 */
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PopupVolPowerFactorNoLoadAc : UserControl, IMenuControl, IMenuDataAllowed<PowerFactorNoLoadAc>
    {
        public string Title
        {
            get { return usTitle.Text; }
            set
            {
                // Blank titles are ignored and keep the current caption.
                if (string.IsNullOrWhiteSpace(value) == false)
                    usTitle.Text = value;
            }
        }

        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }

        public PowerFactorNoLoadAc Value { get; set; }

        public PowerFactorNoLoadAc DefaultValue
        {
            get { return PowerFactorNoLoadAc.Display0; }
        }

        public List<PowerFactorNoLoadAc> Allowed { get; set; }

        public PopupVolPowerFactorNoLoadAc()
        {
            InitializeComponent();

            usDisplay0.Tag = PowerFactorNoLoadAc.Display0;
            usDisplay1.Tag = PowerFactorNoLoadAc.Display1;
        }

        private void UbDefault_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null)
                return;

            // A tag that does not match falls back to Display0 through DefaultValue.
            Value = control.Tag as PowerFactorNoLoadAc? ?? DefaultValue;

            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            IMenuDataEx.SelectButtonAllowed(this, panel1);
        }
    }
}
