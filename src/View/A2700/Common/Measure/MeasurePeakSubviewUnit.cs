/*
 * A WinForms panel that shows the peak and minimum readings of one subunit, each with the time it
 * was recorded. All data goes through the single _watchPeak object: OnLoad ties each row control
 * to its value and time members once, Apply pushes new device data into that object, and
 * RenewTimezoneOffset re-renders the recorded times. RenewTemperatureUnit only relabels the two
 * temperature rows. The close button disposes the control.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using static LanvoNix.Modbus.A2700.Main.TemperatureUnit;
using static LanvoNix.View.A2700.Common.Measure._ConstantsMeas;

namespace LanvoNix.View.A2700.Common.Measure
{

    [ToolboxItem(false)]
    public partial class MeasurePeakSubviewUnit : UserControl
    {

        /// <summary>
        /// Set by Apply from each incoming record.
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// One instance for the control's whole life. Every binding made in OnLoad points at
        /// members of this object, so it must be updated in place through ApplyChanges and never
        /// replaced.
        /// </summary>
        private readonly MeasurePeakWatchUnit _watchPeak = new MeasurePeakWatchUnit();

        public MeasurePeakSubviewUnit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds every row once, when the control loads. Each row passes its values in a fixed
        /// order: phase A, B and C first, then the average or total where the row has one.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // BindUpper receives the peak values. The matching timestamps are bound to the same
            // row further down with BindLower.
            ulVLL.BindUpper(_watchPeak.Voltage_LL_AB_Max, _watchPeak.Voltage_LL_BC_Max,
                                            _watchPeak.Voltage_LL_CA_Max, _watchPeak.Voltage_LL_Average_Max);
            ulVLN.BindUpper(_watchPeak.Voltage_LN_A_Max, _watchPeak.Voltage_LN_B_Max,
                                            _watchPeak.Voltage_LN_C_Max, _watchPeak.Voltage_LN_Average_Max);
            ulVSymm.BindUpper(_watchPeak.Voltage_Positive_Sequence_Max, _watchPeak.Voltage_Negative_Sequence_Max,
                                            _watchPeak.Voltage_Zero_Sequence_Max);
            ulVUnbal.BindUpper(_watchPeak.Voltage_LN_Unbalance_Max, _watchPeak.Voltage_LL_Unbalance_Max,
                                            _watchPeak.Voltage_U2_Unbalance_Max, _watchPeak.Voltage_U0_Unbalance_Max);
            // Frequency and temperature each use two single-value rows, one for the maximum and
            // one for the minimum, rather than one row with several values.
            ulFreq.BindUpper(_watchPeak.Frequency_Max);
            ulFreqMin.BindUpper(_watchPeak.Frequency_Min);

            ulIStarting.BindUpper(_watchPeak.Current_A_Starting_Max, _watchPeak.Current_B_Starting_Max,
                                            _watchPeak.Current_C_Starting_Max, _watchPeak.Current_Starting_Average_Max);
            ulIRunning.BindUpper(_watchPeak.Current_A_Running_Max, _watchPeak.Current_B_Running_Max, _watchPeak.Current_C_Running_Max,
                                            _watchPeak.Current_Running_Average_Max);
            // The ground row carries only two values, and the symmetry and unbalance rows carry
            // three, so these rows have no phase A/B/C/average layout.
            ulIGr.BindUpper(_watchPeak.Ground_Current_Max, _watchPeak.Residual_Ground_Current_Max);
            ulISymm.BindUpper(_watchPeak.Current_Positive_Sequence, _watchPeak.Current_Negative_Sequence, _watchPeak.Current_Zero_Sequence);
            ulIUnbal.BindUpper(_watchPeak.Current_Unbalance_Max, _watchPeak.Current_U2_Unbalance_Max, _watchPeak.Current_U0_Unbalance_Max);
            ulIThd.BindUpper(_watchPeak.Current_Phase_A_Thd_Max, _watchPeak.Current_Phase_B_Thd_Max, _watchPeak.Current_Phase_C_Thd_Max);
            ulITdd.BindUpper(_watchPeak.Current_Phase_A_Tdd_Max, _watchPeak.Current_Phase_B_Tdd_Max, _watchPeak.Current_Phase_C_Tdd_Max);
            ulICrest.BindUpper(_watchPeak.Current_Phase_A_Crest_Factor_Max, _watchPeak.Current_Phase_B_Crest_Factor_Max, _watchPeak.Current_Phase_C_Crest_Factor_Max);
            ulK.BindUpper(_watchPeak.Current_Phase_A_K_Factor_Max, _watchPeak.Current_Phase_B_K_Factor_Max, _watchPeak.Current_Phase_C_K_Factor_Max);
            ulIDmd.BindUpper(_watchPeak.Demand_Current_A_Max, _watchPeak.Demand_Current_B_Max, _watchPeak.Demand_Current_C_Max,
                                            _watchPeak.Demand_Current_Average_Max);

            ulPStarting.BindUpper(_watchPeak.KW_A_Starting_Max, _watchPeak.KW_B_Starting_Max, _watchPeak.KW_C_Starting_Max,
                                            _watchPeak.KW_Total_Starting_Max);
            ulQStarting.BindUpper(_watchPeak.KVAR_A_Starting_Max, _watchPeak.KVAR_B_Starting_Max, _watchPeak.KVAR_C_Starting_Max,
                                            _watchPeak.KVAR_Total_Starting_Max);
            ulSStarting.BindUpper(_watchPeak.KVA_A_Starting_Max, _watchPeak.KVA_B_Starting_Max, _watchPeak.KVA_C_Starting_Max, _watchPeak.KVA_Total_Starting_Max);

            ulPRunning.BindUpper(_watchPeak.KW_A_Running_Max, _watchPeak.KW_B_Running_Max, _watchPeak.KW_C_Running_Max, _watchPeak.KW_Total_Running_Max);
            ulQRunning.BindUpper(_watchPeak.KVAR_A_Running_Max, _watchPeak.KVAR_B_Running_Max, _watchPeak.KVAR_C_Running_Max, _watchPeak.KVAR_Total_Running_Max);
            ulSRunning.BindUpper(_watchPeak.KVA_A_Running_Max, _watchPeak.KVA_B_Running_Max, _watchPeak.KVA_C_Running_Max, _watchPeak.KVA_Total_Running_Max);

            ulPDmd.BindUpper(_watchPeak.Demand_KW_A_Max, _watchPeak.Demand_KW_B_Max, _watchPeak.Demand_KW_C_Max, _watchPeak.Demand_KW_Total_Max);
            ulTemp.BindUpper(_watchPeak.Daldadex_2750P_Temperature_Max);
            ulTempMin.BindUpper(_watchPeak.Daldadex_2750P_Temperature_Min);

            //////////////////////////// BindLower ////////////////////////

            ulVLL.BindLower(_watchPeak.Voltage_LL_AB_Max_Time, _watchPeak.Voltage_LL_BC_Max_Time, _watchPeak.Voltage_LL_CA_Max_Time,
                _watchPeak.Voltage_LL_Average_Max_Time);
            // Each BindLower call, starting with ulVLL above, mirrors its BindUpper call in the
            // same argument order. When a value is added to a row, its _Time member must go in the
            // same position, or a time will be shown beside the wrong reading.
            ulVLN.BindLower(_watchPeak.Voltage_LN_A_Max_Time, _watchPeak.Voltage_LN_B_Max_Time, _watchPeak.Voltage_LN_C_Max_Time,
                                            _watchPeak.Voltage_LN_Average_Max_Time);
            ulVSymm.BindLower(_watchPeak.Voltage_Positive_Sequence_Max_Time, _watchPeak.Voltage_Negative_Sequence_Max_Time,
                                            _watchPeak.Voltage_Zero_Sequence_Max_Time);
            ulVUnbal.BindLower(_watchPeak.Voltage_LN_Unbalance_Max_Time, _watchPeak.Voltage_LL_Unbalance_Max_Time,
                                            _watchPeak.Voltage_U2_Unbalance_Max_Time, _watchPeak.Voltage_U0_Unbalance_Max_Time);
            ulFreq.BindLower(_watchPeak.Frequency_Max_Time);
            ulFreqMin.BindLower(_watchPeak.Frequency_Min_Time);

            ulIStarting.BindLower(_watchPeak.Current_A_Starting_Max_Time, _watchPeak.Current_B_Starting_Max_Time,
                                            _watchPeak.Current_C_Starting_Max_Time, _watchPeak.Current_Starting_Average_Max_Time);
            ulIRunning.BindLower(_watchPeak.Current_A_Running_Max_Time, _watchPeak.Current_B_Running_Max_Time, _watchPeak.Current_C_Running_Max_Time,
                                            _watchPeak.Current_Running_Average_Max_Time);
            ulIGr.BindLower(_watchPeak.Ground_Current_Max_Time, _watchPeak.Residual_Ground_Current_Max_Time);
            ulISymm.BindLower(_watchPeak.Current_Positive_Sequence_Time, _watchPeak.Current_Negative_Sequence_Time,
                                            _watchPeak.Current_Zero_Sequence_Time);
            ulIUnbal.BindLower(_watchPeak.Current_Unbalance_Max_Time, _watchPeak.Current_U2_Unbalance_Max_Time,
                                            _watchPeak.Current_U0_Unbalance_Max_Time);
            ulIThd.BindLower(_watchPeak.Current_Phase_A_Thd_Max_Time, _watchPeak.Current_Phase_B_Thd_Max_Time, _watchPeak.Current_Phase_C_Thd_Max_Time);
            ulITdd.BindLower(_watchPeak.Current_Phase_A_Tdd_Max_Time, _watchPeak.Current_Phase_B_Tdd_Max_Time, _watchPeak.Current_Phase_C_Tdd_Max_Time);
            ulICrest.BindLower(_watchPeak.Current_Phase_A_Crest_Factor_Max_Time, _watchPeak.Current_Phase_B_Crest_Factor_Max_Time,
                            _watchPeak.Current_Phase_C_Crest_Factor_Max_Time);
            ulK.BindLower(_watchPeak.Current_Phase_A_K_Factor_Max_Time, _watchPeak.Current_Phase_B_K_Factor_Max_Time, _watchPeak.Current_Phase_C_K_Factor_Max_Time);
            ulIDmd.BindLower(_watchPeak.Demand_Current_A_Max_Time, _watchPeak.Demand_Current_B_Max_Time, _watchPeak.Demand_Current_C_Max_Time,
                                            _watchPeak.Demand_Current_Average_Max_Time);

            ulPStarting.BindLower(_watchPeak.KW_A_Starting_Max_Time, _watchPeak.KW_B_Starting_Max_Time, _watchPeak.KW_C_Starting_Max_Time,
                                            _watchPeak.KW_Total_Starting_Max_Time);
            ulQStarting.BindLower(_watchPeak.KVAR_A_Starting_Max_Time, _watchPeak.KVAR_B_Starting_Max_Time, _watchPeak.KVAR_C_Starting_Max_Time,
                                            _watchPeak.KVAR_Total_Starting_Max_Time);
            ulSStarting.BindLower(_watchPeak.KVA_A_Starting_Max_Time, _watchPeak.KVA_B_Starting_Max_Time,
                                            _watchPeak.KVA_C_Starting_Max_Time, _watchPeak.KVA_Total_Starting_Max_Time);

            ulPRunning.BindLower(_watchPeak.KW_A_Running_Max_Time, _watchPeak.KW_B_Running_Max_Time, _watchPeak.KW_C_Running_Max_Time,
                                            _watchPeak.KW_Total_Running_Max_Time);
            ulQRunning.BindLower(_watchPeak.KVAR_A_Running_Max_Time, _watchPeak.KVAR_B_Running_Max_Time, _watchPeak.KVAR_C_Running_Max_Time,
                                            _watchPeak.KVAR_Total_Running_Max_Time);
            ulSRunning.BindLower(_watchPeak.KVA_A_Running_Max_Time, _watchPeak.KVA_B_Running_Max_Time, _watchPeak.KVA_C_Running_Max_Time,
                                            _watchPeak.KVA_Total_Running_Max_Time);

            ulPDmd.BindLower(_watchPeak.Demand_KW_A_Max_Time, _watchPeak.Demand_KW_B_Max_Time, _watchPeak.Demand_KW_C_Max_Time,
                                            _watchPeak.Demand_KW_Total_Max_Time);
            // The temperature time rows follow the same max/min split as ulTemp and ulTempMin
            // above.
            ulTemp.BindLower(_watchPeak.Daldadex_2750P_Temperature_Max_Time);
            ulTempMin.BindLower(_watchPeak.Daldadex_2750P_Temperature_Min_Time);

            // The title follows _watchPeak.SubunitID, not this control's SubunitID property. An ID
            // of 3 shows "Daldadex 2750 [3]".
            BizBinding.AddBindingsAlter(usTop, _watchPeak.SubunitID, c => c.Text, i => i.Parameter,
                                            new ProviderViaFormat("Daldadex 2750 [{0}]", null));

            // Header labels are passed in two groups, voltage headers and then current and power
            // headers.
            SetHeaderColor3Phase(ulHeaderVLL, ulHeaderVLN, ulHeaderVUnbal);
            SetHeaderColor3Phase(ulHeaderI, ulHeaderIThd, ulHeaderIDmd, ulHeaderP, ulHeaderPDmd);

            // base.OnLoad raises the Load event, so it is called last. Any Load handlers then see
            // a control whose bindings already exist.
            base.OnLoad(e);
        }

        /// <summary>
        /// Records the subunit ID first, then hands the whole record to the watch object. The bound
        /// rows read their values and times from that object.
        /// </summary>
        public void Apply(StuffUnitMeasuredPeak data)
        {
            SubunitID = data.SubunitID;
            _watchPeak.ApplyChanges(data);
        }

        /// <summary>
        /// Only stores the address in _lastIPAddress. Nothing else happens here.
        /// </summary>
        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        /// <summary>
        /// A null unit becomes the enum's default value through GetValueOrDefault. Any value other
        /// than Celsius is labelled "F". For example, Celsius gives the label "Temperature Max
        /// [°C]".
        /// </summary>
        public void RenewTemperatureUnit(TemperatureUnit? temperatureUnit)
        {
            var unit = temperatureUnit.GetValueOrDefault() == Celsius ? "C" : "F";
            ulTemp.Text = string.Format(FORMAT_TEMPERATURE_MAX, unit);
            ulTempMin.Text = string.Format(FORMAT_TEMPERATURE_MIN, unit);

        }

        /// <summary>
        /// Uses reflection to find the public properties of _watchPeak that are declared exactly as
        /// XObject. Null values are dropped by OfType, and only fields whose converter is a
        /// ProviderUint2Datetime are kept. The time converter is set on each distinct converter
        /// before any field is refreshed, so every refresh formats with the new offset.
        /// </summary>
        public void RenewTimezoneOffset(ITimeConverter timeConverter)
        {
            var fields = _watchPeak.GetType()
                .GetProperties().Where(f => f.PropertyType == typeof(XObject))
                .Select(f => f.GetValue(_watchPeak));
            var fieldsOfDevice = fields.OfType<XObject>()
                .Where(f => f.Converter is ProviderUint2Datetime)
                .ToList();
            // Distinct handles fields that share one converter instance, so that converter is
            // assigned only once.
            var formatters = fieldsOfDevice
                .Select(f => f.Converter)
                .OfType<ProviderUint2Datetime>()
                .Distinct()
                .ToList();
            foreach (var unit in formatters)
            {
                unit.TimeConverter = timeConverter;
            }

            // Refresh runs for every collected time field, including those whose converter was
            // shared. This lets each field re-render with the new offset.
            foreach (var f in fieldsOfDevice)
            {
                f.Refresh();
            }
        }

        /// <summary>
        /// Written only by Assign.
        /// </summary>
        string _lastIPAddress;
        /// <summary>
        /// {0} takes the unit letter chosen in RenewTemperatureUnit.
        /// </summary>
        public const string FORMAT_TEMPERATURE_MAX = "Temperature Max [°{0}]";
        public const string FORMAT_TEMPERATURE_MIN = "Temperature Min [°{0}]";

        /// <summary>
        /// Disposing the control closes the whole panel.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
