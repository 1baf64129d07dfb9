/*
 * Lists device events for one selected address in a grid and, for a chosen event, draws an RMS
 * trend chart and two waveform charts. AssignMany switches the address and clears the cached
 * events, the grid rows and the index markers. RefreshMany reads the event list on a worker task
 * and passes it to FillWapper, and RefreshChart reads the chart data for one UserIndex and then
 * fills or clears each chart. RenewControl reacts to timezone or summer-time changes by rewriting
 * grid dates, chart axis labels and any open PanelWaveForms windows. The loading overlay and the
 * Reset and Export buttons are turned off during each read and restored after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Rms;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.A3700.Filters;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using Microsoft.Win32;
namespace LanvoNix.View.A3700.Wide
{
    [ToolboxItem(false)]
    public partial class ViewMeasurementEventData : UserControl , IPollable , IReportee<SharedTypeA3700>, ITransform
    {
        /// <summary>
        /// Grid cell styles built in the constructor. The invalid style uses grey text and
        /// backgrounds blended halfway toward Gainsboro and Silver.
        /// </summary>
        readonly DataGridViewCellStyle _styleDefault;
        readonly DataGridViewCellStyle _styleDefaultInvalid;

        /// <summary>
        /// Popup for choosing the auto-polling interval. Its Closing handler writes the chosen
        /// value into the timer and the checkbox caption.
        /// </summary>
        readonly ContextMenu<FilterCommonSingle> _autoRefreshType;
        /// <summary>
        /// Token source of the latest event read. RefreshMany replaces it on each call, and either
        /// the next refresh or removal from the parent cancels it. It stays null until the first
        /// refresh.
        /// </summary>
        CancellationTokenSource _cts = null;

        ComtradeInfo _comtradeInfo = null;
        /// <summary>
        /// Set to true by the constructor and after a failed read, and to false after event data
        /// has been filled in.
        /// </summary>
        bool _isFirst = false;

        /// <summary>
        /// At the end of every refresh and chart read, the Export button's enabled state is copied
        /// from this flag.
        /// </summary>
        bool _isEnableExportReport = false;

        /// <summary>
        /// Address the view reads from. Each read copies it into a local first, so an AssignMany
        /// during the read does not change which device that read uses.
        /// </summary>
        string _ipSelected;

        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserMenuTitle usTop;
        private UserTextBox usCurrIPAddr;
        private UserButtonExit ubClose;
        private System.Windows.Forms.Timer timUpdate;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pOuterRms;
        private Panel pOuterFrame6;
        private Chart chtRms;
        private Panel pOuterFrame3;
        private Chart chtWaveformFrame3;
        private CheckBox chkRescale;
        private SaveFileDialog sfdExcel;
        private UserLabelUnderline userLabel1;
        private UserPanelTrail pBottom;
        private UserButtonTrail ubExport;
        private Panel pAuto;
        private UserLoading userLoading;
        private UserButtonTrail usReset;
        private CheckBox cbAutoRefresh;
        private UserLabelUnderline usBottom;
        private UserShape usTitle1;
        private Panel panel1;
        private DataGridView dvManaged;
        private UserShape usTitle4;
        private UserShape usTitle3;
        private Chart chtWaveformFrame6;
        private UserShape usTitle2;
        private UserButtonDrop ubFilterType;
        private UserButtonCustom ubComtradeFrame6;
        private UserButtonCustom ubComtradeFrame3;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colIndexStart;
        private DataGridViewTextBoxColumn colIndexData;
        private DataGridViewTextBoxColumn colIndexEnd;
        private DataGridViewTextBoxColumn colIndexAggregation;
        private DataGridViewTextBoxColumn colDetail;
        private DataGridViewTextBoxColumn colChartFrame6;
        private DataGridViewTextBoxColumn colChartRms;
        private UserTextBox usCurrEventIndex;
        private UserLabelUnderline userLabelUnderline1;

        /// <summary>
        /// The setter also shows or hides the close button, so the button is visible exactly when
        /// this is true.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Lock object that AssignMany holds while clearing _lastEvents.
        /// </summary>
        readonly object _syncObject = new object();
        readonly ContextMenu<FilterCommand> _cmFilterEventType = new ContextMenu<FilterCommand>();

        /// <summary>
        /// Events from the last read. The list is emptied on an address change and on a failed
        /// refresh.
        /// </summary>
        readonly List<EventData> _lastEvents = new List<EventData>();
        /// <summary>
        /// Event whose charts are shown. RenewControl relabels the charts only while this is
        /// non-null, and uses its EventUtc to find the summer-time offset.
        /// </summary>
        UserIndex _lastUserIndex = null;

        /// <summary>
        /// Counter shown in the status bar. RefreshMany increments it before display and
        /// RefreshChart after display, so a refresh that shows #1 is followed by a chart read that
        /// also shows #1 and leaves the counter at 2.
        /// </summary>
        int _count = 0;

        /// <summary>
        /// uint.MaxValue means no index. AssignMany resets both markers to it.
        /// </summary>
        uint _refreshIndex = uint.MaxValue;
        uint _lastIndex = uint.MaxValue;

        bool _isUserDisposable = false;

        private IContainer components = null;
        /// <summary>
        /// Builds the cell styles, grid, charts, event-type filter and polling-interval menu, turns
        /// on double buffering, and then syncs the timer with the auto-refresh checkbox.
        /// </summary>
        public ViewMeasurementEventData()
        {
            this.InitializeComponent();


            _styleDefault = new DataGridViewCellStyle()
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = Color.Gainsboro
            };

            _styleDefaultInvalid = new DataGridViewCellStyle()
            {
                ForeColor = SystemColors.GrayText,
                BackColor = HSVColorEx.BlendWith(SystemColors.Window, Color.Gainsboro, 50),
                SelectionForeColor = SystemColors.GrayText,
                SelectionBackColor = HSVColorEx.BlendWith(Color.Gainsboro, Color.Silver, 50)
            };

            dvManaged.InitializeSpread();
            // The detail column uses an 8-point font from the grid's own family, aligned left in
            // both the cells and the header.
            var font_minus = new Font(dvManaged.Font.FontFamily, 8f);
            this.colDetail.DefaultCellStyle.Font = font_minus;
            this.colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colDetail.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;


            InitializeChartRms(chtRms, false);
            InitializeChartWaveform3(chtWaveformFrame3);
            InitializeChartWaveform6(chtWaveformFrame6);

            // Creates one filter entry per EventType value, in enum order, using each value's
            // display string.
            List<string> filterEventItem = Enum.GetValues(typeof(EventType)).OfType<EventType>().Select(f => f.ToDisplayString()).ToList();
            this._cmFilterEventType.InitializeFilter(this.ubFilterType, 320, 2, filterEventItem, this.FilterSpread);

            // Interval choices in milliseconds. The menu's initial selection is the timer's
            // current interval written as text.
            var autoFrequency = new List<int>()
            { 5000, 7000, 10000, 20000 }.Select(f => f.ToString());

            string init = timUpdate.Interval.ToString();
            _autoRefreshType = new ContextMenu<FilterCommonSingle>();
            _autoRefreshType.InnerControl.Width = 180;
            _autoRefreshType.InnerControl.Suffix = "ms";
            _autoRefreshType.InnerControl.InitializeControls(2, autoFrequency, init);

            // A selection that is not numeric leaves the timer and caption as they are. Choosing
            // "7000" sets Interval to 7000 and the caption to "Auto-Polling (7000 ms)".
            _autoRefreshType.Closing += (ss, ee) =>
            {
                string idx = _autoRefreshType.InnerControl.SelectedItem;
                int total;
                if (int.TryParse(idx, out total))
                {
                    timUpdate.Interval = total;
                    cbAutoRefresh.Text = string.Format("Auto-Polling ({0} ms)", total);
                }

            };


            // Double buffering with user paint on the layout and chart panels, so resizing redraws
            // them whole.
            this.tableLayoutPanel1.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.pOuterFrame6.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.pOuterFrame3.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.pOuterRms.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            this.usRight.SetResizerWE(this, 50, 0);


            // The timer runs only while auto-refresh is checked, and the manual panel is disabled
            // during that time.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            // Both COMTRADE buttons start in their off colour. RefreshChart switches each one on
            // only after its waveform chart is filled.
            this.ConvertButtonColor(ubComtradeFrame3, false);
            this.ConvertButtonColor(ubComtradeFrame6, false);


            _isFirst = true;
        }


        protected override void OnParentChanged(EventArgs e)
        {

            // Cancels the running event read when the view is removed from its parent, so a
            // background read does not keep going against a view that is being taken apart.
            if (Parent == null && _cts != null && !_cts.IsCancellationRequested)
                _cts.Cancel();

            base.OnParentChanged(e);
        }

        /// <summary>
        /// Ip에 대한 설정
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Returns false and keeps everything when the address has not changed, including null
            // followed by null. Otherwise it resets all state and returns true.
            if (_ipSelected == singleAddress)
                return false;

            lock (_syncObject)
            {
                _lastEvents.Clear();
            }
            dvManaged.Rows.Clear();

            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            usCurrEventIndex.Text = string.Empty;

            // Clearing the markers makes the next refresh treat the new address as having no
            // previous index.
            _lastUserIndex = null;
            _lastIndex = uint.MaxValue;
            _refreshIndex = uint.MaxValue;

            this.dvManaged.Rows.Clear();

            return true;
        }

        /// <summary>
        /// 적용
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Cancels any earlier read, shows the loading overlay, and reads the event list on a
        /// thread-pool task. It then fills or clears the grid on the UI thread and writes timing to
        /// the status bar.
        /// </summary>
        public async void RefreshMany()
        {

            // Cancel on a disposed source throws ObjectDisposedException, and the empty catch lets
            // the refresh carry on anyway.
            try
            {
                _cts?.Cancel();
            }
            catch
            {

            }
            userLoading.Visible = true;
            usReset.Enabled = false;
            ubExport.Enabled = false;

            string ip = _ipSelected;
            var swt = Stopwatch.StartNew();
            // Any exception from the device lookup or from GetLambda makes the task return null,
            // and null is handled below as a failed read.
            var data = await Task.Factory.StartNew(() =>
            {
                try
                {

                    // A new token source is made for each refresh and stored in _cts so the next
                    // RefreshMany or OnParentChanged can cancel this read.
                    _cts = new CancellationTokenSource();
                    var modbusClient = WatchableHandler.From(AccuraType.A3700, 0).GetDevice(ip).Device;
                    return this.GetLambda(modbusClient, _cts.Token);
                }
                catch
                {
                    return null;
                }
            });
            // The elapsed time, covering the device lookup and the read, is shown in the status
            // bar.
            swt.Stop();
            // A view closed while the read was out is left alone.
            if (IsDisposed)
                return;




            // On a failed read, all cached events, the index markers and the grid rows are
            // dropped, so stale rows are never left beside an empty result.
            if (data == null)
            {
                _lastUserIndex = null;
                _lastIndex = uint.MaxValue;
                _lastEvents.Clear();
                usCurrEventIndex.Text = string.Empty;

                dvManaged.Rows.Clear();
                _isFirst = true;
            }
            else
            {

                // The data is wrapped with the address it was read from, and FillWapper receives
                // that pairing.
                Wrapper<List<EventData>> temp = new Wrapper<List<EventData>>()
                {
                    IPAddress = ip,
                    Data = data
                };
                this.FillWapper(temp);
                _isFirst = false;
            }

            userLoading.Visible = false;
            usReset.Enabled = true;
            // Export follows _isEnableExportReport, while Reset is always re-enabled.
            ubExport.Enabled = _isEnableExportReport;


            // Example status text: "Refresh | #3 | 14:05:09 | 812 ms", with the elapsed time
            // rounded to whole milliseconds.
            this.usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {swt.Elapsed.TotalMilliseconds:f0} ms";
        }

        public void Transform()
        {
        }
        /// <summary>
        /// Does nothing unless the change list contains the selected address and shared data exists
        /// for it. Only timezone or summer-time flags cause any work.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA3700 sharedDataType)
        {
            string ip = _ipSelected;
            if (!ipAddresses.Contains(ip))
                return;

            SharedDataA3700 shared = SharedA3700.GetData(ip);
            if (shared == null)
                return;

            if (sharedDataType.HasFlag(SharedTypeA3700.TimezoneOffset) ||
                sharedDataType.HasFlag(SharedTypeA3700.SummerTime))
            {
                this.colDate.HeaderText = string.Format(FORMAT_DATE_COL_HEADER, shared.TimezoneOffset);


                foreach (DataGridViewRow row in dvManaged.Rows)
                {
                    // Rows whose date cell Tag holds a DateTime are redrawn as that value plus the
                    // timezone and summer-time offsets. With an offset of 540 minutes and no DST,
                    // 00:00 becomes 09:00.
                    if (!(row.Cells[this.colDate.Index].Tag is DateTime))
                        continue;

                    DateTime dt = (DateTime)row.Cells[this.colDate.Index].Tag;

                    // A missing DstConverter means no summer-time shift, and a missing
                    // TimezoneOffset counts as 0.
                    int dstOffset = shared.DstConverter != null ? shared.DstConverter.GetDstOffset(dt, shared.TimezoneOffset ?? default(short)) : 0;

                    var offset_min = (shared.TimezoneOffset ?? default(short)) + dstOffset;
                    row.Cells[this.colDate.Index].Value = dt.AddMinutes(offset_min).ToString(FORMAT_DATE_TIME);

                    // Updates the row's UserIndex so its stored offset matches the new setting.
                    if (row.Cells[USER_INDEX].Tag != null && (row.Cells[USER_INDEX].Tag is UserIndex))
                    {
                        UserIndex usr = (UserIndex)row.Cells[USER_INDEX].Tag;
                        usr.UtcOffset = offset_min;
                        row.Cells[USER_INDEX].Tag = usr;
                    }
                }


                // Rebuilds the RMS axis labels from the MeasuredRmsAltered object stored in the
                // chart Tag. The offset is taken at the shown event's UTC time.
                if (_lastUserIndex != null && this.chtRms != null && (this.chtRms.Tag is MeasuredRmsAltered))
                {
                    short new_timezoneOffset = shared.TimezoneOffset ?? default(short);
                    int new_dstOffset = shared.DstConverter != null ? shared.DstConverter.GetDstOffset(_lastUserIndex.EventUtc, new_timezoneOffset) : 0;
                    double new_offsetUtcMin = new_timezoneOffset + new_dstOffset;

                    MeasuredRmsAltered rms_altered = this.chtRms.Tag as MeasuredRmsAltered;

                    this.chtRms.ChartAreas[0].AxisX.CustomLabels.Clear();
                    // Row 0 gets a label every 6 points, spanning i-4 to i+2 with text i/2. For
                    // i=12, label "6" spans 8 to 14.
                    for (int i = 0; i < AXIS_X_MAX; i++)
                    {
                        if (i % 6 != 0)
                            continue;

                        this.chtRms.ChartAreas[0].AxisX.CustomLabels.Add(i - 4, i + 2, string.Format("{0}", i / 2), 0, LabelMarkStyle.None);
                    }

                    // Each measured block gets its start time on row 1 and its end time on row 2.
                    // An invalid block shows "(Invalid)" and an empty end label.
                    for (int i = 0; i < rms_altered.MeasuredRmsList.Count; i++)
                    {
                        MeasuredRms rms = rms_altered.MeasuredRmsList[i];

                        string strStart = rms.Info.StartFrameUtc.AddMinutes(new_offsetUtcMin).ToString(FORMAT_DATE_TIME_CHART_3);
                        string strEnd = rms.Info.EndFrameUtc.AddMinutes(new_offsetUtcMin).ToString(FORMAT_DATE_TIME_CHART_3);

                        if (!rms.Validity)
                        {
                            strStart = string.Format("(Invalid)");
                            strEnd = string.Empty;
                        }

                        // A block starts after the valid points of every block before it. With
                        // counts 100 and 120, block 1 spans 100 to 220.
                        int startIndex = 0;
                        for (int j = 0; j < i; j++)
                            startIndex += rms_altered.MeasuredRmsList[j].NumuberOfValidPoints;

                        int endIndex = startIndex + rms.NumuberOfValidPoints;

                        this.chtRms.ChartAreas[0].AxisX.CustomLabels.Add(startIndex, endIndex, strStart, 1,
                            LabelMarkStyle.SideMark);
                        this.chtRms.ChartAreas[0].AxisX.CustomLabels.Add(startIndex, endIndex, strEnd, 2,
                            LabelMarkStyle.LineSideMark);
                    }

                }
                if (_lastUserIndex != null && this.chtWaveformFrame3 != null && (this.chtWaveformFrame3.Tag is WaveformDataAltered))
                {
                    // Each block is 12 cycles of 64 samples, which gives 768 points. Block i
                    // therefore spans i*768 to (i+1)*768.
                    int TOTAL_POINTS_WAVEFORM = 768;
                    int WAVEFORM_COUNT = 12;
                    int SAMPLES_PER_CYCLE = 64;

                    short new_timezoneOffset = shared.TimezoneOffset ?? default(short);
                    int new_dstOffset = shared.DstConverter != null ? shared.DstConverter.GetDstOffset(_lastUserIndex.EventUtc, new_timezoneOffset) : 0;
                    double new_offsetUtcMin = new_timezoneOffset + new_dstOffset;

                    WaveformDataAltered waveform_altered = this.chtWaveformFrame3.Tag as WaveformDataAltered;

                    this.chtWaveformFrame3.ChartAreas[0].AxisX.CustomLabels.Clear();
                    for (int i = 0; i < waveform_altered.WaveformCollection.Count; i++)
                    {
                        WaveformDataCollect wave = waveform_altered.WaveformCollection[i];
                        // A block is labelled with times if at least one of its waveforms is
                        // present and valid.
                        bool isValid = wave.Waveforms.Any(f => f != null && f.Validity);

                        string strStart = wave.StartUtc.AddMinutes(new_offsetUtcMin).ToString(FORMAT_DATE_TIME_CHART_3);
                        string strEnd = wave.EndUtc.AddMinutes(new_offsetUtcMin).ToString(FORMAT_DATE_TIME_CHART_3);

                        if (!isValid)
                        {
                            strStart = string.Format("(Invalid)");
                            strEnd = string.Empty;
                        }

                        this.chtWaveformFrame3.ChartAreas[0].AxisX.CustomLabels.Add((i) * TOTAL_POINTS_WAVEFORM
                            , (i + 1) * TOTAL_POINTS_WAVEFORM,
                            strStart, 1,
                            LabelMarkStyle.SideMark);
                        this.chtWaveformFrame3.ChartAreas[0].AxisX.CustomLabels.Add((i) * TOTAL_POINTS_WAVEFORM
                            , (i + 1) * TOTAL_POINTS_WAVEFORM,
                            strEnd, 2,
                            LabelMarkStyle.LineSideMark);


                        // Each present cycle gets a row-0 label one cycle wide, centred on its
                        // position, with text only for cycles 0, 3, 6 and 9. For i=1 and j=3, mid
                        // is 960, the span is 928 to 992 and the text is "3".
                        for (int j = 0; j < WAVEFORM_COUNT; j++)
                        {
                            if (wave.Waveforms[j] == null)
                                continue;

                            string str_idx = j % 3 == 0 ? string.Format("{0}", j) : string.Empty;
                            int mid = ((WAVEFORM_COUNT * i) + j) * SAMPLES_PER_CYCLE;
                            this.chtWaveformFrame3.ChartAreas[0].AxisX.CustomLabels.Add(mid - 32, mid + 32,
                         str_idx, 0,
                         LabelMarkStyle.None, GridTickTypes.All);
                        }
                    }
                }
                // Same relabelling as for the three-cycle chart, but with times in
                // FORMAT_DATE_TIME_CHART_6.
                if (_lastUserIndex != null && this.chtWaveformFrame6 != null && (this.chtWaveformFrame6.Tag is WaveformDataAltered))
                {
                    int TOTAL_POINTS_WAVEFORM = 768;
                    int WAVEFORM_COUNT = 12;
                    int SAMPLES_PER_CYCLE = 64;

                    short new_timezoneOffset = shared.TimezoneOffset ?? default(short);
                    int new_dstOffset = shared.DstConverter != null ? shared.DstConverter.GetDstOffset(_lastUserIndex.EventUtc, new_timezoneOffset) : 0;
                    double new_offsetUtcMin = new_timezoneOffset + new_dstOffset;

                    WaveformDataAltered waveform_altered = this.chtWaveformFrame6.Tag as WaveformDataAltered;

                    this.chtWaveformFrame6.ChartAreas[0].AxisX.CustomLabels.Clear();
                    for (int i = 0; i < waveform_altered.WaveformCollection.Count; i++)
                    {
                        WaveformDataCollect wave = waveform_altered.WaveformCollection[i];
                        bool isValid = wave.Waveforms.Any(f => f != null && f.Validity);


                        string strStart = wave.StartUtc.AddMinutes(new_offsetUtcMin).ToString(FORMAT_DATE_TIME_CHART_6);
                        string strEnd = wave.EndUtc.AddMinutes(new_offsetUtcMin).ToString(FORMAT_DATE_TIME_CHART_6);

                        if (!isValid)
                        {
                            strStart = string.Format("(Invalid)");
                            strEnd = string.Empty;
                        }


                        this.chtWaveformFrame6.ChartAreas[0].AxisX.CustomLabels.Add((i) * TOTAL_POINTS_WAVEFORM
                        , (i + 1) * TOTAL_POINTS_WAVEFORM,
                         strStart, 1,
                         LabelMarkStyle.SideMark);
                        this.chtWaveformFrame6.ChartAreas[0].AxisX.CustomLabels.Add((i) * TOTAL_POINTS_WAVEFORM
                        , (i + 1) * TOTAL_POINTS_WAVEFORM,
                         strEnd, 2,
                         LabelMarkStyle.LineSideMark);

                        for (int j = 0; j < WAVEFORM_COUNT; j++)
                        {
                            if (wave.Waveforms[j] == null)
                                continue;


                            string str_idx = j % 3 == 0 ? string.Format("{0}", j) : string.Empty;
                            int mid = ((WAVEFORM_COUNT * i) + j) * SAMPLES_PER_CYCLE;
                            this.chtWaveformFrame6.ChartAreas[0].AxisX.CustomLabels.Add(mid - 32, mid + 32,
                         str_idx, 0,
                         LabelMarkStyle.None, GridTickTypes.All);
                        }
                    }
                }




                // Each open PanelWaveForms window gets an offset computed at its own event time,
                // because summer time can differ between events. The work is spread over up to 8
                // parallel workers.
                var panels = Application.OpenForms.OfType<PanelWaveForms>().AsParallel().WithDegreeOfParallelism(8);
                panels.ForAll(f =>
                {
                    short new_timezoneOffset = shared.TimezoneOffset ?? default(short);
                    int new_dstOffset = shared.DstConverter != null ? shared.DstConverter.GetDstOffset(f.Data.EventUtc, new_timezoneOffset) : 0;
                    double new_offsetUtcMin = new_timezoneOffset + new_dstOffset;


                    f.UpdateOffsetUtc(new_offsetUtcMin);
                });


            }
        }

        /// <summary>
        /// Hides all three chart areas and reads chart data for the given index on a worker task,
        /// with any exception turning into null. It can reset zoom, then fills each chart whose
        /// flag and data are present and clears the rest.
        /// </summary>
        async void RefreshChart(UserIndex index)
        {
            this.Cursor = Cursors.AppStarting;
            usReset.Enabled = false;
            ubExport.Enabled = false;


            // The COMTRADE buttons are turned off first, so a button stays off when its chart is
            // cleared below.
            ConvertButtonColor(ubComtradeFrame3, false);
            ConvertButtonColor(ubComtradeFrame6, false);

            this.chtRms.ChartAreas[0].Visible = false;
            this.chtWaveformFrame3.ChartAreas[0].Visible = false;
            this.chtWaveformFrame6.ChartAreas[0].Visible = false;


            // The address is copied before the await, so the read uses the address that was
            // selected when it started.
            string ip = _ipSelected;
            var swt = Stopwatch.StartNew();
            var src = await Task.Factory.StartNew(() =>
            {
                try
                {
                    var modbusClient = WatchableHandler.From(AccuraType.A3700, 0).GetDevice(ip).Device;
                    return GetLambdaChart(modbusClient, index);
                }
                catch
                {
                    return null;
                }
            });
            swt.Stop();

            // When rescaling is checked, only charts that are currently zoomed have their zoom
            // fully reset.
            if (chkRescale.Checked)
            {
                if (this.chtRms != null && this.chtRms.ChartAreas != null)
                {
                    if (this.chtRms.ChartAreas[0].AxisX.ScaleView.IsZoomed)
                        this.chtRms.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                }

                if (this.chtWaveformFrame3 != null && this.chtWaveformFrame3.ChartAreas != null)
                {
                    if (this.chtWaveformFrame3.ChartAreas[0].AxisX.ScaleView.IsZoomed)
                        this.chtWaveformFrame3.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                }
                if (this.chtWaveformFrame6 != null && this.chtWaveformFrame6.ChartAreas != null)
                {
                    if (this.chtWaveformFrame6.ChartAreas[0].AxisX.ScaleView.IsZoomed)
                        this.chtWaveformFrame6.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                }

            }


            // The RMS chart is drawn when the index has the three-cycle flag and RMS data arrived.
            // Otherwise it is cleared and its area stays hidden.
            if (index.HasChartFrame3 && src?.Rms != null)
            {
                FillChartRms(chtRms, src.Rms, index.UtcOffset, -1);
                this.chtRms.ChartAreas[0].Visible = true;
            }
            else
            {
                ClearChartRms();
            }

            // The waveform charts follow the same rule. Each one is adjusted, shown and its
            // COMTRADE button switched on only when filled.
            if (index.HasChartFrame3 && src?.WaveformFrame3 != null)
            {
                FillChartWaveform3(chtWaveformFrame3, src.WaveformFrame3, index.UtcOffset, -1);
                AdjustChart(chtWaveformFrame3, false);
                this.chtWaveformFrame3.ChartAreas[0].Visible = true;
                ConvertButtonColor(ubComtradeFrame3, true);
            }
            else
            {
                ClearChartWaveform3();
            }

            if (index.HasChartFrame6 && src?.WaveformFrame6 != null)
            {
                FillChartWaveform6(chtWaveformFrame6, src.WaveformFrame6, index.UtcOffset, -1);
                AdjustChart(chtWaveformFrame6, false);
                this.chtWaveformFrame6.ChartAreas[0].Visible = true;
                ConvertButtonColor(ubComtradeFrame6, true);
            }
            else
            {
                ClearChartWaveform6();
            }

            // Reset is always re-enabled, and Export follows _isEnableExportReport, the same as
            // after RefreshMany.
            usReset.Enabled = true;
            ubExport.Enabled = _isEnableExportReport;

            // Shows the counter before incrementing it, unlike RefreshMany.
            this.usBottom.Text = $"Refresh Chart | #{_count++} | {DateTime.Now:HH:mm:ss} | {swt.Elapsed.TotalMilliseconds:f0} ms";
            // Restores the cursor that was set to AppStarting at the start of the read.
            this.Cursor = Cursors.Default;
        }

    }
}
