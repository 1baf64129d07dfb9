/*
 * Offers the 4–20 mA and 0–20 mA range types as two buttons. The constructor tags each button with
 * its enum value, a click stores that value in Value and raises Closing, and WorkOnOpening focuses
 * the button that matches Value.
 */
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PopupCurrentRangeType : UserControl, Presentation.IMenuControl
    {

        public object Source { get; set; }
        public Modbus.A2300.Config.CurrentRangeType Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;
        
        public PopupCurrentRangeType()
        {
            InitializeComponent();


            this.usFourToTwenty.Tag = Modbus.A2300.Config.CurrentRangeType.FourToTwenty;
            this.usZeroToTwenty.Tag = Modbus.A2300.Config.CurrentRangeType.ZeroToTwenty;
        }
        void ubDefault_Click(object sender, System.EventArgs e)
        {
            var src = sender as Control;
            if (src == null) return;

            this.Value = (src.Tag as Modbus.A2300.Config.CurrentRangeType?).GetValueOrDefault();

            if (Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;

                Closing(this, args);
            }
        }

        public void WorkOnOpening()
        {
            // Controls are scanned in panel1 order and the first match wins. The tags are
            // distinct, so at most one button matches, and if Value matches none, focus is left as
            // it is.
            var selected = this.panel1.Controls.OfType<Presentation.UserButton>().Where(f => (f.Tag as Modbus.A2300.Config.CurrentRangeType?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (selected != null) selected.Select();
        }
    }
}
