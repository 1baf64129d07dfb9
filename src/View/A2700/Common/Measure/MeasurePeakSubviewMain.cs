/*
 * Shows a meter's peak readings in a fixed grid of voltage, current and power rows, all fed from
 * one peak watch object. On load, each row control is tied to up to five watch values, and the
 * header rows get their colours. After that, callers pass each new peak record to Apply, which
 * updates the watch, or pass null to reset it.
 */
using System;
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Common.Measure
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class MeasurePeakSubviewMain : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// This one watch instance is shared by every binding made in OnLoad and by Apply. Because
        /// it is readonly, the bound rows and later updates always refer to the same object.
        /// </summary>
        private readonly MeasurePeakWatchMain _watch = new MeasurePeakWatchMain();

        public MeasurePeakSubviewMain()
        {
            InitializeComponent();
        }

        public ushort SubunitID { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // Each Bind takes a row control and then five values in column order, with null where
            // a column has no value. For example, ulVSymm fills positive, negative and zero and
            // leaves the fourth and fifth columns empty.
            _MethodsMeas.Bind(ulVLL, _watch.Voltage_LL_AB_Max, _watch.Voltage_LL_BC_Max
                , _watch.Voltage_LL_CA_Max, _watch.Voltage_LL_Average_Max, null);
            _MethodsMeas.Bind(ulVLN, _watch.Voltage_LN_A_Max, _watch.Voltage_LN_B_Max
                , _watch.Voltage_LN_C_Max, _watch.Voltage_LN_Average_Max, null);
            _MethodsMeas.Bind(ulVSymm, _watch.Voltage_Positive_Sequence_Max, _watch.Voltage_Negative_Sequence_Max
                , _watch.Voltage_Zero_Sequence_Max, null, null);
            // The column order matches the header userLabelQuintuple5, which reads L-N, L-L, U2,
            // U0.
            _MethodsMeas.Bind(ulVUnbal, _watch.Voltage_LN_Unbalance_Max, _watch.Voltage_LL_Unbalance_Max, _watch.Voltage_U2_Unbalance_Max
                , _watch.Voltage_U0_Unbalance_Max, null);
            _MethodsMeas.Bind(ulVThd, _watch.Voltage_A_Thd_Max, _watch.Voltage_B_Thd_Max, _watch.Voltage_C_Thd_Max
                , null, null);
            // The frequency rows use only the first column.
            _MethodsMeas.Bind(ulFreq, _watch.Frequency_Max, null, null, null, null);
            _MethodsMeas.Bind(ulFreqMin, _watch.Frequency_Min, null, null, null, null);

            _MethodsMeas.Bind(ulI, _watch.Current_A_Max, _watch.Current_B_Max, _watch.Current_C_Max, _watch.Current_Average_Max, null);
            _MethodsMeas.Bind(ulIDmd, _watch.Demand_Current_A_Max, _watch.Demand_Current_B_Max, _watch.Demand_Current_C_Max, _watch.Demand_Current_Average_Max, null);
            _MethodsMeas.Bind(ulISymm, _watch.Current_Positive_Sequence_Max, _watch.Current_Negative_Sequence_Max, _watch.Current_Zero_Sequence_Max, null, null);
            _MethodsMeas.Bind(ulIUnbal, _watch.Current_Unbalance_Max, _watch.Current_U2_Unbalance_Max, _watch.Current_U0_Unbalance_Max, null, null);
            _MethodsMeas.Bind(ulIThd, _watch.Current_Phase_A_Thd_Max, _watch.Current_Phase_B_Thd_Max, _watch.Current_Phase_C_Thd_Max, null, null);
            _MethodsMeas.Bind(ulITdd, _watch.Current_Phase_A_Tdd_Max, _watch.Current_Phase_B_Tdd_Max, _watch.Current_Phase_C_Tdd_Max, null, null);
            _MethodsMeas.Bind(ulICrest, _watch.Current_Phase_A_Crest_Factor_Max, _watch.Current_Phase_B_Crest_Factor_Max, _watch.Current_Phase_C_Crest_Factor_Max, null, null);
            _MethodsMeas.Bind(ulK, _watch.Current_Phase_A_K_Factor_Max, _watch.Current_Phase_B_K_Factor_Max, _watch.Current_Phase_C_K_Factor_Max, null, null);

            _MethodsMeas.Bind(ulP, _watch.KW_A_Max, _watch.KW_B_Max, _watch.KW_C_Max, _watch.KW_Total_Max, null);
            _MethodsMeas.Bind(ulQ, _watch.KVAR_A_Max, _watch.KVAR_B_Max, _watch.KVAR_C_Max, _watch.KVAR_Total_Max, null);
            _MethodsMeas.Bind(ulS, _watch.KVA_A_Max, _watch.KVA_B_Max, _watch.KVA_C_Max, _watch.KVA_Total_Max, null);
            _MethodsMeas.Bind(ulPDmd, _watch.Demand_KW_A_Max, _watch.Demand_KW_B_Max, _watch.Demand_KW_C_Max, _watch.Demand_KW_Total_Max, null);

            // The headers labelled with sequence names (userLabelQuintuple4, 5, 9 and 10) are left
            // out here, so they keep their designer colours.
            _ConstantsMeas.SetHeaderColor3Phase(ulHeaderVLL, ulHeaderVLN, ulHeaderVThd);
            _ConstantsMeas.SetHeaderColor3Phase(ulHeaderI, ulHeaderIDmd, ulHeaderIThd, ulHeaderP, ulHeaderPDmd);

            // The base call runs after the binding, so Load event handlers see rows that are
            // already bound.
            base.OnLoad(e);
        }

        public void Apply(StuffMainMeasuredPeak data)
        {
            // Null data clears the watch, so old peaks do not stay on screen.
            if (data != null)
            {
                _watch.ApplyChanges(data);
            }
            else
            {
                _watch.ResetChanges();
            }
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Disposing the control closes it, and the designer's Dispose then frees components.
            this.Dispose();
        }
    }
}
