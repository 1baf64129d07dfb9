/*
 * Offers None or Clear as two buttons, using the same tag, click and Closing flow as the other
 * popups here, plus a settable title.
 */
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PopupClearType : UserControl, Presentation.IMenuControl
    {
        /// <summary>
        /// Null, empty or whitespace values are ignored, so the label keeps its previous text,
        /// which starts as "DO ― Clear Type".
        /// </summary>
        public string Title { get { return this.usTitle.Text; } set { if (!string.IsNullOrWhiteSpace(value)) this.usTitle.Text = value; } }

        public object Source { get; set; }
        public Modbus.A2300.ClearType Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupClearType()
        {
            InitializeComponent();
            
            this.usNone.Tag = Modbus.A2300.ClearType.None;
            this.usClear.Tag = Modbus.A2300.ClearType.Clear;
        }
        void ubDefault_Click(object sender, System.EventArgs e)
        {
            var src = sender as Control;
            if (src == null) return;

            // A Tag that is not a ClearType becomes the enum's default value instead of throwing.
            this.Value = (src.Tag as Modbus.A2300.ClearType?).GetValueOrDefault();

            if (Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;

                // Value is assigned first so the Closing subscriber reads the new choice.
                Closing(this, args);
            }
        }

        public void WorkOnOpening()
        {
            var selected = this.panel1.Controls.OfType<Presentation.UserButton>().Where(f => (f.Tag as Modbus.A2300.ClearType?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (selected != null) selected.Select();
        }
    }
}
