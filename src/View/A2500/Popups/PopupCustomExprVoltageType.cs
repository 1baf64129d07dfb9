/*
 * Lets the user pick AC or DC as a CustomExprVoltageType in a popup menu. The constructor puts
 * each value into its button's Tag. Both buttons' Click events go to UbDefault_Click, which stores
 * that Tag in Value and raises Closing with reason ItemClicked so the host can close and read
 * Value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public partial class PopupCustomExprVoltageType : UserControl, IMenuControl, IMenuData<CustomExprVoltageType>
    {
        public PopupCustomExprVoltageType()
        {
            InitializeComponent();

            this.usAC.Tag = CustomExprVoltageType.AC;
            this.usDC.Tag = CustomExprVoltageType.DC;
        }


        #region IMenuControl

        public object Source { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private void UbDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control ctl)) return;
            // An untagged or mis-tagged control sets Value to DefaultValue (AC).
            Value = ctl.Tag is CustomExprVoltageType item ? item : DefaultValue;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) {Cancel = false});
        }
        #endregion

        #region IMenuData

        public CustomExprVoltageType Value { get; set; }
        public CustomExprVoltageType DefaultValue => CustomExprVoltageType.AC;

        #endregion

        public void WorkOnOpening() => this.SelectButton(this.panel1);
    }
}
