/*
 * Popup menu body for picking a LoadConnection from two buttons, each tagged with its enum value
 * and labelled with that value's display string. Value holds the current choice. WorkOnOpening
 * focuses the button that matches it, and a click stores the clicked button's value, then raises
 * Closing with reason ItemClicked so the host can close the popup and read the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupLoadConnection : UserControl, IMenuControl
    {
        public PopupLoadConnection()
        {
            InitializeComponent();
            usVoltageLL.Tag = LoadConnection.VoltageLL;
            // Replaces the designer's text, so the labels come from ToDisplayString.
            usVoltageLL.Text = LoadConnection.VoltageLL.ToDisplayString();
            usVoltageLN.Tag = LoadConnection.VoltageLN;
            usVoltageLN.Text = LoadConnection.VoltageLN.ToDisplayString();
        }

        #region IMenuControl Members

        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }
        public LoadConnection Value { get; set; }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var f = sender as Control;
            if (f == null) return;
            Value = (f.Tag as LoadConnection?).GetValueOrDefault();
            if (Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false };
                Closing.Invoke(this, args);
            }
        }

        public void WorkOnOpening()
        {
            // A button whose Tag is missing or of another type counts as the enum's default value
            // here. If no button matches Value, nothing gets focus.
            var f = panel1.Controls.OfType<UserButton>().Where(f2 => (f2.Tag as LoadConnection?).GetValueOrDefault() == Value).FirstOrDefault();
            if (f != null) f.Select();
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
