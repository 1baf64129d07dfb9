/*
 * Polls an A2300 device over Modbus TCP and plots RMS trends: the three main-unit voltage phases
 * in the upper chart area and the three current phases of one chosen module in the lower one.
 * AssignMany sets the target address, drops the connection and rebuilds the module list through
 * AssignSubunits. RefreshMany, started by the 250 ms timer or by a module change, reads the next
 * trend record on a background task and hands it to the UI thread, which adds it to a rolling
 * window of at most 240 samples. FillChart redraws all six series from that window, and
 * AdjustChart then sets each Y axis from an automatic or a user-chosen scale. The connection, the
 * last record index and the sample list are shared by the poll task and the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.Properties;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;

namespace LanvoNix.View.A2300.Measured.Graph
{
    [ToolboxItem(false)]
    public partial class ViewA2300TrendRmsCommon : UserControl, IPollable
    {
        /// <summary>
        /// Unit ID of the main-unit entry in the module list. FillChart titles the chart with
        /// PT_NAME for it, and because 0xFFFF is above 40 the current area stays hidden while it is
        /// selected.
        /// </summary>
        private const UInt16 PT_UNIT_ID = 0xFFFF;
        private const String PT_NAME = "A2300 Main";

        /// <summary>
        /// Sets both the X-axis length and the most samples kept. The two intervals below are
        /// applied in InitializeChart: tick marks and labels every 60 points, grid lines every 10.
        /// </summary>
        private const int MAXIMUM_X = 240;
        private const int INTERVAL_GRID = 60;
        private const int INTERVAL_TICK = 10;

        // --------------------------------------------------------------------

        private readonly ProviderSingleAssociated _convRangeY1 = new ProviderSingleAssociated()
                                                                     {
                                                                         DecimalPlaces = -3,
                                                                         Unit = "V",
                                                                         DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets,
                                                                         UseMilli = true
                                                                     };

        /// <summary>
        /// Formats each current scale value for the cboIScale list. Its settings match the voltage
        /// provider above except for the unit.
        /// </summary>
        private readonly ProviderSingleAssociated _convRangeY2 = new ProviderSingleAssociated()
                                                                     {
                                                                         DecimalPlaces = -3,
                                                                         Unit = "A",
                                                                         DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets,
                                                                         UseMilli = true
                                                                     };



        /// <summary>
        /// Number of finished polls, shown in the status line.
        /// </summary>
        private int _count = 0;
        private String _ipAddress = null;
        /// <summary>
        /// Index of the last trend record received. It is passed to GetTrendDataRms on the next
        /// poll and reset to null on an address change, so the first request after a change carries
        /// no previous index.
        /// </summary>
        private UInt16? _prevIndexAggr = null;
        /// <summary>
        /// True while AssignSubunits rebinds cboSubunits, so that CboSubunits_SelectedIndexChanged
        /// ignores the selection changes the rebinding raises.
        /// </summary>
        private Boolean _suspendEvent = false;
        private Boolean _isRefreshing = false;
        /// <summary>
        /// Created on the poll task when needed. It is disposed on an address change or handle
        /// destruction, and a failed open leaves it null so the next poll tries again.
        /// </summary>
        private ModbusTcpClient _client = null;

        /// <summary>
        /// Lock taken by AssignSubunits and by the close handler.
        /// </summary>
        private readonly Object _syncObject = new Object();
        /// <summary>
        /// Rolling sample window, oldest first. When trimmed it is replaced with a new list.
        /// </summary>
        private List<TrendRmsData> _innerData = new List<TrendRmsData>();
        /// <summary>
        /// Module whose currents are plotted; the main-unit entry carries PT_UNIT_ID.
        /// </summary>
        private DataA2300Subunit _unitSelected = null;

        /// <summary>
        /// Used directly as AxisY.Maximum of the voltage and current areas; both minimums are fixed
        /// at 0.
        /// </summary>
        private Double _deltaY1 = 0;
        private Double _deltaY2 = 0;

        /// <summary>
        /// Mirrors cbAutoScale. While true, AdjustChart picks both scales from the plotted data.
        /// </summary>
        private Boolean _isAutoHeight = true;
        private Boolean _isUserDisposable;

        // --------------------------------------------------------------------

        public ViewA2300TrendRmsCommon()
        {
            // InitializeChart must follow InitializeComponent, because it styles the chart areas
            // and the six series created there.
            InitializeComponent();
            InitializeChart();
            FillDescription();

            // The designer leaves auto-polling checked, so the timer and spinner are on from
            // construction.
            this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
            this.userLoading1.Visible = this.cbAutoRefresh.Checked;

            _MyMethods.SetResizerWE(this.usRight, this, 50);

            // The designer leaves cbAutoScale unchecked, so this assignment raises
            // CbAutoScale_CheckedChanged. That disables both scale boxes and runs AdjustChart once
            // on the still-empty chart.
            this.cbAutoScale.Checked = this._isAutoHeight;

            {
                // Snaps each axis value to a listed scale: the smallest scale at or above the
                // current value, else the largest. For example, with scales 100, 250 and 500, a
                // value of 300 becomes 500, and so does a value of 600.
                var availableV = _ConstantsView.ScalesForVoltage
                                               .Where(f => f >= this._deltaY1).ToList();

                this._deltaY1 = (availableV.Count > 0 ? availableV.Min() : _ConstantsView.ScalesForVoltage.Max());

                var availableI = _ConstantsView.ScalesForCurrent
                                               .Where(f => f >= this._deltaY2).ToList();

                this._deltaY2 = (availableI.Count > 0 ? availableI.Min() : _ConstantsView.ScalesForCurrent.Max());
            }

            this.cboVScale.IntegralHeight = false;
            this.cboVScale.MaxDropDownItems = 12;

            this.cboVScale.InitializeNormal_Alter(StringAlignment.Far, -10);
            this.cboVScale.DisplayMember = "Display";
            this.cboVScale.ValueMember = "Value";
            // Each item exposes a Display text and a Double Value. The SelectedValue assignment
            // below only finds an item because the value was snapped to a listed scale above.
            // While auto scale is on, the box is disabled, so the binding does not change _deltaY1
            // through the change handler.
            this.cboVScale.DataSource = _ConstantsView.ScalesForVoltage.Select(f => new InnerDataSource(f, _convRangeY1)).ToList();
            this.cboVScale.SelectedValue = this._deltaY1;

            this.cboIScale.IntegralHeight = false;
            this.cboIScale.MaxDropDownItems = 12;

            this.cboIScale.InitializeNormal_Alter(StringAlignment.Far, -10);
            this.cboIScale.DisplayMember = "Display";
            this.cboIScale.ValueMember = "Value";
            this.cboIScale.DataSource = _ConstantsView.ScalesForCurrent.Select(f => new InnerDataSource(f, _convRangeY2)).ToList();
            this.cboIScale.SelectedValue = this._deltaY2;

            {
                // Items for this box are bound later, by AssignSubunits.
                this.cboSubunits.InitializeNormal_Alter(StringAlignment.Center, 35);
                this.cboSubunits.DisplayMember = "Display";
                this.cboSubunits.ValueMember = "Value";
            }
        }

        /// <summary>
        /// Stops the timer first so no further tick starts a poll, then releases the connection.
        /// </summary>
        protected override void DestroyHandle()
        {
            this.timUpdate.Stop();

            if (this._client != null)
            {
                this._client.Dispose();
                this._client = null;
            }

            base.DestroyHandle();
        }

        /// <summary>
        /// Also shows or hides the close button; UbClose_Click removes the control only when its
        /// parent is a Panel.
        /// </summary>
        public Boolean IsUserDisposable
        {
            get
            {
                return this._isUserDisposable;
            }

            set
            {
                this._isUserDisposable = value;

                this.ubClose.Visible = value;
            }
        }

        #region IPollable Members

        /// <summary>
        /// Returns false and changes nothing when the address is unchanged. A null address is
        /// stored as an empty string, so a second null call does not match it and resets again.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (this._ipAddress == singleAddress)
                return false;

            this._innerData.Clear();
            this._prevIndexAggr = null;
            this._ipAddress = singleAddress ?? String.Empty;
            this.usCurrIPAddr.Text = singleAddress ?? String.Empty;

            if (this._client != null)
            {
                this._client.Dispose();
                this._client = null;
            }

            // ZoomReset(0) undoes every zoom level on both Y axes.
            foreach (System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea in this.chtTime.ChartAreas)
                if (chartArea.AxisY.ScaleView.IsZoomed)
                    chartArea.AxisY.ScaleView.ZoomReset(0);

            this.AssignSubunits();

            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            // Only one background poll runs at a time; a tick or selection change while one is
            // in progress is skipped.
            if (this._isRefreshing)
                return;

            this._isRefreshing = true;

            // Times the whole poll, from here to the UI-thread continuation, for the status line.
            Stopwatch sw = Stopwatch.StartNew();

            var tt = Task.Factory.StartNew(() =>
            {
                // Connect to TCP/IP
                if (this._client == null)
                {
                    try
                    {
                        this._client = ModbusTcpClient.Create(this._ipAddress);
                        // If creating or opening the client throws, the client is disposed and
                        // left null, and the read below runs with no connection.
                        this._client.Open(3000);
                    }
                    catch
                    {
                        if (this._client != null)
                        {
                            this._client.Dispose();
                            this._client = null;
                        }
                    }
                }

                AResult<TrendRmsData> result = AResult.Try(() =>
                {
                    // The cast expects the client from ModbusTcpClient.Create to be an
                    // A2300Device.
                    A2300Device device = (A2300Device)this._client;

                    device.SetAggregationSelection(AggregationSelection.BaseAggregation);

                    // Passes the previous index and then stores the new one, so each poll
                    // continues from the last record received. A null record leaves the index as
                    // it was.
                    TrendRmsData trend = device.GetTrendDataRms(this._prevIndexAggr);
                    if (trend != null)
                        this._prevIndexAggr = trend.Index;

                    return trend;
                });

                return result;
            });

            // Captured on the calling thread so the continuation runs there. The timer tick and
            // the combo handlers both call RefreshMany on the UI thread.
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();

            tt.ContinueWith((Task<AResult<TrendRmsData>> t) =>
            {
                // Set only when the device returned no new record. It then suppresses the
                // status-line update below, although _count still increases.
                Boolean continueOnCapturedContext = false;

                try
                {
                    // A failed read clears the plotted points but keeps _innerData, so the next
                    // good record redraws the whole window.
                    if (!t.Result.IsValid)
                    {
                        this.ClearChart();
                    }
                    else if (t.Result.Data == null)
                    {
                        continueOnCapturedContext = true;
                    }
                    else
                    {
                        // Appends, then keeps the newest 240. For example, at 241 samples Skip(1)
                        // drops the oldest one.
                        this._innerData.Add(t.Result.Data);

                        if (this._innerData.Count > MAXIMUM_X)
                            this._innerData = this._innerData.Skip(this._innerData.Count - MAXIMUM_X).ToList();

                        this.FillChart();
                    }
                }
                finally
                {
                    // Runs even if handling the result throws, so one failure does not block every
                    // later poll.
                    this._isRefreshing = false;

                    this._count++;

                    if (!continueOnCapturedContext)
                        this.usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", this._count, DateTime.Now, sw.ElapsedMilliseconds);
                }
            }, scheduler);
        }

        #endregion

        /// <summary>
        /// Reads the module states for the current address through WatchableHandler and rebuilds
        /// cboSubunits in the callback. The optional action runs after a full rebuild.
        /// </summary>
        private void AssignSubunits(Action additional = null)
        {
            var tt = new List<String>() { this._ipAddress };

            lock (this._syncObject)
            {
                WatchableHandler.From(DaldadexType.A2300).Refresh
                <List<ItemA2300SubunitStateInfo>>
                (tt,
                    this.GetLambdaSubunitStates,
                    (TimeSpan ts, List<List<ItemA2300SubunitStateInfo>> list) =>
                    {
                        try
                        {
                            // Rebinding the data source raises selection events; this flag makes
                            // the selection handler ignore them.
                            this._suspendEvent = true;

                            // Pseudo-module representing the main unit, always listed first.
                            DataA2300Subunit subunitAll = new DataA2300Subunit()
                            {
                                UnitID = PT_UNIT_ID,
                                UnitType = 0,
                            };

                            // Same property names and types, in the same order, as the module
                            // entries below, so both share one anonymous type and Concat can join
                            // them.
                            var unitAll = new { Display = " \tA2300 Main", Value = (Object)subunitAll, UnitID = PT_UNIT_ID };

                            var initialArray = new[] { unitAll };

                            // With no state list, or an empty first list, only the main-unit entry
                            // is offered and selected.
                            if (list.Count <= 0)
                            {
                                this.cboSubunits.DataSource = initialArray;
                                this.cboSubunits.SelectedValue = initialArray.Select(f => f.Value).FirstOrDefault();

                                this._unitSelected = this.cboSubunits.SelectedValue as DataA2300Subunit;
                                this.FillDescription();

                                return;
                            }

                            var mSrc = list.ElementAtOrDefault(0);
                            if (mSrc == null)
                            {
                                this.cboSubunits.DataSource = initialArray;
                                this.cboSubunits.SelectedValue = initialArray.Select(f => f.Value).FirstOrDefault();

                                this._unitSelected = this.cboSubunits.SelectedValue as DataA2300Subunit;
                                this.FillDescription();

                                return;
                            }

                            // Only modules of these types are offered for current plotting.
                            ManagedSubunitType[] validItems = new ManagedSubunitType[] { ManagedSubunitType.CT3P, ManagedSubunitType.CT1P2F, ManagedSubunitType.CT1P, ManagedSubunitType.CT1P3, ManagedSubunitType.CT1P3FD, ManagedSubunitType.CT1P3F, };

                            // Keeps connected modules that resolve to a subunit, have an ID under
                            // 40 and a listed type, ordered by ID.
                            var initialOthRaw = mSrc.Where(f => f.IsConnected == true)
                                .Select(f => new
                                {
                                    Module = SubunitTypeTranslater.GetProductType(f.UnitType),
                                    Value = DataA2300Subunit.GetDataSubunit(f.UnitID, f.UnitType, f.Optional, mSrc),
                                    f.UnitID,
                                    f.UnitType,
                                })
                                .Where(f => f.Value != null)
                                .Where(f => f.UnitID < 40)
                                .Where(f => validItems.Contains(f.Module))
                                .OrderBy(f => f.UnitID);

                            var initialOthList = initialOthRaw
                                .Select(f => new { Display = String.Format("[{0}]\t{1}", f.Value.UnitID, f.Value.UnitFullName), Value = (Object)f.Value, UnitID = f.UnitID })
                                .OrderBy(f => f.UnitID)
                                .ToList();

                            // If the previously chosen module is no longer listed, it is appended,
                            // unsorted, as "Invalid Module" so the selection survives. For
                            // example, a selected module 7 that has disconnected appears last as
                            // "[7]\tInvalid Module".
                            if ((this._unitSelected != null) && (this._unitSelected.UnitID != PT_UNIT_ID))
                                if (initialOthList.All(f => f.UnitID != this._unitSelected.UnitID))
                                    initialOthList.Add(new { Display = String.Format("[{0}]\tInvalid Module", this._unitSelected.UnitID), Value = (Object)this._unitSelected, UnitID = this._unitSelected.UnitID });

                            var prev = this.cboSubunits.SelectedValue as DataA2300Subunit;

                            var otherSet = initialArray.Concat(initialOthList).ToArray();

                            // Entries are rebuilt as new objects each time, so the old selection
                            // is matched by UnitID rather than by reference; with no match the
                            // main-unit entry is selected.
                            var nSelected = otherSet.Select(f => f.Value as DataA2300Subunit).FirstOrDefault(f => ((prev != null) && (f != null) && (prev.UnitID == f.UnitID)));
                            this.cboSubunits.DataSource = otherSet;
                            this.cboSubunits.SelectedValue = nSelected ?? otherSet.Select(f => f.Value).FirstOrDefault();

                            // Falls back to the main-unit entry when the selected value is not a
                            // subunit.
                            _unitSelected = (this.cboSubunits.SelectedValue as DataA2300Subunit) ?? subunitAll;
                            this.FillDescription();
                        }
                        finally
                        {
                            this._suspendEvent = false;
                        }

                        // Runs only after a full rebuild; the early returns above skip it.
                        if (additional != null)
                            additional();
                    }, true);
            }
        }

        /// <summary>
        /// Applies the same axis, grid and cursor styling to both chart areas, then colors the
        /// series.
        /// </summary>
        private void InitializeChart()
        {
            var cht = this.chtTime;

            cht.Legends[0].CellColumns.Clear();

            foreach (var chartArea in cht.ChartAreas)
            {
                chartArea.AxisX.Minimum = 0;
                chartArea.AxisX.Maximum = MAXIMUM_X;
                chartArea.AxisX.LineColor = Color.DarkGray;
                // With MAXIMUM_X at 240, tick marks and labels fall at 0, 60, 120, 180 and 240,
                // and grid lines every 10 points.
                chartArea.AxisX.MajorTickMark.Interval = INTERVAL_GRID;
                chartArea.AxisX.MajorTickMark.Size = 0.5f;
                chartArea.AxisX.MajorTickMark.LineColor = Color.DarkGray;
                chartArea.AxisX.MajorGrid.Interval = INTERVAL_TICK;
                chartArea.AxisX.MajorGrid.LineColor = Color.Silver;
                chartArea.AxisX.LabelStyle.Interval = INTERVAL_GRID;
                chartArea.AxisX.LabelAutoFitMaxFontSize = 8;
                chartArea.AxisX.LabelAutoFitMinFontSize = 8;
                chartArea.AxisX.ScrollBar.BackColor = Color.White;
                chartArea.AxisX.ScrollBar.Size = 16;
                chartArea.AxisX.IsMarksNextToAxis = false;
                chartArea.AxisX.Crossing = 0;

                chartArea.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                chartArea.AxisY.LineColor = Color.DarkGray;
                chartArea.AxisY.MajorTickMark.Size = 0.5f;
                chartArea.AxisY.MajorTickMark.LineColor = Color.DarkGray;
                chartArea.AxisY.MajorGrid.LineColor = Color.Silver;
                chartArea.AxisY.LabelAutoFitMaxFontSize = 8;
                chartArea.AxisY.LabelAutoFitMinFontSize = 8;
                chartArea.AxisY.ScaleView.SmallScrollMinSize = 0.1d;
                chartArea.AxisY.ScrollBar.BackColor = Color.White;
                chartArea.AxisY.ScrollBar.Size = 16;
                chartArea.AxisY.IsMarksNextToAxis = false;
                chartArea.AxisY.Crossing = 0;

                // The user can drag a Y range to zoom; X selection is off. AssignMany and a module
                // change reset that zoom.
                chartArea.CursorY.Interval = .5d;
                chartArea.CursorY.IntervalOffset = 0.1d;
                chartArea.CursorY.IsUserSelectionEnabled = true;

                chartArea.CursorX.IsUserSelectionEnabled = false;
            }

            // Colors cycle through COLOR_LIST by series index. A width of 2 replaces the
            // designer's 3 and matches the visible width set by SetVisible.
            for (Int32 i = 0; i < cht.Series.Count; i++)
            {
                Series serie = cht.Series[i];
                serie.Color = _ConstantsView.COLOR_LIST[i % _ConstantsView.COLOR_LIST.Length];
                serie.BorderWidth = 2;
            }
        }

        /// <summary>
        /// Rebuilds every point from _innerData on each call, then rescales.
        /// </summary>
        private void FillChart()
        {
            var cht = this.chtTime;

            cht.Series[0].Points.Clear();
            cht.Series[1].Points.Clear();
            cht.Series[2].Points.Clear();

            cht.Series[3].Points.Clear();
            cht.Series[4].Points.Clear();
            cht.Series[5].Points.Clear();

            // The current area is shown only for a real module; the main entry's 0xFFFF exceeds 40
            // and hides it.
            cht.ChartAreas[1].Visible = (this._unitSelected != null) && (this._unitSelected.UnitID <= 40);

            cht.Titles[0].Text = (this._unitSelected?.UnitID == PT_UNIT_ID) ? PT_NAME : (this._unitSelected?.GetDescForWaveform() ?? "");

            if (this._innerData == null)
                return;

            // Right-aligns the window so the newest sample sits at X 239. For example, 10 samples
            // give a padding of 230 and X values 230 to 239.
            var nPadding = MAXIMUM_X - this._innerData.Count;

            for (Int32 i = 0; i < this._innerData.Count; i++)
            {
                var item = this._innerData.ElementAtOrDefault(i);
                if (item == null)
                    continue;

                // Replaces a null CT list with an empty one on the stored sample itself.
                if (item.ListCT == null)
                    item.ListCT = new List<TrendRmsItem>();

                // A sample without main-unit data is plotted from a default item. Any NaN phase
                // becomes an empty point, which breaks the line there.
                var infoPT = item.PT ?? new TrendRmsItem();

                cht.Series[0].Points.Add(new DataPoint(nPadding + i, infoPT.A) { IsEmpty = Single.IsNaN(infoPT.A), });
                cht.Series[1].Points.Add(new DataPoint(nPadding + i, infoPT.B) { IsEmpty = Single.IsNaN(infoPT.B), });
                cht.Series[2].Points.Add(new DataPoint(nPadding + i, infoPT.C) { IsEmpty = Single.IsNaN(infoPT.C), });

                if ((this._unitSelected != null) && (this._unitSelected.UnitID <= 40))
                {
                    // Looks up the selected module's currents by UnitID; a missing entry is
                    // plotted from a default item.
                    var infoCT = item.ListCT.FirstOrDefault(f => f.UnitID == this._unitSelected.UnitID) ?? new TrendRmsItem();

                    cht.Series[3].Points.Add(new DataPoint(nPadding + i, infoCT.A) { IsEmpty = Single.IsNaN(infoCT.A), });
                    cht.Series[4].Points.Add(new DataPoint(nPadding + i, infoCT.B) { IsEmpty = Single.IsNaN(infoCT.B), });
                    cht.Series[5].Points.Add(new DataPoint(nPadding + i, infoCT.C) { IsEmpty = Single.IsNaN(infoCT.C), });
                }
            }

            // Runs after the points are added, so auto scale sees the new data.
            this.AdjustChart();
        }

        private void AdjustChart()
        {
            Chart cht = this.chtTime;

            if (this._isAutoHeight)
            {
                // Takes every Y value of the series in the voltage area, including series hidden
                // by zero width, and finds the largest magnitude.
                var listV = cht.Series.Where(f => f.ChartArea == cht.ChartAreas[0].Name).SelectMany(f => f.Points).SelectMany(f => f.YValues).ToList();

                var vMax = listV.Count <= 0 ? 0 : listV.Max(f => f > 0 ? f : -f);

                // Picks the smallest scale at or above the peak. OrderBy puts scales that are not
                // below vMax (false) ahead of those below it (true), and ThenBy sorts the first
                // group ascending and the second descending. For example, with scales 100, 250 and
                // 500 and a peak of 230, the order is 250, 500, 100, so 250 is chosen; a peak above
                // every scale picks the largest.
                var scaleVArray = _ConstantsView.ScalesForVoltage.OrderBy(f => f < vMax).ThenBy(f => f < vMax ? -f : f);

                // Writes the box and the field together. The box is disabled in auto mode, so its
                // change handler returns at once and does not call AdjustChart again.
                this.cboVScale.SelectedValue = this._deltaY1 = scaleVArray.FirstOrDefault();

                // Same choice for the current area, even while that area is hidden.
                var listI = cht.Series.Where(f => f.ChartArea == cht.ChartAreas[1].Name).SelectMany(f => f.Points).SelectMany(f => f.YValues).ToList();

                var iMax = listI.Count <= 0 ? 0 : listI.Max(f => f > 0 ? f : -f);

                var scaleIArray = _ConstantsView.ScalesForCurrent.OrderBy(f => f < iMax).ThenBy(f => f < iMax ? -f : f);

                this.cboIScale.SelectedValue = this._deltaY2 = scaleIArray.FirstOrDefault();
            }

            // Each axis runs from 0 to the chosen scale, so values above it are drawn off the
            // plot.
            cht.ChartAreas[0].AxisY.Maximum = this._deltaY1;
            cht.ChartAreas[0].AxisY.Minimum = 0;
            cht.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;

            cht.ChartAreas[1].AxisY.Maximum = this._deltaY2;
            cht.ChartAreas[1].AxisY.Minimum = 0;
            cht.ChartAreas[1].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
        }

        private void ClearChart()
        {
            Chart cht = this.chtTime;

            // Removes only the plotted points; _innerData and the axis ranges stay as they are.
            _MyExtensions.InvokeLocal(this, () =>
            {
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();

                cht.Series[3].Points.Clear();
                cht.Series[4].Points.Clear();
                cht.Series[5].Points.Clear();
            });
        }

        /// <summary>
        /// Shows the tooltip icon only when the selected module has a group ID other than 0xFFFF
        /// and a non-empty group list. Every early return leaves the icon hidden through the
        /// finally block.
        /// </summary>
        private void FillDescription()
        {
            Boolean isGrouped = false;

            try
            {
                if (this._unitSelected == null)
                    return;

                if (this._unitSelected.UnitGroupID == 0xFFFF)
                    return;

                if (this._unitSelected.UnitGroupList == null || !this._unitSelected.UnitGroupList.Any())
                    return;

                String hTitle = String.Format("Module Group {0}", this._unitSelected.UnitGroupID);
                // Tooltip body: one line per group member, as name followed by the ID in brackets.
                String hMessage = String.Join(Environment.NewLine, this._unitSelected.UnitGroupList.Select(f => String.Format("{0} [{1}]", f.UnitFullName, f.UnitID)));

                isGrouped = true;

                this.lblGrouped.Visible = isGrouped;
                if (isGrouped)
                    InnerGroupTooltip.SetToolTip(this.lblGrouped, hTitle, hMessage);
                else
                    InnerGroupTooltip.RemoveAll();
            }
            finally
            {
                this.lblGrouped.Visible = isGrouped;
            }
        }

        /// <summary>
        /// Called by WatchableHandler with the client for each address; it reads that device's
        /// module state list.
        /// </summary>
        private List<ItemA2300SubunitStateInfo> GetLambdaSubunitStates(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;

            return device.GetAdvancedSubunitStateInfoList();
        }

        // --------------------------- ON EVENT ---------------------------------

        private void UbClose_Click(Object sender, EventArgs e)
        {
            // Does nothing unless the control sits directly in a Panel; otherwise it removes
            // itself and disposes.
            lock (this._syncObject)
            {
                if (!(this.Parent is Panel))
                    return;

                ((Panel)this.Parent).Controls.Remove(this);
                this.Dispose();
            }
        }

        private void CboSubunits_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Ignores selection changes raised while AssignSubunits rebinds the list.
            if (this._suspendEvent)
                return;

            DataA2300Subunit selected = cboSubunits.SelectedValue as DataA2300Subunit;
            // Compared by reference, so reselecting the same bound object is a no-op.
            if (selected == this._unitSelected)
                return;

            this._unitSelected = selected;

            this.FillDescription();

            // Only the current area's zoom is reset, since the module change affects only that
            // area.
            if (this.chtTime.ChartAreas[1].AxisY.ScaleView.IsZoomed)
                this.chtTime.ChartAreas[1].AxisY.ScaleView.ZoomReset(0);

            // Polls at once. If a poll is already running, this call is skipped and the next timer
            // tick brings the new module's data.
            this.RefreshMany();
        }

        private void CbVTotal_CheckedChanged(Object sender, EventArgs e)
        {
            // Each phase box raises its own handler, which shows or hides its series. A phase box
            // already in the new state raises nothing.
            this.cbVPhaseA.Checked = this.cbVPhaseB.Checked = this.cbVPhaseC.Checked = this.cbVTotal.Checked;
        }

        private void CbVPhaseA_CheckedChanged(Object sender, EventArgs e)
        {
            this.SetVisible(0, this.cbVPhaseA.Checked);
        }

        private void CbVPhaseB_CheckedChanged(Object sender, EventArgs e)
        {
            this.SetVisible(1, this.cbVPhaseB.Checked);
        }

        private void CbVPhaseC_CheckedChanged(Object sender, EventArgs e)
        {
            this.SetVisible(2, this.cbVPhaseC.Checked);
        }

        private void CbITotal_CheckedChanged(Object sender, EventArgs e)
        {
            this.cbIPhaseA.Checked = this.cbIPhaseB.Checked = this.cbIPhaseC.Checked = this.cbITotal.Checked;
        }

        private void CbIPhaseA_CheckedChanged(Object sender, EventArgs e)
        {
            this.SetVisible(3, this.cbIPhaseA.Checked);
        }

        private void CbIPhaseB_CheckedChanged(Object sender, EventArgs e)
        {
            this.SetVisible(4, this.cbIPhaseB.Checked);
        }

        private void CbIPhaseC_CheckedChanged(Object sender, EventArgs e)
        {
            this.SetVisible(5, this.cbIPhaseC.Checked);
        }

        /// <summary>
        /// Series 0 to 2 are the voltage phases and 3 to 5 the current phases, in designer order. A
        /// hidden series keeps its points and still counts toward auto scale.
        /// </summary>
        private void SetVisible(Int32 index, Boolean check)
        {
            this.chtTime.Series[index].BorderWidth = (check ? 2 : 0);
        }

        private void CbAutoRefresh_CheckedChanged(Object sender, EventArgs e)
        {
            // The spinner and timer follow the checkbox together.
            this.userLoading1.Visible =
            this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
        }

        private void TimUpdate_Tick(Object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void CbAutoScale_CheckedChanged(Object sender, EventArgs e)
        {
            // Enables manual scale choice only while auto scale is off, then reapplies the axes.
            this._isAutoHeight = this.cbAutoScale.Checked;
            this.cboVScale.Enabled = this.cboIScale.Enabled = !this.cbAutoScale.Checked;

            this.AdjustChart();
        }

        private void CboVScale_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Skips changes made while the box is disabled, such as AdjustChart's own writes in
            // auto mode.
            if (!this.cboVScale.Enabled)
                return;

            // Only a Double value is applied; any other selected value is ignored.
            if (this.cboVScale.SelectedValue is Double)
            {
                this._deltaY1 = (Double)this.cboVScale.SelectedValue;
                this.AdjustChart();
            }
        }

        private void CboIScale_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (!this.cboIScale.Enabled)
                return;

            if (this.cboIScale.SelectedValue is Double)
            {
                this._deltaY2 = (Double)this.cboIScale.SelectedValue;
                this.AdjustChart();
            }
        }

        private void CboVScale_EnabledChanged(Object sender, EventArgs e)
        {
            // Greys the text while the box is disabled.
            this.cboVScale.ForeColor = this.cboVScale.Enabled ? System.Drawing.SystemColors.WindowText : System.Drawing.SystemColors.GrayText;
        }

        private void CboIScale_EnabledChanged(Object sender, EventArgs e)
        {
            this.cboIScale.ForeColor = this.cboIScale.Enabled ? System.Drawing.SystemColors.WindowText : System.Drawing.SystemColors.GrayText;
        }
    }
}
