/*
 * Popup menu for picking RTD wiring, 2-wire or 3-wire, built like the sensor popup. The
 * constructor tags the buttons with ModuleRtdWiring values, a shared click handler writes Value
 * and raises Closing, and WorkOnOpening passes the panel to SelectButton.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500.Module.IO;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public partial class PopupRtdWiring : UserControl, IMenuControl, IMenuData<ModuleRtdWiring>
    {
        #region ---- IMenuControl ----

        public string Title
        {
            get { return usTitle.Text; }
            set { if (!String.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }

        public object Source { get; set; }

        public ModuleRtdWiring Value { get; set; }
        public ModuleRtdWiring DefaultValue => ModuleRtdWiring._2Wire;

        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion
        #region ---- Constructor ----

        public PopupRtdWiring()
        {
            InitializeComponent();

            // Both buttons' Click goes to UbDefault_Click, which reads these tags; a button
            // without a tag yields DefaultValue.
            us2Wire.Tag = ModuleRtdWiring._2Wire;
            us3Wire.Tag = ModuleRtdWiring._3Wire;
        }

        #endregion
        #region ---- Event Handlers ----

        private void UbDefault_Click(Object sender, EventArgs e)
        {
            Control uc = sender as Control;
            if (uc == null) return;

            // Closing is raised only after Value is set, so a listener reading Value sees the new
            // choice.
            Value = (uc.Tag as ModuleRtdWiring?) ?? DefaultValue;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked));
        }

        #endregion
        #region ---- IMenuData<Value> ----

        public void WorkOnOpening() => this.SelectButton(panel1);

        #endregion
    }
}
