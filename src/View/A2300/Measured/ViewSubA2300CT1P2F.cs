/*
 * Shows live readings for one two-feeder current-transformer subunit of an A2300 device, and lets
 * an authorized user change three of its settings. Apply copies a matching measurement record into
 * ViewSource, whose properties OnLoad binds to labels, with most rows showing Fd.1 in Text1 and
 * Fd.2 in Text2. Assign stores the device address and calls Transform, which shows the settings
 * panel by authority level and reads the subunit's configuration into three combo boxes. Combo
 * validation copies the user's choices into three fields, and the Apply button writes those fields
 * to the device. SubunitID ties every read and write to one subunit.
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
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Measured
{
    [ToolboxItem(false)]
    public class ViewSubA2300CT1P2F : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable
    {
        #region Components
        /// <summary>
        /// Selects the subunit that GetConfigCT3P and UpdateCT3PConfig address. It holds
        /// UInt16.MaxValue from construction and whenever Apply receives a record of another type.
        /// </summary>
        public ushort SubunitID { get; set; }
        public SubunitTypeInfo SubunitType => SubunitTypeInfo.CT1P2F;
        /// <summary>
        /// OnLoad reads ViewSource's properties once while binding, so replacing this instance
        /// after load leaves the labels bound to the old one.
        /// </summary>
        public WatchSubA2300CT1P2F ViewSource { get; set; } = new WatchSubA2300CT1P2F();
 
          #endregion

        #region Fields

        /// <summary>
        /// Null until Assign is first called. Assign compares against it to skip repeated
        /// refreshes, and it is the one-element target list for both the read and the write.
        /// </summary>
        private string _lastIPAddress = null;


        /// <summary>
        /// Pending quick-setting values. Transform's callback and the combo Validated handlers fill
        /// them, and BtnQuick_Click reads them. Their defaults match the fallbacks in those
        /// handlers.
        /// </summary>
        private CurrentDirection _currentDirection = CurrentDirection.ToLeft;
        private PhaseOrderCT3P _phaseOrder = PhaseOrderCT3P.ABC;
        private ModeAndPhaseCT3P _modeAndPhase = ModeAndPhaseCT3P.Mode_3Load;

        #endregion

        #region Constructor

        public ViewSubA2300CT1P2F()
        {
            InitializeComponent();

            // Border
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);

            // Quick Settings
            cboCurrentDirection.InitializeEnums<CurrentDirection>(f => f.ToDisplayString());
            // This combo uses ToString, so it lists raw enum names. The other two use
            // ToDisplayString.
            cboPhaseOrder.InitializeEnums<PhaseOrderCT3P>(f => f.ToString());
            cboModeAndPhase.InitializeEnums<ModeAndPhaseCT3P>(f => f.ToDisplayString());

            // MaxValue marks that no measurement record has been applied yet.
            SubunitID = UInt16.MaxValue;
            // Stays hidden until Transform checks the user's authority.
            pQuick.Enabled = pQuick.Visible = false; 
        }

        #endregion

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            // These formatters are built once and shared by several bindings. Bindings given no
            // provider pass the parameter through unformatted.
            ProviderSingle pInt = new ProviderSingle(1);
            ProviderSingle pDouble = new ProviderSingle(3);
            ProviderSingleStdPrefix pPower = new ProviderSingleStdPrefix() { UseNegative = false, };
            ProviderSingleStdPrefix pPower3 = new ProviderSingleStdPrefix(3) { UseNegative = false, };   
               
            // L-n
            usPhaseTitle_1st.AddBindingWithEvents(f => f.Text, ViewSource.Phase_1st, i => i.Parameter, new ProviderViaFormat("{0} [Fd.1]"));
            // The format string tags the phase value with its feeder, so a value X shows as "X
            // [Fd.2]" and replaces the designer's placeholder text.
            usPhaseTitle_2nd.AddBindingWithEvents(f => f.Text, ViewSource.Phase_2nd, i => i.Parameter, new ProviderViaFormat("{0} [Fd.2]"));

            // 1 Current
            uqI.AddBindingWithEvents(f => f.Text1, ViewSource.Current_1st, i => i.Parameter, pPower);
            uqI.AddBindingWithEvents(f => f.Text2, ViewSource.Current_2nd, i => i.Parameter, pPower);

            uqIFund.AddBindingWithEvents(f => f.Text1, ViewSource.Fundamental_Current_1st, i => i.Parameter, pPower);
            uqIFund.AddBindingWithEvents(f => f.Text2, ViewSource.Fundamental_Current_2nd, i => i.Parameter, pPower);

            uqIThd.AddBindingWithEvents(f => f.Text1, ViewSource.Current_THD_1st, i => i.Parameter, pInt);
            uqIThd.AddBindingWithEvents(f => f.Text2, ViewSource.Current_THD_2nd, i => i.Parameter, pInt);

            uqITdd.AddBindingWithEvents(f => f.Text1, ViewSource.Current_TDD_1st, i => i.Parameter, pInt);
            uqITdd.AddBindingWithEvents(f => f.Text2, ViewSource.Current_TDD_2nd, i => i.Parameter, pInt);

            uqIPhasorX.AddBindingWithEvents(f => f.Text1, ViewSource.Current_Phasor_X_1st, i => i.Parameter, pPower);
            uqIPhasorX.AddBindingWithEvents(f => f.Text2, ViewSource.Current_Phasor_X_2nd, i => i.Parameter, pPower);

            uqIPhasorY.AddBindingWithEvents(f => f.Text1, ViewSource.Current_Phasor_Y_1st, i => i.Parameter, pPower);
            uqIPhasorY.AddBindingWithEvents(f => f.Text2, ViewSource.Current_Phasor_Y_2nd, i => i.Parameter, pPower);

            uqCrest.AddBindingWithEvents(f => f.Text1, ViewSource.Crest_Factor_1st, i => i.Parameter, pDouble);
            uqCrest.AddBindingWithEvents(f => f.Text2, ViewSource.Crest_Factor_2nd, i => i.Parameter, pDouble);

            // 2 Power
            uqK.AddBindingWithEvents(f => f.Text1, ViewSource.K_Factor_1st, i => i.Parameter, pDouble);
            uqK.AddBindingWithEvents(f => f.Text2, ViewSource.K_Factor_2nd, i => i.Parameter, pDouble);

            uqP.AddBindingWithEvents(f => f.Text1, ViewSource.KW_1st, i => i.Parameter, pPower3);
            uqP.AddBindingWithEvents(f => f.Text2, ViewSource.KW_2nd, i => i.Parameter, pPower3);
            uqQ.AddBindingWithEvents(f => f.Text1, ViewSource.KVAR_1st, i => i.Parameter, pPower3);
            uqQ.AddBindingWithEvents(f => f.Text2, ViewSource.KVAR_2nd, i => i.Parameter, pPower3);
            uqS.AddBindingWithEvents(f => f.Text1, ViewSource.KVA_1st, i => i.Parameter, pPower3);
            uqS.AddBindingWithEvents(f => f.Text2, ViewSource.KVA_2nd, i => i.Parameter, pPower3);

            // Both power-factor cells use the shared converter from _ConstantsView instead of a
            // local provider.
            uqPF.AddBindingWithEvents(f => f.Text1, ViewSource.Power_Factor_1st, i => i.Parameter, _ConstantsView.ConvPowerFactor);
            uqPF.AddBindingWithEvents(f => f.Text2, ViewSource.Power_Factor_2nd, i => i.Parameter, _ConstantsView.ConvPowerFactor);
            uqPfState.AddBindingWithEvents(f => f.Text1, ViewSource.Power_Factor_Sign_1st, i => i.Parameter);
            uqPfState.AddBindingWithEvents(f => f.Text2, ViewSource.Power_Factor_Sign_2nd, i => i.Parameter);

            // 3 Phase
            uqPhaseInfo.AddBindingWithEvents(f => f.Text1, ViewSource.Phase_1st, i => i.Parameter);
            uqPhaseInfo.AddBindingWithEvents(f => f.Text2, ViewSource.Phase_2nd, i => i.Parameter);

            // 4 Energy
            uqPERec.AddBindingWithEvents(f => f.Text1, ViewSource.KWh_Received_1st, i => i.Parameter);
            uqPERec.AddBindingWithEvents(f => f.Text2, ViewSource.KWh_Received_2nd, i => i.Parameter);
            uqPEDel.AddBindingWithEvents(f => f.Text1, ViewSource.KWh_Delivered_1st, i => i.Parameter);
            uqPEDel.AddBindingWithEvents(f => f.Text2, ViewSource.KWh_Delivered_2nd, i => i.Parameter);
            uqPENet.AddBindingWithEvents(f => f.Text1, ViewSource.KWh_Net_1st, i => i.Parameter);
            uqPENet.AddBindingWithEvents(f => f.Text2, ViewSource.KWh_Net_2nd, i => i.Parameter);

            uqQERec.AddBindingWithEvents(f => f.Text1, ViewSource.KVARh_Received_1st, i => i.Parameter);
            uqQERec.AddBindingWithEvents(f => f.Text2, ViewSource.KVARh_Received_2nd, i => i.Parameter);
            uqQEDel.AddBindingWithEvents(f => f.Text1, ViewSource.KVARh_Delivered_1st, i => i.Parameter);
            uqQEDel.AddBindingWithEvents(f => f.Text2, ViewSource.KVARh_Delivered_2nd, i => i.Parameter);

            uqSE.AddBindingWithEvents(f => f.Text1, ViewSource.KVAh_1st, i => i.Parameter);
            uqSE.AddBindingWithEvents(f => f.Text2, ViewSource.KVAh_2nd, i => i.Parameter);

            // 5 Demand
            uqPDemand.AddBindingWithEvents(f => f.Text1, ViewSource.Demand_KW_1st, i => i.Parameter, pPower3);
            uqPDemand.AddBindingWithEvents(f => f.Text2, ViewSource.Demand_KW_2nd, i => i.Parameter, pPower3);
            uqPDemandPredic.AddBindingWithEvents(f => f.Text1, ViewSource.Demand_KW_Prediction_1st, i => i.Parameter, pPower3);
            uqPDemandPredic.AddBindingWithEvents(f => f.Text2, ViewSource.Demand_KW_Prediction_2nd, i => i.Parameter, pPower3);

            uqIDemand.AddBindingWithEvents(f => f.Text1, ViewSource.Demand_Current_1st, i => i.Parameter, pPower);
            uqIDemand.AddBindingWithEvents(f => f.Text2, ViewSource.Demand_Current_2nd, i => i.Parameter, pPower);
            uqIDemandPredic.AddBindingWithEvents(f => f.Text1, ViewSource.Demand_Current_Prediction_1st, i => i.Parameter, pPower);
            uqIDemandPredic.AddBindingWithEvents(f => f.Text2, ViewSource.Demand_Current_Prediction_2nd, i => i.Parameter, pPower);

            // 8 Leakage
            uqILeakage.AddBindingWithEvents(f => f.Text1, ViewSource.ZCT_Current, i => i.Parameter, pPower);
            // The leakage rows bind only Text1, because each is a single value rather than a
            // per-feeder pair.
            uqILeakageOver.AddBindingWithEvents(f => f.Text1, ViewSource.Leakage_Over_Current_Detected, i => i.Parameter);
           
            // 90 Full Name
            usTop.AddBindingWithEvents(f => f.Text, ViewSource.FullName, i => i.Parameter);
           


            // Called after all bindings are added, so handlers of the Load event find them already
            // in place.
            base.OnLoad(e);
        }

        /// <summary>
        /// A record of any other type, including null, clears the shown values and resets SubunitID
        /// to MaxValue.
        /// </summary>
        public void Apply(MeasuredDataSubunit data)
        {
            if (data is MeasuredDataCT1P2F cs)
            {
                SubunitID = cs.SubunitID;
                // SubunitID is set before the values are pushed, so it already matches the data
                // when bound labels update.
                ViewSource.ApplyChanges(cs);
            }
            else
            {
                ViewSource.ResetChanges();
                SubunitID = UInt16.MaxValue;
            }
        }

        public void Assign(string ipAddress)
        {
            // Assigning the same address again does nothing. Because the field starts as null, a
            // first Assign(null) also returns without calling Transform.
            if (_lastIPAddress == ipAddress) return;

            _lastIPAddress = ipAddress;
            Transform();
        }

        /// <summary>
        /// Rewrites the energy row headers with the chosen unit strings, overriding the kWh, kVARh
        /// and kVAh texts set by the designer.
        /// </summary>
        public void RenewEnergyUnit(EnergyUnit energyUnit)
        {
            var unitActive = energyUnit.ToDisplayStringForEnergyActive();
            var unitReactive = energyUnit.ToDisplayStringForEnergyReactive();
            var unitApparent = energyUnit.ToDisplayStringForEnergyApparent();

            uqPERec.Text = $"Active Energy Recieved [{unitActive}]";
            uqPEDel.Text = $"Active Energy Delivered [{unitActive}]";
            uqPENet.Text = $"Active Energy Net [{unitActive}]";

            uqQERec.Text = $"Reactive Energy Recieved [{unitReactive}]";
            uqQEDel.Text = $"Reactive Energy Delivered [{unitReactive}]";

            uqSE.Text = $"Apparent Energy [{unitApparent}]";
        }

        public void Transform()
        {
            // The panel is shown and enabled only when the authority level is not Zero. This is
            // re-evaluated on every Transform.
            pQuick.Enabled = pQuick.Visible = (LanvoNix.Util.UserAuthority.Level != LanvoNix.Util.AuthorityLevel.Zero);

            usPhaseOrder.Visible = cboPhaseOrder.Visible = true;
            usModeAndPhase.Visible = cboModeAndPhase.Visible = true;
            // The selector casts each device to A2300Device, so a device of another type would
            // throw InvalidCastException here.
            WatchableHandler.From(DaldadexType.A2300).Refresh<ConfigCT3P>(new List<string> { _lastIPAddress }, d =>
            {
                A2300Device device = (A2300Device)d;
                return device.GetConfigCT3P(SubunitID);
            },
            (ts, data) => 
            {
                // An empty result leaves the combos and fields as they were.
                if (data.Count <= 0) return;
                var f = data.First();
                // The chained assignment sets the field and the combo to the same value. Pressing
                // Apply without touching a combo therefore writes back what was read.
                cboCurrentDirection.SelectedValue = _currentDirection = f.CurrentDirection;
                cboPhaseOrder.SelectedValue = _phaseOrder = f.PhaseOrder;
                cboModeAndPhase.SelectedValue = _modeAndPhase = f.ModeAndPhase;
            }, true);
        }

        /// <summary>
        /// Only hides the control; it is not disposed and can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
            => this.Visible = false;

        /// <summary>
        /// Setup and control are unlocked before reading and writing. The configuration is read
        /// fresh so its other settings keep the device's values, and only the three fields are
        /// overwritten.
        /// </summary>
        private void BtnQuick_Click(object sender, EventArgs e)
            => WatchableHandler.From(DaldadexType.A2300).Apply(new List<string> { _lastIPAddress }, d =>
            {
                A2300Device device = (A2300Device)d;
                device.UnlockSetup();
                device.UnlockControl();

                var f = device.GetConfigCT3P(SubunitID);
                f.CurrentDirection = _currentDirection;
                f.PhaseOrder = _phaseOrder;
                f.ModeAndPhase = _modeAndPhase;

                device.UpdateCT3PConfig(f);
            });

        private void CboCurrentDirection_Validated(object sender, EventArgs e)
        {
            // If SelectedValue is null or not this enum, the as-cast yields null and the default
            // value is stored.
            _currentDirection = (cboCurrentDirection.SelectedValue as CurrentDirection?) ?? CurrentDirection.ToLeft;
        }

        private void CboPhaseOrder_Validated(object sender, EventArgs e)
        {
            // Same fallback pattern as above, defaulting to ABC.
            _phaseOrder = (cboPhaseOrder.SelectedValue as PhaseOrderCT3P?) ?? PhaseOrderCT3P.ABC;
        }

        private void CboModeAndPhase_Validated(object sender, EventArgs e)
        {
            // Same fallback pattern, defaulting to Mode_3Load.
            _modeAndPhase = (cboModeAndPhase.SelectedValue as ModeAndPhaseCT3P?) ?? ModeAndPhaseCT3P.Mode_3Load;
        }
        #endregion

        #region Designer

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose only reaches base.Dispose
        /// here.
        /// </summary>
        private IContainer components = null;

        private UserLabelQuintuple uqIDemandPredic;
        private UserLabelQuintuple uqIDemand;
        private UserLabelQuintuple uqPDemandPredic;
        private UserLabelQuintuple uqPDemand;
        private UserLabelQuintuple uqK;
        /// <summary>
        /// The userLabelQuintuple fields and ulVLNHeader1 are small header rows that label the
        /// value columns Fd.1 and Fd.2.
        /// </summary>
        private UserLabelQuintuple userLabelQuintuple8;
        private UserLabelQuintuple userLabelQuintuple3;
        private UserLabelQuintuple uqCrest;
        private UserLabelQuintuple uqIPhasorY;
        private UserLabelQuintuple uqIPhasorX;
        private UserLabelQuintuple uqITdd;
        private UserLabelQuintuple uqIThd;
        private UserLabelQuintuple uqIFund;
        private UserLabelQuintuple uqI;
        private UserLabelQuintuple userLabelQuintuple5;
        /// <summary>
        /// Positioned above the Current row as its column header.
        /// </summary>
        private UserLabelQuintuple ulVLNHeader1;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        private UserShape usPhaseTitle_2nd;
        private UserShape usPhaseTitle_1st;
        private UserLabelQuintuple uqILeakageOver;
        private UserLabelQuintuple uqILeakage;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserLabelQuintuple uqPENet;
        private UserLabelQuintuple uqSE;
        private UserLabelQuintuple uqQEDel;
        private UserLabelQuintuple uqPEDel;
        private UserLabelQuintuple uqQERec;
        private UserLabelQuintuple uqPERec;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserLabelQuintuple uqPhaseInfo;
        private UserLabelQuintuple uqPfState;
        private UserLabelQuintuple uqPF;
        private UserLabelQuintuple uqS;
        private UserLabelQuintuple uqQ;
        private UserLabelQuintuple uqP;
        /// <summary>
        /// Holds the three setting combos and the Apply button, and is placed at the top right of
        /// the control.
        /// </summary>
        private Panel pQuick;
        private UserLabelUnderline userShapeSplit6;
        private ComboBox cboModeAndPhase;
        private ComboBox cboCurrentDirection;
        private UserLabelUnderline usPhaseOrder;
        private ComboBox cboPhaseOrder;
        private UserButtonSide btnQuick;
        private UserLabelUnderline usModeAndPhase;

        /// <summary>
        /// Disposing the control also disposes its child controls through the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two columns: current, demand and leakage rows at x=6, and power, phase and
        /// energy rows at x=331. It also wires the three Validated handlers and both Click
        /// handlers, so renaming a handler requires updating the wiring here. Layout is suspended
        /// while controls are added and resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.pQuick = new Panel();
            this.cboModeAndPhase = new ComboBox();
            this.cboCurrentDirection = new ComboBox();
            this.cboPhaseOrder = new ComboBox();
            this.userShapeSplit6 = new UserLabelUnderline();
            this.usPhaseOrder = new UserLabelUnderline();
            this.btnQuick = new UserButtonSide();
            this.usModeAndPhase = new UserLabelUnderline();
            this.userLabelQuintuple1 = new UserLabelQuintuple();
            this.uqPENet = new UserLabelQuintuple();
            this.uqSE = new UserLabelQuintuple();
            this.uqQEDel = new UserLabelQuintuple();
            this.uqPEDel = new UserLabelQuintuple();
            this.uqQERec = new UserLabelQuintuple();
            this.uqPERec = new UserLabelQuintuple();
            this.userLabelQuintuple4 = new UserLabelQuintuple();
            this.uqPhaseInfo = new UserLabelQuintuple();
            this.uqPfState = new UserLabelQuintuple();
            this.uqPF = new UserLabelQuintuple();
            this.uqS = new UserLabelQuintuple();
            this.uqQ = new UserLabelQuintuple();
            this.uqP = new UserLabelQuintuple();
            this.uqILeakageOver = new UserLabelQuintuple();
            this.uqILeakage = new UserLabelQuintuple();
            this.usPhaseTitle_2nd = new UserShape();
            this.usPhaseTitle_1st = new UserShape();
            this.usTop = new UserMenuTitle();
            this.ubClose = new UserButtonSide();
            this.uqIDemandPredic = new UserLabelQuintuple();
            this.uqIDemand = new UserLabelQuintuple();
            this.uqPDemandPredic = new UserLabelQuintuple();
            this.uqPDemand = new UserLabelQuintuple();
            this.uqK = new UserLabelQuintuple();
            this.userLabelQuintuple8 = new UserLabelQuintuple();
            this.userLabelQuintuple3 = new UserLabelQuintuple();
            this.uqCrest = new UserLabelQuintuple();
            this.uqIPhasorY = new UserLabelQuintuple();
            this.uqIPhasorX = new UserLabelQuintuple();
            this.uqITdd = new UserLabelQuintuple();
            this.uqIThd = new UserLabelQuintuple();
            this.uqIFund = new UserLabelQuintuple();
            this.uqI = new UserLabelQuintuple();
            this.userLabelQuintuple5 = new UserLabelQuintuple();
            this.ulVLNHeader1 = new UserLabelQuintuple();
            this.pQuick.SuspendLayout();
            this.SuspendLayout();
            // 
            // pQuick
            // 
            this.pQuick.Controls.Add(this.userShapeSplit6);
            this.pQuick.Controls.Add(this.cboModeAndPhase);
            this.pQuick.Controls.Add(this.cboCurrentDirection);
            this.pQuick.Controls.Add(this.usPhaseOrder);
            this.pQuick.Controls.Add(this.cboPhaseOrder);
            this.pQuick.Controls.Add(this.btnQuick);
            this.pQuick.Controls.Add(this.usModeAndPhase);
            this.pQuick.Location = new Point(394, 22);
            this.pQuick.Margin = new Padding(1);
            this.pQuick.Name = "pQuick";
            this.pQuick.Size = new Size(232, 67);
            this.pQuick.TabIndex = 36;
            // 
            // cboModeAndPhase
            // 
            this.cboModeAndPhase.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboModeAndPhase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboModeAndPhase.FlatStyle = FlatStyle.System;
            this.cboModeAndPhase.Font = new Font("Segoe UI", 9F);
            this.cboModeAndPhase.ForeColor = Color.FromArgb(92, 71, 118);
            this.cboModeAndPhase.FormattingEnabled = true;
            this.cboModeAndPhase.ItemHeight = 14;
            this.cboModeAndPhase.Location = new Point(97, 44);
            this.cboModeAndPhase.Margin = new Padding(3, 1, 3, 1);
            this.cboModeAndPhase.Name = "cboModeAndPhase";
            this.cboModeAndPhase.Size = new Size(71, 20);
            this.cboModeAndPhase.TabIndex = 5;
            this.cboModeAndPhase.Validated += new EventHandler(this.CboModeAndPhase_Validated);
            // 
            // cboCurrentDirection
            // 
            this.cboCurrentDirection.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboCurrentDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrentDirection.FlatStyle = FlatStyle.System;
            this.cboCurrentDirection.Font = new Font("Segoe UI", 8F);
            this.cboCurrentDirection.ForeColor = Color.FromArgb(92, 71, 118);
            this.cboCurrentDirection.FormattingEnabled = true;
            this.cboCurrentDirection.ItemHeight = 14;
            this.cboCurrentDirection.Location = new Point(97, 0);
            this.cboCurrentDirection.Margin = new Padding(3, 1, 3, 1);
            this.cboCurrentDirection.Name = "cboCurrentDirection";
            this.cboCurrentDirection.Size = new Size(71, 20);
            this.cboCurrentDirection.TabIndex = 1;
            this.cboCurrentDirection.Validated += new EventHandler(this.CboCurrentDirection_Validated);
            // 
            // cboPhaseOrder
            // 
            this.cboPhaseOrder.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboPhaseOrder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPhaseOrder.FlatStyle = FlatStyle.System;
            this.cboPhaseOrder.ForeColor = Color.FromArgb(92, 71, 118);
            this.cboPhaseOrder.FormattingEnabled = true;
            this.cboPhaseOrder.ItemHeight = 14;
            this.cboPhaseOrder.Location = new Point(97, 22);
            this.cboPhaseOrder.Margin = new Padding(3, 1, 3, 1);
            this.cboPhaseOrder.Name = "cboPhaseOrder";
            this.cboPhaseOrder.Size = new Size(71, 20);
            this.cboPhaseOrder.TabIndex = 3;
            this.cboPhaseOrder.Validated += new EventHandler(this.CboPhaseOrder_Validated);
            // 
            // userShapeSplit6
            // 
            this.userShapeSplit6.Alignment = StringAlignment.Near;
            this.userShapeSplit6.AllowNarrowSetWidth = true;
            this.userShapeSplit6.BackColorAlternative = SystemColors.Window;
            this.userShapeSplit6.Enabled = false;
            this.userShapeSplit6.Font = new Font("Segoe UI", 9F);
            this.userShapeSplit6.ForeColor = Color.FromArgb(92, 71, 118);
            this.userShapeSplit6.Location = new Point(6, 0);
            this.userShapeSplit6.Margin = new Padding(3, 17, 3, 1);
            this.userShapeSplit6.MaximumRatio = 0.9F;
            this.userShapeSplit6.Name = "userShapeSplit6";
            this.userShapeSplit6.Offset = new Point(1, 0);
            this.userShapeSplit6.Size = new Size(90, 20);
            this.userShapeSplit6.TabIndex = 0;
            this.userShapeSplit6.Text = "Current Direction";
            // 
            // usPhaseOrder
            // 
            this.usPhaseOrder.Alignment = StringAlignment.Near;
            this.usPhaseOrder.AllowNarrowSetWidth = true;
            this.usPhaseOrder.BackColorAlternative = SystemColors.Window;
            this.usPhaseOrder.Font = new Font("Segoe UI", 9F);
            this.usPhaseOrder.ForeColor = Color.FromArgb(92, 71, 118);
            this.usPhaseOrder.Location = new Point(6, 22);
            this.usPhaseOrder.Margin = new Padding(3, 17, 3, 1);
            this.usPhaseOrder.MaximumRatio = 0.9F;
            this.usPhaseOrder.Name = "usPhaseOrder";
            this.usPhaseOrder.Offset = new Point(1, 0);
            this.usPhaseOrder.Size = new Size(90, 20);
            this.usPhaseOrder.TabIndex = 2;
            this.usPhaseOrder.Text = "Phase Sequence";
            // 
            // btnQuick
            // 
            this.btnQuick.AllowNarrowSetWidth = true;
            this.btnQuick.BackColor = Color.FromArgb(204, 193, 218);
            this.btnQuick.BorderCorner = 0;
            this.btnQuick.BorderWidth = 0;
            this.btnQuick.ForeColor = Color.FromArgb(92, 71, 118);
            this.btnQuick.Location = new Point(170, 0);
            this.btnQuick.Name = "btnQuick";
            this.btnQuick.Padding = new Padding(0, 2, 0, 0);
            this.btnQuick.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.btnQuick.Size = new Size(60, 20);
            this.btnQuick.TabIndex = 6;
            this.btnQuick.TabStop = false;
            this.btnQuick.Text = "Apply";
            this.btnQuick.Click += new EventHandler(this.BtnQuick_Click);
            // 
            // usModeAndPhase
            // 
            this.usModeAndPhase.Alignment = StringAlignment.Near;
            this.usModeAndPhase.AllowNarrowSetWidth = true;
            this.usModeAndPhase.BackColorAlternative = SystemColors.Window;
            this.usModeAndPhase.Font = new Font("Segoe UI", 9F);
            this.usModeAndPhase.ForeColor = Color.FromArgb(92, 71, 118);
            this.usModeAndPhase.Location = new Point(6, 44);
            this.usModeAndPhase.Margin = new Padding(3, 1, 3, 1);
            this.usModeAndPhase.MaximumRatio = 0.9F;
            this.usModeAndPhase.Name = "usModeAndPhase";
            this.usModeAndPhase.Offset = new Point(1, 0);
            this.usModeAndPhase.Size = new Size(85, 20);
            this.usModeAndPhase.TabIndex = 4;
            this.usModeAndPhase.Text = "Mode & Phase";
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = Color.Empty;
            this.userLabelQuintuple1.BackColor2 = Color.Empty;
            this.userLabelQuintuple1.BackColor3 = SystemColors.Window;
            this.userLabelQuintuple1.BackColor4 = SystemColors.Window;
            this.userLabelQuintuple1.BackColor5 = SystemColors.Window;
            this.userLabelQuintuple1.BackColorAlternative = SystemColors.Window;
            this.userLabelQuintuple1.ColCount = 3;
            this.userLabelQuintuple1.ColHeaderWidth = 110;
            this.userLabelQuintuple1.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = Color.White;
            this.userLabelQuintuple1.ForeColor5 = Color.White;
            this.userLabelQuintuple1.Location = new Point(331, 270);
            this.userLabelQuintuple1.Margin = new Padding(10, 6, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new Size(329, 11);
            this.userLabelQuintuple1.TabIndex = 29;
            this.userLabelQuintuple1.Text1 = "Fd.1";
            this.userLabelQuintuple1.Text2 = "Fd.2";
            this.userLabelQuintuple1.Text3 = "";
            this.userLabelQuintuple1.Text4 = "";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // uqPENet
            // 
            this.uqPENet.Alignment = StringAlignment.Far;
            this.uqPENet.AllowNarrowSetWidth = true;
            this.uqPENet.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPENet.BackColor1 = Color.Empty;
            this.uqPENet.BackColor2 = Color.Empty;
            this.uqPENet.BackColor3 = SystemColors.Window;
            this.uqPENet.BackColor4 = SystemColors.Window;
            this.uqPENet.BackColor5 = SystemColors.Window;
            this.uqPENet.BackColorAlternative = SystemColors.Window;
            this.uqPENet.ColCount = 3;
            this.uqPENet.ColHeaderWidth = 110;
            this.uqPENet.Font = new Font("Segoe UI", 9F);
            this.uqPENet.ForeColor1 = Color.Empty;
            this.uqPENet.ForeColor2 = Color.Empty;
            this.uqPENet.ForeColor3 = Color.Empty;
            this.uqPENet.ForeColor4 = Color.Empty;
            this.uqPENet.ForeColor5 = Color.Empty;
            this.uqPENet.IsSplit = true;
            this.uqPENet.Location = new Point(331, 333);
            this.uqPENet.Margin = new Padding(0, 7, 0, 0);
            this.uqPENet.MaxRatio = 0.9F;
            this.uqPENet.MaxRatioSub = 0.9F;
            this.uqPENet.Name = "uqPENet";
            this.uqPENet.PaddingText = new Padding(0, 4, 0, 1);
            this.uqPENet.Size = new Size(329, 23);
            this.uqPENet.TabIndex = 32;
            this.uqPENet.Text = "Active Energy Net [kWh]";
            this.uqPENet.Text1 = "";
            this.uqPENet.Text2 = "";
            this.uqPENet.Text3 = "";
            this.uqPENet.Text4 = "";
            this.uqPENet.Text5 = null;
            // 
            // uqSE
            // 
            this.uqSE.Alignment = StringAlignment.Far;
            this.uqSE.AllowNarrowSetWidth = true;
            this.uqSE.BackColor = Color.FromArgb(235, 240, 247);
            this.uqSE.BackColor1 = Color.Empty;
            this.uqSE.BackColor2 = Color.Empty;
            this.uqSE.BackColor3 = SystemColors.Window;
            this.uqSE.BackColor4 = SystemColors.Window;
            this.uqSE.BackColor5 = SystemColors.Window;
            this.uqSE.BackColorAlternative = SystemColors.Window;
            this.uqSE.ColCount = 3;
            this.uqSE.ColHeaderWidth = 110;
            this.uqSE.Font = new Font("Segoe UI", 9F);
            this.uqSE.ForeColor1 = Color.Empty;
            this.uqSE.ForeColor2 = Color.Empty;
            this.uqSE.ForeColor3 = Color.Empty;
            this.uqSE.ForeColor4 = Color.Empty;
            this.uqSE.ForeColor5 = Color.Empty;
            this.uqSE.IsSplit = true;
            this.uqSE.Location = new Point(331, 419);
            this.uqSE.Margin = new Padding(0, 7, 0, 0);
            this.uqSE.MaxRatio = 0.9F;
            this.uqSE.MaxRatioSub = 0.9F;
            this.uqSE.Name = "uqSE";
            this.uqSE.PaddingText = new Padding(0, 4, 0, 1);
            this.uqSE.Size = new Size(329, 23);
            this.uqSE.TabIndex = 35;
            this.uqSE.Text = "Apparent Energy [kVAh]";
            this.uqSE.Text1 = "";
            this.uqSE.Text2 = "";
            this.uqSE.Text3 = "";
            this.uqSE.Text4 = "";
            this.uqSE.Text5 = null;
            // 
            // uqQEDel
            // 
            this.uqQEDel.Alignment = StringAlignment.Far;
            this.uqQEDel.AllowNarrowSetWidth = true;
            this.uqQEDel.BackColor = Color.FromArgb(235, 240, 247);
            this.uqQEDel.BackColor1 = Color.Empty;
            this.uqQEDel.BackColor2 = Color.Empty;
            this.uqQEDel.BackColor3 = SystemColors.Window;
            this.uqQEDel.BackColor4 = SystemColors.Window;
            this.uqQEDel.BackColor5 = SystemColors.Window;
            this.uqQEDel.BackColorAlternative = SystemColors.Window;
            this.uqQEDel.ColCount = 3;
            this.uqQEDel.ColHeaderWidth = 110;
            this.uqQEDel.Font = new Font("Segoe UI", 9F);
            this.uqQEDel.ForeColor1 = Color.Empty;
            this.uqQEDel.ForeColor2 = Color.Empty;
            this.uqQEDel.ForeColor3 = Color.Empty;
            this.uqQEDel.ForeColor4 = Color.Empty;
            this.uqQEDel.ForeColor5 = Color.Empty;
            this.uqQEDel.IsSplit = true;
            this.uqQEDel.Location = new Point(331, 389);
            this.uqQEDel.Margin = new Padding(0, 7, 0, 0);
            this.uqQEDel.MaxRatio = 0.9F;
            this.uqQEDel.MaxRatioSub = 0.9F;
            this.uqQEDel.Name = "uqQEDel";
            this.uqQEDel.PaddingText = new Padding(0, 4, 0, 1);
            this.uqQEDel.Size = new Size(329, 23);
            this.uqQEDel.TabIndex = 34;
            this.uqQEDel.Text = "Reactive Energy Delivered [kVARh]";
            this.uqQEDel.Text1 = "";
            this.uqQEDel.Text2 = "";
            this.uqQEDel.Text3 = "";
            this.uqQEDel.Text4 = "";
            this.uqQEDel.Text5 = null;
            // 
            // uqPEDel
            // 
            this.uqPEDel.Alignment = StringAlignment.Far;
            this.uqPEDel.AllowNarrowSetWidth = true;
            this.uqPEDel.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPEDel.BackColor1 = Color.Empty;
            this.uqPEDel.BackColor2 = Color.Empty;
            this.uqPEDel.BackColor3 = SystemColors.Window;
            this.uqPEDel.BackColor4 = SystemColors.Window;
            this.uqPEDel.BackColor5 = SystemColors.Window;
            this.uqPEDel.BackColorAlternative = SystemColors.Window;
            this.uqPEDel.ColCount = 3;
            this.uqPEDel.ColHeaderWidth = 110;
            this.uqPEDel.Font = new Font("Segoe UI", 9F);
            this.uqPEDel.ForeColor1 = Color.Empty;
            this.uqPEDel.ForeColor2 = Color.Empty;
            this.uqPEDel.ForeColor3 = Color.Empty;
            this.uqPEDel.ForeColor4 = Color.Empty;
            this.uqPEDel.ForeColor5 = Color.Empty;
            this.uqPEDel.IsSplit = true;
            this.uqPEDel.Location = new Point(331, 307);
            this.uqPEDel.Margin = new Padding(0, 7, 0, 0);
            this.uqPEDel.MaxRatio = 0.9F;
            this.uqPEDel.MaxRatioSub = 0.9F;
            this.uqPEDel.Name = "uqPEDel";
            this.uqPEDel.PaddingText = new Padding(0, 4, 0, 1);
            this.uqPEDel.Size = new Size(329, 23);
            this.uqPEDel.TabIndex = 31;
            this.uqPEDel.Text = "Active Energy Delivered [kWh]";
            this.uqPEDel.Text1 = "";
            this.uqPEDel.Text2 = "";
            this.uqPEDel.Text3 = "";
            this.uqPEDel.Text4 = "";
            this.uqPEDel.Text5 = null;
            // 
            // uqQERec
            // 
            this.uqQERec.Alignment = StringAlignment.Far;
            this.uqQERec.AllowNarrowSetWidth = true;
            this.uqQERec.BackColor = Color.FromArgb(235, 240, 247);
            this.uqQERec.BackColor1 = Color.Empty;
            this.uqQERec.BackColor2 = Color.Empty;
            this.uqQERec.BackColor3 = SystemColors.Window;
            this.uqQERec.BackColor4 = SystemColors.Window;
            this.uqQERec.BackColor5 = SystemColors.Window;
            this.uqQERec.BackColorAlternative = SystemColors.Window;
            this.uqQERec.ColCount = 3;
            this.uqQERec.ColHeaderWidth = 110;
            this.uqQERec.Font = new Font("Segoe UI", 9F);
            this.uqQERec.ForeColor1 = Color.Empty;
            this.uqQERec.ForeColor2 = Color.Empty;
            this.uqQERec.ForeColor3 = Color.Empty;
            this.uqQERec.ForeColor4 = Color.Empty;
            this.uqQERec.ForeColor5 = Color.Empty;
            this.uqQERec.IsSplit = true;
            this.uqQERec.Location = new Point(331, 363);
            this.uqQERec.Margin = new Padding(0, 7, 0, 0);
            this.uqQERec.MaxRatio = 0.9F;
            this.uqQERec.MaxRatioSub = 0.9F;
            this.uqQERec.Name = "uqQERec";
            this.uqQERec.PaddingText = new Padding(0, 4, 0, 1);
            this.uqQERec.Size = new Size(329, 23);
            this.uqQERec.TabIndex = 33;
            this.uqQERec.Text = "Reactive Energy Recieved [kVARh]";
            this.uqQERec.Text1 = "";
            this.uqQERec.Text2 = "";
            this.uqQERec.Text3 = "";
            this.uqQERec.Text4 = "";
            this.uqQERec.Text5 = null;
            // 
            // uqPERec
            // 
            this.uqPERec.Alignment = StringAlignment.Far;
            this.uqPERec.AllowNarrowSetWidth = true;
            this.uqPERec.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPERec.BackColor1 = Color.Empty;
            this.uqPERec.BackColor2 = Color.Empty;
            this.uqPERec.BackColor3 = SystemColors.Window;
            this.uqPERec.BackColor4 = SystemColors.Window;
            this.uqPERec.BackColor5 = SystemColors.Window;
            this.uqPERec.BackColorAlternative = SystemColors.Window;
            this.uqPERec.ColCount = 3;
            this.uqPERec.ColHeaderWidth = 110;
            this.uqPERec.Font = new Font("Segoe UI", 9F);
            this.uqPERec.ForeColor1 = Color.Empty;
            this.uqPERec.ForeColor2 = Color.Empty;
            this.uqPERec.ForeColor3 = Color.Empty;
            this.uqPERec.ForeColor4 = Color.Empty;
            this.uqPERec.ForeColor5 = Color.Empty;
            this.uqPERec.IsSplit = true;
            this.uqPERec.Location = new Point(331, 281);
            this.uqPERec.Margin = new Padding(0, 7, 0, 0);
            this.uqPERec.MaxRatio = 0.9F;
            this.uqPERec.MaxRatioSub = 0.9F;
            this.uqPERec.Name = "uqPERec";
            this.uqPERec.PaddingText = new Padding(0, 4, 0, 1);
            this.uqPERec.Size = new Size(329, 23);
            this.uqPERec.TabIndex = 30;
            this.uqPERec.Text = "Active Energy Recieved [kWh]";
            this.uqPERec.Text1 = "";
            this.uqPERec.Text2 = "";
            this.uqPERec.Text3 = "";
            this.uqPERec.Text4 = "";
            this.uqPERec.Text5 = null;
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor1 = Color.Empty;
            this.userLabelQuintuple4.BackColor2 = Color.Empty;
            this.userLabelQuintuple4.BackColor3 = SystemColors.Window;
            this.userLabelQuintuple4.BackColor4 = SystemColors.Window;
            this.userLabelQuintuple4.BackColor5 = SystemColors.Window;
            this.userLabelQuintuple4.BackColorAlternative = SystemColors.Window;
            this.userLabelQuintuple4.ColCount = 3;
            this.userLabelQuintuple4.ColHeaderWidth = 110;
            this.userLabelQuintuple4.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = Color.White;
            this.userLabelQuintuple4.ForeColor5 = Color.White;
            this.userLabelQuintuple4.Location = new Point(331, 96);
            this.userLabelQuintuple4.Margin = new Padding(10, 6, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new Size(258, 11);
            this.userLabelQuintuple4.TabIndex = 22;
            this.userLabelQuintuple4.Text1 = "Fd.1";
            this.userLabelQuintuple4.Text2 = "Fd.2";
            this.userLabelQuintuple4.Text3 = "";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = "";
            // 
            // uqPhaseInfo
            // 
            this.uqPhaseInfo.Alignment = StringAlignment.Far;
            this.uqPhaseInfo.AllowNarrowSetWidth = true;
            this.uqPhaseInfo.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPhaseInfo.BackColor1 = Color.Empty;
            this.uqPhaseInfo.BackColor2 = Color.Empty;
            this.uqPhaseInfo.BackColor3 = SystemColors.Window;
            this.uqPhaseInfo.BackColor4 = SystemColors.Window;
            this.uqPhaseInfo.BackColor5 = SystemColors.Window;
            this.uqPhaseInfo.BackColorAlternative = SystemColors.Window;
            this.uqPhaseInfo.ColCount = 3;
            this.uqPhaseInfo.ColHeaderWidth = 110;
            this.uqPhaseInfo.Font = new Font("Segoe UI", 9F);
            this.uqPhaseInfo.ForeColor1 = Color.Empty;
            this.uqPhaseInfo.ForeColor2 = Color.Empty;
            this.uqPhaseInfo.ForeColor3 = Color.Empty;
            this.uqPhaseInfo.ForeColor4 = Color.Empty;
            this.uqPhaseInfo.ForeColor5 = Color.Empty;
            this.uqPhaseInfo.Location = new Point(331, 241);
            this.uqPhaseInfo.Margin = new Padding(0, 7, 0, 0);
            this.uqPhaseInfo.MaxRatio = 0.9F;
            this.uqPhaseInfo.Name = "uqPhaseInfo";
            this.uqPhaseInfo.Size = new Size(257, 23);
            this.uqPhaseInfo.TabIndex = 28;
            this.uqPhaseInfo.Text = "Phase Info";
            this.uqPhaseInfo.Text1 = "";
            this.uqPhaseInfo.Text2 = "";
            this.uqPhaseInfo.Text3 = "";
            this.uqPhaseInfo.Text4 = "";
            this.uqPhaseInfo.Text5 = null;
            // 
            // uqPfState
            // 
            this.uqPfState.Alignment = StringAlignment.Far;
            this.uqPfState.AllowNarrowSetWidth = true;
            this.uqPfState.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPfState.BackColor1 = Color.Empty;
            this.uqPfState.BackColor2 = Color.Empty;
            this.uqPfState.BackColor3 = SystemColors.Window;
            this.uqPfState.BackColor4 = SystemColors.Window;
            this.uqPfState.BackColor5 = SystemColors.Window;
            this.uqPfState.BackColorAlternative = SystemColors.Window;
            this.uqPfState.ColCount = 3;
            this.uqPfState.ColHeaderWidth = 110;
            this.uqPfState.Font = new Font("Segoe UI", 9F);
            this.uqPfState.ForeColor1 = Color.Empty;
            this.uqPfState.ForeColor2 = Color.Empty;
            this.uqPfState.ForeColor3 = Color.Empty;
            this.uqPfState.ForeColor4 = Color.Empty;
            this.uqPfState.ForeColor5 = Color.Empty;
            this.uqPfState.Location = new Point(331, 215);
            this.uqPfState.Margin = new Padding(0, 7, 0, 0);
            this.uqPfState.MaxRatio = 0.9F;
            this.uqPfState.Name = "uqPfState";
            this.uqPfState.Size = new Size(257, 23);
            this.uqPfState.TabIndex = 27;
            this.uqPfState.Text = "Phase Angle State";
            this.uqPfState.Text1 = "";
            this.uqPfState.Text2 = "";
            this.uqPfState.Text3 = "";
            this.uqPfState.Text4 = "";
            this.uqPfState.Text5 = null;
            // 
            // uqPF
            // 
            this.uqPF.Alignment = StringAlignment.Far;
            this.uqPF.AllowNarrowSetWidth = true;
            this.uqPF.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPF.BackColor1 = Color.Empty;
            this.uqPF.BackColor2 = Color.Empty;
            this.uqPF.BackColor3 = SystemColors.Window;
            this.uqPF.BackColor4 = SystemColors.Window;
            this.uqPF.BackColor5 = SystemColors.Window;
            this.uqPF.BackColorAlternative = SystemColors.Window;
            this.uqPF.ColCount = 3;
            this.uqPF.ColHeaderWidth = 110;
            this.uqPF.Font = new Font("Segoe UI", 9F);
            this.uqPF.ForeColor1 = Color.Empty;
            this.uqPF.ForeColor2 = Color.Empty;
            this.uqPF.ForeColor3 = Color.Empty;
            this.uqPF.ForeColor4 = Color.Empty;
            this.uqPF.ForeColor5 = Color.Empty;
            this.uqPF.Location = new Point(331, 189);
            this.uqPF.Margin = new Padding(0, 7, 0, 0);
            this.uqPF.MaxRatio = 0.9F;
            this.uqPF.Name = "uqPF";
            this.uqPF.Size = new Size(257, 23);
            this.uqPF.TabIndex = 26;
            this.uqPF.Text = "Power Factor";
            this.uqPF.Text1 = "";
            this.uqPF.Text2 = "";
            this.uqPF.Text3 = "";
            this.uqPF.Text4 = "";
            this.uqPF.Text5 = null;
            // 
            // uqS
            // 
            this.uqS.Alignment = StringAlignment.Far;
            this.uqS.AllowNarrowSetWidth = true;
            this.uqS.BackColor = Color.FromArgb(235, 240, 247);
            this.uqS.BackColor1 = Color.Empty;
            this.uqS.BackColor2 = Color.Empty;
            this.uqS.BackColor3 = SystemColors.Window;
            this.uqS.BackColor4 = SystemColors.Window;
            this.uqS.BackColor5 = SystemColors.Window;
            this.uqS.BackColorAlternative = SystemColors.Window;
            this.uqS.ColCount = 3;
            this.uqS.ColHeaderWidth = 110;
            this.uqS.Font = new Font("Segoe UI", 9F);
            this.uqS.ForeColor1 = Color.Empty;
            this.uqS.ForeColor2 = Color.Empty;
            this.uqS.ForeColor3 = Color.Empty;
            this.uqS.ForeColor4 = Color.Empty;
            this.uqS.ForeColor5 = Color.Empty;
            this.uqS.IsSplit = true;
            this.uqS.Location = new Point(331, 159);
            this.uqS.Margin = new Padding(0, 7, 0, 0);
            this.uqS.MaxRatio = 0.9F;
            this.uqS.Name = "uqS";
            this.uqS.PaddingText = new Padding(0, 4, 0, 1);
            this.uqS.Size = new Size(257, 23);
            this.uqS.TabIndex = 25;
            this.uqS.Text = "Apparent Power [VA]";
            this.uqS.Text1 = "";
            this.uqS.Text2 = "";
            this.uqS.Text3 = "";
            this.uqS.Text4 = "";
            this.uqS.Text5 = null;
            // 
            // uqQ
            // 
            this.uqQ.Alignment = StringAlignment.Far;
            this.uqQ.AllowNarrowSetWidth = true;
            this.uqQ.BackColor = Color.FromArgb(235, 240, 247);
            this.uqQ.BackColor1 = Color.Empty;
            this.uqQ.BackColor2 = Color.Empty;
            this.uqQ.BackColor3 = SystemColors.Window;
            this.uqQ.BackColor4 = SystemColors.Window;
            this.uqQ.BackColor5 = SystemColors.Window;
            this.uqQ.BackColorAlternative = SystemColors.Window;
            this.uqQ.ColCount = 3;
            this.uqQ.ColHeaderWidth = 110;
            this.uqQ.Font = new Font("Segoe UI", 9F);
            this.uqQ.ForeColor1 = Color.Empty;
            this.uqQ.ForeColor2 = Color.Empty;
            this.uqQ.ForeColor3 = Color.Empty;
            this.uqQ.ForeColor4 = Color.Empty;
            this.uqQ.ForeColor5 = Color.Empty;
            this.uqQ.IsSplit = true;
            this.uqQ.Location = new Point(331, 133);
            this.uqQ.Margin = new Padding(0, 7, 0, 0);
            this.uqQ.MaxRatio = 0.9F;
            this.uqQ.Name = "uqQ";
            this.uqQ.PaddingText = new Padding(0, 4, 0, 1);
            this.uqQ.Size = new Size(257, 23);
            this.uqQ.TabIndex = 24;
            this.uqQ.Text = "Reactive Power [VAR]";
            this.uqQ.Text1 = "";
            this.uqQ.Text2 = "";
            this.uqQ.Text3 = "";
            this.uqQ.Text4 = "";
            this.uqQ.Text5 = null;
            // 
            // uqP
            // 
            this.uqP.Alignment = StringAlignment.Far;
            this.uqP.AllowNarrowSetWidth = true;
            this.uqP.BackColor = Color.FromArgb(235, 240, 247);
            this.uqP.BackColor1 = Color.Empty;
            this.uqP.BackColor2 = Color.Empty;
            this.uqP.BackColor3 = SystemColors.Window;
            this.uqP.BackColor4 = SystemColors.Window;
            this.uqP.BackColor5 = SystemColors.Window;
            this.uqP.BackColorAlternative = SystemColors.Window;
            this.uqP.ColCount = 3;
            this.uqP.ColHeaderWidth = 110;
            this.uqP.Font = new Font("Segoe UI", 9F);
            this.uqP.ForeColor1 = Color.Empty;
            this.uqP.ForeColor2 = Color.Empty;
            this.uqP.ForeColor3 = Color.Empty;
            this.uqP.ForeColor4 = Color.Empty;
            this.uqP.ForeColor5 = Color.Empty;
            this.uqP.IsSplit = true;
            this.uqP.Location = new Point(331, 107);
            this.uqP.Margin = new Padding(0, 7, 0, 0);
            this.uqP.MaxRatio = 0.9F;
            this.uqP.Name = "uqP";
            this.uqP.PaddingText = new Padding(0, 4, 0, 1);
            this.uqP.Size = new Size(257, 23);
            this.uqP.TabIndex = 23;
            this.uqP.Text = "Active Power [W]";
            this.uqP.Text1 = "";
            this.uqP.Text2 = "";
            this.uqP.Text3 = "";
            this.uqP.Text4 = "";
            this.uqP.Text5 = null;
            // 
            // uqILeakageOver
            // 
            this.uqILeakageOver.Alignment = StringAlignment.Far;
            this.uqILeakageOver.AllowNarrowSetWidth = true;
            this.uqILeakageOver.BackColor = Color.FromArgb(235, 240, 247);
            this.uqILeakageOver.BackColor1 = Color.Empty;
            this.uqILeakageOver.BackColor2 = SystemColors.Window;
            this.uqILeakageOver.BackColor3 = SystemColors.Window;
            this.uqILeakageOver.BackColor4 = SystemColors.Window;
            this.uqILeakageOver.BackColor5 = SystemColors.Window;
            this.uqILeakageOver.BackColorAlternative = SystemColors.Window;
            this.uqILeakageOver.ColCount = 3;
            this.uqILeakageOver.ColHeaderWidth = 110;
            this.uqILeakageOver.Font = new Font("Segoe UI", 9F);
            this.uqILeakageOver.ForeColor1 = Color.Empty;
            this.uqILeakageOver.ForeColor2 = Color.Empty;
            this.uqILeakageOver.ForeColor3 = Color.Empty;
            this.uqILeakageOver.ForeColor4 = Color.Empty;
            this.uqILeakageOver.ForeColor5 = Color.Empty;
            this.uqILeakageOver.IsSplit = true;
            this.uqILeakageOver.Location = new Point(6, 433);
            this.uqILeakageOver.Margin = new Padding(0, 7, 0, 0);
            this.uqILeakageOver.MaxRatio = 0.9F;
            this.uqILeakageOver.Name = "uqILeakageOver";
            this.uqILeakageOver.PaddingText = new Padding(0, 4, 0, 1);
            this.uqILeakageOver.Size = new Size(257, 23);
            this.uqILeakageOver.TabIndex = 21;
            this.uqILeakageOver.Text = "Leakage Over Current Detected";
            this.uqILeakageOver.Text1 = "";
            this.uqILeakageOver.Text2 = "";
            this.uqILeakageOver.Text3 = "";
            this.uqILeakageOver.Text4 = "";
            this.uqILeakageOver.Text5 = null;
            // 
            // uqILeakage
            // 
            this.uqILeakage.Alignment = StringAlignment.Far;
            this.uqILeakage.AllowNarrowSetWidth = true;
            this.uqILeakage.BackColor = Color.FromArgb(235, 240, 247);
            this.uqILeakage.BackColor1 = Color.Empty;
            this.uqILeakage.BackColor2 = SystemColors.Window;
            this.uqILeakage.BackColor3 = SystemColors.Window;
            this.uqILeakage.BackColor4 = SystemColors.Window;
            this.uqILeakage.BackColor5 = SystemColors.Window;
            this.uqILeakage.BackColorAlternative = SystemColors.Window;
            this.uqILeakage.ColCount = 3;
            this.uqILeakage.ColHeaderWidth = 110;
            this.uqILeakage.Font = new Font("Segoe UI", 9F);
            this.uqILeakage.ForeColor1 = Color.Empty;
            this.uqILeakage.ForeColor2 = Color.Empty;
            this.uqILeakage.ForeColor3 = Color.Empty;
            this.uqILeakage.ForeColor4 = Color.Empty;
            this.uqILeakage.ForeColor5 = Color.Empty;
            this.uqILeakage.IsSplit = true;
            this.uqILeakage.Location = new Point(6, 407);
            this.uqILeakage.Margin = new Padding(0, 7, 0, 0);
            this.uqILeakage.MaxRatio = 0.9F;
            this.uqILeakage.Name = "uqILeakage";
            this.uqILeakage.PaddingText = new Padding(0, 4, 0, 1);
            this.uqILeakage.Size = new Size(257, 23);
            this.uqILeakage.TabIndex = 20;
            this.uqILeakage.Text = "ZCT Leakage Current [A]";
            this.uqILeakage.Text1 = "";
            this.uqILeakage.Text2 = "";
            this.uqILeakage.Text3 = "";
            this.uqILeakage.Text4 = "";
            this.uqILeakage.Text5 = null;
            // 
            // usPhaseTitle_2nd
            // 
            this.usPhaseTitle_2nd.Alignment = StringAlignment.Far;
            this.usPhaseTitle_2nd.AllowNarrowSetWidth = true;
            this.usPhaseTitle_2nd.BorderCorner = 0;
            this.usPhaseTitle_2nd.CustomObject = null;
            this.usPhaseTitle_2nd.DefaultText = "";
            this.usPhaseTitle_2nd.Enabled = false;
            this.usPhaseTitle_2nd.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usPhaseTitle_2nd.ForeColor = Color.Gray;
            this.usPhaseTitle_2nd.Location = new Point(274, 4);
            this.usPhaseTitle_2nd.Margin = new Padding(1);
            this.usPhaseTitle_2nd.Name = "usPhaseTitle_2nd";
            this.usPhaseTitle_2nd.Shape = UserShape.ShapeType.Label;
            this.usPhaseTitle_2nd.Size = new Size(70, 16);
            this.usPhaseTitle_2nd.TabIndex = 2;
            this.usPhaseTitle_2nd.Text = "LNX [Fd.2]";
            this.usPhaseTitle_2nd.UseGraphicPath = true;
            // 
            // usPhaseTitle_1st
            // 
            this.usPhaseTitle_1st.Alignment = StringAlignment.Far;
            this.usPhaseTitle_1st.AllowNarrowSetWidth = true;
            this.usPhaseTitle_1st.BorderCorner = 0;
            this.usPhaseTitle_1st.CustomObject = null;
            this.usPhaseTitle_1st.DefaultText = "";
            this.usPhaseTitle_1st.Enabled = false;
            this.usPhaseTitle_1st.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usPhaseTitle_1st.ForeColor = Color.Gray;
            this.usPhaseTitle_1st.Location = new Point(202, 4);
            this.usPhaseTitle_1st.Margin = new Padding(1);
            this.usPhaseTitle_1st.Name = "usPhaseTitle_1st";
            this.usPhaseTitle_1st.Shape = UserShape.ShapeType.Label;
            this.usPhaseTitle_1st.Size = new Size(70, 16);
            this.usPhaseTitle_1st.TabIndex = 1;
            this.usPhaseTitle_1st.Text = "LNX [Fd.1]";
            this.usPhaseTitle_1st.UseGraphicPath = true;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(3, 3);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(4, 0);
            this.usTop.Size = new Size(200, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-1P2F [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(675, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 3;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // uqIDemandPredic
            // 
            this.uqIDemandPredic.Alignment = StringAlignment.Far;
            this.uqIDemandPredic.AllowNarrowSetWidth = true;
            this.uqIDemandPredic.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIDemandPredic.BackColor1 = Color.Empty;
            this.uqIDemandPredic.BackColor2 = Color.Empty;
            this.uqIDemandPredic.BackColor3 = SystemColors.Window;
            this.uqIDemandPredic.BackColor4 = SystemColors.Window;
            this.uqIDemandPredic.BackColor5 = SystemColors.Window;
            this.uqIDemandPredic.BackColorAlternative = SystemColors.Window;
            this.uqIDemandPredic.ColCount = 3;
            this.uqIDemandPredic.ColHeaderWidth = 110;
            this.uqIDemandPredic.Font = new Font("Segoe UI", 9F);
            this.uqIDemandPredic.ForeColor1 = Color.Empty;
            this.uqIDemandPredic.ForeColor2 = Color.Empty;
            this.uqIDemandPredic.ForeColor3 = Color.Empty;
            this.uqIDemandPredic.ForeColor4 = Color.Empty;
            this.uqIDemandPredic.ForeColor5 = Color.Empty;
            this.uqIDemandPredic.IsSplit = true;
            this.uqIDemandPredic.Location = new Point(6, 377);
            this.uqIDemandPredic.Margin = new Padding(0, 7, 0, 0);
            this.uqIDemandPredic.MaxRatio = 0.9F;
            this.uqIDemandPredic.Name = "uqIDemandPredic";
            this.uqIDemandPredic.PaddingText = new Padding(0, 4, 0, 1);
            this.uqIDemandPredic.Size = new Size(257, 23);
            this.uqIDemandPredic.TabIndex = 19;
            this.uqIDemandPredic.Text = "Prediction Demand Current [A]";
            this.uqIDemandPredic.Text1 = "";
            this.uqIDemandPredic.Text2 = "";
            this.uqIDemandPredic.Text3 = "";
            this.uqIDemandPredic.Text4 = "";
            this.uqIDemandPredic.Text5 = null;
            // 
            // uqIDemand
            // 
            this.uqIDemand.Alignment = StringAlignment.Far;
            this.uqIDemand.AllowNarrowSetWidth = true;
            this.uqIDemand.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIDemand.BackColor1 = Color.Empty;
            this.uqIDemand.BackColor2 = Color.Empty;
            this.uqIDemand.BackColor3 = SystemColors.Window;
            this.uqIDemand.BackColor4 = SystemColors.Window;
            this.uqIDemand.BackColor5 = SystemColors.Window;
            this.uqIDemand.BackColorAlternative = SystemColors.Window;
            this.uqIDemand.ColCount = 3;
            this.uqIDemand.ColHeaderWidth = 110;
            this.uqIDemand.Font = new Font("Segoe UI", 9F);
            this.uqIDemand.ForeColor1 = Color.Empty;
            this.uqIDemand.ForeColor2 = Color.Empty;
            this.uqIDemand.ForeColor3 = Color.Empty;
            this.uqIDemand.ForeColor4 = Color.Empty;
            this.uqIDemand.ForeColor5 = Color.Empty;
            this.uqIDemand.Location = new Point(6, 351);
            this.uqIDemand.Margin = new Padding(0, 7, 0, 0);
            this.uqIDemand.MaxRatio = 0.9F;
            this.uqIDemand.Name = "uqIDemand";
            this.uqIDemand.Size = new Size(257, 23);
            this.uqIDemand.TabIndex = 18;
            this.uqIDemand.Text = "Demand Current [A]";
            this.uqIDemand.Text1 = "";
            this.uqIDemand.Text2 = "";
            this.uqIDemand.Text3 = "";
            this.uqIDemand.Text4 = "";
            this.uqIDemand.Text5 = null;
            // 
            // uqPDemandPredic
            // 
            this.uqPDemandPredic.Alignment = StringAlignment.Far;
            this.uqPDemandPredic.AllowNarrowSetWidth = true;
            this.uqPDemandPredic.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPDemandPredic.BackColor1 = Color.Empty;
            this.uqPDemandPredic.BackColor2 = Color.Empty;
            this.uqPDemandPredic.BackColor3 = SystemColors.Window;
            this.uqPDemandPredic.BackColor4 = SystemColors.Window;
            this.uqPDemandPredic.BackColor5 = SystemColors.Window;
            this.uqPDemandPredic.BackColorAlternative = SystemColors.Window;
            this.uqPDemandPredic.ColCount = 3;
            this.uqPDemandPredic.ColHeaderWidth = 110;
            this.uqPDemandPredic.Font = new Font("Segoe UI", 9F);
            this.uqPDemandPredic.ForeColor1 = Color.Empty;
            this.uqPDemandPredic.ForeColor2 = Color.Empty;
            this.uqPDemandPredic.ForeColor3 = Color.Empty;
            this.uqPDemandPredic.ForeColor4 = Color.Empty;
            this.uqPDemandPredic.ForeColor5 = Color.Empty;
            this.uqPDemandPredic.IsSplit = true;
            this.uqPDemandPredic.Location = new Point(6, 321);
            this.uqPDemandPredic.Margin = new Padding(0, 7, 0, 0);
            this.uqPDemandPredic.MaxRatio = 0.9F;
            this.uqPDemandPredic.Name = "uqPDemandPredic";
            this.uqPDemandPredic.PaddingText = new Padding(0, 4, 0, 1);
            this.uqPDemandPredic.Size = new Size(257, 23);
            this.uqPDemandPredic.TabIndex = 17;
            this.uqPDemandPredic.Text = "Prediction Demand Power [W]";
            this.uqPDemandPredic.Text1 = "";
            this.uqPDemandPredic.Text2 = "";
            this.uqPDemandPredic.Text3 = "";
            this.uqPDemandPredic.Text4 = "";
            this.uqPDemandPredic.Text5 = null;
            // 
            // uqPDemand
            // 
            this.uqPDemand.Alignment = StringAlignment.Far;
            this.uqPDemand.AllowNarrowSetWidth = true;
            this.uqPDemand.BackColor = Color.FromArgb(235, 240, 247);
            this.uqPDemand.BackColor1 = Color.Empty;
            this.uqPDemand.BackColor2 = Color.Empty;
            this.uqPDemand.BackColor3 = SystemColors.Window;
            this.uqPDemand.BackColor4 = SystemColors.Window;
            this.uqPDemand.BackColor5 = SystemColors.Window;
            this.uqPDemand.BackColorAlternative = SystemColors.Window;
            this.uqPDemand.ColCount = 3;
            this.uqPDemand.ColHeaderWidth = 110;
            this.uqPDemand.Font = new Font("Segoe UI", 9F);
            this.uqPDemand.ForeColor1 = Color.Empty;
            this.uqPDemand.ForeColor2 = Color.Empty;
            this.uqPDemand.ForeColor3 = Color.Empty;
            this.uqPDemand.ForeColor4 = Color.Empty;
            this.uqPDemand.ForeColor5 = Color.Empty;
            this.uqPDemand.Location = new Point(6, 295);
            this.uqPDemand.Margin = new Padding(0, 7, 0, 0);
            this.uqPDemand.MaxRatio = 0.9F;
            this.uqPDemand.Name = "uqPDemand";
            this.uqPDemand.Size = new Size(257, 23);
            this.uqPDemand.TabIndex = 16;
            this.uqPDemand.Text = "Demand Power [W]";
            this.uqPDemand.Text1 = "";
            this.uqPDemand.Text2 = "";
            this.uqPDemand.Text3 = "";
            this.uqPDemand.Text4 = "";
            this.uqPDemand.Text5 = null;
            // 
            // uqK
            // 
            this.uqK.Alignment = StringAlignment.Far;
            this.uqK.AllowNarrowSetWidth = true;
            this.uqK.BackColor = Color.FromArgb(235, 240, 247);
            this.uqK.BackColor1 = Color.Empty;
            this.uqK.BackColor2 = Color.Empty;
            this.uqK.BackColor3 = SystemColors.Window;
            this.uqK.BackColor4 = SystemColors.Window;
            this.uqK.BackColor5 = SystemColors.Window;
            this.uqK.BackColorAlternative = SystemColors.Window;
            this.uqK.ColCount = 3;
            this.uqK.ColHeaderWidth = 110;
            this.uqK.Font = new Font("Segoe UI", 9F);
            this.uqK.ForeColor1 = Color.Empty;
            this.uqK.ForeColor2 = Color.Empty;
            this.uqK.ForeColor3 = Color.Empty;
            this.uqK.ForeColor4 = Color.Empty;
            this.uqK.ForeColor5 = Color.Empty;
            this.uqK.Location = new Point(6, 255);
            this.uqK.Margin = new Padding(0, 7, 0, 0);
            this.uqK.MaxRatio = 0.9F;
            this.uqK.Name = "uqK";
            this.uqK.Size = new Size(257, 23);
            this.uqK.TabIndex = 14;
            this.uqK.Text = "K Factor";
            this.uqK.Text1 = "";
            this.uqK.Text2 = "";
            this.uqK.Text3 = "";
            this.uqK.Text4 = "";
            this.uqK.Text5 = null;
            // 
            // userLabelQuintuple8
            // 
            this.userLabelQuintuple8.AllowNarrowSetWidth = true;
            this.userLabelQuintuple8.BackColor1 = Color.Empty;
            this.userLabelQuintuple8.BackColor2 = Color.Empty;
            this.userLabelQuintuple8.BackColor3 = SystemColors.Window;
            this.userLabelQuintuple8.BackColor4 = SystemColors.Window;
            this.userLabelQuintuple8.BackColor5 = SystemColors.Window;
            this.userLabelQuintuple8.BackColorAlternative = SystemColors.Window;
            this.userLabelQuintuple8.ColCount = 3;
            this.userLabelQuintuple8.ColHeaderWidth = 110;
            this.userLabelQuintuple8.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple8.ForeColor1 = Color.Empty;
            this.userLabelQuintuple8.ForeColor2 = Color.Empty;
            this.userLabelQuintuple8.ForeColor3 = Color.Empty;
            this.userLabelQuintuple8.ForeColor4 = Color.Empty;
            this.userLabelQuintuple8.ForeColor5 = Color.Empty;
            this.userLabelQuintuple8.Location = new Point(6, 284);
            this.userLabelQuintuple8.Margin = new Padding(10, 6, 0, 1);
            this.userLabelQuintuple8.Name = "userLabelQuintuple8";
            this.userLabelQuintuple8.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple8.Size = new Size(257, 11);
            this.userLabelQuintuple8.TabIndex = 15;
            this.userLabelQuintuple8.Text1 = "Fd.1";
            this.userLabelQuintuple8.Text2 = "Fd.2";
            this.userLabelQuintuple8.Text3 = "";
            this.userLabelQuintuple8.Text4 = "";
            this.userLabelQuintuple8.Text5 = "";
            // 
            // userLabelQuintuple3
            // 
            this.userLabelQuintuple3.AllowNarrowSetWidth = true;
            this.userLabelQuintuple3.BackColor1 = Color.Empty;
            this.userLabelQuintuple3.BackColor2 = Color.Empty;
            this.userLabelQuintuple3.BackColor3 = SystemColors.Window;
            this.userLabelQuintuple3.BackColor4 = SystemColors.Window;
            this.userLabelQuintuple3.BackColor5 = SystemColors.Window;
            this.userLabelQuintuple3.BackColorAlternative = SystemColors.Window;
            this.userLabelQuintuple3.ColCount = 3;
            this.userLabelQuintuple3.ColHeaderWidth = 110;
            this.userLabelQuintuple3.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple3.ForeColor1 = Color.Empty;
            this.userLabelQuintuple3.ForeColor2 = Color.Empty;
            this.userLabelQuintuple3.ForeColor3 = Color.Empty;
            this.userLabelQuintuple3.ForeColor4 = Color.Empty;
            this.userLabelQuintuple3.ForeColor5 = Color.Empty;
            this.userLabelQuintuple3.Location = new Point(6, 218);
            this.userLabelQuintuple3.Margin = new Padding(10, 6, 0, 1);
            this.userLabelQuintuple3.Name = "userLabelQuintuple3";
            this.userLabelQuintuple3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.Size = new Size(257, 11);
            this.userLabelQuintuple3.TabIndex = 12;
            this.userLabelQuintuple3.Text1 = "Fd.1";
            this.userLabelQuintuple3.Text2 = "Fd.2";
            this.userLabelQuintuple3.Text3 = "";
            this.userLabelQuintuple3.Text4 = "";
            this.userLabelQuintuple3.Text5 = "";
            // 
            // uqCrest
            // 
            this.uqCrest.Alignment = StringAlignment.Far;
            this.uqCrest.AllowNarrowSetWidth = true;
            this.uqCrest.BackColor = Color.FromArgb(235, 240, 247);
            this.uqCrest.BackColor1 = Color.Empty;
            this.uqCrest.BackColor2 = Color.Empty;
            this.uqCrest.BackColor3 = SystemColors.Window;
            this.uqCrest.BackColor4 = SystemColors.Window;
            this.uqCrest.BackColor5 = SystemColors.Window;
            this.uqCrest.BackColorAlternative = SystemColors.Window;
            this.uqCrest.ColCount = 3;
            this.uqCrest.ColHeaderWidth = 110;
            this.uqCrest.Font = new Font("Segoe UI", 9F);
            this.uqCrest.ForeColor1 = Color.Empty;
            this.uqCrest.ForeColor2 = Color.Empty;
            this.uqCrest.ForeColor3 = Color.Empty;
            this.uqCrest.ForeColor4 = Color.Empty;
            this.uqCrest.ForeColor5 = Color.Empty;
            this.uqCrest.Location = new Point(6, 229);
            this.uqCrest.Margin = new Padding(0, 7, 0, 0);
            this.uqCrest.MaxRatio = 0.9F;
            this.uqCrest.Name = "uqCrest";
            this.uqCrest.Size = new Size(257, 23);
            this.uqCrest.TabIndex = 13;
            this.uqCrest.Text = "Crest Factor";
            this.uqCrest.Text1 = "";
            this.uqCrest.Text2 = "";
            this.uqCrest.Text3 = "";
            this.uqCrest.Text4 = "";
            this.uqCrest.Text5 = null;
            // 
            // uqIPhasorY
            // 
            this.uqIPhasorY.Alignment = StringAlignment.Far;
            this.uqIPhasorY.AllowNarrowSetWidth = true;
            this.uqIPhasorY.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIPhasorY.BackColor1 = Color.Empty;
            this.uqIPhasorY.BackColor2 = Color.Empty;
            this.uqIPhasorY.BackColor3 = SystemColors.Window;
            this.uqIPhasorY.BackColor4 = SystemColors.Window;
            this.uqIPhasorY.BackColor5 = SystemColors.Window;
            this.uqIPhasorY.BackColorAlternative = SystemColors.Window;
            this.uqIPhasorY.ColCount = 3;
            this.uqIPhasorY.ColHeaderWidth = 110;
            this.uqIPhasorY.Font = new Font("Segoe UI", 9F);
            this.uqIPhasorY.ForeColor1 = Color.Empty;
            this.uqIPhasorY.ForeColor2 = Color.Empty;
            this.uqIPhasorY.ForeColor3 = Color.Empty;
            this.uqIPhasorY.ForeColor4 = Color.Empty;
            this.uqIPhasorY.ForeColor5 = Color.Empty;
            this.uqIPhasorY.Location = new Point(6, 189);
            this.uqIPhasorY.Margin = new Padding(0, 7, 0, 0);
            this.uqIPhasorY.MaxRatio = 0.9F;
            this.uqIPhasorY.Name = "uqIPhasorY";
            this.uqIPhasorY.Size = new Size(257, 23);
            this.uqIPhasorY.TabIndex = 11;
            this.uqIPhasorY.Text = "I Phasor Y [A]";
            this.uqIPhasorY.Text1 = "";
            this.uqIPhasorY.Text2 = "";
            this.uqIPhasorY.Text3 = "";
            this.uqIPhasorY.Text4 = "";
            this.uqIPhasorY.Text5 = null;
            // 
            // uqIPhasorX
            // 
            this.uqIPhasorX.Alignment = StringAlignment.Far;
            this.uqIPhasorX.AllowNarrowSetWidth = true;
            this.uqIPhasorX.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIPhasorX.BackColor1 = Color.Empty;
            this.uqIPhasorX.BackColor2 = Color.Empty;
            this.uqIPhasorX.BackColor3 = SystemColors.Window;
            this.uqIPhasorX.BackColor4 = SystemColors.Window;
            this.uqIPhasorX.BackColor5 = SystemColors.Window;
            this.uqIPhasorX.BackColorAlternative = SystemColors.Window;
            this.uqIPhasorX.ColCount = 3;
            this.uqIPhasorX.ColHeaderWidth = 110;
            this.uqIPhasorX.Font = new Font("Segoe UI", 9F);
            this.uqIPhasorX.ForeColor1 = Color.Empty;
            this.uqIPhasorX.ForeColor2 = Color.Empty;
            this.uqIPhasorX.ForeColor3 = Color.Empty;
            this.uqIPhasorX.ForeColor4 = Color.Empty;
            this.uqIPhasorX.ForeColor5 = Color.Empty;
            this.uqIPhasorX.Location = new Point(6, 163);
            this.uqIPhasorX.Margin = new Padding(0, 7, 0, 0);
            this.uqIPhasorX.MaxRatio = 0.9F;
            this.uqIPhasorX.Name = "uqIPhasorX";
            this.uqIPhasorX.Size = new Size(257, 23);
            this.uqIPhasorX.TabIndex = 10;
            this.uqIPhasorX.Text = "I Phasor X [A]";
            this.uqIPhasorX.Text1 = "";
            this.uqIPhasorX.Text2 = "";
            this.uqIPhasorX.Text3 = "";
            this.uqIPhasorX.Text4 = "";
            this.uqIPhasorX.Text5 = null;
            // 
            // uqITdd
            // 
            this.uqITdd.Alignment = StringAlignment.Far;
            this.uqITdd.AllowNarrowSetWidth = true;
            this.uqITdd.BackColor = Color.FromArgb(235, 240, 247);
            this.uqITdd.BackColor1 = Color.Empty;
            this.uqITdd.BackColor2 = Color.Empty;
            this.uqITdd.BackColor3 = SystemColors.Window;
            this.uqITdd.BackColor4 = SystemColors.Window;
            this.uqITdd.BackColor5 = SystemColors.Window;
            this.uqITdd.BackColorAlternative = SystemColors.Window;
            this.uqITdd.ColCount = 3;
            this.uqITdd.ColHeaderWidth = 110;
            this.uqITdd.Font = new Font("Segoe UI", 9F);
            this.uqITdd.ForeColor1 = Color.Empty;
            this.uqITdd.ForeColor2 = Color.Empty;
            this.uqITdd.ForeColor3 = Color.Empty;
            this.uqITdd.ForeColor4 = Color.Empty;
            this.uqITdd.ForeColor5 = Color.Empty;
            this.uqITdd.Location = new Point(6, 133);
            this.uqITdd.Margin = new Padding(0, 7, 0, 0);
            this.uqITdd.MaxRatio = 0.9F;
            this.uqITdd.Name = "uqITdd";
            this.uqITdd.Size = new Size(257, 23);
            this.uqITdd.TabIndex = 9;
            this.uqITdd.Text = "Current TDD [%]";
            this.uqITdd.Text1 = "";
            this.uqITdd.Text2 = "";
            this.uqITdd.Text3 = "";
            this.uqITdd.Text4 = "";
            this.uqITdd.Text5 = null;
            // 
            // uqIThd
            // 
            this.uqIThd.Alignment = StringAlignment.Far;
            this.uqIThd.AllowNarrowSetWidth = true;
            this.uqIThd.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIThd.BackColor1 = Color.Empty;
            this.uqIThd.BackColor2 = Color.Empty;
            this.uqIThd.BackColor3 = SystemColors.Window;
            this.uqIThd.BackColor4 = SystemColors.Window;
            this.uqIThd.BackColor5 = SystemColors.Window;
            this.uqIThd.BackColorAlternative = SystemColors.Window;
            this.uqIThd.ColCount = 3;
            this.uqIThd.ColHeaderWidth = 110;
            this.uqIThd.Font = new Font("Segoe UI", 9F);
            this.uqIThd.ForeColor1 = Color.Empty;
            this.uqIThd.ForeColor2 = Color.Empty;
            this.uqIThd.ForeColor3 = Color.Empty;
            this.uqIThd.ForeColor4 = Color.Empty;
            this.uqIThd.ForeColor5 = Color.Empty;
            this.uqIThd.Location = new Point(6, 107);
            this.uqIThd.Margin = new Padding(0, 7, 0, 0);
            this.uqIThd.MaxRatio = 0.9F;
            this.uqIThd.Name = "uqIThd";
            this.uqIThd.Size = new Size(257, 23);
            this.uqIThd.TabIndex = 8;
            this.uqIThd.Text = "Current THD [%]";
            this.uqIThd.Text1 = "";
            this.uqIThd.Text2 = "";
            this.uqIThd.Text3 = "";
            this.uqIThd.Text4 = "";
            this.uqIThd.Text5 = null;
            // 
            // uqIFund
            // 
            this.uqIFund.Alignment = StringAlignment.Far;
            this.uqIFund.AllowNarrowSetWidth = true;
            this.uqIFund.BackColor = Color.FromArgb(235, 240, 247);
            this.uqIFund.BackColor1 = Color.Empty;
            this.uqIFund.BackColor2 = Color.Empty;
            this.uqIFund.BackColor3 = SystemColors.Window;
            this.uqIFund.BackColor4 = SystemColors.Window;
            this.uqIFund.BackColor5 = SystemColors.Window;
            this.uqIFund.BackColorAlternative = SystemColors.Window;
            this.uqIFund.ColCount = 3;
            this.uqIFund.ColHeaderWidth = 110;
            this.uqIFund.Font = new Font("Segoe UI", 9F);
            this.uqIFund.ForeColor1 = Color.Empty;
            this.uqIFund.ForeColor2 = Color.Empty;
            this.uqIFund.ForeColor3 = Color.Empty;
            this.uqIFund.ForeColor4 = Color.Empty;
            this.uqIFund.ForeColor5 = Color.Empty;
            this.uqIFund.Location = new Point(6, 67);
            this.uqIFund.Margin = new Padding(0, 7, 0, 0);
            this.uqIFund.MaxRatio = 0.9F;
            this.uqIFund.Name = "uqIFund";
            this.uqIFund.Size = new Size(257, 23);
            this.uqIFund.TabIndex = 6;
            this.uqIFund.Text = "Fund. Current [A]";
            this.uqIFund.Text1 = "";
            this.uqIFund.Text2 = "";
            this.uqIFund.Text3 = "";
            this.uqIFund.Text4 = "";
            this.uqIFund.Text5 = null;
            // 
            // uqI
            // 
            this.uqI.Alignment = StringAlignment.Far;
            this.uqI.AllowNarrowSetWidth = true;
            this.uqI.BackColor = Color.FromArgb(235, 240, 247);
            this.uqI.BackColor1 = Color.Empty;
            this.uqI.BackColor2 = Color.Empty;
            this.uqI.BackColor3 = SystemColors.Window;
            this.uqI.BackColor4 = SystemColors.Window;
            this.uqI.BackColor5 = SystemColors.Window;
            this.uqI.BackColorAlternative = SystemColors.Window;
            this.uqI.ColCount = 3;
            this.uqI.ColHeaderWidth = 110;
            this.uqI.Font = new Font("Segoe UI", 9F);
            this.uqI.ForeColor1 = Color.Empty;
            this.uqI.ForeColor2 = Color.Empty;
            this.uqI.ForeColor3 = Color.Empty;
            this.uqI.ForeColor4 = Color.Empty;
            this.uqI.ForeColor5 = Color.Empty;
            this.uqI.Location = new Point(6, 41);
            this.uqI.Margin = new Padding(0, 7, 0, 0);
            this.uqI.MaxRatio = 0.9F;
            this.uqI.Name = "uqI";
            this.uqI.Size = new Size(257, 23);
            this.uqI.TabIndex = 5;
            this.uqI.Text = "Current [A]";
            this.uqI.Text1 = "";
            this.uqI.Text2 = "";
            this.uqI.Text3 = "";
            this.uqI.Text4 = "";
            this.uqI.Text5 = null;
            // 
            // userLabelQuintuple5
            // 
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor1 = Color.Empty;
            this.userLabelQuintuple5.BackColor2 = Color.Empty;
            this.userLabelQuintuple5.BackColor3 = SystemColors.Window;
            this.userLabelQuintuple5.BackColor4 = SystemColors.Window;
            this.userLabelQuintuple5.BackColor5 = SystemColors.Window;
            this.userLabelQuintuple5.BackColorAlternative = SystemColors.Window;
            this.userLabelQuintuple5.ColCount = 3;
            this.userLabelQuintuple5.ColHeaderWidth = 110;
            this.userLabelQuintuple5.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = Color.Empty;
            this.userLabelQuintuple5.ForeColor2 = Color.Empty;
            this.userLabelQuintuple5.ForeColor3 = Color.Empty;
            this.userLabelQuintuple5.ForeColor4 = Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = Color.Empty;
            this.userLabelQuintuple5.Location = new Point(6, 96);
            this.userLabelQuintuple5.Margin = new Padding(10, 6, 0, 1);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.Size = new Size(257, 11);
            this.userLabelQuintuple5.TabIndex = 7;
            this.userLabelQuintuple5.Text1 = "Fd.1";
            this.userLabelQuintuple5.Text2 = "Fd.2";
            this.userLabelQuintuple5.Text3 = "";
            this.userLabelQuintuple5.Text4 = "";
            this.userLabelQuintuple5.Text5 = "";
            // 
            // ulVLNHeader1
            // 
            this.ulVLNHeader1.AllowNarrowSetWidth = true;
            this.ulVLNHeader1.BackColor1 = Color.Empty;
            this.ulVLNHeader1.BackColor2 = Color.Empty;
            this.ulVLNHeader1.BackColor3 = SystemColors.Window;
            this.ulVLNHeader1.BackColor4 = SystemColors.Window;
            this.ulVLNHeader1.BackColor5 = SystemColors.Window;
            this.ulVLNHeader1.BackColorAlternative = SystemColors.Window;
            this.ulVLNHeader1.ColCount = 3;
            this.ulVLNHeader1.ColHeaderWidth = 110;
            this.ulVLNHeader1.Font = new Font("Segoe UI", 8F);
            this.ulVLNHeader1.ForeColor1 = Color.Empty;
            this.ulVLNHeader1.ForeColor2 = Color.Empty;
            this.ulVLNHeader1.ForeColor3 = Color.Empty;
            this.ulVLNHeader1.ForeColor4 = Color.Empty;
            this.ulVLNHeader1.ForeColor5 = Color.Empty;
            this.ulVLNHeader1.Location = new Point(6, 30);
            this.ulVLNHeader1.Margin = new Padding(10, 6, 0, 1);
            this.ulVLNHeader1.Name = "ulVLNHeader1";
            this.ulVLNHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLNHeader1.Size = new Size(257, 11);
            this.ulVLNHeader1.TabIndex = 4;
            this.ulVLNHeader1.Text1 = "Fd.1";
            this.ulVLNHeader1.Text2 = "Fd.2";
            this.ulVLNHeader1.Text3 = "";
            this.ulVLNHeader1.Text4 = "";
            this.ulVLNHeader1.Text5 = "";
            // 
            // ViewSubA2300CT1P2F
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.pQuick);
            this.Controls.Add(this.userLabelQuintuple1);
            this.Controls.Add(this.uqPENet);
            this.Controls.Add(this.uqSE);
            this.Controls.Add(this.uqQEDel);
            this.Controls.Add(this.uqPEDel);
            this.Controls.Add(this.uqQERec);
            this.Controls.Add(this.uqPERec);
            this.Controls.Add(this.userLabelQuintuple4);
            this.Controls.Add(this.uqPhaseInfo);
            this.Controls.Add(this.uqPfState);
            this.Controls.Add(this.uqPF);
            this.Controls.Add(this.uqS);
            this.Controls.Add(this.uqQ);
            this.Controls.Add(this.uqP);
            this.Controls.Add(this.uqILeakageOver);
            this.Controls.Add(this.uqILeakage);
            this.Controls.Add(this.usPhaseTitle_2nd);
            this.Controls.Add(this.usPhaseTitle_1st);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.uqIDemandPredic);
            this.Controls.Add(this.uqIDemand);
            this.Controls.Add(this.uqPDemandPredic);
            this.Controls.Add(this.uqPDemand);
            this.Controls.Add(this.uqK);
            this.Controls.Add(this.userLabelQuintuple8);
            this.Controls.Add(this.userLabelQuintuple3);
            this.Controls.Add(this.uqCrest);
            this.Controls.Add(this.uqIPhasorY);
            this.Controls.Add(this.uqIPhasorX);
            this.Controls.Add(this.uqITdd);
            this.Controls.Add(this.uqIThd);
            this.Controls.Add(this.uqIFund);
            this.Controls.Add(this.uqI);
            this.Controls.Add(this.userLabelQuintuple5);
            this.Controls.Add(this.ulVLNHeader1);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300CT1P2F";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(695, 464);
            this.pQuick.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
