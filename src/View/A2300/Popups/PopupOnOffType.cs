/*
 * A two-button popup that chooses between OnOffType.Off and OnOffType.On. Its title can be
 * replaced by the caller. A click stores the clicked button's tag in Value and raises Closing with
 * reason ItemClicked. WorkOnOpening focuses the button that matches the current Value.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.View;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupOnOffType : UserControl, IMenuControl
    {
        public event ToolStripDropDownClosingEventHandler Closing;

        public string Title { get
            {
                return this.usTitle.Text;
            }
            set
            {
                // Null, empty or whitespace input is ignored, so the designer text "On/Off Type"
                // stays.
                if (!string.IsNullOrWhiteSpace(value))
                    this.usTitle.Text = value;
            } }

        public object Source { get; set; }

        public OnOffType Value { get; set; }

        public PopupOnOffType()
        {
            InitializeComponent();

            this.usOff.Tag = OnOffType.Off;
            this.usOn.Tag = OnOffType.On;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl == null) return;
            // A tag that is missing or of another type falls back to the enum's default.
            this.Value = (ctrl.Tag as OnOffType?) ?? default;
            if (this.Closing != null)
            {
                ToolStripDropDownClosingEventArgs ev = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ev.Cancel = false;
                this.Closing(this, ev);
            }
        }

        public void WorkOnOpening()
        {
            // GetValueOrDefault treats an untagged button as the enum's default, so such a button
            // can match when Value is that default.
            UserButton selectedBt = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as OnOffType?).GetValueOrDefault() == Value).FirstOrDefault();
            if (selectedBt != null)
                selectedBt.Select();
        }
    }
}
