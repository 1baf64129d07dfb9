/*
 * Presents six moving-average size buttons: each carries its MovingAverageSize in Tag, a click
 * copies that tag into Value and raises Closing, and WorkOnOpening focuses the button matching the
 * current Value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public partial class PopupMovingAverageSize : UserControl, IMenuControl
    {
        public object Source { get; set; }
        public MovingAverageSize Value { get; set; }

        public PopupMovingAverageSize()
        {
            InitializeComponent();
            // Tags are set after InitializeComponent because the buttons only exist once it has
            // run; the click handler and WorkOnOpening both read them.
            usSize1.Tag = MovingAverageSize._1;
            usSize2.Tag = MovingAverageSize._2;
            usSize4.Tag = MovingAverageSize._4;
            usSize8.Tag = MovingAverageSize._8;
            usSize16.Tag = MovingAverageSize._16;
            usSize32.Tag = MovingAverageSize._32;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control temp)) return;
            // A sender without a MovingAverageSize tag falls back to _1.
            Value = (temp.Tag as MovingAverageSize?) ?? MovingAverageSize._1;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as MovingAverageSize?) == Value)?.FirstOrDefault()?.Select();
        }
        public event ToolStripDropDownClosingEventHandler Closing;
    }
}
