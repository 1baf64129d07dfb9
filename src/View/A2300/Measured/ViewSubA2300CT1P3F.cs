/*
 * Shows the live measurements of a subunit with three feeders (Fd.1 to Fd.3) and offers a small
 * quick-setting panel that reads and writes that subunit's configuration. OnLoad binds each label
 * cell to a field of ViewSource. Apply then either loads a MeasuredDataCT1P3F snapshot into
 * ViewSource or resets it, and the bindings push the values to the screen. Assign stores the
 * device address and calls Transform, which shows the panel by authority level and reads the
 * device configuration into the combo boxes and the matching backing fields. The combo Validated
 * handlers copy user choices into those fields, and BtnQuick_Click writes them back to the device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Util;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2300.Measured
{
    [global::System.ComponentModel.ToolboxItem(false)]
    public partial class ViewSubA2300CT1P3F : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable
    {
        /// <summary>
        /// Fixed for this control, so callers can tell which subunit kind it expects without
        /// inspecting its data.
        /// </summary>
        public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.CT1P3F; } }
        /// <summary>
        /// Holds 0xFFFF whenever no matching data has been applied (set in the constructor and in
        /// Apply's reset branch); Transform and BtnQuick_Click pass whatever value is current to
        /// GetConfigCT1P3F.
        /// </summary>
        public ushort SubunitID { get; set; }
        /// <summary>
        /// Created inline so OnLoad binds to this instance's fields; the bindings capture the field
        /// objects at load time, so assigning a new ViewSource afterwards would leave the labels
        /// tied to the old one.
        /// </summary>
        public WatchSubA2300CT1P3F ViewSource { get; set; } = new WatchSubA2300CT1P3F();

        /// <summary>
        /// Starts null; Assign compares against it so Transform runs only when the address changes,
        /// and both device calls send it as their single job.
        /// </summary>
        string _lastIPAddress = null;

        #region Quick Setting

        /// <summary>
        /// The quick-setting fields mirror the panel: Transform fills them from the device, the
        /// Validated handlers from the combos, and BtnQuick_Click writes them out, so these
        /// defaults are what gets sent if Apply is pressed before any read or edit.
        /// </summary>
        LoadDirection _loadDirection = LoadDirection.ToLeft;
        LoadConnection _loadConnection = LoadConnection.VoltageLN;
        PhaseOrderCT1P3F _phaseSelection1st = PhaseOrderCT1P3F.AN, _phaseSelection2nd = PhaseOrderCT1P3F.AN, _phaseSelection3rd = PhaseOrderCT1P3F.AN;

        #endregion

        /// <summary>
        /// Fills the combos from their enums, marks the subunit as unassigned and keeps the quick
        /// panel hidden and disabled until Transform decides by authority level.
        /// </summary>
        public ViewSubA2300CT1P3F()
        {
            InitializeComponent();

            _Extensions.SetStyleRoundedBorder(this, _ConstantsView.Boarder);

            // Direction and connection items show their display strings, while the phase-order
            // items show the raw enum names.
            cboDirection.InitializeEnums<LoadDirection>(f => f.ToDisplayString());
            cboConnection.InitializeEnums<LoadConnection>(f => f.ToDisplayString());
            cboSeqFeeder1.InitializeEnums<PhaseOrderCT1P3F>(f => f.ToString());
            cboSeqFeeder2.InitializeEnums<PhaseOrderCT1P3F>(f => f.ToString());
            cboSeqFeeder3.InitializeEnums<PhaseOrderCT1P3F>(f => f.ToString());

            SubunitID = 0xFFFF;
            pQuick.Enabled = pQuick.Visible = false;
        }

        /// <summary>
        /// Each AddBindingWithEvents call ties one label property to one ViewSource field's
        /// Parameter, optionally through a provider that formats the value; base.OnLoad runs last
        /// so the Load event fires after all bindings exist.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            #region Provider

            // Provider instances are shared across many bindings: pSingle_01 serves THD and TDD,
            // pSingle_03 serves crest and K factor.
            var pSingle_01 = new ProviderSingle(1);
            var pSingle_03 = new ProviderSingle(3);

            // UseNegative is false on both standard-prefix providers; pSingleAbs serves currents,
            // phasors, demand currents and ZCT current, pSinglePowerAbs serves power and demand
            // power.
            var pSingleAbs = new ProviderSingleStdPrefix() { UseNegative = false };
            var pSinglePowerAbs = new ProviderSingleStdPrefix(3) { UseNegative = false };

            #endregion

            // The title text is built from the phase parameter through the format string, so the
            // feeder suffix stays fixed while the phase part follows the data.
            usPhaseTitle_1st.AddBindingWithEvents(p => p.Text, ViewSource.Phase_1st, i => i.Parameter, new ProviderViaFormat("{0} [Fd.1]"));
            usPhaseTitle_2nd.AddBindingWithEvents(p => p.Text, ViewSource.Phase_2nd, i => i.Parameter, new ProviderViaFormat("{0} [Fd.2]"));
            usPhaseTitle_3rd.AddBindingWithEvents(p => p.Text, ViewSource.Phase_3rd, i => i.Parameter, new ProviderViaFormat("{0} [Fd.3]"));

            uqI.AddBindingWithEvents(p => p.Text1, ViewSource.Current_1st, i => i.Parameter, pSingleAbs);
            uqI.AddBindingWithEvents(p => p.Text2, ViewSource.Current_2nd, i => i.Parameter, pSingleAbs);
            uqI.AddBindingWithEvents(p => p.Text3, ViewSource.Current_3rd, i => i.Parameter, pSingleAbs);

            uqIFund.AddBindingWithEvents(p => p.Text1, ViewSource.Fundamental_Current_1st, i => i.Parameter, pSingleAbs);
            uqIFund.AddBindingWithEvents(p => p.Text2, ViewSource.Fundamental_Current_2nd, i => i.Parameter, pSingleAbs);
            uqIFund.AddBindingWithEvents(p => p.Text3, ViewSource.Fundamental_Current_3rd, i => i.Parameter, pSingleAbs);

            uqIThd.AddBindingWithEvents(p => p.Text1, ViewSource.Current_THD_1st, i => i.Parameter, pSingle_01);
            uqIThd.AddBindingWithEvents(p => p.Text2, ViewSource.Current_THD_2nd, i => i.Parameter, pSingle_01);
            uqIThd.AddBindingWithEvents(p => p.Text3, ViewSource.Current_THD_3rd, i => i.Parameter, pSingle_01);

            uqITdd.AddBindingWithEvents(p => p.Text1, ViewSource.Current_TDD_1st, i => i.Parameter, pSingle_01);
            uqITdd.AddBindingWithEvents(p => p.Text2, ViewSource.Current_TDD_2nd, i => i.Parameter, pSingle_01);
            uqITdd.AddBindingWithEvents(p => p.Text3, ViewSource.Current_TDD_3rd, i => i.Parameter, pSingle_01);

            uqIPhasorX.AddBindingWithEvents(p => p.Text1, ViewSource.Current_Phasor_X_1st, i => i.Parameter, pSingleAbs);
            uqIPhasorX.AddBindingWithEvents(p => p.Text2, ViewSource.Current_Phasor_X_2nd, i => i.Parameter, pSingleAbs);
            uqIPhasorX.AddBindingWithEvents(p => p.Text3, ViewSource.Current_Phasor_X_3rd, i => i.Parameter, pSingleAbs);

            uqIPhasorY.AddBindingWithEvents(p => p.Text1, ViewSource.Current_Phasor_Y_1st, i => i.Parameter, pSingleAbs);
            uqIPhasorY.AddBindingWithEvents(p => p.Text2, ViewSource.Current_Phasor_Y_2nd, i => i.Parameter, pSingleAbs);
            uqIPhasorY.AddBindingWithEvents(p => p.Text3, ViewSource.Current_Phasor_Y_3rd, i => i.Parameter, pSingleAbs);

            uqCrest.AddBindingWithEvents(p => p.Text1, ViewSource.Crest_Factor_1st, i => i.Parameter, pSingle_03);
            uqCrest.AddBindingWithEvents(p => p.Text2, ViewSource.Crest_Factor_2nd, i => i.Parameter, pSingle_03);
            uqCrest.AddBindingWithEvents(p => p.Text3, ViewSource.Crest_Factor_3rd, i => i.Parameter, pSingle_03);

            uqK.AddBindingWithEvents(p => p.Text1, ViewSource.K_Factor_1st, i => i.Parameter, pSingle_03);
            uqK.AddBindingWithEvents(p => p.Text2, ViewSource.K_Factor_2nd, i => i.Parameter, pSingle_03);
            uqK.AddBindingWithEvents(p => p.Text3, ViewSource.K_Factor_3rd, i => i.Parameter, pSingle_03);

            uqP.AddBindingWithEvents(p => p.Text1, ViewSource.KW_1st, i => i.Parameter, pSinglePowerAbs);
            uqP.AddBindingWithEvents(p => p.Text2, ViewSource.KW_2nd, i => i.Parameter, pSinglePowerAbs);
            uqP.AddBindingWithEvents(p => p.Text3, ViewSource.KW_3rd, i => i.Parameter, pSinglePowerAbs);

            uqQ.AddBindingWithEvents(p => p.Text1, ViewSource.KVAR_1st, i => i.Parameter, pSinglePowerAbs);
            uqQ.AddBindingWithEvents(p => p.Text2, ViewSource.KVAR_2nd, i => i.Parameter, pSinglePowerAbs);
            uqQ.AddBindingWithEvents(p => p.Text3, ViewSource.KVAR_3rd, i => i.Parameter, pSinglePowerAbs);

            uqS.AddBindingWithEvents(p => p.Text1, ViewSource.KVA_1st, i => i.Parameter, pSinglePowerAbs);
            uqS.AddBindingWithEvents(p => p.Text2, ViewSource.KVA_2nd, i => i.Parameter, pSinglePowerAbs);
            uqS.AddBindingWithEvents(p => p.Text3, ViewSource.KVA_3rd, i => i.Parameter, pSinglePowerAbs);

            // Power factor uses the shared converter from _ConstantsView instead of a local
            // provider.
            uqPF.AddBindingWithEvents(p => p.Text1, ViewSource.Power_Factor_1st, i => i.Parameter, _ConstantsView.ConvPowerFactor);
            uqPF.AddBindingWithEvents(p => p.Text2, ViewSource.Power_Factor_2nd, i => i.Parameter, _ConstantsView.ConvPowerFactor);
            uqPF.AddBindingWithEvents(p => p.Text3, ViewSource.Power_Factor_3rd, i => i.Parameter, _ConstantsView.ConvPowerFactor);

            // The sign, phase and energy rows below pass no provider and so use the binding's
            // default conversion.
            uqPfState.AddBindingWithEvents(p => p.Text1, ViewSource.Power_Factor_Sign_1st, i => i.Parameter);
            uqPfState.AddBindingWithEvents(p => p.Text2, ViewSource.Power_Factor_Sign_2nd, i => i.Parameter);
            uqPfState.AddBindingWithEvents(p => p.Text3, ViewSource.Power_Factor_Sign_3rd, i => i.Parameter);

            uqPhaseInfo.AddBindingWithEvents(p => p.Text1, ViewSource.Phase_1st, i => i.Parameter);
            uqPhaseInfo.AddBindingWithEvents(p => p.Text2, ViewSource.Phase_2nd, i => i.Parameter);
            uqPhaseInfo.AddBindingWithEvents(p => p.Text3, ViewSource.Phase_3rd, i => i.Parameter);

            uqPERec.AddBindingWithEvents(p => p.Text1, ViewSource.KWh_Received_1st, i => i.Parameter);
            uqPERec.AddBindingWithEvents(p => p.Text2, ViewSource.KWh_Received_2nd, i => i.Parameter);
            uqPERec.AddBindingWithEvents(p => p.Text3, ViewSource.KWh_Received_3rd, i => i.Parameter);

            uqPEDel.AddBindingWithEvents(p => p.Text1, ViewSource.KWh_Delivered_1st, i => i.Parameter);
            uqPEDel.AddBindingWithEvents(p => p.Text2, ViewSource.KWh_Delivered_2nd, i => i.Parameter);
            uqPEDel.AddBindingWithEvents(p => p.Text3, ViewSource.KWh_Delivered_3rd, i => i.Parameter);

            uqPENet.AddBindingWithEvents(p => p.Text1, ViewSource.KWh_Net_1st, i => i.Parameter);
            uqPENet.AddBindingWithEvents(p => p.Text2, ViewSource.KWh_Net_2nd, i => i.Parameter);
            uqPENet.AddBindingWithEvents(p => p.Text3, ViewSource.KWh_Net_3rd, i => i.Parameter);

            uqQERec.AddBindingWithEvents(p => p.Text1, ViewSource.KVARh_Received_1st, i => i.Parameter);
            uqQERec.AddBindingWithEvents(p => p.Text2, ViewSource.KVARh_Received_2nd, i => i.Parameter);
            uqQERec.AddBindingWithEvents(p => p.Text3, ViewSource.KVARh_Received_3rd, i => i.Parameter);

            uqQEDel.AddBindingWithEvents(p => p.Text1, ViewSource.KVARh_Delivered_1st, i => i.Parameter);
            uqQEDel.AddBindingWithEvents(p => p.Text2, ViewSource.KVARh_Delivered_2nd, i => i.Parameter);
            uqQEDel.AddBindingWithEvents(p => p.Text3, ViewSource.KVARh_Delivered_3rd, i => i.Parameter);

            uqSE.AddBindingWithEvents(p => p.Text1, ViewSource.KVAh_1st, i => i.Parameter);
            uqSE.AddBindingWithEvents(p => p.Text2, ViewSource.KVAh_2nd, i => i.Parameter);
            uqSE.AddBindingWithEvents(p => p.Text3, ViewSource.KVAh_3rd, i => i.Parameter);

            uqPDemand.AddBindingWithEvents(p => p.Text1, ViewSource.Demand_KW_1st, i => i.Parameter, pSinglePowerAbs);
            uqPDemand.AddBindingWithEvents(p => p.Text2, ViewSource.Demand_KW_2nd, i => i.Parameter, pSinglePowerAbs);
            uqPDemand.AddBindingWithEvents(p => p.Text3, ViewSource.Demand_KW_3rd, i => i.Parameter, pSinglePowerAbs);

            uqPDemandPredic.AddBindingWithEvents(p => p.Text1, ViewSource.Demand_KW_Prediction_1st, i => i.Parameter, pSinglePowerAbs);
            uqPDemandPredic.AddBindingWithEvents(p => p.Text2, ViewSource.Demand_KW_Prediction_2nd, i => i.Parameter, pSinglePowerAbs);
            uqPDemandPredic.AddBindingWithEvents(p => p.Text3, ViewSource.Demand_KW_Prediction_3rd, i => i.Parameter, pSinglePowerAbs);

            uqIDemand.AddBindingWithEvents(p => p.Text1, ViewSource.Demand_Current_1st, i => i.Parameter, pSingleAbs);
            uqIDemand.AddBindingWithEvents(p => p.Text2, ViewSource.Demand_Current_2nd, i => i.Parameter, pSingleAbs);
            uqIDemand.AddBindingWithEvents(p => p.Text3, ViewSource.Demand_Current_3rd, i => i.Parameter, pSingleAbs);

            uqIDemandPredic.AddBindingWithEvents(p => p.Text1, ViewSource.Demand_Current_Prediction_1st, i => i.Parameter, pSingleAbs);
            uqIDemandPredic.AddBindingWithEvents(p => p.Text2, ViewSource.Demand_Current_Prediction_2nd, i => i.Parameter, pSingleAbs);
            uqIDemandPredic.AddBindingWithEvents(p => p.Text3, ViewSource.Demand_Current_Prediction_3rd, i => i.Parameter, pSingleAbs);

            uqILeakageOver.AddBindingWithEvents(p => p.Text1, ViewSource.Leakage_Over_Current_Detected_1st, i => i.Parameter);
            uqILeakageOver.AddBindingWithEvents(p => p.Text2, ViewSource.Leakage_Over_Current_Detected_2nd, i => i.Parameter);
            uqILeakageOver.AddBindingWithEvents(p => p.Text3, ViewSource.Leakage_Over_Current_Detected_3rd, i => i.Parameter);

            uqILeakage.AddBindingWithEvents(p => p.Text1, ViewSource.ZCT_Current_1st, i => i.Parameter, pSingleAbs);
            uqILeakage.AddBindingWithEvents(p => p.Text2, ViewSource.ZCT_Current_2nd, i => i.Parameter, pSingleAbs);
            uqILeakage.AddBindingWithEvents(p => p.Text3, ViewSource.ZCT_Current_3rd, i => i.Parameter, pSingleAbs);

            // The DI row is the only one using a fourth column, one per digital input.
            uqDI.AddBindingWithEvents(p => p.Text1, ViewSource.DI_State_01, i => i.Parameter);
            uqDI.AddBindingWithEvents(p => p.Text2, ViewSource.DI_State_02, i => i.Parameter);
            uqDI.AddBindingWithEvents(p => p.Text3, ViewSource.DI_State_03, i => i.Parameter);
            uqDI.AddBindingWithEvents(p => p.Text4, ViewSource.DI_State_04, i => i.Parameter);


            #region Binding To Title

            // Binds the header text to the subunit's full name, replacing the designer
            // placeholder.
            usTop.AddBindingWithEvents(p => p.Text, ViewSource.FullName, i => i.Parameter);

            #endregion Binding To Title

            base.OnLoad(e);
        }

        /// <summary>
        /// A null argument or any other subunit type fails the pattern test, which clears the view
        /// and marks the subunit as unassigned with 0xFFFF.
        /// </summary>
        public void Apply(MeasuredDataSubunit data)
        {
            if (data is MeasuredDataCT1P3F d)
            {
                // The ID is taken from the data before applying it, so a later Transform or Apply
                // reads the config of the subunit now shown.
                SubunitID = d.SubunitID;
                ViewSource.ApplyChanges(d);
            }
            else
            {
                ViewSource.ResetChanges();
                SubunitID = 0xFFFF;
            }
        }

        /// <summary>
        /// Because _lastIPAddress starts null, a first call with null returns at once and never
        /// runs Transform.
        /// </summary>
        public void Assign(string ipAddress)
        {
            if (_lastIPAddress == ipAddress) return;

            _lastIPAddress = ipAddress;
            Transform();
        }

        /// <summary>
        /// Only the header captions change; the unit text comes from the EnergyUnit display-string
        /// helpers, and the bound values are left as they are.
        /// </summary>
        public void RenewEnergyUnit(EnergyUnit energyUnit)
        {
            var energyActive = energyUnit.ToDisplayStringForEnergyActive();
            var energyReactive = energyUnit.ToDisplayStringForEnergyReactive();
            var energyApparent = energyUnit.ToDisplayStringForEnergyApparent();

            uqPERec.Text = "Active Energy Recieved [" + energyActive + "]";
            uqPEDel.Text = "Active Energy Delivered [" + energyActive + "]";
            uqPENet.Text = "Active Energy Net [" + energyActive + "]";

            uqQERec.Text = "Reactive Energy Recieved [" + energyReactive + "]";
            uqQEDel.Text = "Reactive Energy Delivered [" + energyReactive + "]";

            uqSE.Text = "Apparent Energy [" + energyApparent + "]";
        }

        public void Transform()
        {
            // Any authority level other than zero shows and enables the quick panel; level zero
            // hides it.
            var isAdmin = UserAuthority.Level != 0;
            pQuick.Enabled = pQuick.Visible = isAdmin;

            var jobs = new List<string>() { _lastIPAddress };
            
            // The first delegate runs against the device client and reads the config for the
            // current SubunitID; the second receives the collected results together with a
            // TimeSpan.
            WatchableHandler.From(AccuraType.A2300).Refresh<ConfigCT1P3F>(jobs,
                delegate (ModbusTcpClient d)
                {
                    var device = (A2300Device)d;
                    return device.GetConfigCT1P3F(SubunitID);
                },
                delegate (TimeSpan ts, List<ConfigCT1P3F> data)
                {
                    // An empty result leaves the combos and the backing fields as they were.
                    if (!(data.Count > 0)) return;

                    var f = data.First();

                    // Chained assignment updates the field and the combo together, so pressing
                    // Apply right after a read sends the device's own values even if the user
                    // edited nothing.
                    cboDirection.SelectedValue = _loadDirection = f.LoadDirection;
                    cboConnection.SelectedValue = _loadConnection = f.LoadConnection;
                    cboSeqFeeder1.SelectedValue = _phaseSelection1st = f.PhaseSelection1st;
                    cboSeqFeeder2.SelectedValue = _phaseSelection2nd = f.PhaseSelection2nd;
                    cboSeqFeeder3.SelectedValue = _phaseSelection3rd = f.PhaseSelection3rd;
                }, true);
        }

        #region Event Handler

        /// <summary>
        /// Hides the control rather than disposing it, so a caller can show it again with its
        /// bindings intact.
        /// </summary>
        void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// Unlocks setup and control, reads the subunit's current config, overwrites only the five
        /// quick-setting values and writes the result back, so any other settings in that config
        /// are sent back exactly as they were read.
        /// </summary>
        private void BtnQuick_Click(object sender, EventArgs e)
        {
            WatchableHandler.From(AccuraType.A2300).Apply(new List<string>() { _lastIPAddress },
                delegate (ModbusTcpClient d)
                {
                    var device = (A2300Device)d;

                    device.UnlockSetup();
                    device.UnlockControl();

                    var command = device.GetConfigCT1P3F(SubunitID);
                    command.LoadDirection = _loadDirection;
                    command.LoadConnection = _loadConnection;
                    command.PhaseSelection1st = _phaseSelection1st;
                    command.PhaseSelection2nd = _phaseSelection2nd;
                    command.PhaseSelection3rd = _phaseSelection3rd;

                    device.UpdateCT1P3FConfig(command);
                }, null);
        }

        /// <summary>
        /// Validated fires when focus leaves the combo; with no selection the as-cast gives null
        /// and GetValueOrDefault stores the enum's zero value.
        /// </summary>
        private void CboDirection_Validated(object sender, EventArgs e)
        {
            _loadDirection = (cboDirection.SelectedValue as LoadDirection?).GetValueOrDefault();
        }

        private void CboConnection_Validated(object sender, EventArgs e)
        {
            _loadConnection = (cboConnection.SelectedValue as LoadConnection?).GetValueOrDefault();
        }

        private void CboSeqFeeder1_Validated(object sender, EventArgs e)
        {
            _phaseSelection1st = (cboSeqFeeder1.SelectedValue as PhaseOrderCT1P3F?).GetValueOrDefault();
        }

        private void CboSeqFeeder2_Validated(object sender, EventArgs e)
        {
            _phaseSelection2nd = (cboSeqFeeder2.SelectedValue as PhaseOrderCT1P3F?).GetValueOrDefault();
        }

        private void CboSeqFeeder3_Validated(object sender, EventArgs e)
        {
            _phaseSelection3rd = (cboSeqFeeder3.SelectedValue as PhaseOrderCT1P3F?).GetValueOrDefault();
        }

        #endregion
    }
}
