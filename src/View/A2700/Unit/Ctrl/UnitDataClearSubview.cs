/*
 * Presents one unit's data-clear choices as seven check boxes under a title, all bound to the
 * ViewSource watch object. OnLoad seeds ViewSource with a row carrying only SubunitID and then
 * binds each control, so the bindings exist before any data arrives. Apply later merges the
 * caller's rows into ViewSource and keeps that list. Reading LastConfig writes the boxes' current
 * state back into that same list, so callers get the rows they passed, updated in place. A null or
 * empty Apply resets ViewSource and leaves an empty list behind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Ctrl
{
    using LanvoNix.Presentation;
    using LanvoNix.View.Parsers;

    [System.ComponentModel.ToolboxItem(false)]
    public partial class UnitDataClearSubview : UserControl, IView<UnitDataClearStuff, UnitDataClearWatch>
    {
        static private readonly string FORMAT_A2750 = "Accura 2750[ ID:{0} ]";
        static private readonly string TEXT_ALL     = "All";

        /// <summary>
        /// Holds the list last given to Apply; the getter below changes its rows each time it is
        /// read.
        /// </summary>
        private List<UnitDataClearStuff> _lastConfigItem;
        public List<UnitDataClearStuff> LastConfig
        {
            get
            {
                ViewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set
            {
                _lastConfigItem = value;
            }
        }
        public ushort SubunitID { get; set; }

        public UnitDataClearWatch ViewSource { get; set; } = new UnitDataClearWatch();


        public UnitDataClearSubview()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Unticked boxes until Apply brings the unit's row, as MainDataClearView starts: a
            // check box bound to no value yet is refused under Mono.
            ViewSource.ApplyChanges(new UnitDataClearStuff { SubunitID = SubunitID });
            BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(FORMAT_A2750, TEXT_ALL)), false, "Unit ID");

            // One ProviderCheckState instance is shared by all seven check-box bindings.
            var checkStateProvider = new ProviderCheckState();
            BizBinding.AddBindingsAlter(cbMaxMin       , ViewSource.ClearMaxMin        , c => c.Checked, i => i.Parameter, checkStateProvider);
            BizBinding.AddBindingsAlter(cbMotorHistory , ViewSource.ClearMotorHistory  , c => c.Checked, i => i.Parameter, checkStateProvider);
            BizBinding.AddBindingsAlter(cbCounter      , ViewSource.ClearFaultAlarmCounter, c => c.Checked, i => i.Parameter, checkStateProvider);
            BizBinding.AddBindingsAlter(cbTcu           , ViewSource.ClearThermalLevel , c => c.Checked, i => i.Parameter, checkStateProvider);
            BizBinding.AddBindingsAlter(cbEventLog     , ViewSource.ClearEvent         , c => c.Checked, i => i.Parameter, checkStateProvider);
            BizBinding.AddBindingsAlter(cbEnergy       , ViewSource.ClearEnergy        , c => c.Checked, i => i.Parameter, checkStateProvider);
            BizBinding.AddBindingsAlter(cbSupercap     , ViewSource.ClearSupercap      , c => c.Checked, i => i.Parameter, checkStateProvider);

            base.OnLoad(e);
        }
        public void Apply(List<UnitDataClearStuff> data)
        {
            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<UnitDataClearStuff>();
            }
            else          
            {
                // Only a single row sets SubunitID; with several rows the earlier ID is kept.
                if (data.Count == 1) SubunitID = data[0].SubunitID;
                ViewSource.MergeChanges(data, null);
                _lastConfigItem = data;
            }
        }
        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;
        /// <summary>
        /// Closing only hides the control, so it can be shown again without being rebuilt.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;
        /// <summary>
        /// Explicit implementation routes the interface's Visible to the control's own Visible
        /// property.
        /// </summary>
        bool IView<UnitDataClearStuff>.Visible 
        {
            get => this.Visible;
            set => this.Visible = value;
        }
    }
}
