/*
 * Records measured data from one A2300 device into CSV files. AssignMany sets the device address
 * and calls RefreshCategoryAlter, which fetches one sample and fills two checkable category grids
 * from the module types it returns. Record asks for a file, locks the settings controls and starts
 * a 1-second System.Timers timer. On every second tick, RefreshMany is marshalled to the UI
 * thread; it reads records starting at _index and sends each module to a per-module ExprHandler
 * that writes its own CSV next to the chosen file. Recording stops when the chosen duration has
 * elapsed or when Stop is clicked, and then timRefresh goes back to polling categories.
 */
using LanvoNix.Main;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Recorder;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View;
using LanvoNix.View.Handler;
using LanvoNix.View.Recorder;
using LanvoNix.View.A2500;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Measured.Recorder
{
    [ToolboxItem(false)]
    public partial class MeasRecorder : UserControl, IPollable, ITransform
    {
        /// <summary>
        /// Separates category names in the string stored in SettingsA2300.Data.MeasRecorder.
        /// </summary>
        private static readonly string SPLITTER = "|";
        /// <summary>
        /// The escaped apostrophe writes a literal ' in front of every formatted timestamp, and a
        /// space comes before the milliseconds.
        /// </summary>
        private static readonly string DATE_FORMAT = @"\'yyyy-MM-dd HH:mm:ss .fff";
        /// <summary>
        /// Number of fetch failures allowed before _index is reset. _remainingSkip is restored only
        /// when it drops below zero, so the sixth failure counted since the last reset clears the
        /// index.
        /// </summary>
        private const int THRESHOLD_SKIP = 5;

        /// <summary>
        /// Setting this also shows or hides the close button, which starts out hidden.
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
        /// Serializes RefreshCategoryAlter, the record tick's dispatch of RefreshMany, and
        /// UbClose_Click's dispose.
        /// </summary>
        private readonly object _syncObject = new object();
        private readonly Stopwatch _elapsed = new Stopwatch();
        /// <summary>
        /// Its Elapsed event runs on a thread-pool thread, so TimRecord_Elapsed marshals all UI
        /// work through BeginInvoke.
        /// </summary>
        private readonly System.Timers.Timer _timRecord = new System.Timers.Timer(1000);
        /// <summary>
        /// Key 100 holds the PT ("Main") handler and other keys are CT SubunitIDs. Each handler
        /// owns one output file until StopAll closes it.
        /// </summary>
        private readonly ConcurrentDictionary<ushort, ExprHandler> _listHandler = new ConcurrentDictionary<ushort, ExprHandler>();

        private readonly WatchMeasuredDataInfo _watch = new WatchMeasuredDataInfo();
        private readonly CategoryInitializer<Domain, DomainGroup> _menu1 = new CategoryInitializer<Domain, DomainGroup>();
        private readonly CategoryInitializer<Domain, DomainGroup> _menu2 = new CategoryInitializer<Domain, DomainGroup>();
        /// <summary>
        /// Info columns passed to every new HandlerExpr along with the checked categories.
        /// </summary>
        private readonly List<Domain> _listInfo = new List<Domain> {
            Domain.Aggr, Domain.Index, Domain.UtcStart, Domain.UtcEnd, Domain.TimeStart, Domain.TimeEnd,
        };

        private string _ipAddress = string.Empty;
        private int _count;
        /// <summary>
        /// Null lets the device pick the starting record. After each batch it holds the index after
        /// the last record received, wrapping at 10000.
        /// </summary>
        private ushort? _index = null;
        /// <summary>
        /// Countdown of timRefresh ticks (2000 ms each) before the next category refresh. A
        /// successful refresh sets it to 10, so the next one comes about 20 s later; a null result
        /// sets it to 0, so the next tick retries.
        /// </summary>
        private int _requesting = 3;
        private int _remainingSkip = THRESHOLD_SKIP;
        private short _timeOffset = 0;
        private int _loop = 0;
        private TimeSpan _totalDuration = TimeSpan.FromHours(24);

        private List<Domain> _listCate;
        private IDstConverter _timeConv;
        private AggregationSelection _aggr = AggregationSelection.Aggregation1;
        private string _path;
        private bool _isUserDisposable;

        public MeasRecorder()
        {
            InitializeComponent();

            _timRecord.Elapsed += TimRecord_Elapsed;
            _timRecord.Enabled = false;

            BizBinding.AddBindings<UserTextBox, AggregationSelection, string>(_watch.AggregationSelection, f => f.Text, utbAggr, f => f.ToDisplayString(" "));
            BizBinding.AddBindings(_watch.MeasuredDataIndex, f => f.Text, utbIndex);

            // Splits the saved setting on '|', turns names that fail to parse into 0 and drops
            // every 0 value, then removes duplicates and sorts. For example, "VLN|Bogus|VLN"
            // becomes [VLN].
            var distinctCate = (SettingsA2300.Data.MeasRecorder ?? string.Empty).Split(SPLITTER.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Select(
                f => Enum.TryParse<Domain>(f, out var g) ? g : 0
            ).Where(f => 0 != (int)f).Distinct().OrderBy(f => f).ToList();

            // Used when nothing valid was saved, for example on first run.
            if (!distinctCate.Any()) distinctCate = new List<Domain> {
                Domain.Freq,
                Domain.VLN, Domain.VLL, Domain.I, Domain.P, Domain.PF,
                Domain.VDC, Domain.IDC, Domain.PDC,
            };

            _listCate = distinctCate;

            _menu1.InitializeEvents(dvMenu1);
            _menu2.InitializeEvents(dvMenu2);

            // The choices offered in the aggregation combo box, shown by display string and bound
            // by enum value.
            var ss = new[] {
                AggregationSelection.BaseAggregation,
                AggregationSelection.Aggregation1,
                AggregationSelection.Aggregation2,
                AggregationSelection.Aggregation3,
                AggregationSelection.Aggregation4,
                AggregationSelection.Aggregation5,
                AggregationSelection.Aggregation6,
            }.Select(f => new { Display = f.ToDisplayString(" "), Value = f, });

            cboDefaultAggr.InitializeNormal();
            cboDefaultAggr.DisplayMember = "Display";
            cboDefaultAggr.ValueMember = "Value";
            cboDefaultAggr.DataSource = ss.ToList();
            cboDefaultAggr.SelectedValue = _aggr;

            cboDuration.InitializeNormal();

            // Fills cboDuration for the initial aggregation.
            UpdateDurations(_aggr);
        }

        #region ITransform

        /// <summary>
        /// Does nothing while recording, so the duration list and its selection stay fixed during a
        /// run.
        /// </summary>
        public void Transform()
        {
            if (_timRecord.Enabled) return;
            if (!(cboDefaultAggr.SelectedValue is AggregationSelection s)) return;
            UpdateDurations(s);
        }

        #endregion

        /// <summary>
        /// Stops both timers and closes the handlers first. It then saves the checked categories
        /// from both grids, deduplicated, sorted and joined with '|', so the next instance starts
        /// with them.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            timRefresh.Stop();
            StopAll();

            _listCate.Clear();
            _listCate.AddRange(_menu1.GetItemsChecked(dvMenu1));
            _listCate.AddRange(_menu2.GetItemsChecked(dvMenu2));
            _listCate = _listCate.Distinct().OrderBy(f => f).ToList();

            SettingsA2300.Data.MeasRecorder = string.Join(SPLITTER, _listCate);
            SettingsA2300.SaveSettings();

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Runs once per second on a pool thread. When the elapsed time reaches _totalDuration it
        /// stops recording and resumes category polling. Otherwise it updates the elapsed label
        /// and, on alternate ticks, queues a data fetch.
        /// </summary>
        private void TimRecord_Elapsed(object sender, EventArgs e)
        {
            if (_totalDuration <= _elapsed.Elapsed)
            {
                if (InvokeRequired) BeginInvoke(new Action(() => { StopAll(); timRefresh.Start(); }));
                else { StopAll(); timRefresh.Start(); }
            }
            else
            {
                if (InvokeRequired) BeginInvoke(new Action(UpdateElapsed));
                else UpdateElapsed();

                // _loop values 0, 2, 4 and so on continue and odd values return, so data is
                // fetched about every 2 s.
                if (_loop++ % 2 != 0) return;

                // hold on timRefresh.Tick
                if (!Monitor.TryEnter(_syncObject, 1000)) return;
                try
                {
                    if (InvokeRequired) BeginInvoke(new Action(RefreshMany));
                    else RefreshMany();
                }
                finally
                {
                    Monitor.Exit(_syncObject);
                }
            }
        }

        /// <summary>
        /// Calls RefreshCategoryAlter only once _requesting has counted down to zero or below.
        /// </summary>
        private void TimRefresh_Tick(object sender, EventArgs e)
        {
            _requesting--;
            if (_requesting > 0) return;

            RefreshCategoryAlter();
        }

        private void CboDefaultAggr_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!(sender is ComboBox c)) return;
            if (!(c.SelectedValue is AggregationSelection s)) return;
            UpdateDurations(s);
        }

        private void UbStart_Click(object sender, EventArgs e)
        {
            lblElapsed.ResetText();
            lblFileName.ResetText();
            lblFileName.Tag = null;

            if (string.IsNullOrWhiteSpace(sfdCsv.FileName)) sfdCsv.FileName = (_ipAddress ?? "").Replace('.', '_').Replace(':', '_');
            if (sfdCsv.ShowDialog() != DialogResult.OK) return;

            // Resetting the index makes the first fetch of a new run start from the device's own
            // choice of record.
            _index = null;

            _path = sfdCsv.FileName;
            lblFileName.Text = Path.GetFileName(sfdCsv.FileName);
            // The directory is kept in Tag so the file-name link can open it later.
            lblFileName.Tag = Path.GetDirectoryName(_path);

            // Falls back to one day when nothing valid is selected.
            _totalDuration = (cboDuration.SelectedValue as TimeSpan?) ?? TimeSpan.FromDays(1);

            _elapsed.Restart();
            timRefresh.Stop();
            StartAll();
        }

        private void UbStop_Click(object sender, EventArgs e)
        {
            StopAll();
            timRefresh.Start();
        }

        /// <summary>
        /// Disposes only when hosted in a Panel. Holding the lock keeps the dispose from running
        /// during a category refresh.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                if (Parent is Panel pan)
                    Dispose();
            }
        }

        private void LblFileName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            if (!(lblFileName.Tag is string dir)) return;

            if (Directory.Exists(dir))
            {
                // The quotes keep paths with spaces as one argument. The using block releases the
                // Process object right away.
                using (Process.Start("explorer.exe", "\"" + dir + "\""))
                { }
            }
        }

        /// <summary>
        /// Returns false while recording or when the address has not changed. Otherwise it resets
        /// the file and elapsed display, clears both grids, and shows the loading warning until
        /// RefreshCategoryAlter fills the grids.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_timRecord.Enabled) return false;
            if (_ipAddress == singleAddress) return false;

            _ipAddress = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            lblElapsed.ResetText();
            lblFileName.ResetText();
            lblFileName.Tag = null;
            sfdCsv.FileName = string.Empty;
            usWarning.Visible = true;

            dvMenu1.Rows.Clear();
            dvMenu2.Rows.Clear();

            timRefresh.Start();
            RefreshCategoryAlter();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        /// <summary>
        /// Fetches only while recording. The first delegate reads from the device and advances
        /// _index, and the second receives the results per address together with the elapsed time.
        /// </summary>
        public void RefreshMany()
        {
            if (!_timRecord.Enabled) return;

            var addresses = new List<string> { _ipAddress };
            WatchableHandler.From(DaldadexType.A2300).Refresh(
                addresses,
                (d) =>
                {
                    var device = new A2300Device(d);
                    try
                    {
                        var results = device.GetMeasuredData_AutoIncrement(_aggr, _index);
                        if (results.Any())
                        {
                            _index = results.LastOrDefault().Info.MeasuredDataIndex;
                            // Moves to the index after the last record received, for example 9999
                            // + 1 = 10000, and 10000 % 10000 = 0.
                            _index = (ushort?)(_index + 1);
                            _index = (ushort?)(_index % 10000);
                        }

                        return results;
                    }
                    catch
                    {
                        // Every failure uses up one allowance. After the allowance is spent, the
                        // next fetch starts again from a null index. The exception is rethrown in
                        // every case.
                        if (--_remainingSkip < 0)
                        {
                            _remainingSkip = THRESHOLD_SKIP;
                            _index = null;
                        }

                        throw;
                    }
                },
                (ts, chunk) =>
                {
                    AResult.Try(Application.DoEvents);

                    // Only the first address's results are used; there is only ever one address.
                    var lastVal = chunk?.FirstOrDefault();
                    if (null == lastVal) return;

                    // Updates the bound aggregation and index text boxes from the newest record.
                    _watch.ApplyChanges(lastVal.LastOrDefault()?.Info);

                    var dev = SharedA2300.GetData(_ipAddress);

                    // Time zone data is read again for each batch so that local timestamps follow
                    // the device's current settings.
                    _timeConv = dev.DstConverter;
                    _timeOffset = dev.TimezoneOffset;

                    foreach (var src in lastVal)
                    {
                        src?.Modules?.ForEach(f => ReflectAndSaveFile(src?.Info, f));
                    }

                    // _count restarts at 0 in StartAll, so this shows the batch number within the
                    // current run.
                    usBottom.Text = $"Record | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                });
        }

        /// <summary>
        /// Fetches one record with GetMeasuredDataForRec and rebuilds the grids from the distinct
        /// module types in it. It sets _requesting so TimRefresh_Tick knows when to try again.
        /// </summary>
        public void RefreshCategoryAlter()
        {
            lock (_syncObject)
            {
                var addresses = new List<string> { _ipAddress };
                WatchableHandler.From(DaldadexType.A2300).Refresh(
                    addresses,
                    (d) =>
                    {
                        var device = new A2300Device(d);
                        return device.GetMeasuredDataForRec(_aggr, _index, out var __);
                    },
                    (ts, data) =>
                    {
                        AResult.Try(Application.DoEvents);

                        var chunk = data?.FirstOrDefault();
                        if (chunk != null)
                        {
                            var fnd2 = chunk.Modules.Select(f => f.GetType()).Distinct().ToArray();

                            _requesting = 10;
                            RefreshCategoryInner(fnd2);
                            usWarning.Visible = false;
                        }
                        else
                        {
                            _requesting = 0;
                        }
                    });
            }
        }

        /// <summary>
        /// Collects the Domain of every property carrying MeasDefinitionAttribute on the given
        /// types, groups them by DomainGroup and sorts both levels. It then splits the groups
        /// between the two grids. A null array gives empty menus.
        /// </summary>
        private void RefreshCategoryInner(Type[] types)
        {
            if (types == null) types = new Type[] { };

            var g = (from f in types
                     from h in f.GetProperties()
                     from i in h.GetCustomAttributes(false).OfType<MeasDefinitionAttribute>()
                     select new { Domain = i.Domain, Group = DomainEx.GetGroup(i.Domain) });

            var interim = (from f in g
                           group f by f.Group into f
                           select new { Alias = f.Key, List = (from h in f select h.Domain).Distinct().OrderBy(h => h).ToList() }).OrderBy(f => f.Alias).ToList();

            // For each wanted group in sorted order, adds a title row followed by one row per
            // domain in that group. Groups not in the array are skipped.
            List<CategoryConfig<Domain, DomainGroup>> BuildMenu(DomainGroup[] domains)
            {
                var ret = new List<CategoryConfig<Domain, DomainGroup>>();
                foreach (var group in interim)
                {
                    if (!domains.Contains(group.Alias)) continue;

                    var title = new CategoryConfig<Domain, DomainGroup>
                    {
                        IsTitle = true,
                        Menu = Domain.None,
                        Title = group.Alias.ToDisplayString(),
                        ParentMenu = group.Alias,
                    };

                    ret.Add(title);
                    foreach (var domain in group.List)
                    {
                        var child = new CategoryConfig<Domain, DomainGroup>
                        {
                            IsTitle = false,
                            Menu = domain,
                            Title = domain.ToDisplayString(),
                            ParentMenu = group.Alias,
                        };

                        ret.Add(child);
                    }
                }

                return ret;
            }

            var byClsVolt = BuildMenu(new[] { DomainGroup.Frequency, DomainGroup.VoltageAC, DomainGroup.VoltageDC, DomainGroup.PowerAC, DomainGroup.PowerDC, DomainGroup.EnergyAC, DomainGroup.EnergyDC, });
            // Frequency, voltage, power and energy go in the first grid; current, leakage and Etc
            // go in the second. Both grids receive _listCate.
            _menu1.Initialize(dvMenu1, byClsVolt, _listCate);

            var byClsCurr = BuildMenu(new[] { DomainGroup.CurrentAC, DomainGroup.CurrentDC, DomainGroup.Leakage, DomainGroup.Etc, });
            _menu2.Initialize(dvMenu2, byClsCurr, _listCate);
        }

        /// <summary>
        /// Unlocks the settings controls and stops the record timer. Handlers are removed from the
        /// dictionary before they are closed, and the duration list is rebuilt.
        /// </summary>
        private void StopAll()
        {
            userLoading.Visible = false;
            _timRecord.Stop();
            cboDefaultAggr.Enabled = true;
            cboDuration.Enabled = true;
            dvMenu1.Enabled = true;
            dvMenu2.Enabled = true;
            ubStart.Enabled = true;
            ubStop.Enabled = false;

            // Iterates over a snapshot, so closing handlers does not depend on the live
            // dictionary.
            var list = _listHandler.ToList();
            _listHandler.Clear();
            foreach (var h in list) h.Value.Close();

            UpdateDurations(_aggr);
        }

        /// <summary>
        /// Reads the aggregation and the checked categories before starting the timer, because
        /// GetHandler passes _listCate to every handler it creates.
        /// </summary>
        private void StartAll()
        {
            _count = 0; // Reset Counter

            _aggr = cboDefaultAggr.SelectedValue is AggregationSelection g ? g : AggregationSelection.Aggregation1;
            _listCate.Clear();
            _listCate.AddRange(_menu1.GetItemsChecked(dvMenu1));
            _listCate.AddRange(_menu2.GetItemsChecked(dvMenu2));
            _listCate = _listCate.Distinct().OrderBy(f => f).ToList();

            cboDefaultAggr.Enabled = false;
            cboDuration.Enabled = false;
            dvMenu1.Enabled = false;
            dvMenu2.Enabled = false;
            ubStart.Enabled = false;
            ubStop.Enabled = true;
            userLoading.Visible = true;

            _timRecord.Start();
        }

        /// <summary>
        /// Developers get the developer list with its longest duration selected. Aggregation2 to
        /// Aggregation6 keep the current selection if it is in the _1SecOver list, otherwise the
        /// shortest is chosen. Other aggregations keep it if it is in the _1SecUnder list,
        /// otherwise the longest is chosen.
        /// </summary>
        private void UpdateDurations(AggregationSelection aggr)
        {
            var isDev = UserAuthority.Level == AuthorityLevel.Developer;
            List<InnerDuration> durations;

            // Starts from the current selection, or one day when nothing is selected.
            var dura = (cboDuration.SelectedValue as TimeSpan?) ?? TimeSpan.FromDays(1);
            if (isDev)
            {
                durations = InnerDuration.GetValues(DurationGroup.Developer);
                dura = durations.Max(f => f.Duration);
            }
            else
            {
                switch (aggr)
                {
                    case AggregationSelection.Aggregation2:
                    case AggregationSelection.Aggregation3:
                    case AggregationSelection.Aggregation4:
                    case AggregationSelection.Aggregation5:
                    case AggregationSelection.Aggregation6:
                    {
                        durations = InnerDuration.GetValues(DurationGroup._1SecOver);
                        if (durations.All(f => f.Duration != dura))
                            dura = durations.Min(f => f.Duration);
                        break;
                    }
                    default:
                    {
                        durations = InnerDuration.GetValues(DurationGroup._1SecUnder);
                        if (durations.All(f => f.Duration != dura))
                            dura = durations.Max(f => f.Duration);
                        break;
                    }
                }
            }

            cboDuration.DisplayMember = nameof(InnerDuration.Desc);
            cboDuration.ValueMember = nameof(InnerDuration.Duration);
            cboDuration.DataSource = durations;
            cboDuration.SelectedValue = dura;
        }

        private void UpdateElapsed()
        {
            // Rounds up to whole seconds, so 12.3 s shows as 13 s. The remaining time is clamped
            // at zero, and with a TimeSpan.MaxValue duration only the elapsed time is shown.
            var e = TimeSpan.FromSeconds(Math.Ceiling(_elapsed.Elapsed.TotalSeconds));
            if (_totalDuration >= TimeSpan.MaxValue)
            {
                lblElapsed.Text = InnerDuration.MakeString(e) ?? "";
            }
            else
            {
                var dctr = _totalDuration - e;
                if (dctr < TimeSpan.Zero) dctr = TimeSpan.Zero;
                lblElapsed.Text = InnerDuration.MakeString(e) + " / " + InnerDuration.MakeString(dctr);
            }
        }

        /// <summary>
        /// Adds the timezone offset plus the DST offset, both in minutes, to the UTC time. For
        /// example, offset 540 with DST 0 gives UTC + 9 h. Without a converter the DST part is 0.
        /// </summary>
        private string ToLocalTimeString(DateTime date)
        {
            var dst = _timeConv?.GetDstOffset(date, _timeOffset) ?? 0;
            return date.AddMinutes(_timeOffset + dst).ToString(DATE_FORMAT);
        }

        /// <summary>
        /// Returns the handler already stored for the id, or creates one writing to "&lt;chosen
        /// name&gt;_&lt;name&gt;.csv" in the chosen file's directory. For example, run.csv with
        /// "Main" gives run_Main.csv.
        /// </summary>
        private ExprHandler GetHandler<T, TU>(ushort id, string name) where T : class where TU : IMeasured
        {
            if (_listHandler.TryGetValue(id, out var h)) return h;

            var dir = Path.GetDirectoryName(_path);
            var fnm = Path.GetFileNameWithoutExtension(_path);
            var fpp = Path.Combine(dir, $@"{fnm}_{name}.csv");
            var handlerExpr = new HandlerExpr<T, TU>(fpp, _listCate, _listInfo);

            // Retries until the add succeeds.
            while (!_listHandler.TryAdd(id, handlerExpr)) { }
            return handlerExpr;
        }

        /// <summary>
        /// Picks a handler by module type. PT modules share id 100 and file suffix "Main". CT
        /// modules use their SubunitID and a suffix such as "03_&lt;SubunitType&gt;" for subunit 3.
        /// Other types get no handler, so nothing is written for them.
        /// </summary>
        private void ReflectAndSaveFile(MeasuredDataInfo info, IMeasured meas)
        {
            ExprHandler handlerPT = null;
            switch (meas)
            {
                case MeasuredDataPT src4:
                    handlerPT = GetHandler<StuffInner, MeasuredDataPT>(100, "Main");
                    break;

                case MeasuredDataCT3P x1:
                    handlerPT = GetHandler<StuffInner, MeasuredDataCT3P>(x1.SubunitID, $@"{x1.SubunitID:D2}_{x1.SubunitType}");
                    break;

                case MeasuredDataCT1P x2:
                    handlerPT = GetHandler<StuffInner, MeasuredDataCT1P>(x2.SubunitID, $@"{x2.SubunitID:D2}_{x2.SubunitType}");
                    break;

                case MeasuredDataCT1P3F x3:
                    handlerPT = GetHandler<StuffInner, MeasuredDataCT1P3F>(x3.SubunitID, $@"{x3.SubunitID:D2}_{x3.SubunitType}");
                    break;

                case MeasuredDataCT1P2F x4:
                    handlerPT = GetHandler<StuffInner, MeasuredDataCT1P2F>(x4.SubunitID, $@"{x4.SubunitID:D2}_{x4.SubunitType}");
                    break;
            }

            // The row's info columns hold both UTC and device-local timestamps, all in
            // DATE_FORMAT.
            var stuffInner = new StuffInner
            {
                Aggregation = info.AggregationSelection,
                FetchedIndex = info.MeasuredDataIndex,

                StartUtc = info.StartFrameUtc.ToString(DATE_FORMAT),
                EndUtc = info.EndFrameUtc.ToString(DATE_FORMAT),

                StartTime = ToLocalTimeString(info.StartFrameUtc),
                EndTime = ToLocalTimeString(info.EndFrameUtc),
            };

            handlerPT?.TryAppend(stuffInner, meas);
        }
    }
}
