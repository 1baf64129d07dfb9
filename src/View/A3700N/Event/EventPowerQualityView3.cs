using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700N.Event
{
    /// <summary>
    /// Hidden from the toolbox; Alias, AssignMany, ApplyMany, RefreshMany and RenewControl are the
    /// members callers use to point it at a device and drive it.
    /// </summary>
    [ToolboxItem(false)]
    public sealed class EventPowerQualityView3 : UserControl, IPollableAlias, IPollable, IReporteeAlias
    {
        /// <summary>
        /// Used only as the log10 position of a thin silver strip line on the PQ curve's
        /// logarithmic X axis; log10(0.02) is about -1.70.
        /// </summary>
        private const double SINGULARITY_DURATION = 0.02; // log scale 은 0이 불가능함으로 아주 작은값
        /// <summary>
        /// Left end of the PQ curve X axis, in the same units as DelayTime/1000 and Duration/1000.
        /// It is also the X of the anchor point each curve series starts with, and the X used for a
        /// non-positive delay that comes first.
        /// </summary>
        private const double MINIMUM_DURATION = 0.01;
        /// <summary>
        /// LOWER to UPPER bounds the shaded strip at the right end of the PQ curve X axis. UPPER is
        /// also the axis maximum and the X used for a non-positive delay that is not first. MIDDLE
        /// caps plotted event durations and the crosshair, so long events land inside the shaded
        /// strip.
        /// </summary>
        private const double MAXIMUM_DURATION_LOWER = 100.0,
            MAXIMUM_DURATION_MIDDLE = 120.0,
            MAXIMUM_DURATION_UPPER = 144.0;
        /// <summary>
        /// PQ curve Y axis maximum: UNDER when the setup has no ListOver entries, OVER once it has
        /// any, set by FillPQCurveLine.
        /// </summary>
        private const double MAXIMUM_PERCENT_UNDER = 100.0,
            MAXIMUM_PERCENT_OVER = 250.0;
        /// <summary>
        /// Tag that marks the red crosshair strip lines on the PQ curve, so DrawSplitLine can find,
        /// move or remove them without touching the fixed strips added at start-up.
        /// </summary>
        private const string CrossHair = "CrossHair";
        /// <summary>
        /// Half-step shift for X bounds and positions: the RMS and waveform X axes start at 0.5, so
        /// the first point at X = 1 sits half a step inside the left edge, and a chart with 36
        /// points ends at 36.5.
        /// </summary>
        private const double Offset = 0.5;
        /// <summary>
        /// Shared by the date column, the RMS and waveform titles and the time-offset update, so
        /// all of them show the same text.
        /// </summary>
        private const string FormatDateTime = "yyyy-MM-dd HH:mm:ss .fff";

        /// <summary>
        /// Static, yet every constructor assigns a new instance; FillSpread uses it to order the
        /// per-address results.
        /// </summary>
        private static ComparerIPAddress _comparer;
        /// <summary>
        /// Locked by AssignMany, by RefreshMany with TryEnter (so a refresh is skipped while
        /// another holder has it), by the chart read task and by UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Checklist menus: the two phase menus enable chart series by legend text, the three event
        /// menus set grid row visibility by display text, and the two option menus toggle markers
        /// and zoom.
        /// </summary>
        private readonly ContextMenu<FilterCommand> _cmFilterPhaseRms = new ContextMenu<FilterCommand>();
        private readonly ContextMenu<FilterCommand> _cmFilterPhaseWave = new ContextMenu<FilterCommand>();
        private readonly ContextMenu<FilterCommand> _cmFilterEventSource = new ContextMenu<FilterCommand>();
        private readonly ContextMenu<FilterCommand> _cmFilterEventType = new ContextMenu<FilterCommand>();
        private readonly ContextMenu<FilterCommand> _cmFilterEventState = new ContextMenu<FilterCommand>();
        private readonly ContextMenu<FilterCommon> _cmOptionRms = new ContextMenu<FilterCommon>();
        private readonly ContextMenu<FilterCommon> _cmOptionWave = new ContextMenu<FilterCommon>();

        /// <summary>
        /// Chooses the watchable handler, the shared data and the reader that every device read and
        /// lookup in this control uses.
        /// </summary>
        public DaldadexType Alias { get; set; } = DaldadexType.None;

        /// <summary>
        /// Each list or chart read cancels the current source and creates a new one.
        /// OnHandleDestroyed cancels it and Dispose disposes the last one.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Raw-data popup, created by UbDetailRms_Click on first use; FillDataInner refills it
        /// while it is open, and OnHandleDestroyed disposes it.
        /// </summary>
        private FormPopupBoxMini _detailRms;
        /// <summary>
        /// Maps each grid row to its EventSource key for the mmEvent strip beside the grid, and
        /// supplies the colours painted on the source filter items.
        /// </summary>
        private BizVScroll<EventSource?> _bizVScroll;
        /// <summary>
        /// Increments on each completed list read and each chart load; shown as #n in the usBottom
        /// status text.
        /// </summary>
        private int _count;
        /// <summary>
        /// Every event read for the current address. GetLambda inserts each new batch at index 0
        /// and passes the first entry's index to the next read; FillPQCurve picks earlier curve
        /// points from it.
        /// </summary>
        private List<StuffEvent> _lastEvents = new List<StuffEvent>();
        /// <summary>
        /// The one address whose events are shown, set by AssignMany; RenewControl ignores changes
        /// for any other address.
        /// </summary>
        private string _ipSelected;
        private bool _isUserDisposable;
        /// <summary>
        /// Set by RenewControl when the device's power-quality events were cleared. The next
        /// GetLambda starts the event list from empty, and the next FillSpread empties the grid and
        /// clears the flag.
        /// </summary>
        private bool _needToRefresh;
        /// <summary>
        /// Curve setups for the three PQ curve types, read once per address by GetLambda;
        /// AssignMany sets it back to null so the next read fetches them again.
        /// </summary>
        private List<StuffPQCurveSetup> _pqCurveSetup = null;
        /// <summary>
        /// Event of the single selected row; the timChart tick reads it, so the charts show
        /// whichever row is selected when the timer fires.
        /// </summary>
        private StuffEvent _selectedEvent;

        private IContainer components = null;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserTextBox usCurrIPAddr;
        private UserShape userShape3;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserShape usBottom;
        private DataGridView dvEvent;
        private SplitContainer scMain;
        private Panel panel2;
        private UserButtonDrop ubFilterSource;
        private UserGroupLabel usTitle;
        private UserButtonDrop ubFilterState;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserLoading userLoading;
        private UserButtonTrail ubReset;
        private System.Windows.Forms.Timer timUpdate;
        private UserVScroll mmEvent;
        private UserButtonDrop ubFilterType;
        private SplitContainer scSub;
        private Panel panel3;
        private UserGroupLabel usTitlePQCurve;
        private Chart chtCurve;
        private SplitContainer scSubInner;
        private Panel panel1;
        private UserButtonDrop ubDetailRms;
        private UserButtonDrop ubFilterRms;
        private Chart chtRms;
        private UserGroupLabel usTitleRms;
        private Panel panel4;
        private UserButtonDrop ubFilterWave;
        private Chart chtWave;
        private UserGroupLabel usTitleWave;
        private UserLabel userShape1;
        private UserTextBox usSelectedIndex;
        private System.Windows.Forms.Timer timChart;
        private CheckBox cbSupplementary;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colSource;
        private DataGridViewTextBoxColumn colTypeA;
        private DataGridViewTextBoxColumn colState;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colDetail;
        private DataGridViewTextBoxColumn colDetail2;
        private UserButtonDrop ubOptionRms;
        private UserButtonDrop ubOptionWave;

        /// <summary>
        /// Setting it also shows or hides the close button, whose handler removes this control from
        /// its Panel and disposes it.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Builds the controls and then styles the grid and the three charts. OnLoad builds the
        /// filter menus later because they read the series legend texts and the source colours set
        /// up here.
        /// </summary>
        public EventPowerQualityView3()
        {
            InitializeComponent();

            // Must run before OnLoad, which asks _bizVScroll for the source colours.
            InitializeVScroll(dvEvent, mmEvent);

            InitializeChartRms(chtRms);
            // A null title hides the timestamp title until an event is selected.
            UpdateChartTitle(chtRms, null);
            // Wider scroll bars for the zoomed views on both Y axes and X.
            chtRms.ChartAreas[0].AxisX.ScrollBar.Size = 16;
            chtRms.ChartAreas[0].AxisY.ScrollBar.Size = 16;
            chtRms.ChartAreas[0].AxisY2.ScrollBar.Size = 16;

            InitializeChartWave(chtWave);
            UpdateChartTitle(chtWave, null);
            chtWave.ChartAreas[0].AxisX.ScrollBar.Size = 16;
            chtWave.ChartAreas[0].AxisY.ScrollBar.Size = 16;
            chtWave.ChartAreas[0].AxisY2.ScrollBar.Size = 16;

            InitializePQCurve(chtCurve);
            UpdateChartTitle(chtCurve, null);
            // With no event yet, both the PQ curve area and its text annotation are hidden;
            // FillPQCurve later shows one or the other.
            foreach (Annotation item in chtCurve.Annotations)
                item.Visible = false;
            foreach (ChartArea item in chtCurve.ChartAreas)
                item.Visible = false;
            scSub.Panel2Collapsed = false;

            // --- spread decoration
            var font = new Font(Font.FontFamily, 8);
            // Muted colour for the supplementary column, also used as the selection colour so its
            // text keeps the same colour in a selected row.
            var defaultColor = Color.FromArgb(55, 82, 110);
            dvEvent.InitializeSpreadTopCenter();
            colDetail.DefaultCellStyle.Font = font;
            colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            colDetail.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colDetail2.DefaultCellStyle.Font = font;
            colDetail2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            colDetail2.DefaultCellStyle.ForeColor = defaultColor;
            colDetail2.DefaultCellStyle.SelectionForeColor = defaultColor;
            colDetail2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colDetail2.HeaderCell.Style.ForeColor = defaultColor;
            // Replaces the static comparer shared by all instances.
            _comparer = new ComparerIPAddress();
            usRight.SetResizerWE(this, 50, 0);

            // Syncs the timer and the manual refresh panel with the checkbox state from
            // InitializeComponent. CheckedChanged is attached only after Checked is set there, so
            // it never ran for the starting value.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        // ------------------------------------------------------- //

        protected override void OnLoad(EventArgs e)
        {
            // The phase menus start with the series enabled at load. Their legend texts come from
            // InitializeChartRms and InitializeChartWave.
            var dataRms = chtRms.Series.Where(f => f.Enabled).Select(f => f.LegendText).ToList();
            var dataWave = chtWave.Series.Where(f => f.Enabled).Select(f => f.LegendText).ToList();
            // Only power-quality sources are offered. Each value is kept next to its display name,
            // so the matching menu item can be found and painted in the source colour below.
            var dataSrc = Enum.GetValues(typeof(EventSource)).OfType<EventSource>()
                .Where(f => f.IsPowerQualityEvent())
                .Select(f => new { Value = f, Name = f.ToDisplayString() }).ToList();
            // IsRowVisible compares each row's EventType.ToString() with the names picked from
            // this list.
            var dataType = new[] { EventType.Over, EventType.Under, EventType.Open, EventType.Closed, EventType.Etc }
                .Select(f => f.ToString()).ToList();
            var dataState = Enum.GetValues(typeof (EventState)).OfType<EventState>()
                .Select(f => f.ToString()).ToList();
            // The waveform option list below has only the zoom choices; ApplyOptionWave reads no
            // marker option.
            var dataOption = new[] {UserChartOption.ShowMarker, UserChartOption.ZoomX, UserChartOption.ZoomY}
                .Select(f => f.ToDisplayString()).ToList();
            var dataOption2 = new[] {UserChartOption.ZoomX, UserChartOption.ZoomY}
                .Select(f => f.ToDisplayString()).ToList();

            // Each menu gets the list of item names and the callback it runs: the phase menus
            // enable or disable chart series, the event menus run FillSpread... rather
            // FilterSpread, and the option menus run ApplyOptionRms or ApplyOptionWave.
            _cmFilterPhaseRms.InitializeFilter(ubFilterRms, 90, dataRms, () => FilterChart(chtRms, _cmFilterPhaseRms)); 
            _cmFilterPhaseWave.InitializeFilter(ubFilterWave, 90, dataWave, () => FilterChart(chtWave, _cmFilterPhaseWave));
            _cmFilterEventSource.InitializeFilter(ubFilterSource, 200, dataSrc.Select(f => f.Name).ToList(), FilterSpread);
            _cmFilterEventType.InitializeFilter(ubFilterType, 90, dataType, FilterSpread);
            _cmFilterEventState.InitializeFilter(ubFilterState, 90, dataState, FilterSpread);
            _cmOptionRms.InitializeOption(ubOptionRms, 140, dataOption, ApplyOptionRms);
            _cmOptionWave.InitializeOption(ubOptionWave, 140, dataOption2, ApplyOptionWave);

            // Gives each source item a legend swatch in its colour. Items with no control or no
            // colour for their source stay plain.
            foreach (var item in dataSrc)
            {
                var ctrl = _cmFilterEventSource.InnerControl.GetControlFrom(item.Name);
                if (ctrl == null)
                    continue;
                var color = _bizVScroll.GetColor(item.Value);
                if (color == null)
                    continue;
                ctrl.PaintCustom = (ss, ee) => _MyExtensions.PaintLegend(ss, ee, color.Value);
            }

            // Applies the checkbox state to the supplementary column before the first display,
            // since CheckedChanged has not fired yet.
            colDetail2.Visible = cbSupplementary.Checked;

            base.OnLoad(e);
        }

        /// <summary>
        /// Stops polling, cancels any running read and closes the popup when the window handle goes
        /// away, which can happen before Dispose.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            timUpdate.Enabled = false;
            // The token source is cancelled only when no cancel has been asked for yet.
            if (_cts != null && !_cts.IsCancellationRequested)
                _cts.Cancel();
            if (_detailRms != null && !_detailRms.IsDisposed)
                _detailRms.Dispose();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Switches the view to singleAddress and returns true. If it already is the shown address
        /// it returns false and nothing changes, so the grid and cached data survive a repeated
        /// call.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress)
                return false;
            lock (_syncObject)
            {
                // Cleared in place when it exists. The list GetLambda returned earlier is this
                // same object, so it is emptied too.
                if (_lastEvents == null)
                    _lastEvents = new List<StuffEvent>();
                else
                    _lastEvents.Clear();
                // Null makes the next GetLambda read the three curve setups for the new address.
                _pqCurveSetup = null;
            }
            // Drops the old address's rows, so FillSpread's check against existing row tags starts
            // from an empty grid.
            dvEvent.Rows.Clear();
            _ipSelected = singleAddress;
            // A null address shows as empty text.
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            usSelectedIndex.Text = string.Empty;
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Starts an asynchronous read of the event list for _ipSelected. If _syncObject is held
        /// elsewhere, such as by a running chart read or a close, it returns at once, so a timer
        /// tick in that window is dropped and not queued.
        /// </summary>
        public void RefreshMany()
        {
            if (!Monitor.TryEnter(_syncObject))
                return;
            try
            {
                // Cancel can throw, for example on a source that was already disposed; the failure
                // is ignored so a new source is still created.
                try
                {
                    if (_cts != null)
                        _cts.Cancel();
                }
                catch
                {
                }
                _cts = new CancellationTokenSource();
                // The handler takes a list, but this view asks for exactly one address.
                var ipList = new List<string> {_ipSelected};
                // RunSynchronously runs these UI changes on the calling thread before the read
                // starts.
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The handler runs GetLambda against the device's Modbus client with the new
                // token, then calls back with the elapsed time and one wrapper per address holding
                // its IPAddress and Data.
                WatchableHandler.From(Alias, 0).Refresh(ipList, GetLambda, _cts.Token,
                    new OnComplete<Wrapper<List<StuffEvent>>>((ts, data) =>
                    {
                        // Pre-increments the shared counter, for example "Refresh | #7 | <time> |
                        // 352 ms" on the seventh completed refresh or chart load.
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        AResult.Try(Application.DoEvents, false);
                        AResult.Try(() => FillSpread(data), true);
                        // Restores the button and the spinner that were changed before the read
                        // started.
                        ubReset.Enabled = true;
                        userLoading.Visible = false;
                    }));
            }
            finally
            {
                Monitor.Exit(_syncObject);
            }
        }

        /// <summary>
        /// Handles shared-data changes. A different alias, or an address list that lacks the shown
        /// address, is ignored, and so is an address without A3700N shared data. A time offset
        /// change rewrites the dates; a power-quality clear only sets a flag.
        /// </summary>
        public void RenewControl(DaldadexType alias, List<string> ipAddresses, SharedCategory cate)
        {
            var ipToDisplay = _ipSelected;
            if (Alias != alias)
                return;
            if (!ipAddresses.Contains(ipToDisplay))
                return;
            var shResult = SharedAlias.GetData(Alias, ipToDisplay);
            var sh = shResult as SharedDataA3700N;
            if (sh == null)
                return;
            switch (cate)
            {
                case SharedCategory.MainTimeOffset:
                    foreach (DataGridViewRow row in dvEvent.Rows)
                    {
                        if (!(row.Cells[colDate.Index].Tag is DateTime)) // 이전 시간 기억
                            continue;
                        // The UTC time kept in the cell Tag lets the text be rebuilt from scratch
                        // with the new offset, never shifting text that was already shifted. An
                        // offset of 540 minutes turns 00:00:00 UTC into 09:00:00.
                        var localTime = (DateTime) row.Cells[colDate.Index].Tag;
                        var td = sh.TimeConverter == null ? 0 : sh.TimeConverter.GetTimeOffset(localTime);
                        row.Cells[colDate.Index].Value = localTime.AddMinutes(td).ToString(FormatDateTime);
                    }

                    // The RMS and waveform titles show the same local time text, so they are
                    // rewritten only while one row is selected and its event is on the charts.
                    if (dvEvent.SelectedRows.Count == 1)
                    {
                        var row = dvEvent.SelectedRows[0];
                        UpdateChartTitle(chtRms, row.Cells[colDate.Index].Value as string);
                        UpdateChartTitle(chtWave, row.Cells[colDate.Index].Value as string);
                    }
                    break;
                case SharedCategory.EventClearPowerQuality:
                    // Nothing is cleared here; GetLambda and FillSpread act on the flag during the
                    // next refresh.
                    _needToRefresh = true;
                    break;
            }
        }

        // ------------------------------------------------------- //

        private List<StuffEvent> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            // Runs once per device read for RefreshMany. After a clear, it drops all held events.
            // It passes the index of the first held event to the reader, or null when none is
            // held, and asks for at most 256 entries.
            if (_lastEvents == null || _needToRefresh)
                _lastEvents = new List<StuffEvent>();
            ushort? index = null;
            if (_lastEvents.Count > 0)
                index = _lastEvents[0].EventIndex;
            A3700NEvent e = new TamperedModbus(Alias, d);
            var events = e.GetListEventSummaryPQ(index, token, 256);
            // Inserting the new batch at index 0 keeps its first entry at the front, where the
            // next call reads its index.
            if (events != null && events.Count > 0)
                _lastEvents.InsertRange(0, events);
            // The list order doesn't matter, because FillPQCurve finds each setup by its
            // CurveType.
            if (_pqCurveSetup == null)
                _pqCurveSetup = new List<StuffPQCurveSetup>
                {
                    e.GetPQCurveData(PQCurveType.IEC_61000_Class3),
                    e.GetPQCurveData(PQCurveType.ITIC),
                    e.GetPQCurveData(PQCurveType.SEMI_F47),
                };
            // Returns the shared list itself, and FillSpread compares its events against the row
            // tags that already exist.
            return _lastEvents;
        }

        private StuffEventTrendWhole GetRmsWave(ModbusTcpClient d, CancellationToken token, ushort index)
        {
            // Reads the RMS trend and waveform of one power-quality event by its index; returns
            // null when no event list exists.
            if (_lastEvents == null)
                return null;
            A3700NEvent e = new TamperedModbus(Alias, d);
            return e.GetEventRmsWave(EventCategory.PowerQuality, index, token);
        }

        /// <summary>
        /// async void: the code up to the await runs on the UI thread, so it sets controls
        /// directly. The event is captured first because _selectedEvent can change during the read;
        /// the charts then show the event that started it.
        /// </summary>
        private async void RefreshChart()
        {
            var data = _selectedEvent;
            var sw = Stopwatch.StartNew();
            try
            {
                ubReset.Enabled = false;
                userLoading.Visible = true;
                // The device is read only when the event reports no cached data; otherwise the
                // stored data is drawn at once.
                if (data != null && !data.HasCache)
                {
                    var graph = await Task.Factory.StartNew(() =>
                    {
                        // Holding _syncObject during the read makes RefreshMany skip polling until
                        // it ends. The read cancels the list read's token and makes its own.
                        lock (_syncObject)
                        {
                            try
                            {
                                if (_cts != null)
                                    _cts.Cancel();
                            }
                            catch
                            {
                            }
                            _cts = new CancellationTokenSource();
                            var device = WatchableHandler.From(Alias, 0).GetDevice(_ipSelected);
                            return GetRmsWave(device.Device, _cts.Token, data.EventIndex);
                        }
                    });
                    // Stored on the event, so the next time this event is picked, HasCache can
                    // skip the device read.
                    data.SetRmsWave(graph);
                }
                FillDataInner(data);
            }
            finally
            {
                // Runs even if the read or drawing throws, so the button, spinner and status text
                // are always restored.
                ubReset.Enabled = true;
                userLoading.Visible = false;
                usBottom.Text = string.Format("Refresh Chart | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count,
                    DateTime.Now, sw.Elapsed.TotalMilliseconds);
            }
        }

        // ------------------------------------------------------- //

        private void FillDataInner(StuffEvent data)
        {
            // Redraws the PQ curve, RMS and waveform charts, their titles, the popup and both
            // phase menus for one event. A null event clears everything and also clears
            // _selectedEvent.
            string titleRms;
            string titleCurve;
            if (data == null)
            {
                _selectedEvent = null;
                titleRms = null;
                titleCurve = null;
            }
            else
            {
                var shResult = SharedAlias.GetData(Alias, _ipSelected);
                var sh = shResult as SharedDataA3700N;
                // Minutes from the shared time converter; with no shared data or converter the
                // offset is 0 and the UTC time is shown.
                var localTimeOffset = sh == null || sh.TimeConverter == null ? 0 : sh.TimeConverter.GetTimeOffset(data.EventUtc);
                titleRms = data.EventUtc.AddMinutes(localTimeOffset).ToString(FormatDateTime);
                // Only the three PQ curve sources get a curve chart title; for any other source
                // the title stays hidden.
                switch (data.EventSource)
                {
                    case EventSource.PQCurveIec:
                    case EventSource.PQCurveItic:
                    case EventSource.PQCurveF47:
                        titleCurve = data.EventSource.ToDisplayString();
                        break;
                    default:
                        titleCurve = null;
                        break;
                }
            }
            // Each chart is filled before AdjustChart, so the axis scales come from the new
            // points.
            FillPQCurve(chtCurve, data);
            UpdateChartTitle(chtCurve, titleCurve);
            // 3-3
            FillChartRms(chtRms, data);
            AdjustChart(chtRms, true);
            UpdateChartTitle(chtRms, titleRms);
            // 3-4
            FillChartWave(chtWave, data);
            AdjustChart(chtWave, false);
            UpdateChartTitle(chtWave, titleRms);
            // 3-3, 3-4 공용 상세내역
            if (_detailRms != null && !_detailRms.IsDisposed)
                _detailRms.RunIf<PanelViewRaw>(f => f.Fill(data));
            // A null event formats a null uint? argument, which string.Format writes as empty
            // text.
            usSelectedIndex.Text = string.Format("{0}", data == null ? (uint?)null : data.EventIndex);
            // The menus are rebuilt last, because FillChartRms and FillChartWave change legend
            // texts and legend visibility.
            UpdateChartFilter(chtRms, _cmFilterPhaseRms);
            UpdateChartFilter(chtWave, _cmFilterPhaseWave);
        }

        private void FillSpread(List<Wrapper<List<StuffEvent>>> data)
        {
            // Adds rows only for events not already in the grid, newest batch on top; each new
            // row's visibility comes from the filter selections read here.
            var filterSrc = _cmFilterEventSource.InnerControl.SelectedItems.ToList();
            var filterType = _cmFilterEventType.InnerControl.SelectedItems.ToList();
            var filterState = _cmFilterEventState.InnerControl.SelectedItems.ToList();
            // After a clear on the device, the grid is emptied so the freshly read list replaces
            // it.
            if (_needToRefresh)
            {
                _needToRefresh = false;
                dvEvent.Rows.Clear();
            }
            // Events of the existing rows. Except compares with StuffEvent's default equality, so
            // a held event that already has a row is not added again.
            var tagsExist = dvEvent.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<StuffEvent>().ToList();
            // Addresses are taken in IP order. A wrapper whose Data is null adds nothing.
            foreach (var subData in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipAddr = subData.IPAddress;
                if (subData.Data == null)
                    continue;
                var sh =
                    SharedAlias.GetData(Alias, ipAddr) as
                        SharedDataA3700N;

                // 1. 새로 들어온 레코드를 Presentation View Object로 전환
                // 2. 스크롤을 내린 상태에서 새로고침 시 지속적으로 가장 상단으로 이동 방지
                var rows = subData.Data
                    .Except(tagsExist)
                    .AsParallel()
                    .WithDegreeOfParallelism(16)
                    .Where(f => f != null)
                    .Select((item, index) =>
                    {
                        // Rows are built on worker threads, up to 16 at once. Tag holds the event
                        // for dedup, filtering and selection, and the date cell Tag holds the UTC
                        // time for later offset changes.
                        var row = new DataGridViewRow();
                        row.CreateCells(dvEvent);

                        // Missing shared data or converter gives an offset of 0 minutes.
                        var td = sh?.TimeConverter?.GetTimeOffset(item.EventUtc) ?? 0;
                        var localTime = item.EventUtc.AddMinutes(td).ToString(FormatDateTime);
                        var desc = string.Join(Environment.NewLine, item.GetDesc());
                        var desc2 = string.Join(Environment.NewLine, item.GetSupple());
                        var values = new object[]
                        {
                            item.EventIndex, item.EventSource.ToDisplayString(), item.EventType, item.EventState,
                            localTime, desc, desc2
                        };
                        row.Tag = item;
                        row.SetValues(values);
                        row.Resizable = DataGridViewTriState.False;
                        row.Cells[colDate.Index].Tag = item.EventUtc;
                        row.Visible = IsRowVisible(item, filterSrc, filterType, filterState);
                        // The index lets OrderBy restore the source order after the parallel work,
                        // so rows go in as the reader listed them.
                        return new {Row = row, Index = index};
                    })
                    .OrderBy(f => f.Index)
                    .Select(f => f.Row)
                    .ToArray();

                // 3. 갱신
                if (rows.Length > 0)
                {
                    // 3-1. 신규 행 추가
                    var allv = dvEvent.SelectedRows.Count;
                    // Selection count and first visible row are taken before the insert. When a
                    // row was selected, the view is scrolled back to that earlier top row after
                    // the insert.
                    var focus = dvEvent.Rows.OfType<DataGridViewRow>().FirstOrDefault(f => f.Visible);
                    dvEvent.Enabled = false; // SelectionChanged 무력화
                    // Inserting at 0 keeps the newest batch on top. With several addresses, each
                    // later address's rows land above the earlier ones.
                    dvEvent.Rows.InsertRange(0, rows);
                    // 3-2. 선택 영역 복원
                    if (allv <= 0)
                    {
                        // Nothing was selected before, so any selection left by the insert is
                        // removed.
                        dvEvent.ClearSelection();
                        dvEvent.PerformLayout();
                    }
                    else if (focus != null)
                    {
                        dvEvent.FirstDisplayedCell = focus.Cells[0];
                        dvEvent.PerformLayout();
                    }
                    // Enabled again only after selection and scrolling are settled, so
                    // SelectionChanged ignores everything the insert caused.
                    dvEvent.Enabled = true;
                }
            }
        }

        private async void FilterSpread()
        {
            // Recomputes each row's visibility on a worker thread and applies the results on the
            // UI thread. The grid stays disabled until 200 ms after they are applied, and
            // SelectionChanged does nothing while it is disabled.
            try
            {
                var filterSrc = _cmFilterEventSource.InnerControl.SelectedItems.ToList();
                var filterType = _cmFilterEventType.InnerControl.SelectedItems.ToList();
                var filterState = _cmFilterEventState.InnerControl.SelectedItems.ToList();
                // Rows and their events are read here on the UI thread; the worker only calls
                // IsRowVisible on the captured pairs.
                var gridRows = dvEvent.Rows.OfType<DataGridViewRow>().Select(f => new { Row = f, Event = f.Tag as StuffEvent }).ToList();
                dvEvent.Enabled = false;
                await Task.Factory.StartNew(
                        () =>
                            gridRows
                                .Select(f => new
                                {
                                    Row = f.Row,
                                    Visible = IsRowVisible(f.Event, filterSrc, filterType, filterState)
                                }).ToList())
                    .ContinueWith(tt => tt.Result.ForEach(pair =>
                    {
                        pair.Row.Visible = pair.Visible;
                        // &= leaves a visible row's selection as it was and removes the selection
                        // from a hidden row.
                        pair.Row.Selected &= pair.Visible;
                    }), TaskScheduler.FromCurrentSynchronizationContext());
            }
            finally
            {
                await Task.Delay(200);
                dvEvent.Enabled = true;
            }
        }

        // ------------------------------------------------------- //

        private static bool IsRowVisible(StuffEvent item, List<string> listSrc, List<string> listType, List<string> listState)
        {
            // A row shows only when its event matches all three lists by text. A null list accepts
            // any value, an empty list hides every row, and a null event is always hidden.
            if (item == null)
                return false;
            var v1 = listSrc == null || listSrc.Contains(item.EventSource.ToDisplayString());
            var v2 = listType == null || listType.Contains(item.EventType.ToString());
            var v3 = listState == null || listState.Contains(item.EventState.ToString());
            return v1 && v2 && v3;
        }

        private static void InitializeChartRms(Chart cht)
        {
            // Fixed axis styling for the RMS chart: X starts by covering points 1 to 36.
            // FillChartRms later sets the X maximum, and AdjustChart sets the intervals and Y
            // ranges.
            cht.Legends[0].CellColumns.Clear();
            foreach (ChartArea cta in cht.ChartAreas)
            {
                // AxisX
                cta.AxisX.Minimum = 1 - Offset;
                cta.AxisX.Maximum = 36 + Offset;
                // AxisX : Line
                cta.AxisX.LineColor = Color.Gray;
                // AxisX : Tick
                cta.AxisX.MajorTickMark.Interval = 1;
                cta.AxisX.MajorTickMark.Size = 0.5f;
                cta.AxisX.MajorTickMark.LineColor = Color.Gray;
                // AxisX : Grid
                cta.AxisX.MajorGrid.Interval = 1;
                cta.AxisX.MajorGrid.LineColor = Color.Silver;
                cta.AxisX.MinorGrid.Enabled = false;
                // AxisX : Label
                cta.AxisX.LabelStyle.IntervalOffset = 0.5;
                cta.AxisX.LabelStyle.Interval = 4;
                cta.AxisX.LabelStyle.IsStaggered = false;
                cta.AxisX.LabelAutoFitMaxFontSize = 8;
                // AxisX : StripLine
                cta.AxisX.StripLines.Clear();

                // AxisY1
                cta.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                cta.AxisY.LineColor = Color.Gray;
                // AxisY1 : Tick
                cta.AxisY.LabelAutoFitMaxFontSize = 8;
                cta.AxisY.LabelAutoFitMinFontSize = 8;
                cta.AxisY.MajorTickMark.Size = 0.5f;
                cta.AxisY.MajorTickMark.LineColor = Color.Gray;
                // AxisY1 : Grid
                cta.AxisY.MajorGrid.LineColor = Color.Silver;
                cta.AxisY.MinorGrid.Enabled = false;
                cta.AxisY.MinorGrid.LineColor = Color.Gainsboro;

                // AxisY2
                cta.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
                cta.AxisY2.LineColor = Color.Gray;
                // AxisY2 : Tick
                cta.AxisY2.LabelAutoFitMaxFontSize = 8;
                cta.AxisY2.LabelAutoFitMinFontSize = 8;
                cta.AxisY2.MajorTickMark.Size = 0.5f;
                cta.AxisY2.MajorTickMark.LineColor = Color.Gray;
                // AxisY2 : Grid
                cta.AxisY2.MajorGrid.LineColor = Color.Silver;
                cta.AxisY2.MinorGrid.Enabled = false;
                cta.AxisY2.MinorGrid.LineColor = Color.Gainsboro;

                // CursorX
                cta.CursorX.Interval = 2;
                cta.CursorX.IntervalOffset = 2.5;
                cta.CursorX.IsUserSelectionEnabled = true;
                // CursorY
                cta.CursorY.Interval = 1;
                cta.CursorY.IsUserSelectionEnabled = true;
            }
            // Series colours cycle through the shared colour list by index. The legend text starts
            // as the series name, and FillChartRms may rename the voltage series.
            for (int ii = 0; ii < cht.Series.Count; ii++)
            {
                var usecolor = _ConstantsEvent.ColorListAll[ii % _ConstantsEvent.ColorListAll.Length];
                var cs = cht.Series[ii];
                cs.BorderWidth = 2;
                cs.Color = usecolor;
                cs.LegendText = cs.Name;
                cs.MarkerStyle = MarkerStyle.Circle;
                cs.MarkerBorderWidth = 1;
                cs.MarkerSize = 5;
                cs.MarkerBorderColor = usecolor.Darken(40);
                cs.MarkerColor = usecolor;
            }
        }

        private static void InitializeChartWave(Chart cht)
        {
            // Same axis styling as the RMS chart, except X labels are whole numbers and the series
            // get no marker settings.
            cht.Legends[0].CellColumns.Clear();
            foreach (ChartArea cta in cht.ChartAreas)
            {
                // AxisX
                cta.AxisX.Minimum = 1 - Offset;
                cta.AxisX.Maximum = 36 + Offset;
                // AxisX : Line
                cta.AxisX.LineColor = Color.Gray;
                // AxisX : Tick
                cta.AxisX.MajorTickMark.Interval = 1;
                cta.AxisX.MajorTickMark.Size = 0.5f;
                cta.AxisX.MajorTickMark.LineColor = Color.Gray;
                // AxisX : Grid
                cta.AxisX.MajorGrid.Interval = 1;
                cta.AxisX.MajorGrid.LineColor = Color.Silver;
                cta.AxisX.MinorGrid.Enabled = false;
                // AxisX : Label
                cta.AxisX.LabelStyle.IntervalOffset = 0.5;
                cta.AxisX.LabelStyle.Interval = 4;
                cta.AxisX.LabelStyle.IsStaggered = false;
                // Waveform X values are fractional (sample number / 128), so the labels are
                // rounded to whole numbers.
                cta.AxisX.LabelStyle.Format = @"{0:F0}";
                cta.AxisX.LabelAutoFitMaxFontSize = 8;
                // AxisX : StripLine
                cta.AxisX.StripLines.Clear();

                // AxisY1
                cta.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                cta.AxisY.LineColor = Color.Gray;
                // AxisY1 : Tick
                cta.AxisY.LabelAutoFitMaxFontSize = 8;
                cta.AxisY.LabelAutoFitMinFontSize = 8;
                cta.AxisY.MajorTickMark.Size = 0.5f;
                cta.AxisY.MajorTickMark.LineColor = Color.Gray;
                // AxisY1 : Grid
                cta.AxisY.MajorGrid.LineColor = Color.Silver;
                cta.AxisY.MinorGrid.Enabled = false;
                cta.AxisY.MinorGrid.LineColor = Color.Gainsboro;

                // AxisY2
                cta.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
                cta.AxisY2.LineColor = Color.Gray;
                // AxisY2 : Tick
                cta.AxisY2.LabelAutoFitMaxFontSize = 8;
                cta.AxisY2.LabelAutoFitMinFontSize = 8;
                cta.AxisY2.MajorTickMark.Size = 0.5f;
                cta.AxisY2.MajorTickMark.LineColor = Color.Gray;
                // AxisY2 : Grid
                cta.AxisY2.MajorGrid.LineColor = Color.Silver;
                cta.AxisY2.MinorGrid.Enabled = false;
                cta.AxisY2.MinorGrid.LineColor = Color.Gainsboro;

                // CursorX
                cta.CursorX.Interval = 2;
                cta.CursorX.IntervalOffset = 2.5;
                cta.CursorX.IsUserSelectionEnabled = true;
                // CursorY
                cta.CursorY.Interval = 1;
                cta.CursorY.IsUserSelectionEnabled = true;
            }
            for (int ii = 0; ii < cht.Series.Count; ii++)
            {
                var usecolor = _ConstantsEvent.ColorListAll[ii % _ConstantsEvent.ColorListAll.Length];
                var cs = cht.Series[ii];
                cs.BorderWidth = 2;
                cs.Color = usecolor;
                cs.LegendText = cs.Name;
            }
        }

        // ------------------------------------------------------- //

        private static void FillChartRms(Chart cht, StuffEvent data)
        {
            // Clears the points, strip lines and any zoom, and keeps the event in cht.Tag, which
            // UbDetailRms_Click reads for the popup.
            foreach (var item in cht.Series)
                item.Points.Clear();
            cht.ChartAreas[0].AxisX.StripLines.Clear();
            // 3-3 : Rms Preview Graph
            cht.Tag = data;
            if (cht.ChartAreas[0].AxisX.ScaleView.IsZoomed)
                cht.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            if (cht.ChartAreas[0].AxisY.ScaleView.IsZoomed)
                cht.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            if (cht.ChartAreas[0].AxisY2.ScaleView.IsZoomed)
                cht.ChartAreas[0].AxisY2.ScaleView.ZoomReset();
            // Invalid data, or fewer than 3 voltage or current entries, leaves the chart empty
            // with every series in the legend. The code below reads VoltageRms[0] and [1].
            if (data == null || !data.RmsValidity ||
                data.Rms == null ||
                data.Rms.VoltageRms == null || data.Rms.VoltageRms.Count < 3 ||
                data.Rms.CurrentRms == null || data.Rms.CurrentRms.Count < 3)
            {
                foreach (var item in cht.Series)
                    item.IsVisibleInLegend = true;
                return;
            }
            // X runs to the total of the valid counts plus half a step: valid counts 10, 20 and 6
            // give a maximum of 36.5.
            cht.ChartAreas[0].AxisX.Maximum =
                data.Rms.VoltageRms.Sum(f => f.ValidCount) + Offset;
            // (1) 전압-3상
            if (data.Rms.VoltageRms.Any(f => f.Validity))
            {
                // The wiring of the second entry picks line-to-line labels for 3P3W and phase
                // labels otherwise. UpdateChartFilter then offers these legend texts in the phase
                // menu.
                bool is3P3W = data.Rms.VoltageRms[1].Wiring == EventWiring.Wiring3P3W;
                cht.Series[0].LegendText = is3P3W ? "V AB" : "V A";
                cht.Series[1].LegendText = is3P3W ? "V BC" : "V B";
                cht.Series[2].LegendText = is3P3W ? "V CA" : "V C";
                cht.Series[0].IsVisibleInLegend = true;
                cht.Series[1].IsVisibleInLegend = true;
                cht.Series[2].IsVisibleInLegend = true;
                // ii counts every sample across the entries, so an invalid entry still moves X
                // forward and leaves a gap. With counts 10 and 20, the second entry starts at X =
                // 11.
                int ii = 0;
                foreach (var item in data.Rms.VoltageRms)
                {
                    for (int jj = 0; jj < item.ValidCount; jj++)
                    {
                        if (item.Validity)
                        {
                            cht.Series[0].Points.Add(new DataPoint(ii + 1, item.PhaseA[jj]) { IsEmpty = !item.Validity });
                            cht.Series[1].Points.Add(new DataPoint(ii + 1, item.PhaseB[jj]) { IsEmpty = !item.Validity });
                            cht.Series[2].Points.Add(new DataPoint(ii + 1, item.PhaseC[jj]) { IsEmpty = !item.Validity });
                        }
                        ++ii;
                    }
                }
                // Shades the second entry's span: with counts 10 and 20, the strip starts at 10.5
                // and is 20 wide, ending at 30.5, which covers points 11 to 30.
                var csl = new StripLine
                {
                    BackColor = Color.FromArgb(235, 240, 247),
                    TextAlignment = StringAlignment.Center,
                    TextLineAlignment = StringAlignment.Far,
                    TextOrientation = TextOrientation.Horizontal,
                    IntervalOffset = data.Rms.VoltageRms[0].ValidCount + Offset,
                    StripWidth = data.Rms.VoltageRms[1].ValidCount,
                };
                cht.ChartAreas[0].AxisX.StripLines.Add(csl);
            }
            else
            {
                // With no valid voltage entry, the voltage series leave the legend and are enabled
                // whatever the phase menu says.
                cht.Series[0].IsVisibleInLegend = false;
                cht.Series[1].IsVisibleInLegend = false;
                cht.Series[2].IsVisibleInLegend = false;
                cht.Series[0].Enabled = true;
                cht.Series[1].Enabled = true;
                cht.Series[2].Enabled = true;
            }
            // (2) 전류-3상
            if (data.Rms.CurrentRms.Any(f => f.Validity))
            {
                cht.Series[3].IsVisibleInLegend = true;
                cht.Series[4].IsVisibleInLegend = true;
                cht.Series[5].IsVisibleInLegend = true;
                // Current keeps its own counter over its own valid counts and gets no shaded
                // strip.
                int ii = 0;
                foreach (var item in data.Rms.CurrentRms)
                {
                    for (int jj = 0; jj < item.ValidCount; jj++)
                    {
                        if (item.Validity)
                        {
                            cht.Series[3].Points.Add(new DataPoint(ii + 1, item.PhaseA[jj]) { IsEmpty = !item.Validity });
                            cht.Series[4].Points.Add(new DataPoint(ii + 1, item.PhaseB[jj]) { IsEmpty = !item.Validity });
                            cht.Series[5].Points.Add(new DataPoint(ii + 1, item.PhaseC[jj]) { IsEmpty = !item.Validity });
                        }
                        ++ii;
                    }
                }
            }
            else
            {
                cht.Series[3].IsVisibleInLegend = false;
                cht.Series[4].IsVisibleInLegend = false;
                cht.Series[5].IsVisibleInLegend = false;
                cht.Series[3].Enabled = true;
                cht.Series[4].Enabled = true;
                cht.Series[5].Enabled = true;
            }
        }

        private static void FillChartWave(Chart cht, StuffEvent data)
        {
            // Rms Waveform Graph
            foreach (var item in cht.Series)
                item.Points.Clear();
            // Same reset as FillChartRms: strips and zoom are cleared and the event is kept in
            // cht.Tag.
            cht.ChartAreas[0].AxisX.StripLines.Clear();
            // 3-4 : Waveform Preview Graph
            cht.Tag = data;
            if (cht.ChartAreas[0].AxisX.ScaleView.IsZoomed)
                cht.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            if (cht.ChartAreas[0].AxisY.ScaleView.IsZoomed)
                cht.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            if (cht.ChartAreas[0].AxisY2.ScaleView.IsZoomed)
                cht.ChartAreas[0].AxisY2.ScaleView.ZoomReset();
            // Needs only the waveform; the RMS data is read just for the wiring label.
            if (data == null || !data.WaveValidity || data.Waveform == null)
            {
                foreach (var item in cht.Series)
                    item.IsVisibleInLegend = true;
                return;
            }
            // X is counted in blocks of 128 samples: three blocks of 128 samples give 384 / 128 +
            // 0.5 = 3.5.
            cht.ChartAreas[0].AxisX.Maximum = data.Waveform.VList.Sum(f => f.Length) / 128.0 + Offset;
            // (3) 전압-3상
            if (data.Waveform.VList.Any(f => f.Validity))
            {
                // Same wiring test as the RMS chart, with checks added because Rms may be missing
                // here.
                bool is3P3W = data.Rms != null && data.Rms.VoltageRms != null && data.Rms.VoltageRms.Count > 1 &&
                              data.Rms.VoltageRms[1].Wiring == EventWiring.Wiring3P3W;
                cht.Series[0].LegendText = is3P3W ? "V AB" : "V A";
                cht.Series[1].LegendText = is3P3W ? "V BC" : "V B";
                cht.Series[2].LegendText = is3P3W ? "V CA" : "V C";
                cht.Series[0].IsVisibleInLegend = true;
                cht.Series[1].IsVisibleInLegend = true;
                cht.Series[2].IsVisibleInLegend = true;
                var dipList = new List<StripLine>();
                int ii = 0, dip = 0;
                foreach (var item in data.Waveform.VList)
                {
                    // If any of the three scale factors is NaN, every phase in this block plots as
                    // 0 instead of NaN.
                    bool unknownScale = (float.IsNaN(item.ScaleFactorA) || float.IsNaN(item.ScaleFactorB)) ||
                                        float.IsNaN(item.ScaleFactorC);
                    for (int jj = 0; jj < item.Length; jj++)
                    {
                        // Sample 256 maps to 256 / 128 + 0.5 = 2.5.
                        var cursor = ii / 128.0 + Offset;
                        var pa = unknownScale ? 0 : item.ScaleFactorA * item.PhaseA[jj];
                        var pb = unknownScale ? 0 : item.ScaleFactorB * item.PhaseB[jj];
                        var pc = unknownScale ? 0 : item.ScaleFactorC * item.PhaseC[jj];
                        cht.Series[0].Points.Add(new DataPoint(cursor, pa) {IsEmpty = !item.Validity});
                        cht.Series[1].Points.Add(new DataPoint(cursor, pb) {IsEmpty = !item.Validity});
                        cht.Series[2].Points.Add(new DataPoint(cursor, pc) {IsEmpty = !item.Validity});
                        ++ii;
                    }
                    // An invalid block gets a gray strip one unit wide at offset dip. dip counts
                    // blocks, while ii counts samples.
                    if (!item.Validity)
                    {
                        var dipStrip = new StripLine
                        {
                            BackColor = Color.FromArgb(217, 217, 217),
                            TextAlignment = StringAlignment.Center,
                            TextLineAlignment = StringAlignment.Far,
                            TextOrientation = TextOrientation.Horizontal,
                            IntervalOffset = dip,
                            StripWidth = 1,
                        };
                        dipList.Add(dipStrip);
                    }
                    ++dip;
                }
                // Highlights the blocks flagged OnFrame, starting at the first flagged one plus
                // half a step and as wide as the number flagged. Flags on blocks 2 to 4 give a
                // strip from 2.5 that is 3 wide; with no flags the offset is -0.5 and the width 0.
                int idxInterp = data.Waveform.VList.FindIndex(f => f.OnFrame);
                int idxInterpCount = data.Waveform.VList.Count(f => f.OnFrame);
                var controller = new StripLine
                {
                    BackColor = Color.FromArgb(235, 240, 247),
                    TextAlignment = StringAlignment.Center,
                    TextLineAlignment = StringAlignment.Far,
                    TextOrientation = TextOrientation.Horizontal,
                    IntervalOffset = idxInterp + Offset,
                    StripWidth = idxInterpCount,
                };
                // The highlight strip is added before the gray strips.
                cht.ChartAreas[0].AxisX.StripLines.Add(controller);
                foreach (var item in dipList)
                    cht.ChartAreas[0].AxisX.StripLines.Add(item);
            }
            else
            {
                cht.Series[0].IsVisibleInLegend = false;
                cht.Series[1].IsVisibleInLegend = false;
                cht.Series[2].IsVisibleInLegend = false;
                cht.Series[0].Enabled = true;
                cht.Series[1].Enabled = true;
                cht.Series[2].Enabled = true;
            }
            // (4) 전류-3상
            if (data.Waveform.IList.Any(f => f.Validity))
            {
                cht.Series[3].IsVisibleInLegend = true;
                cht.Series[4].IsVisibleInLegend = true;
                cht.Series[5].IsVisibleInLegend = true;
                int ii = 0;
                foreach (var item in data.Waveform.IList)
                {
                    // Current samples use the same 128-per-unit X scale and NaN rule, with their
                    // own sample counter.
                    bool unknownScale = (float.IsNaN(item.ScaleFactorA) || float.IsNaN(item.ScaleFactorB)) ||
                                        float.IsNaN(item.ScaleFactorC);
                    for (int jj = 0; jj < item.Length; jj++)
                    {
                        var cursor = ii / 128.0 + Offset;
                        var pa = unknownScale ? 0 : item.ScaleFactorA * item.PhaseA[jj];
                        var pb = unknownScale ? 0 : item.ScaleFactorB * item.PhaseB[jj];
                        var pc = unknownScale ? 0 : item.ScaleFactorC * item.PhaseC[jj];
                        cht.Series[3].Points.Add(new DataPoint(cursor, pa) { IsEmpty = !item.Validity });
                        cht.Series[4].Points.Add(new DataPoint(cursor, pb) { IsEmpty = !item.Validity });
                        cht.Series[5].Points.Add(new DataPoint(cursor, pc) { IsEmpty = !item.Validity });
                        ++ii;
                    }
                }
            }
            else
            {
                cht.Series[3].IsVisibleInLegend = false;
                cht.Series[4].IsVisibleInLegend = false;
                cht.Series[5].IsVisibleInLegend = false;
                cht.Series[3].Enabled = true;
                cht.Series[4].Enabled = true;
                cht.Series[5].Enabled = true;
            }
        }

        // ------------------------------------------------------- //

        private static void FilterChart(Chart cht, ContextMenu<FilterCommand> cm)
        {
            // A series stays enabled only if its current legend text is checked, which is why
            // UpdateChartFilter rebuilds the menu whenever legend texts change.
            foreach (var item in cht.Series)
                item.Enabled = cm.InnerControl.SelectedItems.Contains(item.LegendText);
        }

        private static void AdjustChart(Chart cht, bool isRms)
        {
            // Absolute Y values from the voltage (primary) and current (secondary) series, plus
            // all X values, including empty points.
            var yMaxPri = cht.Series.Where(f => f.YAxisType == AxisType.Primary).SelectMany(f => f.Points).SelectMany(f => f.YValues).Select(f => f > 0 ? f : -f).ToList();
            var yMaxSec = cht.Series.Where(f => f.YAxisType == AxisType.Secondary).SelectMany(f => f.Points).SelectMany(f => f.YValues).Select(f => f > 0 ? f : -f).ToList();
            var xMax = cht.Series.SelectMany(f => f.Points).Select(f => f.XValue).ToList();
            var vMax = yMaxPri.Count <= 0 ? 0 : yMaxPri.Max(f => f > 0 ? f : -f);
            var iMax = yMaxSec.Count <= 0 ? 0 : yMaxSec.Max(f => f > 0 ? f : -f);
            // An empty chart uses 100 for X and 0 for both Y maxima.
            var tMax = xMax.Count <= 0 ? 100 : xMax.Max();

            // Picks the smallest scale whose four major steps reach the largest absolute voltage.
            // Scales with f*4 >= vMax sort first (false before true), then ascending. For example,
            // with scales 50, 100 and 200 and vMax = 230: 50*4 = 200 is below 230, so 100 is
            // picked and the axis spans 0 to 400. If no scale reaches vMax, every key is true and
            // the largest scale wins.
            var sizeP = _ConstantsEvent.ScalesForEvent.OrderBy(f => f*4 < vMax).ThenBy(f => f*4 < vMax ? -f : f).FirstOrDefault();
            // Current picks its scale the same way on Y2, from its own largest absolute value.
            var sizeC = _ConstantsEvent.ScalesForEvent.OrderBy(f => f * 4 < iMax).ThenBy(f => f * 4 < iMax ? -f : f).FirstOrDefault();
            // X uses ten major steps: the smallest scale whose tenfold reaches the largest X.
            var sizeT = _ConstantsEvent.ScalesForEvent.OrderBy(f => f * 10 < tMax).ThenBy(f => f * 10 < tMax ? -f : f).FirstOrDefault();
            // The Y cursor snap uses sixteen steps across the voltage range, so it is finer than
            // the axis steps.
            var sizeCursor = _ConstantsEvent.ScalesForEvent.OrderBy(f => f * 16 < vMax).ThenBy(f => f * 16 < vMax ? -f : f).FirstOrDefault();

            var cta = cht.ChartAreas[0];
            // RMS axes run from 0 to four steps. Waveform axes are symmetric: a scale of 100 gives
            // -400 to 400 with labels every 50.
            cta.AxisY.Maximum = 4 * sizeP;
            cta.AxisY.Minimum = isRms ? 0 : -4 * sizeP;
            cta.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
            cta.AxisY.Interval = sizeP;
            cta.AxisY.LabelStyle.Interval = sizeP / 2;
            cta.AxisY.MinorGrid.Interval = sizeP / 2;
            cta.AxisY.MinorGrid.Enabled = true;
            cta.AxisY2.Maximum = 4 * sizeC;
            cta.AxisY2.Minimum = isRms ? 0 : -4 * sizeC;
            cta.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
            cta.AxisY2.Interval = sizeC;
            cta.AxisY2.LabelStyle.Interval = sizeC / 2;
            cta.AxisY2.MinorGrid.Interval = sizeC / 2;
            cta.AxisY2.MinorGrid.Enabled = true;
            cta.AxisX.MajorTickMark.Interval = sizeT;
            // Minor ticks split each major X step into five.
            cta.AxisX.MinorTickMark.Interval = sizeT / 5;
            cta.AxisX.LabelStyle.Interval = sizeT;
            cta.CursorY.Interval = sizeCursor;
            cta.AxisY.ScaleView.SmallScrollMinSize = sizeCursor / 2;
        }

        private static void UpdateChartTitle(Chart cht, string title)
        {
            // Charts without a title are skipped. Null or blank text hides the title instead of
            // showing it empty.
            if (cht.Titles.Count <= 0)
                return;
            if (string.IsNullOrWhiteSpace(title))
            {
                cht.Titles[0].Visible = false;
            }
            else
            {
                cht.Titles[0].Visible = true;
                cht.Titles[0].Text = title;
            }
        }

        private static void UpdateChartFilter(Chart cht, ContextMenu<FilterCommand> cm)
        {
            // Rebuilds a phase menu from the series shown in the legend, checking the ones still
            // enabled. If no series is in the legend, every series is offered, and the selection
            // becomes null when none is enabled.
            var textAll = cht.Series.Where(f => f.IsVisibleInLegend).Select(f => f.LegendText).ToList();
            var texts = cht.Series.Where(f => f.IsVisibleInLegend && f.Enabled).Select(f => f.LegendText).ToList();
            if (textAll.Count <= 0)
            {
                textAll = cht.Series.Select(f => f.LegendText).ToList();
                if (texts.Count <= 0)
                    texts = null;
            }
            cm.InnerControl.InitializeControls(1, textAll, texts);
        }

        // ------------------------------------------------------- //

        private void ApplyOptionRms()
        {
            // The marker style is set only on series where it differs. A zoom option that is off
            // disables selection on that axis and resets any zoom; Y off resets both Y axes.
            var list = _cmOptionRms.InnerControl.SelectedItems;
            var stringMarker = UserChartOption.ShowMarker.ToDisplayString();
            var stringZoomX = UserChartOption.ZoomX.ToDisplayString();
            var stringZoomY = UserChartOption.ZoomY.ToDisplayString();
            var markerStyle = list.Contains(stringMarker) ? MarkerStyle.Circle : MarkerStyle.None;

            foreach (var series in chtRms.Series)
            {
                if (series.MarkerStyle == markerStyle)
                    continue;
                series.MarkerStyle = markerStyle;
            }
            if (!chtRms.ChartAreas.Any())
                return;
            var area = chtRms.ChartAreas[0];
            var useZoomX = list.Contains(stringZoomX);
            var useZoomY = list.Contains(stringZoomY);
            area.CursorX.IsUserSelectionEnabled = useZoomX;
            if (!useZoomX)
                if (area.AxisX.ScaleView.IsZoomed)
                    area.AxisX.ScaleView.ZoomReset();
            area.CursorY.IsUserSelectionEnabled = useZoomY;
            if (!useZoomY)
            {
                if (area.AxisY.ScaleView.IsZoomed)
                    area.AxisY.ScaleView.ZoomReset();
                if (area.AxisY2.ScaleView.IsZoomed)
                    area.AxisY2.ScaleView.ZoomReset();
            }
        }

        private void ApplyOptionWave()
        {
            // Same zoom handling as ApplyOptionRms; the waveform chart has no marker option.
            var list = _cmOptionWave.InnerControl.SelectedItems;
            var stringZoomX = UserChartOption.ZoomX.ToDisplayString();
            var stringZoomY = UserChartOption.ZoomY.ToDisplayString();
            if (!chtWave.ChartAreas.Any())
                return;
            var area = chtWave.ChartAreas[0];
            var useZoomX = list.Contains(stringZoomX);
            var useZoomY = list.Contains(stringZoomY);
            area.CursorX.IsUserSelectionEnabled = useZoomX;
            if (!useZoomX)
                if (area.AxisX.ScaleView.IsZoomed)
                    area.AxisX.ScaleView.ZoomReset();
            area.CursorY.IsUserSelectionEnabled = useZoomY;
            if (!useZoomY)
            {
                if (area.AxisY.ScaleView.IsZoomed)
                    area.AxisY.ScaleView.ZoomReset();
                if (area.AxisY2.ScaleView.IsZoomed)
                    area.AxisY2.ScaleView.ZoomReset();
            }
        }

        // ------------------------------------------------------- //

        private void InitializePQCurve(Chart cht)
        {
            // X is log-scale duration from MINIMUM_DURATION to MAXIMUM_DURATION_UPPER; Y is
            // percent from 0 to 100 until FillPQCurveLine changes the maximum.
            cht.Legends[0].CellColumns.Clear();
            // Custom label positions. Each label's range spans one log10 unit on either side, so
            // 10 covers log10 values 0 to 2. 0.5*0.04 is 0.02.
            double[] scales = {0.5*0.04, 0.1, 1, 10, 100 };
            foreach (ChartArea cta in cht.ChartAreas)
            {
                cta.AxisX.IsLogarithmic = true;
                cta.AxisX.LabelAutoFitMaxFontSize = 8;
                cta.AxisX.LabelStyle.Interval = 1;
                cta.AxisX.LabelStyle.IsStaggered = false;
                cta.AxisX.LineColor = Color.DimGray;
                cta.AxisX.Minimum = MINIMUM_DURATION;
                cta.AxisX.MajorGrid.LineColor = Color.Silver;
                cta.AxisX.MajorTickMark.LineColor = Color.White;
                cta.AxisX.MajorTickMark.Size = 0.5f;
                cta.AxisX.Maximum = MAXIMUM_DURATION_UPPER;
                cta.AxisX.MinorGrid.Enabled = true;
                cta.AxisX.MinorGrid.Interval = 1;
                cta.AxisX.MinorGrid.LineColor = Color.Gainsboro;
                cta.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
                cta.AxisX.StripLines.Clear();
                // Positions on this logarithmic axis are given in log10 units, so offsets go
                // through Math.Log10.
                cta.AxisX.StripLines.Add(new StripLine
                    {BorderColor = Color.Silver, IntervalOffset = Math.Log10(SINGULARITY_DURATION)});
                // Shades log10(100) = 2 up to log10(144), about 2.16, a width of about 0.16.
                cta.AxisX.StripLines.Add(new StripLine
                {
                    BorderColor = Color.Transparent, BackColor = Color.FromArgb(64, Color.Silver),
                    IntervalOffset = Math.Log10(MAXIMUM_DURATION_LOWER),
                    StripWidth = Math.Log10(MAXIMUM_DURATION_UPPER) - Math.Log10(MAXIMUM_DURATION_LOWER)
                });
                foreach (var item in scales)
                {
                    var tcl = Math.Log10(item);
                    cta.AxisX.CustomLabels.Add(tcl-1, tcl+1, item.ToString());
                }
                
                cta.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                cta.AxisY.LabelAutoFitMaxFontSize = 8;
                cta.AxisY.LineColor = Color.DimGray;
                cta.AxisY.Minimum = 0;
                cta.AxisY.MajorGrid.LineColor = Color.Silver;
                cta.AxisY.MajorTickMark.LineColor = Color.White;
                cta.AxisY.MajorTickMark.Size = 0.5f;
                cta.AxisY.Maximum = MAXIMUM_PERCENT_UNDER;
                cta.AxisY.MinorGrid.Interval = 10;
                cta.AxisY.MinorGrid.Enabled = true;
                cta.AxisY.MinorGrid.LineColor = Color.Gainsboro;
                cta.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;

                // CursorX
                cta.CursorX.IsUserSelectionEnabled = false;
                // CursorY
                cta.CursorY.IsUserSelectionEnabled = false;
            }
            // Every series starts with one point at (MINIMUM_DURATION, 0).
            foreach (var item in cht.Series)
                item.Points.AddXY(MINIMUM_DURATION, 0);
        }

        private void InitializeVScroll(DataGridView dv, UserVScroll mm)
        {
            // Keys cover every EventSource value, including those the source filter does not
            // offer.
            var keys = Enum.GetValues(typeof (EventSource)).OfType<EventSource?>().ToList();
            _bizVScroll = new BizVScroll<EventSource?>(keys)
            {
                MakeKey = row =>
                {
                    var item = row.Tag as StuffEvent;
                    // Rows without an event map to a null key.
                    return item == null ? null : item.EventSource;
                }
            };
            // The strip is shown only while the grid's own vertical scroll bar is visible. It
            // repaints from the grid on every grid paint, and picking an entry scrolls the grid.
            var vScroll = dv.Controls.OfType<VScrollBar>().FirstOrDefault();
            if (vScroll != null)
                vScroll.VisibleChanged += (ss, ee) => mm.Visible = vScroll.Visible;
            dv.Paint += (ss, ee) => _bizVScroll.UpdateFrom(mm, dv);
            mm.SelectionChanged += (ss, ee) => _bizVScroll.UpdateTo(mm, dv, ee.Index);
            mm.MouseWheel += (ss, ee) => dv.Focus();
        }

        private void FillPQCurve(Chart cht, StuffEvent target)
        {
            PQCurveType type;
            // Only the three PQ curve sources draw a curve. A null event or any other source shows
            // the annotation and hides the chart area.
            switch (target == null ? (EventSource?)null : target.EventSource)
            {
                case EventSource.PQCurveF47:
                    type = PQCurveType.SEMI_F47;
                    break;
                case EventSource.PQCurveItic:
                    type = PQCurveType.ITIC;
                    break;
                case EventSource.PQCurveIec:
                    type = PQCurveType.IEC_61000_Class3;
                    break;
                default:
                    foreach (var item in cht.Annotations)
                        item.Visible = true;
                    foreach (var item in cht.ChartAreas)
                        item.Visible = false;
                    scSub.Panel2Collapsed = false;
                    return;
            }
            // Setup for the event's curve type; when none matches, FillPQCurveLine draws only the
            // anchor point.
            var setup = _pqCurveSetup.FirstOrDefault(f => f.CurveType == type);
            // The points are every ended event held for the same source, not only the selected
            // one.
            var data = _lastEvents
                .Where(f => f.EventSource == target.EventSource)
                .Where(f => f.EventState == EventState.End).ToList();
            FillPQCurveLine(cht, setup);
            FillPQCurvePoint(cht, data);
            // The crosshair is drawn only when the selected event is a StuffEventPQCurveEnd;
            // otherwise any earlier crosshair is removed.
            DrawSplitLine(cht, target as StuffEventPQCurveEnd);
            foreach (var item in cht.Annotations)
                item.Visible = false;
            foreach (var item in cht.ChartAreas)
                item.Visible = true;
            scSub.Panel2Collapsed = false;
        }

        private void FillPQCurveLine(Chart cht, StuffPQCurveSetup setup)
        {
            // Series 0 holds the ListUnder steps and series 1 the ListOver steps. Both start
            // empty, and series 0 gets the anchor point.
            cht.Series[0].Points.Clear();
            cht.Series[1].Points.Clear();
            cht.Series[0].Points.AddXY(MINIMUM_DURATION, 0);
            if (setup == null)
                return;
            if (setup.ListUnder != null && setup.ListUnder.Any())
            {
                // Plotted in reverse order. Threshold/10 gives Y and DelayTime/1000 gives X, so
                // threshold 700 with delay 500 plots at (0.5, 70).
                var list = setup.ListUnder.Reverse().ToList();
                foreach (var item in list)
                {
                    var v = item.Threshold/10.0;
                    var t = item.DelayTime/1000.0;
                    // A non-positive delay becomes the left edge for the first entry after
                    // reversal and the right edge for any other entry.
                    if (t <= 0)
                        t = item == list[0] ? MINIMUM_DURATION : MAXIMUM_DURATION_UPPER;
                    cht.Series[0].Points.AddXY(t, v);
                }
            }
            if (setup.ListOver != null && setup.ListOver.Any())
            {
                // ListOver entries raise the Y maximum to 250; without them it goes back to 100.
                cht.ChartAreas[0].AxisY.Maximum = MAXIMUM_PERCENT_OVER;
                var list = setup.ListOver.Reverse().ToList();
                foreach (var item in list)
                {
                    var v = item.Threshold / 10.0;
                    var t = item.DelayTime / 1000.0;
                    if (t <= 0)
                        t = item == list[0] ? MINIMUM_DURATION : MAXIMUM_DURATION_UPPER;
                    cht.Series[1].Points.AddXY(t, v);
                }
            }
            else
            {
                cht.ChartAreas[0].AxisY.Maximum = MAXIMUM_PERCENT_UNDER;
            }
        }

        private void FillPQCurvePoint(Chart cht, List<StuffEvent> data)
        {
            // Only StuffEventPQCurveEnd events are plotted. The first in the list goes to series
            // 3, the larger diamond, and the rest to series 2.
            cht.Series[2].Points.Clear();
            cht.Series[3].Points.Clear();
            if (data == null || !data.Any())
                return;
            var eend = data.OfType<StuffEventPQCurveEnd>().ToList();
            bool useOrange = true;
            foreach (var item in eend)
            {
                double dur = item.Duration / 1000.0;
                // Long durations are capped: 200000 / 1000 = 200 plots at 120.
                if (dur > MAXIMUM_DURATION_MIDDLE)
                    dur = MAXIMUM_DURATION_MIDDLE;
                var val = item.VoltageResidualPercent;
                if (useOrange)
                {
                    useOrange = false;
                    cht.Series[3].Points.Add(new DataPoint(dur, val) { Tag = item });
                }
                else
                {
                    cht.Series[2].Points.Add(new DataPoint(dur, val) { Tag = item });
                }
            }
        }

        private void DrawSplitLine(Chart cht, StuffEventPQCurveEnd setup)
        {
            // Red crosshair strips are moved when present and added only when missing, so each
            // axis has at most one. A null event removes both.
            var area = cht.ChartAreas[0];
            if (setup == null)
            {
                var splitX = area.AxisX.StripLines.OfType<StripLine>().FirstOrDefault(f => Equals(f.Tag, CrossHair));
                if (splitX != null)
                    area.AxisX.StripLines.Remove(splitX);
                var splitY = area.AxisY.StripLines.OfType<StripLine>().FirstOrDefault(f => Equals(f.Tag, CrossHair));
                if (splitY != null)
                    area.AxisY.StripLines.Remove(splitY);
            }
            else
            {
                // X uses log10 of the capped duration, and Y uses the percent directly: 5000 gives
                // 5, at a log position of about 0.70.
                var dur = setup.Duration/1000.0;
                if (dur > MAXIMUM_DURATION_MIDDLE)
                    dur = MAXIMUM_DURATION_MIDDLE;
                var splitX = area.AxisX.StripLines.OfType<StripLine>().FirstOrDefault(f => Equals(f.Tag, CrossHair));
                if (splitX != null)
                    splitX.IntervalOffset = Math.Log10(dur);
                else
                    area.AxisX.StripLines.Add(new StripLine
                    {
                        BorderColor = Color.Red,
                        IntervalOffset = Math.Log10(dur),
                        Tag = CrossHair
                    });
                var vol = setup.VoltageResidualPercent;
                var splitY = area.AxisY.StripLines.OfType<StripLine>().FirstOrDefault(f => Equals(f.Tag, CrossHair));
                if (splitY != null)
                    splitY.IntervalOffset = vol;
                else
                    area.AxisY.StripLines.Add(new StripLine
                    {
                        BorderColor = Color.Red,
                        IntervalOffset = vol,
                        Tag = CrossHair
                    });
            }
        }

        // ------------------------------------------------------- //

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Works only when this control sits directly in a Panel. Removal and Dispose run under
            // _syncObject, so they wait for a running chart read to release it.
            var panel = Parent as Panel;
            if (panel == null)
                return;
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        private void UbFilterSource_Click(object sender, EventArgs e)
        {
            var ctrl = ubFilterSource;
            // Each menu opens right-aligned under its button: x is the button width minus the menu
            // width, and y is one pixel below the button.
            _cmFilterEventSource.Show(ctrl, ctrl.Width - _cmFilterEventSource.InnerControl.Width, ctrl.Height + 1);
        }

        private void UbFilterType_Click(object sender, EventArgs e)
        {
            var ctrl = ubFilterType;
            _cmFilterEventType.Show(ctrl, ctrl.Width - _cmFilterEventType.InnerControl.Width, ctrl.Height + 1);
        }

        private void UbFilterState_Click(object sender, EventArgs e)
        {
            var ctrl = ubFilterState;
            _cmFilterEventState.Show(ctrl, ctrl.Width - _cmFilterEventState.InnerControl.Width, ctrl.Height + 1);
        }

        private void UbFilterRms_Click(object sender, EventArgs e)
        {
            var ctrl = ubFilterRms;
            _cmFilterPhaseRms.Show(ctrl, ctrl.Width - _cmFilterPhaseRms.InnerControl.Width, ctrl.Height + 1);
        }

        private void UbFilterWave_Click(object sender, EventArgs e)
        {
            var ctrl = ubFilterWave;
            _cmFilterPhaseWave.Show(ctrl, ctrl.Width - _cmFilterPhaseWave.InnerControl.Width, ctrl.Height + 1);
        }

        private void UbDetailRms_Click(object sender, EventArgs e)
        {
            // The popup is created once, filled from the event on the RMS chart Tag and placed
            // under the button's right edge; later clicks only focus it. Its width is fixed and
            // only its height can grow. The button's Checked state follows showing and closing.
            if (_detailRms == null || _detailRms.IsDisposed)
            {
                var ctrl = new PanelViewRaw();
                ctrl.Fill(chtRms.Tag as StuffEvent);
                _detailRms = new FormPopupBoxMini(true)
                {
                    Ctrl = ctrl,
                };
                _detailRms.MinimumSize = _detailRms.Size;
                _detailRms.MaximumSize = new Size(_detailRms.Width, ushort.MaxValue);
                _detailRms.Shown += (ss, ee) => { ubDetailRms.Checked = true; };
                _detailRms.FormClosing += (ss, ee) => { ubDetailRms.Checked = false; };
                int x = ubDetailRms.Width - _detailRms.Width;
                int y = ubDetailRms.Height + 1;
                _detailRms.StartPosition = FormStartPosition.Manual;
                _detailRms.Location = ubDetailRms.PointToScreen(new Point(x, y));
                _detailRms.Show(this);
            }
            else
            {
                _detailRms.Focus();
            }
        }

        private void DvManaged_SelectionChanged(object sender, EventArgs e)
        {
            // The index box is cleared first. While the grid is disabled during an insert or a
            // filter pass, nothing else happens.
            usSelectedIndex.Text = string.Empty;
            if (!dvEvent.Enabled)
                return;
            if (dvEvent.SelectedRows.Count != 1)
            {
                // With no single row selected, the charts are cleared at once.
                FillDataInner(null);
            }
            else
            {
                var row = dvEvent.SelectedRows[0];
                _selectedEvent = row.Tag as StuffEvent;
                usSelectedIndex.Text = _selectedEvent.EventIndex.ToString();
                this.Cursor = Cursors.AppStarting;
                // The charts load on timChart's tick, for whichever event is stored then, and the
                // cursor shows a busy state until that tick.
                timChart.Start();
            }
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            // A tick after disposal turns the timer off instead of polling.
            if (IsDisposed)
                timUpdate.Enabled = false;
            else
                RefreshMany();
        }

        private void TimChart_Tick(object sender, EventArgs e)
        {
            // Stops itself so the load runs once, then restores the cursor set on selection.
            timChart.Stop();
            Cursor = Cursors.Default;
            if (_selectedEvent == null)
                return;
            RefreshChart();
        }

        private void CbSupplementary_CheckedChanged(object sender, EventArgs e)
        {
            colDetail2.Visible = cbSupplementary.Checked;
        }

        private void UsOptionRms_Click(object sender, EventArgs e)
        {
            var ctrl = ubOptionRms;
            _cmOptionRms.Show(ctrl, ctrl.Width - _cmOptionRms.InnerControl.Width, ctrl.Height + 1);
        }

        private void UsOptionWave_Click(object sender, EventArgs e)
        {
            var ctrl = ubOptionWave;
            _cmOptionWave.Show(ctrl, ctrl.Width - _cmOptionWave.InnerControl.Width, ctrl.Height + 1);
        }

        private void Cht_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
        {
            // Resetting zoom on either Y axis resets the other as well, keeping the voltage and
            // current views paired.
            var cht = sender as Chart;
            if (cht == null)
                return;
            if (!cht.ChartAreas.Any())
                return;
            var area = cht.ChartAreas[0];
            if (e.ButtonType != ScrollBarButtonType.ZoomReset)
                return;
            if (e.Axis == area.AxisY)
                area.AxisY2.ScaleView.ZoomReset();
            if (e.Axis == area.AxisY2)
                area.AxisY.ScaleView.ZoomReset();
        }

        private void Cht_AxisViewChanging(object sender, ViewEventArgs e)
        {
            // Zooming one Y axis zooms the other by the ratio of their maxima. With Y max 400 and
            // Y2 max 40, a voltage view of 100 to 200 sets current to 10 to 20. An infinite or NaN
            // ratio skips this step.
            var cht = sender as Chart;
            if (cht == null)
                return;
            if (!cht.ChartAreas.Any())
                return;
            var area = cht.ChartAreas[0];
            if (e.Axis == area.AxisY)
            {
                var ratio = 1.0 * area.AxisY2.Maximum / area.AxisY.Maximum;
                if ((double.IsInfinity(ratio) || double.IsNaN(ratio)))
                    return;
                cht.ChartAreas[0].AxisY2.ScaleView.Zoom(e.NewPosition*ratio, ((e.NewPosition + e.NewSize)*ratio));
            }
            else if (e.Axis == area.AxisY2)
            {
                var ratio = 1.0*area.AxisY.Maximum / area.AxisY2.Maximum;
                if ((double.IsInfinity(ratio) || double.IsNaN(ratio)))
                    return;
                cht.ChartAreas[0].AxisY.ScaleView.Zoom(e.NewPosition * ratio, ((e.NewPosition + e.NewSize) * ratio));
            }
        }

        // ------------------------------------------------------- //

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container and the last token source; the token was cancelled
            // earlier in OnHandleDestroyed.
            if (disposing && components != null)
                components.Dispose();
            if (disposing && _cts != null)
                _cts.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid and PQ curve on the left split and the RMS and waveform charts on the
        /// right. The series order set here is what the fill methods index by number: 0-2 voltage
        /// and 3-5 current, and for the PQ curve 0-1 step lines, 2 previous points and 3 latest. It
        /// also sets the 5000 ms poll timer and the 400 ms chart timer.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var textAnnotation1 = new TextAnnotation();
            var chartArea1 = new ChartArea();
            var legend1 = new Legend();
            var series1 = new Series();
            var series2 = new Series();
            var series3 = new Series();
            var series4 = new Series();
            var title1 = new Title();
            var chartArea2 = new ChartArea();
            var legend2 = new Legend();
            var series5 = new Series();
            var series6 = new Series();
            var series7 = new Series();
            var series8 = new Series();
            var series9 = new Series();
            var series10 = new Series();
            var title2 = new Title();
            var chartArea3 = new ChartArea();
            var legend3 = new Legend();
            var series11 = new Series();
            var series12 = new Series();
            var series13 = new Series();
            var series14 = new Series();
            var series15 = new Series();
            var series16 = new Series();
            var title3 = new Title();
            dvEvent = new DataGridView();
            colIndex = new DataGridViewTextBoxColumn();
            colSource = new DataGridViewTextBoxColumn();
            colTypeA = new DataGridViewTextBoxColumn();
            colState = new DataGridViewTextBoxColumn();
            colDate = new DataGridViewTextBoxColumn();
            colDetail = new DataGridViewTextBoxColumn();
            colDetail2 = new DataGridViewTextBoxColumn();
            scMain = new SplitContainer();
            scSub = new SplitContainer();
            panel2 = new Panel();
            mmEvent = new UserVScroll();
            ubFilterState = new UserButtonDrop();
            ubFilterType = new UserButtonDrop();
            ubFilterSource = new UserButtonDrop();
            usTitle = new UserGroupLabel();
            panel3 = new Panel();
            chtCurve = new Chart();
            usTitlePQCurve = new UserGroupLabel();
            scSubInner = new SplitContainer();
            panel1 = new Panel();
            ubOptionRms = new UserButtonDrop();
            ubDetailRms = new UserButtonDrop();
            ubFilterRms = new UserButtonDrop();
            chtRms = new Chart();
            usTitleRms = new UserGroupLabel();
            panel4 = new Panel();
            ubOptionWave = new UserButtonDrop();
            ubFilterWave = new UserButtonDrop();
            chtWave = new Chart();
            usTitleWave = new UserGroupLabel();
            timUpdate = new System.Windows.Forms.Timer(components);
            timChart = new System.Windows.Forms.Timer(components);
            cbSupplementary = new CheckBox();
            userShape1 = new UserLabel();
            usSelectedIndex = new UserTextBox();
            usCurrIPAddr = new UserTextBox();
            userShape3 = new UserShape();
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            usTop = new UserMenuTitle();
            pBottom = new UserPanelTrail();
            cbAutoRefresh = new CheckBox();
            pAuto = new Panel();
            userLoading = new UserLoading();
            ubReset = new UserButtonTrail();
            usBottom = new UserShape();
            ((ISupportInitialize)dvEvent).BeginInit();
            ((ISupportInitialize)scMain).BeginInit();
            scMain.Panel1.SuspendLayout();
            scMain.Panel2.SuspendLayout();
            scMain.SuspendLayout();
            ((ISupportInitialize)scSub).BeginInit();
            scSub.Panel1.SuspendLayout();
            scSub.Panel2.SuspendLayout();
            scSub.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)chtCurve).BeginInit();
            ((ISupportInitialize)scSubInner).BeginInit();
            scSubInner.Panel1.SuspendLayout();
            scSubInner.Panel2.SuspendLayout();
            scSubInner.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)chtRms).BeginInit();
            panel4.SuspendLayout();
            ((ISupportInitialize)chtWave).BeginInit();
            pBottom.SuspendLayout();
            pAuto.SuspendLayout();
            SuspendLayout();
            // dvEvent
            dvEvent.AllowUserToAddRows = false;
            dvEvent.AllowUserToDeleteRows = false;
            dvEvent.AllowUserToResizeColumns = false;
            dvEvent.AllowUserToResizeRows = false;
            dvEvent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvEvent.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvEvent.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvEvent.BorderStyle = BorderStyle.None;
            dvEvent.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dvEvent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dvEvent.ColumnHeadersHeight = 35;
            dvEvent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvEvent.Columns.AddRange(new DataGridViewColumn[] {colIndex, colSource, colTypeA, colState, colDate, colDetail, colDetail2});
            dvEvent.EnableHeadersVisualStyles = false;
            dvEvent.GridColor = Color.FromArgb(235, 240, 247);
            dvEvent.Location = new Point(9, 33);
            dvEvent.Name = "dvEvent";
            dvEvent.ReadOnly = true;
            dvEvent.RowHeadersVisible = false;
            dvEvent.RowHeadersWidth = 35;
            dvEvent.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvEvent.RowTemplate.Height = 25;
            dvEvent.RowTemplate.Resizable = DataGridViewTriState.False;
            dvEvent.ScrollBars = ScrollBars.Vertical;
            dvEvent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvEvent.Size = new Size(612, 176);
            dvEvent.TabIndex = 4;
            dvEvent.TabStop = false;
            dvEvent.SelectionChanged += DvManaged_SelectionChanged;
            // colIndex
            colIndex.HeaderText = "Index";
            colIndex.Name = "colIndex";
            colIndex.ReadOnly = true;
            colIndex.Resizable = DataGridViewTriState.False;
            colIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIndex.Width = 40;
            // colSource
            colSource.HeaderText = "Source";
            colSource.Name = "colSource";
            colSource.ReadOnly = true;
            colSource.Resizable = DataGridViewTriState.False;
            colSource.SortMode = DataGridViewColumnSortMode.NotSortable;
            // colTypeA
            colTypeA.HeaderText = "Type";
            colTypeA.Name = "colTypeA";
            colTypeA.ReadOnly = true;
            colTypeA.Resizable = DataGridViewTriState.False;
            colTypeA.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTypeA.Width = 40;
            // colState
            colState.HeaderText = "State";
            colState.Name = "colState";
            colState.ReadOnly = true;
            colState.Resizable = DataGridViewTriState.False;
            colState.SortMode = DataGridViewColumnSortMode.NotSortable;
            colState.Width = 40;
            // colDate
            colDate.HeaderText = "Date\n(Local Time)";
            colDate.Name = "colDate";
            colDate.ReadOnly = true;
            colDate.Resizable = DataGridViewTriState.False;
            colDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDate.Width = 80;
            // colDetail
            colDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDetail.HeaderText = "Details";
            colDetail.Name = "colDetail";
            colDetail.ReadOnly = true;
            colDetail.Resizable = DataGridViewTriState.False;
            colDetail.SortMode = DataGridViewColumnSortMode.NotSortable;
            // colDetail2
            colDetail2.HeaderText = "(Supplementary)";
            colDetail2.Name = "colDetail2";
            colDetail2.ReadOnly = true;
            colDetail2.Resizable = DataGridViewTriState.False;
            colDetail2.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDetail2.Visible = false;
            colDetail2.Width = 140;
            // scMain
            scMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            scMain.FixedPanel = FixedPanel.Panel1;
            scMain.IsSplitterFixed = true;
            scMain.Location = new Point(12, 59);
            scMain.Margin = new Padding(2, 6, 2, 8);
            scMain.Name = "scMain";
            scMain.Panel1.Controls.Add(scSub);
            scMain.Panel1MinSize = 200;
            scMain.Panel2.Controls.Add(scSubInner);
            scMain.Panel2MinSize = 200;
            scMain.Size = new Size(1226, 484);
            scMain.SplitterDistance = 630;
            scMain.SplitterWidth = 10;
            scMain.TabIndex = 9;
            // scSub
            scSub.Dock = DockStyle.Fill;
            scSub.FixedPanel = FixedPanel.Panel2;
            scSub.Location = new Point(0, 0);
            scSub.Name = "scSub";
            scSub.Orientation = Orientation.Horizontal;
            scSub.Panel1.Controls.Add(panel2);
            scSub.Panel1MinSize = 200;
            scSub.Panel2.Controls.Add(panel3);
            scSub.Panel2MinSize = 200;
            scSub.Size = new Size(630, 484);
            scSub.SplitterDistance = 218;
            scSub.SplitterWidth = 10;
            scSub.TabIndex = 0;
            // panel2
            panel2.Controls.Add(mmEvent);
            panel2.Controls.Add(ubFilterState);
            panel2.Controls.Add(ubFilterType);
            panel2.Controls.Add(ubFilterSource);
            panel2.Controls.Add(dvEvent);
            panel2.Controls.Add(usTitle);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(630, 218);
            panel2.TabIndex = 0;
            // mmEvent
            mmEvent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            mmEvent.BackColor = Color.FromArgb(214, 223, 236);
            mmEvent.BottomMargin = 0;
            mmEvent.Location = new Point(604, 33);
            mmEvent.Name = "mmEvent";
            mmEvent.Size = new Size(17, 176);
            mmEvent.TabIndex = 5;
            mmEvent.Text = "userMinimap1";
            mmEvent.Visible = false;
            // ubFilterState
            ubFilterState.Alignment = StringAlignment.Near;
            ubFilterState.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubFilterState.BackColor = Color.FromArgb(197, 210, 229);
            ubFilterState.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ubFilterState.Location = new Point(542, 3);
            ubFilterState.Name = "ubFilterState";
            ubFilterState.Padding = new Padding(4, 0, 2, 0);
            ubFilterState.Size = new Size(85, 18);
            ubFilterState.TabIndex = 3;
            ubFilterState.Text = "Event State";
            ubFilterState.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            ubFilterState.Click += UbFilterState_Click;
            // ubFilterType
            ubFilterType.Alignment = StringAlignment.Near;
            ubFilterType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubFilterType.BackColor = Color.FromArgb(197, 210, 229);
            ubFilterType.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ubFilterType.Location = new Point(456, 3);
            ubFilterType.Name = "ubFilterType";
            ubFilterType.Padding = new Padding(4, 0, 2, 0);
            ubFilterType.Size = new Size(83, 18);
            ubFilterType.TabIndex = 2;
            ubFilterType.Text = "Event Type";
            ubFilterType.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            ubFilterType.Click += UbFilterType_Click;
            // ubFilterSource
            ubFilterSource.Alignment = StringAlignment.Near;
            ubFilterSource.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubFilterSource.BackColor = Color.FromArgb(197, 210, 229);
            ubFilterSource.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ubFilterSource.Location = new Point(358, 3);
            ubFilterSource.Name = "ubFilterSource";
            ubFilterSource.Padding = new Padding(4, 0, 2, 0);
            ubFilterSource.Size = new Size(95, 18);
            ubFilterSource.TabIndex = 1;
            ubFilterSource.Text = "Event Source";
            ubFilterSource.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            ubFilterSource.Click += UbFilterSource_Click;
            // usTitle
            usTitle.Alignment = StringAlignment.Near;
            usTitle.Dock = DockStyle.Fill;
            usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle.LineAlignment = StringAlignment.Near;
            usTitle.Location = new Point(0, 0);
            usTitle.Margin = new Padding(6, 3, 6, 6);
            usTitle.Name = "usTitle";
            usTitle.Padding = new Padding(9, 7, 5, 0);
            usTitle.Size = new Size(630, 218);
            usTitle.TabIndex = 0;
            usTitle.Text = "Power Quality Events";
            // panel3
            panel3.BackColor = Color.FromArgb(235, 240, 247);
            panel3.Controls.Add(chtCurve);
            panel3.Controls.Add(usTitlePQCurve);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(630, 256);
            panel3.TabIndex = 9;
            // chtCurve
            chtCurve.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textAnnotation1.Font = new Font("Segoe UI", 9F);
            textAnnotation1.ForeColor = Color.DarkRed;
            textAnnotation1.Height = 80D;
            textAnnotation1.Name = "taNotUsed";
            textAnnotation1.Text = "Not Used in Dip/Swell";
            textAnnotation1.Width = 80D;
            textAnnotation1.X = 10D;
            textAnnotation1.Y = 10D;
            chtCurve.Annotations.Add(textAnnotation1);
            chtCurve.BorderlineColor = Color.FromArgb(235, 240, 247);
            chtCurve.BorderlineDashStyle = ChartDashStyle.Solid;
            chtCurve.BorderlineWidth = 9;
            chartArea1.AxisX.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisX.TitleFont = new Font("Segoe UI", 9F);
            chartArea1.AxisX.TitleForeColor = Color.DimGray;
            chartArea1.AxisY.Title = "Nominal Voltage [%]";
            chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new Font("Segoe UI", 9F);
            chartArea1.Name = "ChartArea1";
            chtCurve.ChartAreas.Add(chartArea1);
            legend1.BackColor = Color.Transparent;
            legend1.Docking = Docking.Top;
            legend1.Font = new Font("Segoe UI", 8F);
            legend1.HeaderSeparator = LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new Font("Segoe UI", 8F);
            chtCurve.Legends.Add(legend1);
            chtCurve.Location = new Point(0, 24);
            chtCurve.Name = "chtCurve";
            chtCurve.Palette = ChartColorPalette.None;
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.StepLine;
            series1.Color = Color.Green;
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.Name = "Step-line Under";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.StepLine;
            series2.Color = Color.Green;
            series2.IsVisibleInLegend = false;
            series2.Legend = "Legend1";
            series2.Name = "Step-line Over";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Point;
            series3.Color = Color.RoyalBlue;
            series3.Legend = "Legend1";
            series3.MarkerSize = 8;
            series3.MarkerStyle = MarkerStyle.Circle;
            series3.Name = "Previous";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.Point;
            series4.Color = Color.Crimson;
            series4.Legend = "Legend1";
            series4.MarkerSize = 12;
            series4.MarkerStyle = MarkerStyle.Diamond;
            series4.Name = "Latest";
            series4.YValuesPerPoint = 2;
            chtCurve.Series.Add(series1);
            chtCurve.Series.Add(series2);
            chtCurve.Series.Add(series3);
            chtCurve.Series.Add(series4);
            chtCurve.Size = new Size(630, 232);
            chtCurve.TabIndex = 1;
            chtCurve.Text = "chart1";
            title1.Alignment = ContentAlignment.BottomRight;
            title1.BackColor = Color.Transparent;
            title1.Docking = Docking.Bottom;
            title1.Font = new Font("Segoe UI", 8F);
            title1.IsDockedInsideChartArea = false;
            title1.Name = "ctlPQCurve";
            title1.Text = "[PowerQuality]";
            chtCurve.Titles.Add(title1);
            // usTitlePQCurve
            usTitlePQCurve.Alignment = StringAlignment.Near;
            usTitlePQCurve.Dock = DockStyle.Top;
            usTitlePQCurve.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitlePQCurve.LineAlignment = StringAlignment.Near;
            usTitlePQCurve.Location = new Point(0, 0);
            usTitlePQCurve.Margin = new Padding(5);
            usTitlePQCurve.Name = "usTitlePQCurve";
            usTitlePQCurve.Padding = new Padding(9, 7, 5, 0);
            usTitlePQCurve.Size = new Size(630, 24);
            usTitlePQCurve.TabIndex = 0;
            usTitlePQCurve.Text = "PQ Curve Chart";
            // scSubInner
            scSubInner.Dock = DockStyle.Fill;
            scSubInner.Location = new Point(0, 0);
            scSubInner.Name = "scSubInner";
            scSubInner.Orientation = Orientation.Horizontal;
            scSubInner.Panel1.Controls.Add(panel1);
            scSubInner.Panel1MinSize = 200;
            scSubInner.Panel2.Controls.Add(panel4);
            scSubInner.Panel2MinSize = 200;
            scSubInner.Size = new Size(586, 484);
            scSubInner.SplitterDistance = 230;
            scSubInner.SplitterWidth = 10;
            scSubInner.TabIndex = 1;
            // panel1
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = Color.FromArgb(235, 240, 247);
            panel1.Controls.Add(ubOptionRms);
            panel1.Controls.Add(ubDetailRms);
            panel1.Controls.Add(ubFilterRms);
            panel1.Controls.Add(chtRms);
            panel1.Controls.Add(usTitleRms);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(586, 230);
            panel1.TabIndex = 3;
            // ubOptionRms
            ubOptionRms.Alignment = StringAlignment.Near;
            ubOptionRms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubOptionRms.BackColor = Color.FromArgb(197, 210, 229);
            ubOptionRms.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ubOptionRms.Location = new Point(441, 3);
            ubOptionRms.Margin = new Padding(3, 6, 3, 6);
            ubOptionRms.Name = "ubOptionRms";
            ubOptionRms.Padding = new Padding(4, 0, 2, 0);
            ubOptionRms.Size = new Size(61, 18);
            ubOptionRms.TabIndex = 2;
            ubOptionRms.TabStop = false;
            ubOptionRms.Text = "Option";
            ubOptionRms.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            ubOptionRms.Click += UsOptionRms_Click;
            // ubDetailRms
            ubDetailRms.Alignment = StringAlignment.Near;
            ubDetailRms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubDetailRms.BackColor = Color.FromArgb(197, 210, 229);
            ubDetailRms.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ubDetailRms.Location = new Point(508, 3);
            ubDetailRms.Margin = new Padding(3, 6, 3, 6);
            ubDetailRms.Name = "ubDetailRms";
            ubDetailRms.Padding = new Padding(4, 0, 2, 0);
            ubDetailRms.Size = new Size(75, 18);
            ubDetailRms.TabIndex = 3;
            ubDetailRms.TabStop = false;
            ubDetailRms.Text = "Raw Data";
            ubDetailRms.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            ubDetailRms.Click += UbDetailRms_Click;
            // ubFilterRms
            ubFilterRms.Alignment = StringAlignment.Near;
            ubFilterRms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubFilterRms.BackColor = Color.FromArgb(197, 210, 229);
            ubFilterRms.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ubFilterRms.Location = new Point(381, 3);
            ubFilterRms.Margin = new Padding(3, 6, 3, 6);
            ubFilterRms.Name = "ubFilterRms";
            ubFilterRms.Padding = new Padding(4, 0, 2, 0);
            ubFilterRms.Size = new Size(54, 18);
            ubFilterRms.TabIndex = 1;
            ubFilterRms.TabStop = false;
            ubFilterRms.Text = "Series";
            ubFilterRms.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            ubFilterRms.Click += UbFilterRms_Click;
            // chtRms
            chtRms.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chtRms.BackColor = Color.Empty;
            chtRms.BorderlineColor = Color.FromArgb(235, 240, 247);
            chtRms.BorderlineDashStyle = ChartDashStyle.Solid;
            chtRms.BorderlineWidth = 9;
            chartArea2.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea2.AxisX.TitleFont = new Font("Segoe UI", 8F);
            chartArea2.AxisX2.TitleAlignment = StringAlignment.Far;
            chartArea2.AxisX2.TitleFont = new Font("Segoe UI", 8F);
            chartArea2.AxisY.TextOrientation = TextOrientation.Rotated270;
            chartArea2.AxisY.Title = "Voltage [V]";
            chartArea2.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea2.AxisY.TitleFont = new Font("Segoe UI", 8F);
            chartArea2.AxisY2.TextOrientation = TextOrientation.Rotated270;
            chartArea2.AxisY2.Title = "Current [A]";
            chartArea2.AxisY2.TitleAlignment = StringAlignment.Far;
            chartArea2.AxisY2.TitleFont = new Font("Segoe UI", 8F);
            chartArea2.BackColor = Color.Transparent;
            chartArea2.CursorX.Interval = 4D;
            chartArea2.CursorX.IsUserSelectionEnabled = true;
            chartArea2.CursorY.Interval = 5D;
            chartArea2.CursorY.IsUserSelectionEnabled = true;
            chartArea2.Name = "ChartArea1";
            chtRms.ChartAreas.Add(chartArea2);
            legend2.BackColor = Color.Transparent;
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Docking = Docking.Top;
            legend2.Font = new Font("Segoe UI", 8F);
            legend2.HeaderSeparator = LegendSeparatorStyle.Line;
            legend2.HeaderSeparatorColor = SystemColors.ActiveBorder;
            legend2.IsDockedInsideChartArea = false;
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            legend2.TitleFont = new Font("Segoe UI", 8F);
            chtRms.Legends.Add(legend2);
            chtRms.Location = new Point(0, 24);
            chtRms.Name = "chtRms";
            chtRms.Palette = ChartColorPalette.None;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = SeriesChartType.Line;
            series5.Font = new Font("Segoe UI", 8F);
            series5.Legend = "Legend1";
            series5.MarkerBorderWidth = 2;
            series5.Name = "V A";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = SeriesChartType.Line;
            series6.Font = new Font("Segoe UI", 8F);
            series6.Legend = "Legend1";
            series6.MarkerBorderWidth = 2;
            series6.Name = "V B";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = SeriesChartType.Line;
            series7.Font = new Font("Segoe UI", 8F);
            series7.Legend = "Legend1";
            series7.MarkerBorderWidth = 2;
            series7.Name = "V C";
            series8.ChartArea = "ChartArea1";
            series8.ChartType = SeriesChartType.Line;
            series8.Font = new Font("Segoe UI", 8F);
            series8.Legend = "Legend1";
            series8.Name = "I A";
            series8.YAxisType = AxisType.Secondary;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = SeriesChartType.Line;
            series9.Font = new Font("Segoe UI", 8F);
            series9.Legend = "Legend1";
            series9.Name = "I B";
            series9.YAxisType = AxisType.Secondary;
            series10.ChartArea = "ChartArea1";
            series10.ChartType = SeriesChartType.Line;
            series10.Font = new Font("Segoe UI", 8F);
            series10.Legend = "Legend1";
            series10.Name = "I C";
            series10.YAxisType = AxisType.Secondary;
            chtRms.Series.Add(series5);
            chtRms.Series.Add(series6);
            chtRms.Series.Add(series7);
            chtRms.Series.Add(series8);
            chtRms.Series.Add(series9);
            chtRms.Series.Add(series10);
            chtRms.Size = new Size(586, 206);
            chtRms.TabIndex = 4;
            chtRms.Text = "chart1";
            title2.Alignment = ContentAlignment.BottomRight;
            title2.Docking = Docking.Bottom;
            title2.Font = new Font("Segoe UI", 8F);
            title2.IsDockedInsideChartArea = false;
            title2.Name = "ctlRms";
            title2.Text = "[TimeStamp]";
            chtRms.Titles.Add(title2);
            chtRms.AxisViewChanging += Cht_AxisViewChanging;
            chtRms.AxisScrollBarClicked += Cht_AxisScrollBarClicked;
            // usTitleRms
            usTitleRms.Alignment = StringAlignment.Near;
            usTitleRms.Dock = DockStyle.Top;
            usTitleRms.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleRms.LineAlignment = StringAlignment.Near;
            usTitleRms.Location = new Point(0, 0);
            usTitleRms.Margin = new Padding(5);
            usTitleRms.Name = "usTitleRms";
            usTitleRms.Padding = new Padding(9, 7, 5, 0);
            usTitleRms.Size = new Size(586, 24);
            usTitleRms.TabIndex = 0;
            usTitleRms.Text = "RMS Trend";
            // panel4
            panel4.BackColor = Color.FromArgb(235, 240, 247);
            panel4.Controls.Add(ubOptionWave);
            panel4.Controls.Add(ubFilterWave);
            panel4.Controls.Add(chtWave);
            panel4.Controls.Add(usTitleWave);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new Size(586, 244);
            panel4.TabIndex = 4;
            // ubOptionWave
            ubOptionWave.Alignment = StringAlignment.Near;
            ubOptionWave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubOptionWave.BackColor = Color.FromArgb(197, 210, 229);
            ubOptionWave.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ubOptionWave.Location = new Point(522, 3);
            ubOptionWave.Margin = new Padding(3, 6, 3, 6);
            ubOptionWave.Name = "ubOptionWave";
            ubOptionWave.Padding = new Padding(4, 0, 2, 0);
            ubOptionWave.Size = new Size(61, 18);
            ubOptionWave.TabIndex = 2;
            ubOptionWave.TabStop = false;
            ubOptionWave.Text = "Option";
            ubOptionWave.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            ubOptionWave.Click += UsOptionWave_Click;
            // ubFilterWave
            ubFilterWave.Alignment = StringAlignment.Near;
            ubFilterWave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubFilterWave.BackColor = Color.FromArgb(197, 210, 229);
            ubFilterWave.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ubFilterWave.Location = new Point(462, 3);
            ubFilterWave.Margin = new Padding(3, 6, 3, 6);
            ubFilterWave.Name = "ubFilterWave";
            ubFilterWave.Padding = new Padding(4, 0, 2, 0);
            ubFilterWave.Size = new Size(54, 18);
            ubFilterWave.TabIndex = 1;
            ubFilterWave.TabStop = false;
            ubFilterWave.Text = "Series";
            ubFilterWave.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            ubFilterWave.Click += UbFilterWave_Click;
            // chtWave
            chtWave.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chtWave.BackColor = Color.Empty;
            chtWave.BorderlineColor = Color.FromArgb(235, 240, 247);
            chtWave.BorderlineDashStyle = ChartDashStyle.Solid;
            chtWave.BorderlineWidth = 9;
            chartArea3.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea3.AxisX.TitleFont = new Font("Segoe UI", 8F);
            chartArea3.AxisX2.TitleAlignment = StringAlignment.Far;
            chartArea3.AxisX2.TitleFont = new Font("Segoe UI", 8F);
            chartArea3.AxisY.TextOrientation = TextOrientation.Rotated270;
            chartArea3.AxisY.Title = "Voltage [V]";
            chartArea3.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea3.AxisY.TitleFont = new Font("Segoe UI", 8F);
            chartArea3.AxisY2.TextOrientation = TextOrientation.Rotated270;
            chartArea3.AxisY2.Title = "Current [A]";
            chartArea3.AxisY2.TitleAlignment = StringAlignment.Far;
            chartArea3.AxisY2.TitleFont = new Font("Segoe UI", 8F);
            chartArea3.BackColor = Color.Transparent;
            chartArea3.CursorX.Interval = 4D;
            chartArea3.CursorX.IsUserSelectionEnabled = true;
            chartArea3.CursorY.Interval = 5D;
            chartArea3.CursorY.IsUserSelectionEnabled = true;
            chartArea3.Name = "ChartArea1";
            chtWave.ChartAreas.Add(chartArea3);
            legend3.BackColor = Color.Transparent;
            legend3.DockedToChartArea = "ChartArea1";
            legend3.Docking = Docking.Top;
            legend3.Font = new Font("Segoe UI", 8F);
            legend3.HeaderSeparator = LegendSeparatorStyle.Line;
            legend3.HeaderSeparatorColor = SystemColors.ActiveBorder;
            legend3.IsDockedInsideChartArea = false;
            legend3.IsTextAutoFit = false;
            legend3.Name = "Legend1";
            legend3.TitleFont = new Font("Segoe UI", 8F);
            chtWave.Legends.Add(legend3);
            chtWave.Location = new Point(0, 24);
            chtWave.Name = "chtWave";
            chtWave.Palette = ChartColorPalette.None;
            series11.ChartArea = "ChartArea1";
            series11.ChartType = SeriesChartType.Line;
            series11.Font = new Font("Segoe UI", 8F);
            series11.Legend = "Legend1";
            series11.MarkerBorderWidth = 2;
            series11.Name = "V A";
            series12.ChartArea = "ChartArea1";
            series12.ChartType = SeriesChartType.Line;
            series12.Font = new Font("Segoe UI", 8F);
            series12.Legend = "Legend1";
            series12.MarkerBorderWidth = 2;
            series12.Name = "V B";
            series13.ChartArea = "ChartArea1";
            series13.ChartType = SeriesChartType.Line;
            series13.Font = new Font("Segoe UI", 8F);
            series13.Legend = "Legend1";
            series13.MarkerBorderWidth = 2;
            series13.Name = "V C";
            series14.ChartArea = "ChartArea1";
            series14.ChartType = SeriesChartType.Line;
            series14.Font = new Font("Segoe UI", 8F);
            series14.Legend = "Legend1";
            series14.Name = "I A";
            series14.YAxisType = AxisType.Secondary;
            series15.ChartArea = "ChartArea1";
            series15.ChartType = SeriesChartType.Line;
            series15.Font = new Font("Segoe UI", 8F);
            series15.Legend = "Legend1";
            series15.Name = "I B";
            series15.YAxisType = AxisType.Secondary;
            series16.ChartArea = "ChartArea1";
            series16.ChartType = SeriesChartType.Line;
            series16.Font = new Font("Segoe UI", 8F);
            series16.Legend = "Legend1";
            series16.Name = "I C";
            series16.YAxisType = AxisType.Secondary;
            chtWave.Series.Add(series11);
            chtWave.Series.Add(series12);
            chtWave.Series.Add(series13);
            chtWave.Series.Add(series14);
            chtWave.Series.Add(series15);
            chtWave.Series.Add(series16);
            chtWave.Size = new Size(586, 220);
            chtWave.TabIndex = 3;
            chtWave.Text = "chart1";
            title3.Alignment = ContentAlignment.BottomRight;
            title3.Docking = Docking.Bottom;
            title3.Font = new Font("Segoe UI", 8F);
            title3.IsDockedInsideChartArea = false;
            title3.Name = "ctlRms";
            title3.Text = "[TimeStamp]";
            chtWave.Titles.Add(title3);
            chtWave.AxisViewChanging += Cht_AxisViewChanging;
            chtWave.AxisScrollBarClicked += Cht_AxisScrollBarClicked;
            // usTitleWave
            usTitleWave.Alignment = StringAlignment.Near;
            usTitleWave.Dock = DockStyle.Top;
            usTitleWave.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleWave.LineAlignment = StringAlignment.Near;
            usTitleWave.Location = new Point(0, 0);
            usTitleWave.Margin = new Padding(5);
            usTitleWave.Name = "usTitleWave";
            usTitleWave.Padding = new Padding(9, 7, 5, 0);
            usTitleWave.Size = new Size(586, 24);
            usTitleWave.TabIndex = 0;
            usTitleWave.Text = "Waveform Trend";
            // timUpdate
            timUpdate.Interval = 5000;
            timUpdate.Tick += TimUpdate_Tick;
            // timChart
            timChart.Interval = 400;
            timChart.Tick += TimChart_Tick;
            // cbSupplementary
            cbSupplementary.AutoSize = true;
            cbSupplementary.BackColor = SystemColors.Window;
            cbSupplementary.Font = new Font("Segoe UI", 8F);
            cbSupplementary.ForeColor = SystemColors.ControlText;
            cbSupplementary.Location = new Point(445, 30);
            cbSupplementary.Margin = new Padding(3, 1, 3, 1);
            cbSupplementary.MinimumSize = new Size(0, 23);
            cbSupplementary.Name = "cbSupplementary";
            cbSupplementary.Size = new Size(197, 23);
            cbSupplementary.TabIndex = 8;
            cbSupplementary.Text = "Show Supplementary Description";
            cbSupplementary.UseVisualStyleBackColor = false;
            cbSupplementary.CheckedChanged += CbSupplementary_CheckedChanged;
            // userShape1
            userShape1.Alignment = StringAlignment.Near;
            userShape1.AllowNarrowSetWidth = true;
            userShape1.BackColorAlternative = SystemColors.Window;
            userShape1.Font = new Font("Segoe UI", 9F);
            userShape1.Location = new Point(216, 30);
            userShape1.Margin = new Padding(9, 3, 3, 3);
            userShape1.MaximumRatio = 0.9F;
            userShape1.Name = "userShape1";
            userShape1.Offset = new Point(1, 0);
            userShape1.Padding = new Padding(0, 0, 0, 3);
            userShape1.Size = new Size(75, 25);
            userShape1.TabIndex = 6;
            userShape1.Text = "Selected Index";
            // usSelectedIndex
            usSelectedIndex.BackColor = SystemColors.Window;
            usSelectedIndex.DefaultText = "";
            usSelectedIndex.EditingTextBoxOffset = new Point(0, 1);
            usSelectedIndex.ForeColor = Color.FromArgb(98, 107, 122);
            usSelectedIndex.Location = new Point(297, 30);
            usSelectedIndex.Name = "usSelectedIndex";
            usSelectedIndex.ReadOnly = true;
            usSelectedIndex.Shape = UserTextBox.ShapeType.Solid;
            usSelectedIndex.Size = new Size(55, 23);
            usSelectedIndex.TabIndex = 7;
            // usCurrIPAddr
            usCurrIPAddr.BackColor = SystemColors.Window;
            usCurrIPAddr.DefaultText = "";
            usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            usCurrIPAddr.Location = new Point(94, 30);
            usCurrIPAddr.Name = "usCurrIPAddr";
            usCurrIPAddr.ReadOnly = true;
            usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            usCurrIPAddr.Size = new Size(110, 23);
            usCurrIPAddr.TabIndex = 5;
            // userShape3
            userShape3.Alignment = StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Font = new Font("Segoe UI", 9F);
            userShape3.Location = new Point(13, 30);
            userShape3.Name = "userShape3";
            userShape3.Offset = new Point(1, 0);
            userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape3.Size = new Size(75, 23);
            userShape3.TabIndex = 4;
            userShape3.Text = "IP Address";
            // ubClose
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(1231, 4);
            ubClose.Margin = new Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.Click += UbClose_Click;
            // usRight
            usRight.Dock = DockStyle.Right;
            usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(1240, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;
            // usLeft
            usLeft.Dock = DockStyle.Left;
            usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;
            // usTop
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(1250, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Power Quality Event";
            // pBottom
            pBottom.Controls.Add(cbAutoRefresh);
            pBottom.Controls.Add(pAuto);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(1250, 48);
            pBottom.TabIndex = 10;
            // cbAutoRefresh
            cbAutoRefresh.Checked = true;
            cbAutoRefresh.CheckState = CheckState.Checked;
            cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            cbAutoRefresh.ForeColor = Color.White;
            cbAutoRefresh.Location = new Point(12, 6);
            cbAutoRefresh.Name = "cbAutoRefresh";
            cbAutoRefresh.Size = new Size(155, 23);
            cbAutoRefresh.TabIndex = 0;
            cbAutoRefresh.Text = "Auto Polling ( 5000 msec )";
            cbAutoRefresh.TextAlign = ContentAlignment.BottomLeft;
            cbAutoRefresh.UseCompatibleTextRendering = true;
            cbAutoRefresh.CheckedChanged += CbAutoRefresh_CheckedChanged;
            // pAuto
            pAuto.Controls.Add(userLoading);
            pAuto.Controls.Add(ubReset);
            pAuto.Dock = DockStyle.Right;
            pAuto.Location = new Point(1138, 1);
            pAuto.Name = "pAuto";
            pAuto.Size = new Size(100, 31);
            pAuto.TabIndex = 1;
            // userLoading
            userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(7, 6);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 0;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // ubReset
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            ubReset.Image = null;
            ubReset.ImagePadding = new Padding(0);
            ubReset.Location = new Point(35, 6);
            ubReset.Name = "ubReset";
            ubReset.Size = new Size(65, 22);
            ubReset.TabIndex = 1;
            ubReset.Text = "Refresh";
            ubReset.Click += UbReset_Click;
            // usBottom
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Shape = UserShape.ShapeType.Label;
            usBottom.Size = new Size(1226, 15);
            usBottom.TabIndex = 2;
            // EventPowerQualityView3
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(cbSupplementary);
            Controls.Add(userShape1);
            Controls.Add(scMain);
            Controls.Add(usSelectedIndex);
            Controls.Add(usCurrIPAddr);
            Controls.Add(userShape3);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Font = new Font("Segoe UI", 9F);
            MaximumSize = new Size(1750, 9999);
            MinimumSize = new Size(850, 0);
            Name = "EventPowerQualityView3";
            Size = new Size(1250, 600);
            ((ISupportInitialize)dvEvent).EndInit();
            scMain.Panel1.ResumeLayout(false);
            scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)scMain).EndInit();
            scMain.ResumeLayout(false);
            scSub.Panel1.ResumeLayout(false);
            scSub.Panel2.ResumeLayout(false);
            ((ISupportInitialize)scSub).EndInit();
            scSub.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ((ISupportInitialize)chtCurve).EndInit();
            scSubInner.Panel1.ResumeLayout(false);
            scSubInner.Panel2.ResumeLayout(false);
            ((ISupportInitialize)scSubInner).EndInit();
            scSubInner.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)chtRms).EndInit();
            panel4.ResumeLayout(false);
            ((ISupportInitialize)chtWave).EndInit();
            pBottom.ResumeLayout(false);
            pAuto.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
