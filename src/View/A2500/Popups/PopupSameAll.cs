/*
 * Shows a popup with one button whose second line displays ValueTitle, copied in by WorkOnOpening;
 * clicking it raises Closing with reason ItemClicked. Targets and Value are only stored here for
 * the host.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public partial class PopupSameAll<T, TWatch> : UserControl, IMenuControl
        where T : class, IStuff
        where TWatch : Watchable<T>
    {
        public List<TWatch> Targets { get; set; }

        public TWatch Value { get; set; }

        public string ValueTitle { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupSameAll()
        {
            InitializeComponent();
        }

        public void WorkOnOpening()
        {
            // ValueTitle is read only here, so changes made after opening don't reach the button.
            ubSetToSame.TextSub = ValueTitle;
        }
        
        private void UbSetToSame_Click(object sender, EventArgs e)
        {
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }
    }
}
