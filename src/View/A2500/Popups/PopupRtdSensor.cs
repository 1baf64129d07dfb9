/*
 * Popup menu for picking an RTD sensor type, PT100 or PT1000. The constructor tags each button
 * with its type. A click stores the tagged type in Value and raises Closing with ItemClicked, and
 * WorkOnOpening only hands the button panel to SelectButton.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500.Module.IO;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public partial class PopupRtdSensor : UserControl, IMenuControl, IMenuData<ModuleRtdSensor>
    {
        #region ---- IMenuControl ----

        public string Title
        {
            get { return usTitle.Text; }
            // A blank title is ignored, and the current caption stays.
            set { if (!String.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }

        public object Source { get; set; }

        public ModuleRtdSensor Value { get; set; }
        public ModuleRtdSensor DefaultValue => ModuleRtdSensor.PT100;

        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion
        #region ---- Constructor ----

        public PopupRtdSensor()
        {
            InitializeComponent();

            usPT100.Tag = ModuleRtdSensor.PT100;
            usPT1000.Tag = ModuleRtdSensor.PT1000;
        }

        #endregion
        #region ---- Event Handlers ----

        private void UbDefault_Click(Object sender, EventArgs e)
        {
            Control uc = sender as Control;
            if (uc == null) return;

            // If Tag is null or of another type, the cast gives null, so PT100 is used.
            Value = (uc.Tag as ModuleRtdSensor?) ?? DefaultValue;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked));
        }

        #endregion
        #region ---- IMenuData<Value> ----

        public void WorkOnOpening() => this.SelectButton(panel1);

        #endregion
    }
}
