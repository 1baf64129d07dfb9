/*
 * Popup menu for choosing one of four gateway ports. Each button carries its port in Tag, and a
 * click writes that port to Value and raises Closing with ItemClicked. WorkOnOpening enables or
 * disables ports 2 to 4 from AllowOtherPort before calling SelectButton on the panel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public partial class PopupGwPort : UserControl, IMenuControl, IMenuData<ModuleGwPort>
    {
        #region ---- IMenuControl ----

        public string Title
        {
            get { return usTitle.Text; }
            set { if (!String.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }

        public object Source { get; set; }

        public ModuleGwPort Value { get; set; }
        public ModuleGwPort DefaultValue => ModuleGwPort.Port1;

        public event ToolStripDropDownClosingEventHandler Closing;

        /// <summary>
        /// When false, WorkOnOpening leaves Port 1 as the only enabled button, while the others
        /// stay visible.
        /// </summary>
        public bool AllowOtherPort { get; set; } = true;

        #endregion
        #region ---- Constructor ----

        public PopupGwPort()
        {
            InitializeComponent();

            usPort1.Tag = ModuleGwPort.Port1;
            usPort2.Tag = ModuleGwPort.Port2;
            usPort3.Tag = ModuleGwPort.Port3;
            usPort4.Tag = ModuleGwPort.Port4;
        }

        #endregion
        #region ---- Event Handlers ----

        private void UbDefault_Click(Object sender, EventArgs e)
        {
            Control uc = sender as Control;
            if (uc == null) return;

            // A missing or foreign Tag makes the nullable cast yield null, so Port1 is used.
            Value = (uc.Tag as ModuleGwPort?) ?? DefaultValue;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked));
        }

        #endregion
        #region ---- IMenuData<Value> ----

        public void WorkOnOpening()
        {
            usPort2.Enabled = AllowOtherPort;
            usPort3.Enabled = AllowOtherPort;
            usPort4.Enabled = AllowOtherPort;

            // This runs after the Enabled flags are set, so it sees the buttons in their final
            // state.
            this.SelectButton(panel1);
        }

        #endregion
    }
}
