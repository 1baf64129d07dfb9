using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured.Peak
{
    /// <summary>
    /// Max/min of the main unit's voltages: a row a quantity with its max and min (and when each
    /// was recorded). The title is the model.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubA2300PeakPT : UserControl
    {
        private ModelTypeA2300? _modelType;
        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly TableLayoutPanel table = new TableLayoutPanel();

        public WatchSubA2300PeakPT ViewSource { get; set; } = new WatchSubA2300PeakPT();

        public ViewSubA2300PeakPT()
        {
            SuspendLayout();
            usTop.Dock = DockStyle.Top;
            usTop.Alignment = StringAlignment.Near;
            usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTop.Offset = new Point(4, 0);
            usTop.Size = new Size(360, 24);
            usTop.Text = "A2300";
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 5;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24));
            for (int i = 0; i < 4; i++) table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19));
            Controls.Add(table);
            Controls.Add(usTop);
            ResumeLayout(false);
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }

        protected override void OnLoad(EventArgs e)
        {
            var conv = new ProviderSingleStdPrefix() { UseNegative = false };
            var convTs = _ConstantsMeas.ConvTimespanForPeak;
            AddRow("", null, null, null, null, null);
            var s = ViewSource;
            AddRow("V A", s.Voltage_A_Max, s.Voltage_A_Min, s.Voltage_A_Max_Timestamp, s.Voltage_A_Min_Timestamp, conv);
            AddRow("V B", s.Voltage_B_Max, s.Voltage_B_Min, s.Voltage_B_Max_Timestamp, s.Voltage_B_Min_Timestamp, conv);
            AddRow("V C", s.Voltage_C_Max, s.Voltage_C_Min, s.Voltage_C_Max_Timestamp, s.Voltage_C_Min_Timestamp, conv);
            AddRow("V LN Avg", s.Voltage_LN_Average_Max, s.Voltage_LN_Average_Min, s.Voltage_LN_Average_Max_Timestamp, s.Voltage_LN_Average_Min_Timestamp, conv);
            AddRow("V AB", s.Voltage_AB_Max, s.Voltage_AB_Min, s.Voltage_AB_Max_Timestamp, s.Voltage_AB_Min_Timestamp, conv);
            AddRow("V BC", s.Voltage_BC_Max, s.Voltage_BC_Min, s.Voltage_BC_Max_Timestamp, s.Voltage_BC_Min_Timestamp, conv);
            AddRow("V CA", s.Voltage_CA_Max, s.Voltage_CA_Min, s.Voltage_CA_Max_Timestamp, s.Voltage_CA_Min_Timestamp, conv);
            AddRow("V LL Avg", s.Voltage_LL_Average_Max, s.Voltage_LL_Average_Min, s.Voltage_LL_Average_Max_Timestamp, s.Voltage_LL_Average_Min_Timestamp, conv);
            AddRow("V0", s.Zero_Sequence_Component_Voltage_Max, s.Zero_Sequence_Component_Voltage_Min, s.Zero_Sequence_Component_Voltage_Max_Timestamp, s.Zero_Sequence_Component_Voltage_Min_Timestamp, conv);
            AddRow("V THD A", s.Voltage_THD_A_Max, null, s.Voltage_THD_A_Max_Timestamp, null, conv);
            AddRow("V THD B", s.Voltage_THD_B_Max, null, s.Voltage_THD_B_Max_Timestamp, null, conv);
            AddRow("V THD C", s.Voltage_THD_C_Max, null, s.Voltage_THD_C_Max_Timestamp, null, conv);
            AddRow("V LN Unbal.", s.Voltage_LN_Unbalance_Max, null, s.Voltage_LN_Unbalance_Max_Timestamp, null, conv);
            AddRow("V LL Unbal.", s.Voltage_LL_Unbalance_Max, null, s.Voltage_LL_Unbalance_Max_Timestamp, null, conv);
            AddRow("V U0 Unbal.", s.Voltage_U0_Unbalance_Max, null, s.Voltage_U0_Unbalance_Max_Timestamp, null, conv);
            AddRow("V U2 Unbal.", s.Voltage_U2_Unbalance_Max, null, s.Voltage_U2_Unbalance_Max_Timestamp, null, conv);
            AddRow("Temperature", s.Temperature_Max, null, s.Temperature_Max_Timestamp, null, conv);
            base.OnLoad(e);
        }

        /// <summary>
        /// A caption, then the max and the min, each beside the time it was recorded. The first
        /// row (no fields) is the header; the header and the 17 rows share the panel's height.
        /// </summary>
        private void AddRow(string caption, XObject max, XObject min, XObject maxTime, XObject minTime, IParseProvider conv)
        {
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 1));
            table.Controls.Add(new Label { Dock = DockStyle.Fill, Margin = new Padding(1), TextAlign = ContentAlignment.MiddleLeft, Text = caption }, 0, table.RowCount);
            var columns = new[] { new { Value = max, Time = maxTime, Head = "Max" }, new { Value = min, Time = minTime, Head = "Min" } };
            for (int i = 0; i < 2; i++)
            {
                if (max != null && columns[i].Value == null) continue;
                var cell = new UserLabelUnderline { Dock = DockStyle.Fill, Margin = new Padding(1), Padding = new Padding(0, 0, 3, 0), Alignment = StringAlignment.Far };
                if (max == null) cell.Text = columns[i].Head;
                else
                {
                    cell.AddBindingWithEvents(f => f.Text, columns[i].Value, f => f.Parameter, conv);
                    var time = new Label { Dock = DockStyle.Fill, Margin = new Padding(1), TextAlign = ContentAlignment.MiddleRight, ForeColor = SystemColors.GrayText, Font = new Font("Segoe UI", 8F, FontStyle.Italic) };
                    time.AddBindingWithEvents(f => f.Text, columns[i].Time, f => f.Parameter, _ConstantsMeas.ConvTimespanForPeak);
                    table.Controls.Add(time, 2 * i + 2, table.RowCount);
                }
                table.Controls.Add(cell, 2 * i + 1, table.RowCount);
            }
            table.RowCount++;
        }

        /// <summary>
        /// The title shows the model; it is rewritten only when the model changes.
        /// </summary>
        public void ApplyModel(ModelTypeA2300 modelType)
        {
            if (_modelType == modelType) return;
            _modelType = modelType;
            usTop.Text = $"{modelType}";
        }
    }
}
