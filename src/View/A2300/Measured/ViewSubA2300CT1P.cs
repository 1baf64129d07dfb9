/*
 * Shows live readings for one single-phase CT subunit of an A2300 device and lets users with
 * enough authority change that subunit's current direction and phase order. Measured data comes in
 * through Apply and is copied into ViewSource. OnLoad binds each label to a ViewSource parameter,
 * so the labels follow those changes. Assign stores the device address and calls Transform, which
 * shows or hides the quick panel and reads the subunit config into the combo boxes. Combo
 * validation stores each choice in a field, and the Apply button writes those fields back to the
 * device.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2300.Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300CT1P : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable
    {
        /// <summary>
        /// Created when the field is initialized so it already exists when OnLoad binds the labels
        /// to its parameters.
        /// </summary>
        public WatchSubA2300CT1P ViewSource { get; set; } = new WatchSubA2300CT1P();

        #region Variable & Property
        /*
         Common
        */
        public Modbus.A2300.Measured.SubunitTypeInfo SubunitType => Modbus.A2300.Measured.SubunitTypeInfo.CT1P;

        /// <summary>
        /// The constructor sets this to 65535, and Apply overwrites it with the id from incoming
        /// data. Transform and BtnQuick_Click use it to address config reads and writes.
        /// </summary>
        public ushort SubunitID { get; set; }
        /// <summary>
        /// Stays null until Assign is called. It is the only address passed to both Refresh and
        /// Apply.
        /// </summary>
        string _lastIPAddress = null;

        /*
         A2350
        */
        Modbus.A2300.Config.CurrentDirection _currentDirection = Modbus.A2300.Config.CurrentDirection.ToLeft;
        /// <summary>
        /// These two fields hold the pending choices. Transform fills them from the device, combo
        /// validation updates them, and BtnQuick_Click writes them to the device.
        /// </summary>
        Modbus.A2300.Config.PhaseOrderCT1P _phaseOrder = Modbus.A2300.Config.PhaseOrderCT1P.AN;
        #endregion

        #region Constructor
        public ViewSubA2300CT1P()
        {
            InitializeComponent();
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
            // Both combos list every value of their enum. Current direction shows display strings,
            // while phase order shows the raw enum names.
            cboCurrentDirection.InitializeEnums<Modbus.A2300.Config.CurrentDirection>(f => f.ToDisplayString());
            cboPhaseOrder.InitializeEnums<Modbus.A2300.Config.PhaseOrderCT1P>(f => f.ToString());

            SubunitID = 65535;
            // The quick panel starts hidden and disabled until Transform checks the authority
            // level.
            pQuick.Enabled = pQuick.Visible = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Each provider instance is shared by several bindings below, so changing one changes
            // the format of every label that uses it.
            var decSingle01 = new ProviderSingle(1);
            var decSingle03 = new ProviderSingle(3);
            var fracSingle03 = new ProviderSingleStdPrefix { UseNegative = false };
            var fracSingle01 = new ProviderSingleStdPrefix(3) { UseNegative = false };

            usPhaseTitle.AddBindingWithEvents(p => p.Text, ViewSource.Phase, p => p.Parameter, new ProviderViaFormat("{0} [Phase]"));
            
            uqI.AddBindingWithEvents(p => p.Text1, ViewSource.Current, p => p.Parameter, fracSingle03);
            uqIFund.AddBindingWithEvents(p => p.Text1, ViewSource.Fundamental_Current, p => p.Parameter, fracSingle03);
            uqIThd.AddBindingWithEvents(p => p.Text1, ViewSource.Current_THD, p => p.Parameter, decSingle01);
            uqITdd.AddBindingWithEvents(p => p.Text1, ViewSource.Current_TDD, p => p.Parameter, decSingle01);
            uqIPhasorX.AddBindingWithEvents(p => p.Text1, ViewSource.Current_Phasor_X, p => p.Parameter, fracSingle03);
            uqIPhasorY.AddBindingWithEvents(p => p.Text1, ViewSource.Current_Phasor_Y, p => p.Parameter, fracSingle03);
            uqCrest.AddBindingWithEvents(p => p.Text1, ViewSource.Crest_Factor, p => p.Parameter, decSingle03);
            uqK.AddBindingWithEvents(p => p.Text1, ViewSource.K_Factor, p => p.Parameter, decSingle03);
            uqILeakage.AddBindingWithEvents(p => p.Text1, ViewSource.ZCT_Current, p => p.Parameter, fracSingle03);
            // Bindings with no provider, such as this flag, the sign, the phase and the energy
            // values, show the parameter without formatting.
            uqILeakageOver.AddBindingWithEvents(p => p.Text1, ViewSource.Leakage_Over_Current_Detected, p => p.Parameter);
            uqP.AddBindingWithEvents(p => p.Text1, ViewSource.KW, p => p.Parameter, fracSingle01);
            uqQ.AddBindingWithEvents(p => p.Text1, ViewSource.KVAR, p => p.Parameter, fracSingle01);
            uqS.AddBindingWithEvents(p => p.Text1, ViewSource.KVA, p => p.Parameter, fracSingle01);
            uqPF.AddBindingWithEvents(p => p.Text1, ViewSource.Power_Factor, p => p.Parameter, _ConstantsView.ConvPowerFactor);
            uqPfState.AddBindingWithEvents(p => p.Text1, ViewSource.Power_Factor_Sign, p => p.Parameter);
            uqPhaseInfo.AddBindingWithEvents(p => p.Text1, ViewSource.Phase, p => p.Parameter);
            // The active and reactive energy rows fill four columns, matching the Rec, Del, Sum
            // and Net header row. Apparent energy fills only the first column.
            uqPE.AddBindingWithEvents(p => p.Text1, ViewSource.KWh_Received, p => p.Parameter);
            uqPE.AddBindingWithEvents(p => p.Text2, ViewSource.KWh_Delivered, p => p.Parameter);
            uqPE.AddBindingWithEvents(p => p.Text3, ViewSource.KWh_Sum, p => p.Parameter);
            uqPE.AddBindingWithEvents(p => p.Text4, ViewSource.KWh_Net, p => p.Parameter);
            uqQE.AddBindingWithEvents(p => p.Text1, ViewSource.KVARh_Received, p => p.Parameter);
            uqQE.AddBindingWithEvents(p => p.Text2, ViewSource.KVARh_Delivered, p => p.Parameter);
            uqQE.AddBindingWithEvents(p => p.Text3, ViewSource.KVARh_Sum, p => p.Parameter);
            uqQE.AddBindingWithEvents(p => p.Text4, ViewSource.KVARh_Net, p => p.Parameter);
            uqSE.AddBindingWithEvents(p => p.Text1, ViewSource.KVAh, p => p.Parameter);
            uqPDemand.AddBindingWithEvents(p => p.Text1, ViewSource.Demand_KW, p => p.Parameter, fracSingle01);
            uqPDemand.AddBindingWithEvents(p => p.Text2, ViewSource.Demand_KW_Prediction, p => p.Parameter, fracSingle01);
            uqIDemand.AddBindingWithEvents(p => p.Text1, ViewSource.Demand_Current, p => p.Parameter, fracSingle03);
            uqIDemand.AddBindingWithEvents(p => p.Text2, ViewSource.Demand_Current_Prediction, p => p.Parameter, fracSingle03);

            // This binding replaces the title text that the designer set.
            usTop.AddBindingWithEvents(p => p.Text, ViewSource.FullName, p => p.Parameter);

            // The base call comes last, so all bindings exist before any Load event handler runs.
            base.OnLoad(e);
        }
        #endregion

        #region [ISubunit]
        public void Apply(MeasuredDataSubunit data)
        {
            // Only CT1P data updates the view. Any other subunit type, or null, resets ViewSource,
            // and SubunitID keeps its last value.
            if (data is MeasuredDataCT1P sd)
            {
                SubunitID = sd.SubunitID;
                ViewSource.ApplyChanges(sd);
            }
            else
            {
                ViewSource.ResetChanges();
            }
        }
        #endregion

        #region [IConfigurable]
        public void Assign(string ipAddress)
        {
            // A repeated address skips the config read. A first call with null matches the initial
            // null and returns without calling Transform.
            if (_lastIPAddress == ipAddress)
                return;
            _lastIPAddress = ipAddress;
            Transform();
        }
        #endregion

        #region [IRenewableEnergyUnit]
        public void RenewEnergyUnit(EnergyUnit energyUnit)
        {
            uqPE.Text = $"Active Energy [{energyUnit.ToDisplayStringForEnergyActive()}]";
            uqQE.Text = $"Reactive Energy [{energyUnit.ToDisplayStringForEnergyReactive()}]";
            uqSE.Text = $"Apparent Energy [{energyUnit.ToDisplayStringForEnergyApparent()}]";
        }
        #endregion

        #region [Methods]
        public void Transform()
        {
            // Authority level Zero hides the panel, but the config is still read below.
            var isVisible = UserAuthority.Level != AuthorityLevel.Zero;
            pQuick.Enabled = pQuick.Visible = isVisible;

            WatchableHandler.From(AccuraType.A2300).Refresh(new List<string>() { _lastIPAddress },
                d => ((A2300Device)d).GetConfigCT1P(SubunitID, 0),
                (ts, data) =>
                {
                    // An empty result leaves the combos and fields unchanged. Otherwise only the
                    // first item is used, and each chained assignment keeps a combo and its field
                    // in step.
                    if (data.Count == 0) return;
                    var d = data.First();
                    cboCurrentDirection.SelectedValue = _currentDirection = d.CurrentDirection;
                    cboPhaseOrder.SelectedValue = _phaseOrder = d.PhaseOrder;
                });
        }
        #endregion

        #region [Event Handler]
        private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;
        private void BtnQuick_Click(object sender, EventArgs e)
        {
            // Setup and control are unlocked before the config is read, changed and written back,
            // so the other config fields keep their device values. The fields are sent rather than
            // the combos, so a selection that has not been validated yet is not written.
            WatchableHandler.From(AccuraType.A2300).Apply(new List<string>() { _lastIPAddress },
                d =>
                {
                    var device = (A2300Device)d;
                    device.UnlockSetup();
                    device.UnlockControl();

                    var config = device.GetConfigCT1P(SubunitID, 0);
                    config.CurrentDirection = _currentDirection;
                    config.PhaseOrder = _phaseOrder;
                    device.UpdateCT1PConfig(config);
                });
        }

        private void CboCurrentDirection_Validated(object sender, EventArgs e)
        {
            // If SelectedValue is not a CurrentDirection, the value falls back to ToLeft.
            _currentDirection = (cboCurrentDirection.SelectedValue as Modbus.A2300.Config.CurrentDirection?).GetValueOrDefault(Modbus.A2300.Config.CurrentDirection.ToLeft);
        }

        private void CboPhaseOrder_Validated(object sender, EventArgs e)
        {
            // If SelectedValue is not a PhaseOrderCT1P, the value falls back to the enum's default
            // value.
            _phaseOrder = (cboPhaseOrder.SelectedValue as Modbus.A2300.Config.PhaseOrderCT1P?).GetValueOrDefault();
        }
        #endregion
    }
}
