/*
 * Offers the two current directions as arrow buttons. A click stores the button's tagged direction
 * in Value and raises Closing, and WorkOnOpening focuses the button that matches Value.
 */
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PopupCurrentDirection : UserControl, Presentation.IMenuControl
    {
        public object Source { get; set; }
        public Modbus.A2300.Config.CurrentDirection Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupCurrentDirection()
        {
            InitializeComponent();
            
            this.usToRight.Tag = Modbus.A2300.Config.CurrentDirection.ToRight;
            this.usToLeft.Tag = Modbus.A2300.Config.CurrentDirection.ToLeft;
        }
        void ubDefault_Click(object sender, System.EventArgs e)
        {
            var src = sender as Control;
            // Only controls are handled; any other sender leaves Value unchanged and raises
            // nothing.
            if (src == null) return;

            this.Value = (src.Tag as Modbus.A2300.Config.CurrentDirection?).GetValueOrDefault();

            if (Closing != null)
            {
                // The reason is ItemClicked and Cancel is false, so the handler receives an
                // ordinary item-click close.
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;

                // With no subscribers, Value still changes but nobody is notified.
                Closing(this, args);
            }
        }

        public void WorkOnOpening()
        {
            var selected = this.panel1.Controls.OfType<Presentation.UserButton>().Where(f => (f.Tag as Modbus.A2300.Config.CurrentDirection?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (selected != null) selected.Select();
        }
    }
}
