/*
 * Offers a drop-down for choosing the ZCT impedance setting. The three buttons carry
 * ZctImpedanceCT values in Tag, a click stores the clicked value in Value and raises Closing as an
 * item click, and WorkOnOpening selects the button that matches Value.
 */
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupZctImpedance : UserControl, IMenuControl
    {
        public string Title
        {
            get { return this.usTitle.Text; }
            // Null or blank titles are ignored, so the shown title stays "ZCT Selection" or the
            // last non-blank value.
            set { if (!String.IsNullOrWhiteSpace(value)) this.usTitle.Text = value; }
        }

        public object Source { get; set; }
        public ZctImpedanceCT Value { get; set; }

        public PopupZctImpedance()
        {
            this.InitializeComponent();

            this.usDefault.Tag = ZctImpedanceCT.Default;
            // Replaces the designer caption with the display text of the Default value.
            this.usDefault.Text = ZctImpedanceCT.Default.ToDisplayString();
            this.usKyongbo.Tag = ZctImpedanceCT._1_2kiloOhm;
            this.usWoonyoung.Tag = ZctImpedanceCT._2_0kiloOhm;
        }

        public event ToolStripDropDownClosingEventHandler Closing;
        private void ubDefault_Click(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control == null) return;

            Value = (control.Tag as ZctImpedanceCT?).GetValueOrDefault();
            
            if (Closing != null)
            {
                var te = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                te.Cancel = false;
                Closing(this, te);
            }
        }

        public void WorkOnOpening()
        {
            // A Tag that is not a ZctImpedanceCT counts as the enum's default here. The first
            // match in the panel's control order is selected.
            var child = this.panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as ZctImpedanceCT?).GetValueOrDefault() == Value).FirstOrDefault();
            if (child != null) child.Select();
        }
    }
}
