/*
 * Lets the user pick one CustomExprAggregation value from seven buttons in a popup menu. The
 * constructor stores each button's value in its Tag, and every button's Click is wired to
 * UbDefault_Click. That handler copies the Tag into Value and raises Closing with reason
 * ItemClicked, so the host can close the drop-down and then read Value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public partial class PopupCustomExprAggregation : UserControl, IMenuControl, IMenuData<CustomExprAggregation>
    {
        public PopupCustomExprAggregation()
        {
            InitializeComponent();

            this.usBaseAggr.Tag = CustomExprAggregation.BaseAggr;
            this.usAggr1.Tag    = CustomExprAggregation.Aggr1;
            this.usAggr2.Tag    = CustomExprAggregation.Aggr2;
            this.usAggr3.Tag    = CustomExprAggregation.Aggr3;
            this.usAggr4.Tag    = CustomExprAggregation.Aggr4;
            this.usAggr5.Tag    = CustomExprAggregation.Aggr5;
            this.usAggr6.Tag    = CustomExprAggregation.Aggr6;
        }


        #region IMenuControl

        public object Source { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private void UbDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is Control ctl)) return;
            // A clicked control without a CustomExprAggregation Tag sets Value to DefaultValue
            // (Aggr1) instead of leaving it unchanged. A sender that is not a Control returns
            // early, and Closing is not raised.
            Value = ctl.Tag is CustomExprAggregation item ? item : DefaultValue;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) {Cancel = false});
        }
        #endregion

        #region IMenuData

        public CustomExprAggregation Value { get; set; }
        public CustomExprAggregation DefaultValue => CustomExprAggregation.Aggr1;

        #endregion

        public void WorkOnOpening() => this.SelectButton(this.panel1);
    }
}
