/*
 * A Windows Forms control that shows one subunit's measured voltage, current, power, energy, RTD
 * and motor data. OnLoad binds each value label in the designer layout to a property of a private
 * watch object. After that, Apply only has to push a new data record into the watch object. OnLoad
 * also records the designer's layout numbers, so the RTD validity handler can hide the RTD block
 * and stretch the voltage group into the freed space. RenewTemperatureUnit and RenewWiringMode
 * rewrite captions from settings supplied by the caller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Common.Measure
{
    [ToolboxItem(false)]
    public partial class MeasureBaseSubviewUnit : UserControl
    {
        public MeasureBaseSubviewUnit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the values that every binding in OnLoad reads. Apply writes new data into it, and
        /// the bindings carry the changes to the labels.
        /// </summary>
        private readonly MeasureBaseWatchUnit _watch = new MeasureBaseWatchUnit();

        /// <summary>
        /// Designer heights of the voltage group (326) and the current group (409). The RTD handler
        /// switches the voltage group between the two.
        /// </summary>
        private int _titleHeight1;
        private int _titleHeight2;
        /// <summary>
        /// Designer tops of the frequency row (302) and the RTD value row (385). When RTD is
        /// hidden, the frequency row moves into the RTD row's place.
        /// </summary>
        private int _labelTop1;
        private int _labelTop2;

        protected override void OnLoad(EventArgs e)
        {
            // These values are captured before the RTD validity handler is subscribed further
            // down. The handler therefore never reads them unset.
            _titleHeight1 = usTitleVoltage.Height;
            _titleHeight2 = usTitleCurrent.Height;

            _labelTop1 = ulFreq.Top;
            _labelTop2 = ulRtd.Top;

            // Each Bind call passes one watch property per column, in header order. For ulVLL that
            // is AB, BC, CA, then Average, matching the header labels of ulHeaderVLL.
            _MethodsMeas.Bind(ulVLL, _watch.Voltage_LL_AB, _watch.Voltage_LL_BC, _watch.Voltage_LL_CA, _watch.Voltage_LL_Average);
            _MethodsMeas.Bind(ulVLN, _watch.Voltage_LN_A, _watch.Voltage_LN_B, _watch.Voltage_LN_C, _watch.Voltage_LN_Average);
            _MethodsMeas.Bind(ulVFund, _watch.Voltage_Fundamental_A, _watch.Voltage_Fundamental_B, _watch.Voltage_Fundamental_C, _watch.Voltage_Fundamental_Average);
            // Only three values are passed, filling the Positive, Negative and Zero columns of the
            // header above.
            _MethodsMeas.Bind(ulVSymm, _watch.Voltage_Positive_Sequence, _watch.Voltage_Negative_Sequence, _watch.Voltage_Zero_Sequence);
            _MethodsMeas.Bind(ulVUnbal, _watch.Voltage_Unbalance_LN, _watch.Voltage_Unbalance_LL, _watch.Voltage_Unbalance_U2, _watch.Voltage_Unbalance_U0);
            _MethodsMeas.Bind(ulFreq, _watch.Frequency);

            _MethodsMeas.Bind(ulI, _watch.Current_A, _watch.Current_B, _watch.Current_C, _watch.Current_Average);
            _MethodsMeas.Bind(ulIFund, _watch.Current_Fundamental_A, _watch.Current_Fundamental_B, _watch.Current_Fundamental_C, _watch.Current_Fundamental_Average);
            _MethodsMeas.Bind(ulIAngle, _watch.Current_Fundamental_Angle_A, _watch.Current_Fundamental_Angle_B, _watch.Current_Fundamental_Angle_C);
            _MethodsMeas.Bind(ulIDmd, _watch.Demand_Current_A, _watch.Demand_Current_B, _watch.Demand_Current_C, _watch.Demand_Current_Average);
            _MethodsMeas.Bind(ulISymm, _watch.Current_Positive_Sequence, _watch.Current_Negative_Sequence, _watch.Current_Zero_Sequence);
            _MethodsMeas.Bind(ulIUnbal, _watch.Current_Unbalance, _watch.Current_Unbalance_U2, _watch.Current_Unbalance_U0);
            _MethodsMeas.Bind(ulIThd, _watch.Current_Thd_A, _watch.Current_Thd_B, _watch.Current_Thd_C);
            _MethodsMeas.Bind(ulITdd, _watch.Current_Tdd_A, _watch.Current_Tdd_B, _watch.Current_Tdd_C);
            _MethodsMeas.Bind(ulICrest, _watch.Current_Crest_Factor_A, _watch.Current_Crest_Factor_B, _watch.Current_Crest_Factor_C);
            _MethodsMeas.Bind(ulK, _watch.Current_K_Factor_A, _watch.Current_K_Factor_B, _watch.Current_K_Factor_C);
            // The first column gets the ground current and the second gets the residual value,
            // matching the "Residual" caption in Text2 of that group's header.
            _MethodsMeas.Bind(ulIGr, _watch.Ground_Current, _watch.Residual_Ground_Current);

            _MethodsMeas.Bind(ulP, _watch.KW_A, _watch.KW_B, _watch.KW_C, _watch.KW_total);
            _MethodsMeas.Bind(ulQ, _watch.KVAR_A, _watch.KVAR_B, _watch.KVAR_C, _watch.KVAR_total);
            _MethodsMeas.Bind(ulS, _watch.KVA_A, _watch.KVA_B, _watch.KVA_C, _watch.KVA_total);
            _MethodsMeas.Bind(ulPF, _watch.Power_Factor_A, _watch.Power_Factor_B, _watch.Power_Factor_C, _watch.Power_Factor_Total);
            _MethodsMeas.Bind(ulPFState, _watch.Phase_Angle_State_A, _watch.Phase_Angle_State_B, _watch.Phase_Angle_State_C, _watch.Phase_Angle_State_Total);
            _MethodsMeas.Bind(ulPDmd, _watch.Demand_KW_A, _watch.Demand_KW_B, _watch.Demand_KW_C, _watch.Demand_KW_Total);

            _MethodsMeas.Bind(ulRtd, _watch.RTD_Channel1, _watch.RTD_Channel2, _watch.RTD_Channel3);
            // The energy rows have a single column, so only Text1 is bound.
            BizBinding.AddBindings(_watch.KWh_Received, f => f.Text1, ulPERec, null);
            BizBinding.AddBindings(_watch.KWh_Delivered, f => f.Text1, ulPEDel, null);
            BizBinding.AddBindings(_watch.KWh_Net, f => f.Text1, ulPENet, null);
            BizBinding.AddBindings(_watch.KWh_Sum, f => f.Text1, ulPESum, null);

            BizBinding.AddBindings(_watch.KVARh_Received, f => f.Text1, ulQERec, null);
            BizBinding.AddBindings(_watch.KVARh_Delivered, f => f.Text1, ulQEDel, null);
            BizBinding.AddBindings(_watch.KVARh_Net, f => f.Text1, ulQENet, null);
            BizBinding.AddBindings(_watch.KVARh_Sum, f => f.Text1, ulQESum, null);

            BizBinding.AddBindings(_watch.KVAh, f => f.Text1, ulSE, null);
            
            // All three motor-state shapes read the same Motor_State value. Each one shows "true"
            // or "false" for a different flag through GetText.
            BizBinding.AddBinding2(usMotor_State, _watch.Motor_State, f => f.Text, f => f.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, value => GetText(value, MeasuredMotorState.Starting)));
            BizBinding.AddBinding2(usMotor_State_0x02, _watch.Motor_State, f => f.Text, f => f.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, value => GetText(value, MeasuredMotorState.Running)));
            BizBinding.AddBinding2(usMotor_State_0x04, _watch.Motor_State, f => f.Text, f => f.Parameter, new LanvoNix.View.Parsers.ProviderViaMethod(null, value => GetText(value, MeasuredMotorState.RunningEnd)));
            BizBinding.AddBindings(usAccura_2750_Temperature, _watch.Accura_2750_Temperature, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usStart_Current_Max, _watch.Start_Current_Max, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usStarting_Duration, _watch.Starting_Time, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usRunning_Current_Max, _watch.Running_Current_Max, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usRun_Time, _watch.Run_Time, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usLdo_In_Voltage, _watch.Ldo_In_Voltage, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usMotor_Last_Starting_Time, _watch.Motor_Last_Starting_Time, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usMotor_Last_Starting_Current_Ratio, _watch.Motor_Last_Starting_Current_Ratio, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usCurrent_Ratio, _watch.Current_Ratio, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usTCU, _watch.TCU, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usTime_To_Trip, _watch.Time_To_Trip, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usTime_To_Restart, _watch.Time_To_Restart, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usStarts_Number_Within_Time_Window, _watch.Starts_Number_Within_Time_Window, _ConstantsMeas.ExprShape);
            BizBinding.AddBindings(usStarts_Left_Number, _watch.Starts_Left_Number, _ConstantsMeas.ExprShape);

            // A handler is used here instead of a plain binding because a change in validity must
            // also move other controls.
            _watch.RTD_Validity.PropertyChanged += ViewSource_RTD_Validity_PropertyChanged;

            // The title follows the subunit ID, so ID 3 shows "Accura 2750 [3]".
            BizBinding.AddBindingsAlter(usTop, _watch.SubunitID, a => a.Text, i => i.Parameter, new LanvoNix.View.Parsers.ProviderViaFormat("Accura 2750 [{0}]"));

            _ConstantsMeas.SetHeaderColor3Phase(ulHeaderVLL, ulHeaderVLN, ulHeaderVFund);
            _ConstantsMeas.SetHeaderColor3Phase(ulHeaderI, ulHeaderIDmd, ulHeaderIThd, ulHeaderP, ulHeaderPDmd);

            // Called last, so handlers of the Load event see controls that are already bound.
            base.OnLoad(e);
        }

        /// <summary>
        /// Set by Apply from the incoming record.
        /// </summary>
        public ushort SubunitID { get; set; }

        private string GetText(object value, MeasuredMotorState @ref)
        {
            return (value as MeasuredMotorState? ?? 0).HasFlag(@ref) ? "true" : "false";
        }

        public static readonly string FORMAT_TEMPERATURE = "Temperature [°{0}]";

        /// <summary>
        /// Only the watch object is updated here. The labels change through the bindings made in
        /// OnLoad.
        /// </summary>
        public void Apply(StuffUnitMeasuredData data)
        {
            SubunitID = data.SubunitID;
            _watch.ApplyChanges(data);
        }

        public void Assign(string ipAddress)
        {
        }
        
        /// <summary>
        /// Disposing the control also runs the Dispose override, which releases the designer
        /// components.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void ViewSource_RTD_Validity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Layout changes only when the validity parameter is a bool. Any other value leaves
            // the current layout as it is.
            if (_watch == null) return;
            if (_watch.RTD_Validity == null) return;
            if (!(_watch.RTD_Validity.Parameter is bool)) return;
            var visible = (bool) _watch.RTD_Validity.Parameter;
            // The RTD title, header and value row are shown or hidden together.
            var controls1 = new Control[] {usTitleRtd, ulHeaderRtd, ulRtd};
            foreach (var item in controls1)
                item.Visible = visible;

            // With RTD valid, the voltage group is 326 high and frequency sits at 302. With RTD
            // invalid, the group grows to 409 and frequency moves to 385, taking the RTD row's
            // place.
            usTitleVoltage.Height = visible ? _titleHeight1 : _titleHeight2;
            ulFreq.Top = visible ? _labelTop1 : _labelTop2;
        }

        public void RenewTemperatureUnit(TemperatureUnit? unit)
        {
            // A null unit shows Celsius. Any value other than Celsius shows "F".
            var value = unit ?? TemperatureUnit.Celsius;
            var text = value == TemperatureUnit.Celsius ? "C" : "F";            
            // For example, Fahrenheit produces "Temperature [°F]".
            userLabel44.Text = string.Format(FORMAT_TEMPERATURE, text);
        }

        public void RenewWiringMode(WiringMode? mode)
        {
            // This default caption is kept whenever no branch below picks another. The finally
            // block writes whatever text holds on every return path.
            var text = "Symmetrical Components [V]";
            try
            {
                if (_watch == null) return;
                if (_watch.InverterUsingFlag == null) return;
                var flag = _watch.InverterUsingFlag.Parameter as bool?;
                if (flag == null) return;
                // A set inverter flag overrides the wiring mode and always selects the
                // line-to-line caption.
                if (flag.Value)
                {
                    text = "VLL Symmetrical Components [V]";
                    return;
                }

                // A null mode, or a mode other than the two listed, keeps the default caption.
                if (mode == null) return;
                switch (mode.Value)
                {
                    case WiringMode.Wiring_3P3W:
                        text = "VLL Symmetrical Components [V]";
                        break;
                    case WiringMode.Wiring_3P4W:
                        text = "VLN Symmetrical Components [V]";
                        break;
                }
            }
            finally
            {
                // The caption is assigned only when it differs, so repeated calls with the same
                // state leave the control untouched.
                if (ulVSymm.Text != text)
                    ulVSymm.Text = text;
            }
        }
    }
}
