/*
 * Popup for picking an analog output data type from five buttons, each holding its
 * AnalogOutputDataType in Tag. A click copies the clicked button's tag into Value and raises
 * Closing; WorkOnOpening does the reverse and selects the button whose tag equals the current
 * Value.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Popups
{
    public partial class PopupAnalogOutputDataType : UserControl, IMenuControl, IMenuData<AnalogOutputDataType>
    {
        public PopupAnalogOutputDataType()
        {
            // Tags are set after InitializeComponent because the buttons only exist once it has
            // run.
            InitializeComponent();
            usInt16.Tag = AnalogOutputDataType.INT16;
            usUint16.Tag = AnalogOutputDataType.UINT16;
            usInt32.Tag = AnalogOutputDataType.INT32;
            usUint32.Tag = AnalogOutputDataType.UINT32;
            usFloat.Tag = AnalogOutputDataType.FLOAT32;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control k = sender as Control;
            if (k == null) return;
            // If Tag is null or not an AnalogOutputDataType, the nullable cast gives null and
            // Value falls back to the enum's default.
            Value = (k.Tag as AnalogOutputDataType?).GetValueOrDefault();
            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs newe = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                newe.Cancel = false;
                Closing(this, newe);
            }
        }

        #region IMenuControl
        public object Source { get; set; }

        public AnalogOutputDataType Value { get; set; }

        public void WorkOnOpening()
        {
            // Only UserButton children directly inside panel1 are searched; if no tag equals
            // Value, no button is selected.
            UserButton r = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as AnalogOutputDataType?) == Value).FirstOrDefault();
            if (r != null) r.Select();
        }

        public event ToolStripDropDownClosingEventHandler Closing;
        #endregion
    }
}
