/*
 * A UserControl that lays out voltage, current, power and energy tables and fills them from one
 * watch object. When the control loads, OnLoad binds each table row's columns to the watch's
 * properties. Energy rows are bound one value each through converters. Apply then pushes each new
 * data snapshot into that watch, or resets it when no data arrives. RenewWiringMode only changes
 * the caption of the voltage symmetrical-components row, and the close button disposes the whole
 * control.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.View;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure
{
    [ToolboxItem(false)]
    public partial class MeasureBaseSubviewMain : UserControl
    {
        public ushort SubunitID { get; set; }

        #region [Measured Watches]

        /// <summary>
        /// Every binding made in OnLoad points at members of this one instance, so it must not be
        /// replaced for the life of the control; Apply updates it in place instead.
        /// </summary>
        private readonly MeasureBaseWatchMain _watch = new MeasureBaseWatchMain();

        #endregion

        /// <summary>
        /// Only builds the designer layout; no value is bound until OnLoad runs, when the child
        /// controls already exist.
        /// </summary>
        public MeasureBaseSubviewMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds every row before calling the base method, so anything handling the Load event sees
        /// fully bound controls.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The four watch values follow the column order of ulHeaderVLL above the row (AB, BC,
            // CA, Average); null goes in the fifth slot, whose header text is empty.
            _MethodsMeas.Bind(this.ulVLL,
                this._watch.Voltage_LL_AB,
                this._watch.Voltage_LL_BC,
                this._watch.Voltage_LL_CA,
                this._watch.Voltage_LL_Average,
                null);

            _MethodsMeas.Bind(this.ulVLN,
                this._watch.Voltage_LN_A,
                this._watch.Voltage_LN_B,
                this._watch.Voltage_LN_C,
                this._watch.Voltage_LN_Average,
                null);

            _MethodsMeas.Bind(this.ulVFund,
                this._watch.Voltage_Fundamental_A,
                this._watch.Voltage_Fundamental_B,
                this._watch.Voltage_Fundamental_C,
                this._watch.Voltage_Fundamental_Average,
                null);

            // Angle rows have no average, so the fourth slot is null, matching the empty fourth
            // heading of ulHeaderVLNAngle.
            _MethodsMeas.Bind(this.ulVLNAngle,
                this._watch.Voltage_Fundamental_Angle_LN_A,
                this._watch.Voltage_Fundamental_Angle_LN_B,
                this._watch.Voltage_Fundamental_Angle_LN_C,
                null,
                null);

            _MethodsMeas.Bind(this.ulVLLAngle,
                this._watch.Voltage_Fundamental_Angle_LL_AB,
                this._watch.Voltage_Fundamental_Angle_LL_BC,
                this._watch.Voltage_Fundamental_Angle_LL_CA,
                null,
                null);

            _MethodsMeas.Bind(this.ulVSymm,
                this._watch.Voltage_Positive_Sequence,
                this._watch.Voltage_Negative_Sequence,
                this._watch.Voltage_Zero_Sequence,
                null,
                null);

            // The order follows the headings of userLabelQuintuple5 (L-N, L-L, U2, U0), not the
            // A/B/C phase order used by the other voltage rows.
            _MethodsMeas.Bind(this.ulVUnbal,
                this._watch.Voltage_Unbalance_LN,
                this._watch.Voltage_Unbalance_LL,
                this._watch.Voltage_Unbalance_U2,
                this._watch.Voltage_Unbalance_U0,
                null);

            _MethodsMeas.Bind(this.ulVThd,
                this._watch.Voltage_Thd_A,
                this._watch.Voltage_Thd_B,
                this._watch.Voltage_Thd_C,
                null,
                null);

            // Frequency is a single value and fills only the first column; the other four slots
            // are null.
            _MethodsMeas.Bind(this.ulFreq,
                this._watch.Frequency,
                null,
                null,
                null,
                null);

            _MethodsMeas.Bind(this.ulI,
                this._watch.Current_A,
                this._watch.Current_B,
                this._watch.Current_C,
                this._watch.Current_Average,
                null);

            _MethodsMeas.Bind(this.ulIFund,
                this._watch.Current_Fundamental_A,
                this._watch.Current_Fundamental_B,
                this._watch.Current_Fundamental_C,
                this._watch.Current_Fundamental_Average,
                null);

            _MethodsMeas.Bind(this.ulIAngle,
                this._watch.Current_Fundamental_Angle_A,
                this._watch.Current_Fundamental_Angle_B,
                this._watch.Current_Fundamental_Angle_C,
                null,
                null);

            _MethodsMeas.Bind(this.ulIDmd,
                this._watch.Demand_Current_A,
                this._watch.Demand_Current_B,
                this._watch.Demand_Current_C,
                this._watch.Demand_Current_Average,
                null);

            _MethodsMeas.Bind(this.ulISymm,
                this._watch.Current_Positive_Sequence,
                this._watch.Current_Negative_Sequence,
                this._watch.Current_Zero_Sequence,
                null,
                null);

            // Only three values are bound, and they line up with userLabelQuintuple10, whose first
            // heading is empty and whose next two read U2 and U0.
            _MethodsMeas.Bind(this.ulIUnbal,
                this._watch.Current_Unbalance,
                this._watch.Current_Unbalance_U2,
                this._watch.Current_Unbalance_U0,
                null,
                null);


            _MethodsMeas.Bind(this.ulIThd,
                this._watch.Current_Thd_A,
                this._watch.Current_Thd_B,
                this._watch.Current_Thd_C,
                null,
                null);

            _MethodsMeas.Bind(this.ulITdd,
                this._watch.Current_Tdd_A,
                this._watch.Current_Tdd_B,
                this._watch.Current_Tdd_C,
                null,
                null);

            _MethodsMeas.Bind(this.ulICrest,
                this._watch.Current_Crest_Factor_A,
                this._watch.Current_Crest_Factor_B,
                this._watch.Current_Crest_Factor_C,
                null,
                null);

            _MethodsMeas.Bind(this.ulK,
                this._watch.Current_K_Factor_A,
                this._watch.Current_K_Factor_B,
                this._watch.Current_K_Factor_C,
                null,
                null);

            // Power rows end with a Total column rather than an Average, matching the "Total"
            // heading of ulHeaderP and ulHeaderPDmd.
            _MethodsMeas.Bind(ulP,
                this._watch.KW_A,
                this._watch.KW_B,
                this._watch.KW_C,
                this._watch.KW_Total,
                null);

            _MethodsMeas.Bind(ulQ,
                this._watch.KVAR_A,
                this._watch.KVAR_B,
                this._watch.KVAR_C,
                this._watch.KVAR_Total,
                null);

            _MethodsMeas.Bind(ulS,
                this._watch.KVA_A,
                this._watch.KVA_B,
                this._watch.KVA_C,
                this._watch.KVA_Total,
                null);

            _MethodsMeas.Bind(ulPF,
                this._watch.Power_Factor_A,
                this._watch.Power_Factor_B,
                this._watch.Power_Factor_C,
                this._watch.Power_Factor_Total,
                null);

            _MethodsMeas.Bind(ulPFState,
                this._watch.Phase_Angle_State_A,
                this._watch.Phase_Angle_State_B,
                this._watch.Phase_Angle_State_C,
                this._watch.Phase_Angle_State_Total,
                null);

            _MethodsMeas.Bind(ulPDmd,
                this._watch.Demand_KW_A,
                this._watch.Demand_KW_B,
                this._watch.Demand_KW_C,
                this._watch.Demand_KW_Total,
                null);


            // Energy rows have ColCount 1, so each binds just Text1. Received, delivered and
            // apparent energy use the unsigned converter, while Net and Sum use the signed one.
            BizBinding.AddBindings(this._watch.KWh_Received, f => f.Text1, this.ulPERec, this._converterEnergyUnsigned);
            BizBinding.AddBindings(this._watch.KWh_Delivered, f => f.Text1, this.ulPEDel, this._converterEnergyUnsigned);
            BizBinding.AddBindings(this._watch.KWh_Net, f => f.Text1, this.ulPENet, this._converterEnergySigned);
            BizBinding.AddBindings(this._watch.KWh_Sum, f => f.Text1, this.ulPESum, this._converterEnergySigned);
            BizBinding.AddBindings(this._watch.KVARh_Received, f => f.Text1, this.ulQERec, this._converterEnergyUnsigned);
            BizBinding.AddBindings(this._watch.KVARh_Delivered, f => f.Text1, this.ulQEDel, this._converterEnergyUnsigned);
            BizBinding.AddBindings(this._watch.KVARh_Net, f => f.Text1, this.ulQENet, this._converterEnergySigned);
            BizBinding.AddBindings(this._watch.KVARh_Sum, f => f.Text1, this.ulQESum, this._converterEnergySigned);
            BizBinding.AddBindings(this._watch.KVAh, f => f.Text1, this.ulSE, this._converterEnergyUnsigned);

            // Header colouring is applied in two groups. The symmetrical-component and unbalance
            // headers (userLabelQuintuple4, 5, 9, 10) are not passed, so they keep their designer
            // colours.
            _ConstantsMeas.SetHeaderColor3Phase(new UserLabelQuintuple[]
            {
                this.ulHeaderVLL,
                this.ulHeaderVLN,
                this.ulHeaderVFund,
                this.ulHeaderVLNAngle,
                this.ulHeaderVThd,
            });
            _ConstantsMeas.SetHeaderColor3Phase(new UserLabelQuintuple[]
            {
                this.ulHeaderI,
                this.ulHeaderIDmd,
                this.ulHeaderIThd,
                this.ulHeaderP,
                this.ulHeaderPDmd,
            });

            // Called last so the Load event fires only after every binding and header colour is
            // set.
            base.OnLoad(e);
        }

        #region [Methods]

        /// <summary>
        /// Both converters are built with the same arguments (0, 999999999, 0). As field
        /// initializers they already exist before the constructor runs, so OnLoad can use them.
        /// </summary>
        private readonly ProviderIntExponent _converterEnergySigned = new ProviderIntExponent(0, 999999999, 0);
        private readonly ProviderUintExponent _converterEnergyUnsigned = new ProviderUintExponent(0, 999999999, 0);

        /// <summary>
        /// Feeds a new reading into the watch, which the bound controls display. A null snapshot
        /// calls ResetChanges instead, so a missing reading clears the watch rather than leaving
        /// the previous values on screen.
        /// </summary>
        public void Apply(StuffMainMeasuredData data)
        {
            if (data != null)
            {
                this._watch.ApplyChanges(data);
            }
            else
            {
                this._watch.ResetChanges();
            }
        }
        /// <summary>
        /// Chooses the caption of the voltage symmetrical-components row from the wiring mode. For
        /// example, Wiring_3P4W gives "VLN Symmetrical Components [V]", while null or any other
        /// mode keeps the plain default. The first call replaces the designer caption
        /// "Volt._Symmetrical Components_[V]".
        /// </summary>
        public void RenewWiringMode(WiringMode? mode)
        {
            string var = "Symmetrical Components [V]";

            if (mode != null)
            {
                switch (mode.Value)
                {
                    case WiringMode.Wiring_3P3W:
                        var = "VLL Symmetrical Components [V]";
                        break;

                    case WiringMode.Wiring_3P4W:
                        var = "VLN Symmetrical Components [V]";
                        break;
                }
            }


            // Assigns only when the caption differs, so repeated calls with the same mode do not
            // reset the Text property each time.
            if (this.ulVSymm.Text != var) this.ulVSymm.Text = var;
        }
        #endregion

        #region [UI Handler]

        /// <summary>
        /// Disposing a Control also removes it from its parent's Controls, so closing drops this
        /// subview from the screen. The designer Dispose override then releases the components
        /// container.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Dispose();

        #endregion
    }
}
