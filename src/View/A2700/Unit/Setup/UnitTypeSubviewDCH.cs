/*
 * User control for editing one module-type setting: a title bound to the unit ID, a combo box of
 * module types and a label bound to the same field. ViewSource holds the editable state that the
 * bindings read and write. Apply loads a list of setup records into ViewSource and keeps that
 * list. LastConfig then returns the same list with ViewSource's edits written into it.
 */
using System.Windows.Forms;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using LanvoNix.View.Parsers;

    using Unit = LanvoNix.Modbus.A2700.Unit;
		
    [ToolboxItem(false)]
	public partial class UnitTypeSubviewDCH : UserControl, 
                                              IView<Unit.StuffUnitTypeSetupDCH, UnitTypeWatchDCH>
	{
        public UnitTypeWatchDCH ViewSource { get; set; } = new UnitTypeWatchDCH(); 
        
        List<Unit.StuffUnitTypeSetupDCH> _lastConfigItem; 
        public List<Unit.StuffUnitTypeSetupDCH> LastConfig
        {
            // Every read first pushes ViewSource's pending edits into the stored list before
            // returning it.
            get { ViewSource.WriteChangesTo(_lastConfigItem); return _lastConfigItem; }
            set { _lastConfigItem = value; }
        }

        public ushort SubunitID { get; set; }

        protected void InitializeBinding()
        {
            #region NAME

            BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From<ProviderViaFormat>(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID);

            comboBox1.InitializeEnums<Unit.ModuleTypeDCH>(f => Unit.StuffUnitInfoDEx.ToDisplayString(f));
            BizBinding.AddBindings(comboBox1, ViewSource.ModuleType, _Constants.ExprCbo);

            BizBinding.AddBindings(userLabel1, ViewSource.ModuleType, _Constants.ExprLabel, null, true); 
             
            #endregion 
        }

        /// <summary>
        /// Binding must follow InitializeComponent, because it uses the controls that call creates.
        /// </summary>
        public UnitTypeSubviewDCH()
		{
			InitializeComponent();
            InitializeBinding();
        }
		
        bool IView<Unit.StuffUnitTypeSetupDCH>.Visible
		{
			get { return Visible; }
			set { Visible = value; }
		}

        public void Apply(List<Unit.StuffUnitTypeSetupDCH> data)
        {
            // Null or empty input replaces the stored list with a new empty one, so later
            // LastConfig reads never hand back null.
            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<Unit.StuffUnitTypeSetupDCH>();
            }
            else
            {
                // SubunitID is taken only when exactly one record arrives; with two or more it
                // keeps its previous value.
                if (data.Count == 1)
                    SubunitID = data[0].SubunitID;

                ViewSource.MergeChanges(data, null);
                // The caller's list is kept by reference, so LastConfig writes edits into that
                // same list.
                _lastConfigItem = data;
            }
        }

        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible; 

        /// <summary>
        /// The control is only hidden, not disposed, so it can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false; 
    }
}
