/*
 * Polls one device address for RMS voltage data and plots it on a three-series line chart, with
 * the data index, aggregation text and frame start and end times shown in bound text boxes.
 * AssignMany chooses the address and takes wiring and time-zone settings from shared data, and
 * RenewControl updates them when that data changes. The timer, when auto-polling is on, or the
 * Refresh button calls RefreshMany, which reads through GetLambda and fills and rescales the chart
 * in a callback. The vertical scale comes either from the data peak or from the scale combo box,
 * and the check boxes show or hide each series.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2300.Measured.Graph
{
    [ToolboxItem(false)]
    public partial class ViewA2300TrendRmsVoltage : UserControl, IPollable, IReportee<SharedTypeA2300>
    {
        /// <summary>
        /// Address now on show; AssignMany compares against it and RefreshMany sends it as the only
        /// address in its list.
        /// </summary>
        private string _lastAddr;
        /// <summary>
        /// Count of refresh callbacks shown in the status line; it rises in the finally block even
        /// when no data arrived.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Index passed to each read and replaced by the index in each received result.
        /// </summary>
        private ushort _lastMeasuredIndex = ushort.MaxValue;
        /// <summary>
        /// Picks the legend labels in UpdateUnits; 3P4W is also the fallback when no shared data
        /// exists.
        /// </summary>
        private WiringMode _wiring = WiringMode.Wiring_3P4W;
        /// <summary>
        /// Locked by RefreshMany and UbClose_Click, so issuing a refresh and removing and disposing
        /// the control cannot run at the same time.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds the values the text boxes are bound to in the constructor; RefreshMany applies new
        /// values or resets them.
        /// </summary>
        private readonly WatchMeasuredRmsInfo _info = new WatchMeasuredRmsInfo();
        /// <summary>
        /// Formats the frame times as hours, minutes, seconds and milliseconds, using the offset
        /// and daylight converter set in AssignMany and RenewControl.
        /// </summary>
        private readonly ProviderDateTimeUtc _utcProvider = new ProviderDateTimeUtc("HH:mm:ss.fff", 0);
        /// <summary>
        /// Formats each scale value for the combo box entries.
        /// </summary>
        private readonly ProviderSingleAssociated _convRangeVolt = new ProviderSingleAssociated
        {
            DecimalPlaces = -3,
            Unit = "V",
            DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets,
            UseMilli = true
        };
        /// <summary>
        /// When true, AdjustChart takes the scale from the data peak; it follows cbAutoScale.
        /// </summary>
        private bool _isAutoHeight = true;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Current Y-axis maximum, always one of ScalesForVoltage once chosen.
        /// </summary>
        private double _deltaY1;

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// Order matters: setting cbAutoScale.Checked to true raises CheckedChanged, which disables
        /// the combo box and runs AdjustChart. With no points the peak is 0, so _deltaY1 becomes
        /// the smallest scale. Because the combo box is already disabled, the SelectedIndexChanged
        /// raised while binding its DataSource returns early and leaves _deltaY1 alone.
        /// </summary>
        public ViewA2300TrendRmsVoltage()
        {
            InitializeComponent();
            InitializeChart();
            UpdateUnits();
            BizBinding.AddBindingWithEvents(utbIndex, f => f.Text, _info.MeasuredDataIndex, i => i.Parameter);
            BizBinding.AddBindingWithEvents(utbAggr, f => f.Text, _info.AggregationText, i => i.Parameter);
            BizBinding.AddBindingWithEvents(utbFrameStart, f => f.Text, _info.StartFrameUtc, i => i.Parameter, _utcProvider);
            BizBinding.AddBindingWithEvents(utbFrameEnd, f => f.Text, _info.EndFrameUtc, i => i.Parameter, _utcProvider);
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
            cbAutoScale.Checked = _isAutoHeight;
            _MyMethods.SetResizerWE(usRight, this);
            // Picks the smallest scale not below _deltaY1, or the largest scale if none qualifies.
            var variants = _ConstantsView.ScalesForVoltage.Where(f => f >= _deltaY1).ToList();
            _deltaY1 = variants.Count > 0 ?
                _ConstantsView.ScalesForVoltage.Where(f => f >= _deltaY1)
                .Min() : _ConstantsView.ScalesForVoltage.Max();
            var delta1Provider = _ConstantsView.ScalesForVoltage
                .Select(f => new DisplayValue<string, double>(
                    string.Format("{0}", _convRangeVolt.FormatHandler((float)f)), f)).ToList();
            cboVScale.IntegralHeight = false;
            cboVScale.MaxDropDownItems = 12;
            cboVScale.InitializeNormal_Alter(StringAlignment.Far, -10);
            cboVScale.DisplayMember = "Display";
            cboVScale.ValueMember = "Value";
            cboVScale.DataSource = delta1Provider;
            cboVScale.SelectedValue = _deltaY1;
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // A repeated address returns false at once, so settings and zoom are only reset for a
            // new address.
            if (singleAddress != _lastAddr) { _lastAddr = singleAddress; usCurrIPAddr.Text = singleAddress ?? string.Empty; }
            else
                return false;
            var data = SharedA2300.GetData(_lastAddr);
            if (data != null)
            {
                _wiring = data.WiringMode;
                _utcProvider.TimezoneOffset = data.TimezoneOffset;
                _utcProvider.DstConverter = data.DstConverter;
            }
            else
            {
                _wiring = WiringMode.Wiring_3P4W;
                // No shared data, so the local machine's offset in minutes is used; UTC+9 gives
                // 540.
                _utcProvider.TimezoneOffset = (short)DateTimeOffset.Now.Offset.TotalMinutes;
                _utcProvider.DstConverter = null;
            }
            // Drops any Y zoom left over from the previous address.
            foreach (var area in chtTime.ChartAreas) if (area.AxisY.ScaleView.IsZoomed) area.AxisY.ScaleView.ZoomReset(0);
            UpdateUnits();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {

        }

        public void RefreshMany()
        {
            List<string> ipAddrRefresh = new List<string> { _lastAddr };
            lock (_syncObject)
            {
                // Runs on the calling thread, so the Refresh button is disabled before the request
                // starts; the finally block below enables it again.
                new Task(() => usReset.Enabled = false).RunSynchronously();
                // GetLambda reads each client; the callback gets the elapsed time and the list of
                // results.
                WatchableHandler.From(AccuraType.A2300).Refresh<MeasuredVoltageRms>(ipAddrRefresh, GetLambda, (ts, list) =>
                {
                    var keep = false;
                    try
                    {
                        if (list.Count <= 0)
                        {
                            // An empty result clears both the bound values and the chart.
                            _info.ResetChanges();
                            ClearChart();
                        }
                        else
                        {
                            var data = list.ElementAtOrDefault(0);
                            // A null first result skips the chart update and keeps the last status
                            // text, though the count still rises.
                            if (data == null) { keep = true; return; }
                            // Stored so the next GetLambda call asks from this index.
                            _lastMeasuredIndex = data.Info.MeasuredDataIndex;
                            _info.ApplyChanges(data.Info);
                            FillChart(data);
                            // Runs after FillChart because auto-scale reads the points just added.
                            AdjustChart();
                        }
                    }
                    finally
                    {
                        _count++;
                        // Example status text: "Refresh | #12 | 14:03:07 | 85 ms".
                        if (!keep) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true; usReset.Focus();
                    }
                });
            }
        }

        /// <summary>
        /// The else-if chain handles only the first set flag in the order time-zone, summer time,
        /// measurement. Invalidate repaints the frame times with the new offset or converter.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA2300 sharedDataType)
        {
            var data = SharedA2300.GetData(_lastAddr);
            if (data == null) return;
            if (sharedDataType.HasFlag(SharedTypeA2300.TimezoneOffset))
            {
                _utcProvider.TimezoneOffset = data.TimezoneOffset;
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
            else if (sharedDataType.HasFlag(SharedTypeA2300.SummerTime))
            {
                _utcProvider.DstConverter = data.DstConverter;
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
            else if (sharedDataType.HasFlag(SharedTypeA2300.Measurement))
            {
                _wiring = data.WiringMode;
                UpdateUnits();
            }
        }

        /// <summary>
        /// X axis is fixed at 0 to 60 with labels every 10 and grid every 5. Series i takes
        /// COLOR_LIST[i % length] for line and marker border, so colors wrap if there are more
        /// series than colors.
        /// </summary>
        private void InitializeChart()
        {
            Chart cht = chtTime;
            cht.Legends[0].CellColumns.Clear();
            foreach (var area in cht.ChartAreas)
            {
                area.AxisX.Minimum = 0;
                area.AxisX.Maximum = 60;
                area.AxisX.LineColor = Color.Gray;
                area.AxisX.MajorTickMark.Interval = 10;
                area.AxisX.MajorTickMark.Size = 0.5f;
                area.AxisX.MajorTickMark.LineColor = Color.Gray;
                area.AxisX.MajorGrid.Interval = 5;
                area.AxisX.MajorGrid.LineColor = Color.Silver;
                area.AxisX.LabelStyle.Interval = 10;
                area.AxisX.LabelAutoFitMaxFontSize = 8;
                area.AxisX.LabelAutoFitMinFontSize = 8;
                area.AxisX.ScrollBar.BackColor = Color.White;
                area.AxisX.ScrollBar.Size = 16;
                area.AxisX.IsMarksNextToAxis = false;
                area.AxisX.Crossing = 0;
                area.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                area.AxisY.LineColor = Color.DarkGray;
                area.AxisY.MajorTickMark.Size = 0.5f;
                area.AxisY.MajorTickMark.LineColor = Color.DarkGray;
                area.AxisY.MajorGrid.LineColor = Color.Silver;
                area.AxisY.LabelAutoFitMaxFontSize = 8;
                area.AxisY.LabelAutoFitMinFontSize = 8;
                area.AxisY.ScaleView.SmallScrollMinSize = 0.1;
                area.AxisY.ScrollBar.BackColor = Color.White;
                area.AxisY.ScrollBar.Size = 16;
                area.AxisY.IsMarksNextToAxis = false;
                area.AxisY.Crossing = 0;
                area.CursorY.Interval = 0.5;
                area.CursorY.IntervalOffset = 0.1;
                area.CursorY.IsUserSelectionEnabled = true;
                area.CursorX.IsUserSelectionEnabled = false;
            }
            for (int i = 0; i < cht.Series.Count; i++)
            {
                Series s = cht.Series[i];
                s.Color = _ConstantsView.COLOR_LIST[i % _ConstantsView.COLOR_LIST.Length];
                s.BorderWidth = 1;
                s.MarkerStyle = MarkerStyle.Circle;
                s.MarkerColor = Color.White;
                s.MarkerBorderWidth = 1;
                s.MarkerBorderColor = _ConstantsView.COLOR_LIST[i % _ConstantsView.COLOR_LIST.Length];
                s.MarkerSize = 4;
            }
        }

        /// <summary>
        /// Rebuilds all three series through InvokeLocal, with X as the sample position from 0 to
        /// NumuberOfValidPoints - 1. PhaseA, PhaseB and PhaseC must each hold at least that many
        /// values.
        /// </summary>
        private void FillChart(MeasuredVoltageRms data)
        {
            Chart cht = chtTime;
            this.InvokeLocal(() =>
            {
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();
                for (int i = 0; i < data.NumuberOfValidPoints; i++)
                {
                    cht.Series[0].Points.AddXY(i, data.PhaseA[i]);
                    cht.Series[1].Points.AddXY(i, data.PhaseB[i]);
                    cht.Series[2].Points.AddXY(i, data.PhaseC[i]);
                }
            }
            );
        }

        /// <summary>
        /// In manual mode _deltaY1 comes from the combo box. In auto mode the peak is the largest
        /// absolute Y value in the first chart area, so -230 counts as 230, and an empty chart
        /// gives 0. Writing SelectedValue here raises SelectedIndexChanged, but the combo box is
        /// disabled in auto mode, so the handler returns without recursing.
        /// </summary>
        private void AdjustChart()
        {
            Chart cht = chtTime;
            if (_isAutoHeight)
            {
                var listY = cht.Series.Where(f => f.ChartArea == cht.ChartAreas[0].Name).SelectMany(f => f.Points).SelectMany(f => f.YValues).ToList();
                var vMax = listY.Count <= 0 ? 0 : listY.Max(f => f > 0 ? f : -f);
                // Ordering by "f < vMax" puts false first, so scales at or above vMax come before
                // smaller ones, the first group ascending and the second descending. For example,
                // with scales 100, 200 and 500 and a peak of 150 this picks 200. If every scale is
                // below the peak, it picks the largest scale. An empty scale list gives 0.
                double d1Max = _ConstantsView.ScalesForVoltage.OrderBy(f => f < vMax).ThenBy(f => f < vMax ? -f : f).FirstOrDefault();
                cboVScale.SelectedValue = _deltaY1 = d1Max;
            }
            cht.ChartAreas[0].AxisY.Maximum = _deltaY1;
            cht.ChartAreas[0].AxisY.Minimum = 0;
            cht.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
        }

        /// <summary>
        /// Clears the points through InvokeLocal without touching the axis range.
        /// </summary>
        private void ClearChart()
        {
            Chart cht = chtTime;
            this.InvokeLocal(() =>
            {
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();
            }
            );
        }

        /// <summary>
        /// 3P3O and 3P3W get line-to-line labels and the other listed modes get phase labels; any
        /// other wiring value leaves the labels as they were. Only LegendText changes, never the
        /// series names.
        /// </summary>
        private void UpdateUnits()
        {
            switch (_wiring)
            {
                case WiringMode.Wiring_3P3O:
                case WiringMode.Wiring_3P3W:
                    chtTime.Series[0].LegendText = "V AB"; chtTime.Series[1].LegendText = "V BC"; chtTime.Series[2].LegendText = "V CA"; break;
                case WiringMode.Wiring_1P2W:
                case WiringMode.Wiring_1P3W:
                case WiringMode.Wiring_3P4W:
                    chtTime.Series[0].LegendText = "V A"; chtTime.Series[1].LegendText = "V B"; chtTime.Series[2].LegendText = "V C"; break;
            }
        }
        /// <summary>
        /// After enabling or disabling the series, each chart area is hidden when none of its
        /// enabled series has points. Only this method sets area visibility, so an area hidden
        /// while empty stays hidden after new data arrives.
        /// </summary>
        private void SetVisible(int index, bool @checked)
        {
            chtTime.Series[index].Enabled = @checked;
            foreach (var area in chtTime.ChartAreas)
            {
                var visible = chtTime.Series.Where(f => f.ChartArea == area.Name).Any(f => f.Enabled && f.Points.Count > 0);
                if (area.Visible != visible) area.Visible = visible;
            }
        }

        /// <summary>
        /// Selects base aggregation on each new device wrapper before reading from
        /// _lastMeasuredIndex.
        /// </summary>
        private MeasuredVoltageRms GetLambda(ModbusTcpClient cli)
        {
            var dev = new A2300Device(cli);
            dev.SetAggregationSelection(AggregationSelection.BaseAggregation);
            return dev.GetMeasuredVoltageRms(_lastMeasuredIndex);
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Does nothing unless the parent is a Panel.
                Panel pa = Parent as Panel;
                if (pa == null) return;
                pa.Controls.Remove(this);
                Dispose();
            }
        }

        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // The timer and the manual Refresh panel are never enabled together.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void CbAutoScale_CheckedChanged(object sender, EventArgs e)
        {
            _isAutoHeight = cbAutoScale.Checked;
            // The combo box is only usable when auto-scale is off; AdjustChart applies the change
            // at once.
            cboVScale.Enabled = !cbAutoScale.Checked;
            AdjustChart();
        }

        private void CboVScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes while disabled, which covers auto mode and programmatic selection in
            // that mode.
            if (!cboVScale.Enabled) return;
            object obj;
            // Skips a selection whose value is not a double, such as no selection.
            if ((obj = cboVScale.SelectedValue) is double)
            {
                _deltaY1 = (double)obj;
                AdjustChart();
            }
        }

        private void CbVTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the three phase boxes raises their handlers, so every series follows "V
            // All".
            cbVPhaseA.Checked = cbVPhaseB.Checked = cbVPhaseC.Checked = cbVTotal.Checked;
        }

        /// <summary>
        /// The phase boxes map to series 0, 1 and 2; a disabled box hides its series even when
        /// checked.
        /// </summary>
        private void CbVPhaseA_CheckedChanged(object sender, EventArgs e) => SetVisible(0, cbVPhaseA.Enabled && cbVPhaseA.Checked);
        private void CbVPhaseB_CheckedChanged(object sender, EventArgs e) => SetVisible(1, cbVPhaseB.Enabled && cbVPhaseB.Checked);
        private void CbVPhaseC_CheckedChanged(object sender, EventArgs e) => SetVisible(2, cbVPhaseC.Enabled && cbVPhaseC.Checked);
    }
}
