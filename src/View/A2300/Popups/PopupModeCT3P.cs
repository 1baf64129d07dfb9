/*
 * A popup of five buttons, each tagged in the constructor with one ModeCT3P value. A click copies
 * the clicked button's tag into Value and raises Closing with reason ItemClicked so the host can
 * close its drop-down. WorkOnOpening is called before display and focuses the button whose tag
 * equals the current Value.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static LanvoNix.Presentation.UserShape;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupModeCT3P : UserControl, IMenuControl
    {
        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupModeCT3P()
        {
            InitializeComponent();

            usMode3P.Tag = ModeCT3P._3Load;
            usMode2P.Tag = ModeCT3P._2Load;
            usMode1PLN.Tag = ModeCT3P._1LoadLN;
            usMode1PLL.Tag = ModeCT3P._1LoadLL;
            usMode1P2F.Tag = ModeCT3P._1P2F;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl == null) return;
            // A tag that is missing or not a ModeCT3P leaves Value at the enum's default.
            this.Value = (ctrl.Tag as ModeCT3P?) ?? default;
            if (this.Closing != null)
            {
                ToolStripDropDownClosingEventArgs ev = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ev.Cancel = false;
                this.Closing(this, ev);
            }
        }

        public void WorkOnOpening()
        {
            // An untagged button gives null here, which never equals Value, so it is never
            // selected.
            UserButton selectedBt = panel1.Controls.OfType<UserButton>().Where(f => ((f.Tag as ModeCT3P?) == Value)).FirstOrDefault();
            if (selectedBt!= null)
                selectedBt.Select();
        }

        public object Source { get; set; }

        public ModeCT3P Value { get; set; }
    }
}
