/*
 * Temperature-unit picker: the constructor tags the Celsius and Fahrenheit buttons with TempUnit
 * values, and WorkOnOpening focuses the button whose tag matches Value. A click stores the clicked
 * button's unit in Value and then raises Closing with reason ItemClicked, so the host can close
 * the drop-down and read Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupTempUnit : UserControl, IMenuControl
    {
        public string Title
        {
            get
            {
                return usTitle.Text;
            }
            set
            {
                // Null, empty or whitespace titles are ignored, so the previous title text stays.
                if (!String.IsNullOrWhiteSpace(value))
                    usTitle.Text = value;
            }
        }
        public object Source { get; set; }

        public LanvoNix.Modbus.A2300.TempUnit Value { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;


        public PopupTempUnit()
        {
            InitializeComponent();
            usCelsius.Tag = TempUnit.Celsius;
            usFahrenheit.Tag = TempUnit.Fahrenheit;
        }
        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl == null)
                return;

            // A tag that is not a TempUnit yields the enum's default value instead of throwing.
            this.Value = (ctrl.Tag as LanvoNix.Modbus.A2300.TempUnit?).GetValueOrDefault();

            // Value is already updated at this point, even when nothing listens to Closing.
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs e2 = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                e2.Cancel = false;
                Closing(this, e2);
            }
        }

        public void WorkOnOpening()
        {
            // Only buttons inside panel1 are searched; if none matches Value, nothing is selected.
            var fUserButton = panel1.Controls.OfType<UserButton>()
                .Where(f => (f.Tag as TempUnit?).GetValueOrDefault() == Value)
                .FirstOrDefault();
            if (fUserButton != null)
                fUserButton.Select();
        }
    }
}
