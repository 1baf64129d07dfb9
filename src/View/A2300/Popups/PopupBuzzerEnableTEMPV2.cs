/*
 * Offers four buzzer modes as buttons. The constructor tags each button with its enum value, and
 * every click goes to ubDefault_Click, which stores that value in Value and raises Closing. A host
 * sets Value and calls WorkOnOpening before showing the popup, so the current mode gets focus.
 */
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PopupBuzzerEnableTEMPV2 : UserControl, Presentation.IMenuControl
    {
        public object Source { get; set; }
        public Modbus.A2300.Config.BuzzerEnableTEMPV2 Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;
        
        public PopupBuzzerEnableTEMPV2()
        {
            InitializeComponent();

            // Tags must be set after InitializeComponent has created the buttons, because the
            // click handler and WorkOnOpening read each value back from Tag.
            this.usDisable.Tag = Modbus.A2300.Config.BuzzerEnableTEMPV2.Disable;
            this.usButton.Tag  = Modbus.A2300.Config.BuzzerEnableTEMPV2.Button;
            this.usAlarm.Tag   = Modbus.A2300.Config.BuzzerEnableTEMPV2.Alarm;
            this.usBoth.Tag    = Modbus.A2300.Config.BuzzerEnableTEMPV2.Both;
        }
        void ubDefault_Click(object sender, System.EventArgs e)
        {
            var src = sender as Control;
            if (src == null) return;

            this.Value = (src.Tag as Modbus.A2300.Config.BuzzerEnableTEMPV2?).GetValueOrDefault();

            if (Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;

                Closing(this, args);
            }
        }

        public void WorkOnOpening()
        {
            var selected = this.panel1.Controls.OfType<Presentation.UserButton>().Where(f => (f.Tag as Modbus.A2300.Config.BuzzerEnableTEMPV2?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (selected != null) selected.Select();
        }
    }
}
