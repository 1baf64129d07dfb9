/*
 * Records measured data from one device into CSV files and lets the user choose which measurement
 * categories they hold. While idle, the Windows Forms timer counts _requesting down and calls
 * RefreshCategoryAlter() to read one sample, title the category panel and rebuild three tick grids
 * from the module types. Record starts a one-second System.Timers.Timer, and every second tick it
 * marshals RefreshMany to the UI thread, which fetches from _index onward and passes the batch to
 * RefreshCategoryAlter(ts, chunk). That callback writes a validity row per sample and a row per
 * module through handlers cached in _listHandler, which StopAll closes. Ticked categories persist
 * in settings.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.View.Recorder;

namespace LanvoNix.View.A2500.Measure.Recorder
{
    [ToolboxItem(false)]
    public partial class MeasRecorder : UserControl, IPollableAlias, ITransform
    {
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Setting it also shows or hides ubClose, which starts hidden; the getter only reports the
        /// stored flag.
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
        /// Number of failed auto-increment fetches tolerated before _index is reset; with 5, the
        /// sixth failure counted in _remainingSkip triggers the reset.
        /// </summary>
        private const int THRESHOLD_SKIP = 5; //5

        #region >> Variables <<

        private readonly object _syncObject = new object();
        private static readonly string SPLITTER = "|";
        /// <summary>
        /// The leading \' emits a literal apostrophe before the date, and a space separates seconds
        /// from milliseconds, so every written time starts with an apostrophe.
        /// </summary>
        private static readonly string DATE_FORMAT = @"\'yyyy-MM-dd HH:mm:ss .fff";

        private int _count;
        private string _ipAddress = string.Empty;
        /// <summary>
        /// Next record index requested from the device. It is ushort.MaxValue after Record and
        /// after repeated fetch failures; otherwise it holds the last fetched index plus one,
        /// wrapped below 10000.
        /// </summary>
        private ushort _index = ushort.MaxValue;
        /// <summary>
        /// Failures left before the index reset in RefreshMany. The shown code restores it only
        /// when that reset happens, so failures accumulate across ticks.
        /// </summary>
        private int _remainingSkip = THRESHOLD_SKIP;
        /// <summary>
        /// Countdown in timRefresh ticks before the next category refresh. 3 delays the first one
        /// to the third tick, a successful refresh sets it to 10, and a failed one or the Refresh
        /// button sets it to 0.
        /// </summary>
        private int _requesting = 3;
        /// <summary>
        /// Counts record-timer ticks so that data is fetched only on even counts, every second
        /// tick.
        /// </summary>
        private int _loop;
        /// <summary>
        /// Categories ticked in the grids, kept sorted and distinct. It seeds the grids on rebuild,
        /// is saved to settings, and becomes the column set of every CSV handler created during a
        /// recording.
        /// </summary>
        private List<Domain> _listCate;
        private TimeSpan _totalDuration = TimeSpan.FromHours(24);

        private ITimeConverter _timeConv;
        private readonly Stopwatch _elapsed = new Stopwatch();
        /// <summary>
        /// Elapsed runs on a thread-pool thread because no SynchronizingObject is set, which is why
        /// its handler checks InvokeRequired before touching controls.
        /// </summary>
        private readonly System.Timers.Timer _timRecord = new System.Timers.Timer(1000);
        /// <summary>
        /// One CSV handler per module ID, plus the validity handler under ushort.MaxValue; filled
        /// lazily while recording and emptied by StopAll.
        /// </summary>
        private readonly ConcurrentDictionary<ushort, ExprHandler> _listHandler = new ConcurrentDictionary<ushort, ExprHandler>();
        /// <summary>
        /// Holds the latest sample info; its Aggregation and FetchedIndex are bound to utbAggr and
        /// utbIndex in the constructor.
        /// </summary>
        private readonly MeasInfoWatch _watch = new MeasInfoWatch();
        private readonly CategoryInitializer<Domain, DomainGroup> _menu1 = new CategoryInitializer<Domain, DomainGroup>();
        private readonly CategoryInitializer<Domain, DomainGroup> _menu2 = new CategoryInitializer<Domain, DomainGroup>();
        private readonly CategoryInitializer<Domain, DomainGroup> _menu3 = new CategoryInitializer<Domain, DomainGroup>();
        /// <summary>
        /// Info columns written ahead of the measurement columns in every file, passed to each
        /// handler as it is created.
        /// </summary>
        private readonly List<Domain> _listInfo = new List<Domain>
                                                  {
                                                      Domain.Aggr, Domain.Index,
                                                      Domain.UtcStart, Domain.UtcEnd,
                                                      Domain.TimeStart, Domain.TimeEnd,
                                                      Domain.Validity
                                                  };

        private AggregationType _aggr = AggregationType.Aggregation1;
        private string _path;
        private bool _isUserDisposable;
        #endregion

        /// <summary>
        /// The order matters: the grids' events are wired before any refresh fills them, and
        /// cboDuration is prepared before UpdateDurations binds its list.
        /// </summary>
        public MeasRecorder()
        {
            InitializeComponent();

            _timRecord.Elapsed += TimRecord_Elapsed;
            _timRecord.Enabled = false;

            // The aggregation is shown through ToDisplayString with a space separator, and the
            // fetched index as its own text; both follow each _watch.ApplyChanges call.
            BizBinding.AddBindings<UserTextBox, AggregationType, string>(_watch.Aggregation, f => f.Text, utbAggr, f => AggregationTypeEx.ToDisplayString(f, " "));
            BizBinding.AddBindings(_watch.FetchedIndex, f => f.Text, utbIndex);

            var settings = SettingsA2500.Data.MeasRecorder ?? string.Empty;
            // Each stored name is parsed with Enum.TryParse, and unknown names become Domain.None
            // and are dropped. Duplicates are then removed and the rest sorted by enum value, so
            // "VLN|Freq|bogus|Freq" yields just Freq and VLN.
            List<Domain> cates = settings.Split(SPLITTER.ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                                         .Select(f => {
                                                     Domain value;
                                                     return Enum.TryParse(f, out value) ? value : Domain.None;
                                                 })
                                         .Where(f => f != Domain.None)
                                         .Distinct()
                                         .OrderBy(f => f)
                                         .ToList();
            // An empty or fully unreadable setting falls back to a fixed set of nine common
            // categories.
            if (!cates.Any())
                cates = new List<Domain>
                        {
                            Domain.Freq,
                            Domain.VLN, Domain.VLL,
                            Domain.I,
                            Domain.P, Domain.PF,
                            Domain.VDC, Domain.IDC, Domain.PDC
                        };
            _listCate = cates;

            _menu1.InitializeEvents(dvMenu1);
            _menu2.InitializeEvents(dvMenu2);
            _menu3.InitializeEvents(dvMenu3);

            // Offers the base aggregation and aggregations 1 to 6. Each is shown by its display
            // string and carries the enum as value, which CboDefaultAggr_SelectedValueChanged,
            // Transform and StartAll read back.
            IEnumerable<DisplayValue<string, AggregationType>> aggrs = new[]
                                                             {
                                                                 AggregationType.BaseAggregation
                                                               , AggregationType.Aggregation1
                                                               , AggregationType.Aggregation2
                                                               , AggregationType.Aggregation3
                                                               , AggregationType.Aggregation4
                                                               , AggregationType.Aggregation5
                                                               , AggregationType.Aggregation6
                                                             }
                .Select(f => new DisplayValue<string, AggregationType>(f.ToDisplayString(" "), f));

            cboDefaultAggr.InitializeNormal_Alter();
            cboDefaultAggr.DisplayMember = nameof(DisplayValue<string, object>.Display);
            cboDefaultAggr.ValueMember = nameof(DisplayValue<string, object>.Value);
            cboDefaultAggr.DataSource = aggrs.ToList();
            // Selecting _aggr, which starts as Aggregation1, makes the initial duration list match
            // the value StartAll falls back to.
            cboDefaultAggr.SelectedValue = _aggr;

            cboDuration.InitializeNormal_Alter();
            UpdateDurations(_aggr);
        }

        /// <summary>
        /// Stops the category countdown and any recording first so the files are closed. It then
        /// gathers the ticks from all three grids, removes duplicates, sorts them and saves them
        /// joined by SPLITTER before the handle goes.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            timRefresh.Stop();
            StopAll();
            _listCate = new List<Domain>();
            _listCate.AddRange(_menu1.GetItemsChecked(dvMenu1));
            _listCate.AddRange(_menu2.GetItemsChecked(dvMenu2));
            _listCate.AddRange(_menu3.GetItemsChecked(dvMenu3));

            _listCate = _listCate.Distinct()
                                 .OrderBy(f => f)
                                 .ToList();
            SettingsA2500.Data.MeasRecorder = string.Join(SPLITTER, _listCate);
            SettingsA2500.SaveSettings();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Rebuilds the duration choices for the selected aggregation. It never does so while
        /// recording, and it ignores a selection that is not an AggregationType.
        /// </summary>
        public void Transform()
        {
            if (_timRecord.Enabled)
                return;

            object aggr = cboDefaultAggr.SelectedValue;
            if (!(aggr is AggregationType))
                return;
            UpdateDurations((AggregationType) aggr);
        }

        #region >> Event Handler <<

        private void UbStart_Click(object sender, EventArgs e)
        {
            lblElapsed.ResetText();
            lblFileName.ResetText();
            lblFileName.Tag = null;
            if (string.IsNullOrWhiteSpace(sfdCsv.FileName))
                sfdCsv.FileName = (_ipAddress ?? "").Replace('.', '_')
                                                    .Replace(':', '_');
            if (sfdCsv.ShowDialog() != DialogResult.OK)
                return;
            // Resets the index so this recording's first fetch starts from the reset value, and
            // stores the folder in the link label's Tag for LblFileName_LinkClicked.
            _index = ushort.MaxValue;
            _path = sfdCsv.FileName;
            lblFileName.Text = Path.GetFileName(sfdCsv.FileName);
            lblFileName.Tag = Path.GetDirectoryName(_path);
            // A duration selection that is not a TimeSpan falls back to one day.
            _totalDuration = cboDuration.SelectedValue is TimeSpan
                                 ? (TimeSpan) cboDuration.SelectedValue
                                 : TimeSpan.FromDays(1);

            // The stopwatch restarts before the timer so the first elapsed check measures this
            // run. timRefresh stops so the grids are not rebuilt while recording.
            _elapsed.Restart();
            timRefresh.Stop();
            StartAll();
        }

        /// <summary>
        /// Ends the recording and restarts the category countdown, which continues from wherever
        /// _requesting was left.
        /// </summary>
        private void UbStop_Click(object sender, EventArgs e)
        {
            StopAll();
            timRefresh.Start();
        }

        /// <summary>
        /// Takes the same lock as the category refresh and the record tick, and disposes only when
        /// the parent is a Panel.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var panel = Parent as Panel;
                if (panel != null)
                    Dispose();
            }
        }

        /// <summary>
        /// Zero makes the next timRefresh tick decrement below one and refresh the categories at
        /// once instead of waiting out the countdown.
        /// </summary>
        private void UbRefresh_Click(object sender, EventArgs e)
        {
            _requesting = 0;
        }

        /// <summary>
        /// Reads usTitle1.Enabled, not usTitle2's; StartAll and StopAll set usTitle1 before
        /// usTitle2, so both hold the new state when this fires. Disabled grids get dim gray text,
        /// and the Refresh button is hidden while recording.
        /// </summary>
        private void UsTitle2_EnabledChanged(object sender, EventArgs e)
        {
            ubRefresh.Visible = usTitle1.Enabled;
            Color foreColor = usTitle1.Enabled ? ForeColor : Color.DimGray;
            foreach (var dvMenu in new[] {dvMenu1, dvMenu2, dvMenu3})
            foreach (DataGridViewRow row in dvMenu.Rows)
            {
                row.DefaultCellStyle.ForeColor = foreColor;
                row.DefaultCellStyle.SelectionForeColor = foreColor;
            }
        }

        /// <summary>
        /// On each tick it stops once _totalDuration has elapsed; otherwise it updates the elapsed
        /// label and, on every second tick, fetches data. With the default of one day, the first
        /// tick after 24 hours stops the run and hands control back to the category countdown.
        /// </summary>
        private void TimRecord_Elapsed(object sender, EventArgs e)
        {
            if (_totalDuration <= _elapsed.Elapsed)
            {
                if (InvokeRequired) BeginInvoke(new Action(() => { StopAll(); timRefresh.Start(); }));
                else { StopAll(); timRefresh.Start(); }
                return;
            }

            if (InvokeRequired) BeginInvoke(new Action(ShowElapsedTime));
            else ShowElapsedTime();

            // Post-increment: _loop 0 fetches, 1 skips and 2 fetches, so data is requested about
            // every two seconds.
            if (_loop++ % 2 != 0)
                return;

            // Waits up to a second for the lock and skips this tick if another refresh holds it.
            // When the call is marshalled, the lock covers only posting RefreshMany, not its run.
            if (!Monitor.TryEnter(_syncObject, 1000))
                return;

            try
            {
                if (InvokeRequired) BeginInvoke(new Action(RefreshMany));
                else RefreshMany();
            }
            finally { Monitor.Exit(_syncObject); }
        }

        /// <summary>
        /// Counts _requesting down on each one-second tick and refreshes the categories once it
        /// reaches zero or below; starting from 10, the refresh happens on the tenth tick.
        /// </summary>
        private void TimRefresh_Tick(object sender, EventArgs e)
        {
            _requesting--;
            if (_requesting > 0)
                return;
            RefreshCategoryAlter();
        }

        /// <summary>
        /// Rebuilds the duration list for the newly chosen aggregation; a value that is not an
        /// AggregationType is ignored.
        /// </summary>
        private void CboDefaultAggr_SelectedValueChanged(object sender, EventArgs e)
        {
            var owner = sender as ComboBox;
            if (owner == null)
                return;

            object value = owner.SelectedValue;
            if (!(value is AggregationType))
                return;

            var type = (AggregationType) value;
            UpdateDurations(type);
        }
        #endregion

        #region >> IPollableMany Implement <<

        /// <summary>
        /// Switches the control to a new device address and returns true. It returns false while
        /// recording or when the address is unchanged. It clears the grids, file name and elapsed
        /// display, and shows the loading warning until a category refresh succeeds. It then starts
        /// the countdown and runs one refresh at once.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_timRecord.Enabled)
                return false;
            if (_ipAddress == singleAddress)
                return false;

            _ipAddress = singleAddress;
            usTitle2.Title = "Category";
            utbCurrIPAddr.Text = singleAddress ?? string.Empty;

            lblElapsed.ResetText();
            lblFileName.ResetText();
            lblFileName.Tag = null;
            sfdCsv.FileName = string.Empty;

            usWarning.Visible = true;
            dvMenu1.Rows.Clear();
            dvMenu2.Rows.Clear();
            dvMenu3.Rows.Clear();

            timRefresh.Start();
            RefreshCategoryAlter();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        /// <summary>
        /// Works only while recording: fetches records for _ipAddress starting at _index and passes
        /// them to RefreshCategoryAlter(ts, chunk).
        /// </summary>
        public void RefreshMany()
        {
            if (!_timRecord.Enabled)
                return;

            WatchableHandler.From(Alias, 0)
                .Refresh(new List<string> {_ipAddress},
                         d =>
                         {
                             A2500Measure modbus = new TamperedModbus(Alias, d);
                             try
                             {
                                 // When data arrives, the next index is the last fetched index
                                 // plus one, wrapped with modulo 10000: 41 gives 42, and 9999
                                 // gives 0.
                                 List<StuffMeasWhole> src = modbus.GetMeasuredData_AutoIncrement(_aggr, _index);
                                 if (src.Any())
                                 {
                                     _index = src.LastOrDefault().Info.FetchedIndex;
                                     _index += 1;
                                     _index %= 10000;
                                 }
                                return src;
                             }
                             catch
                             {
                                 // Each failure decrements _remainingSkip. Starting from 5, the
                                 // sixth failure takes it below zero, resets it to 5 and sets
                                 // _index back to ushort.MaxValue. The exception is rethrown
                                 // either way.
                                 if (--_remainingSkip < 0)
                                 {
                                     _remainingSkip = THRESHOLD_SKIP;
                                     _index = ushort.MaxValue;
                                 }
                                 throw;
                             }
                         },
                         RefreshCategoryAlter, true);
        }

        /// <summary>
        /// Reads one sample from the device to learn which modules are present, then rebuilds the
        /// three category grids. Holding _syncObject keeps this from overlapping a record tick or
        /// UbClose_Click.
        /// </summary>
        public void RefreshCategoryAlter()
        {
            lock (_syncObject)
            {
                WatchableHandler.From(Alias, 0)
                    .Refresh(
                            new List<string> {_ipAddress},
                            d =>
                            {
                                A2500Measure modbus = new TamperedModbus(Alias, d);
                                // Uses the current _aggr and _index but does not advance _index
                                // itself.
                                return modbus.GetMeasuredData(_aggr, _index, IndexUpdateType.AutoIncrement);
                            }, (ts, data) =>
                            {
                                // Lets pending UI messages run before the grids are rebuilt.
                                AResult.Try(Application.DoEvents, false);

                                Type[] types = null;
                                StuffMeasWhole src = data?.FirstOrDefault();
                                if (src != null)
                                {
                                    // The distinct runtime module types drive the reflection in
                                    // RefreshCategoryInner. The title shows the first module's
                                    // voltage and the sorted, distinct, non-empty family names,
                                    // for example "Category <voltage> ― 3P, DCM".
                                    types = src.Modules
                                               .Select(f => f.GetType())
                                               .Distinct()
                                               .ToArray();
                                    var voltage = src.Modules.Select(f => f.ModuleVoltage)
                                                     .FirstOrDefault();
                                    var modules = src.Modules.Select(f => f.ModuleType)
                                                     .OrderBy(f => f)
                                                     .Select(GetModuleName)
                                                     .Distinct()
                                                     .Where(f => !string.IsNullOrEmpty(f))
                                                     .ToList();
                                    // A successful read postpones the next refresh by ten ticks
                                    // and hides the loading warning. With no sample, the countdown
                                    // is set to 0 so the next tick retries.
                                    _requesting = 10;
                                    var m = string.Join(", ", modules);
                                    usTitle2.Title = $"Category {voltage} ― {m}";
                                    RefreshCategoryInner(types);
                                    usWarning.Visible = false;
                                }
                                else
                                {
                                    _requesting = 0;
                                }
                            }, true);
            }
        }

        /// <summary>
        /// Turns module types into grid rows. Every MeasDefinitionAttribute on each type's
        /// properties yields a domain and its group; domains are grouped, de-duplicated and sorted,
        /// and the groups themselves are sorted. Null types give empty grids.
        /// </summary>
        private void RefreshCategoryInner(Type[] types)
        {
            if (types == null)
                types = new Type[0];
            var interim = (from f in types.SelectMany(f => f.GetProperties()
                                                            .SelectMany(g => g.GetCustomAttributes(false)
                                                                              .OfType<MeasDefinitionAttribute>()))
                           select new {Domain = f.Domain, Group = f.Domain.GetGroup()})
                          .GroupBy(f => f.Group,
                                   (f, g) =>
                                       new
                                       {
                                           Alias = f,
                                           List = g.Select(h => h.Domain)
                                                   .Distinct()
                                                   .OrderBy(h => h)
                                                   .ToList()
                                       })
                          .OrderBy(f => f.Alias)
                          .ToList();
            // The current ticks are captured before the three grids are rebuilt and then passed
            // back in as the checked set, so a rebuild keeps what the user had chosen. Empty grids
            // keep the current list.
            if (dvMenu1.Rows.Count + dvMenu2.Rows.Count + dvMenu3.Rows.Count > 0)
            {
                _listCate = new List<Domain>();
                _listCate.AddRange(_menu1.GetItemsChecked(dvMenu1));
                _listCate.AddRange(_menu2.GetItemsChecked(dvMenu2));
                _listCate.AddRange(_menu3.GetItemsChecked(dvMenu3));
                _listCate = _listCate.Distinct()
                                     .OrderBy(f => f)
                                     .ToList();
            }

            //=====================================================================================================================
            List<CategoryConfig<Domain, DomainGroup>> cons1 = MakeList(
                new[] {DomainGroup.Frequency, DomainGroup.VoltageAC, DomainGroup.VoltageDC},
                interim);
            // Grid 1 takes the frequency and voltage groups, grid 2 current and leakage, and grid
            // 3 power, energy and other; a group in none of these lists is not shown. Each grid
            // ticks the entries found in _listCate.
            _menu1.Initialize(
                              dvMenu1,
                              cons1,
                              _listCate,
                              isDisable: false);

            List<CategoryConfig<Domain, DomainGroup>> cons2 = MakeList(
                new[] {DomainGroup.CurrentAC, DomainGroup.CurrentDC, DomainGroup.Leakage},
                interim);
            _menu2.Initialize(
                              dvMenu2,
                              cons2,
                              _listCate,
                              isDisable: false);

            List<CategoryConfig<Domain, DomainGroup>> cons3 = MakeList(
                new[] {DomainGroup.PowerAC, DomainGroup.PowerDC, DomainGroup.EnergyAC, DomainGroup.EnergyDC, DomainGroup.Etc},
                interim);
            _menu3.Initialize(
                              dvMenu3,
                              cons3,
                              _listCate,
                              isDisable: false);
        }

        #endregion

        #region >> Internal Members <<

        /// <summary>
        /// Returns the control to its idle state: the record timer stops, the settings and Record
        /// become usable, and Stop is disabled. The handlers are copied, the dictionary emptied and
        /// then each one closed, so the next recording builds fresh handlers from its own path and
        /// categories. Durations are rebuilt for the aggregation last recorded.
        /// </summary>
        private void StopAll()
        {
            userLoading.Visible = false;

            _timRecord.Stop();
            usTitle1.Enabled = true;
            usTitle2.Enabled = true;
            ubStart.Enabled = true;
            ubStop.Enabled = false;
            var temp = _listHandler.ToList();
            _listHandler.Clear();
            foreach (var kv in temp)
                kv.Value.Close();

            UpdateDurations(_aggr);
        }

        /// <summary>
        /// Captures the settings for this run: the count for the status line, the aggregation
        /// (Aggregation1 if none is selected) and the ticked categories. Every handler created
        /// later uses those categories as its columns, and the grids stay disabled until StopAll.
        /// </summary>
        private void StartAll()
        {
            _count = 0;
            _aggr = (cboDefaultAggr.SelectedValue as AggregationType?) ?? AggregationType.Aggregation1;

            _listCate = new List<Domain>();
            _listCate.AddRange(_menu1.GetItemsChecked(dvMenu1));
            _listCate.AddRange(_menu2.GetItemsChecked(dvMenu2));
            _listCate.AddRange(_menu3.GetItemsChecked(dvMenu3));
            _listCate = _listCate.Distinct()
                                 .OrderBy(f => f)
                                 .ToList();

            usTitle1.Enabled = false;
            usTitle2.Enabled = false;
            ubStart.Enabled = false;
            ubStop.Enabled = true;

            userLoading.Visible = true;

            _timRecord.Start();
        }

        /// <summary>
        /// Rounds the elapsed time up to whole seconds and shows it with the remaining time,
        /// clamped at zero; 12.3 s into a one-day run shows 13 s elapsed and 23:59:47 remaining. A
        /// duration of TimeSpan.MaxValue shows elapsed time only.
        /// </summary>
        private void ShowElapsedTime()
        {
            TimeSpan now = TimeSpan.FromSeconds(Math.Ceiling(_elapsed.Elapsed.TotalSeconds));
            if (_totalDuration >= TimeSpan.MaxValue)
            {
                lblElapsed.Text = $"{InnerDuration.MakeString(now)}";
            }
            else
            {
                TimeSpan ts = _totalDuration - now;
                if (ts < TimeSpan.Zero)
                    ts = TimeSpan.Zero;
                lblElapsed.Text = $"{InnerDuration.MakeString(now)} / {InnerDuration.MakeString(ts)}";
            }
        }

        /// <summary>
        /// Developers get the developer list with its longest duration preselected. Otherwise the
        /// base aggregation, Aggregation1 and any unlisted value use the sub-second list, keeping
        /// the current choice if it is listed and else taking the longest. Aggregations 2 to 6 use
        /// the over-one-second list and fall back to the shortest. The current selection is read
        /// before the new list is bound so it can be carried over.
        /// </summary>
        private void UpdateDurations(AggregationType aggr)
        {
            bool manager = UserAuthority.Level == AuthorityLevel.Developer;
            TimeSpan duration = cboDuration.SelectedValue is TimeSpan
                                    ? (TimeSpan) cboDuration.SelectedValue
                                    : TimeSpan.FromDays(1);
            List<InnerDuration> lists;
            if (manager)
            {
                lists = InnerDuration.GetValues(DurationGroup.Developer);
                duration = lists.Max(f => f.Duration);
            }
            else
            {
                switch (aggr)
                {
                default:
                case AggregationType.BaseAggregation:
                case AggregationType.Aggregation1:
                {
                    lists = InnerDuration.GetValues(DurationGroup._1SecUnder);
                    if (lists.All(f => f.Duration != duration))
                        duration = lists.Max(f => f.Duration);
                    break;
                }
                case AggregationType.Aggregation2:
                case AggregationType.Aggregation3:
                case AggregationType.Aggregation4:
                case AggregationType.Aggregation5:
                case AggregationType.Aggregation6:
                {
                    lists = InnerDuration.GetValues(DurationGroup._1SecOver);
                    if (lists.All(f => f.Duration != duration))
                        duration = lists.Min(f => f.Duration);
                    break;
                }
                }
            }

            cboDuration.DisplayMember = nameof(InnerDuration.Desc);
            cboDuration.ValueMember = nameof(InnerDuration.Duration);
            cboDuration.DataSource = lists;
            cboDuration.SelectedValue = duration;
        }

        #region >> Temp Code << for AF612S

        /// <summary>
        /// Maps a module type to the short family label used in the category title. Unlisted types,
        /// such as Invalid or the plain IO type, return null and are dropped there.
        /// </summary>
        public static string GetModuleName(MeasModuleType it)
        {
            switch (it)
            {
            case MeasModuleType.MCU:
                return "MCU";

            case MeasModuleType.CM1P_OnePhase:
            case MeasModuleType.CMZ1P_OnePhase:
            case MeasModuleType.CMD1P_OnePhase:
            // 2017
            case MeasModuleType.CMDR1P_OnePhase:
                return "1P";

            case MeasModuleType.CM3P_ThreePhase:
            case MeasModuleType.CM3P_OnePhase:
            case MeasModuleType.CMZ3P_ThreePhase:
            case MeasModuleType.CMZ3P_OnePhase:
            case MeasModuleType.CMD3P_OnePhase:
            case MeasModuleType.CMM3P_ThreePhase:
            case MeasModuleType.CMM3P_OnePhase:
            case MeasModuleType.CMMZ3P_ThreePhase:
                return "3P";
            case MeasModuleType.CMS1P3F_OnePhase:
                return "1P3F";
            case MeasModuleType.CMS1P2F_OnePhase:
                return "1P2F";
            case MeasModuleType.CMZ3P4W_ThreePhase:
            case MeasModuleType.CMS3P4W_ThreePhase:
                return "3P4W";

            case MeasModuleType.DCM:
                return "DCM";
            case MeasModuleType.IO_DI1:
                return "IO-DI1";
            case MeasModuleType.IO_DO1:
                return "IO-DO1";
            case MeasModuleType.IO_AI1:
                return "IO-AI1";
            case MeasModuleType.IO_AO1:
                return "IO-AO1";
            case MeasModuleType.IO_RTD1:
                return "IO-RTD1";
            case MeasModuleType.IO_DI2:
                return "IO-DI2";
            case MeasModuleType.IO_DO2:
                return "IO-DO2";
            case MeasModuleType.IO_AI2:
                return "IO-AI2";
            case MeasModuleType.IO_AO2:
                return "IO-AO2";
            case MeasModuleType.IO_RTD2:
                return "IO-RTD2";
            case MeasModuleType.TEMP:
                return "TEMP";
            case MeasModuleType.GW:
                return "GW";
            case MeasModuleType.SAL:
                return "SAL";
            case MeasModuleType.MVM:
                return "MVM";
            case MeasModuleType.VOL:
                return "VOL";
            case MeasModuleType.GWM:
                return "GWM";
            }
            return null;
        }

        /// <summary>
        /// Names the MCU type for the validity file; any other value is written as four hex digits,
        /// so 18 becomes 0x0012.
        /// </summary>
        private static string GetString(MeasMcuType type)
        {
            switch (type)
            {
            case MeasMcuType.Invalid:
                return "Invalid";
            case MeasMcuType.McuAc:
                return "Mcu AC";
            case MeasMcuType.McuDc:
                return "Mcu DC";

            default:
                return string.Format("0x{0:X4}", (ushort) type);
            }
        }

        /// <summary>
        /// Names each module slot for the validity file. Zero gives an empty cell, known types give
        /// their model name, and any other value gives four hex digits.
        /// </summary>
        private static string GetString(MeasModuleType type)
        {
            switch (type)
            {
            // 2017
            case (MeasModuleType) 0x0000:
                return string.Empty;

            case MeasModuleType.MCU:
                return "Mcu";

            case MeasModuleType.CM1P_OnePhase:
                return "CM-1P";
            case MeasModuleType.CM3P_ThreePhase:
                return "CM-3P";
            case MeasModuleType.CM3P_OnePhase:
                return "CM-3P MultiFeeder";
            case MeasModuleType.CMD1P_OnePhase:
                return "CMD-1P";
            case MeasModuleType.CMDR1P_OnePhase:
                return "CMDR-1P";
            case MeasModuleType.CMD3P_OnePhase:
                return "CMD-3P";
            case MeasModuleType.CMM3P_ThreePhase:
                return "CMM-3P";
            case MeasModuleType.CMM3P_OnePhase:
                return "CMM-3P MultiFeeder";
            case MeasModuleType.CMZ1P_OnePhase:
                return "CMZ-1P";
            case MeasModuleType.CMZ3P_ThreePhase:
                return "CMZ-3P";
            case MeasModuleType.CMMZ3P_ThreePhase:
                return "CMMZ-3P";
            case MeasModuleType.CMZ3P_OnePhase:
                return "CMZ-3P MultiFeeder";
            case MeasModuleType.CMZ3P4W_ThreePhase:
                return "CMZ-3P4W";
            case MeasModuleType.CMS1P3F_OnePhase:
                return "CMS-1P3F";
            case MeasModuleType.CMS1P2F_OnePhase:
                return "CMS-1P2F";
            case MeasModuleType.CMS3P4W_ThreePhase:
                return "CMS-3P4W";

            case MeasModuleType.IO:
                return "IO";
            case MeasModuleType.IO_DI1:
                return "IO-DI1";
            case MeasModuleType.IO_DO1:
                return "IO-DO1";
            case MeasModuleType.IO_AI1:
                return "IO-AI1";
            case MeasModuleType.IO_AO1:
                return "IO-AO1";
            case MeasModuleType.IO_RTD1:
                return "IO-RTD1";
            case MeasModuleType.IO_DI2:
                return "IO-DI2";
            case MeasModuleType.IO_DO2:
                return "IO-DO2";
            case MeasModuleType.IO_AI2:
                return "IO-AI2";
            case MeasModuleType.IO_AO2:
                return "IO-AO2";
            case MeasModuleType.IO_RTD2:
                return "IO-RTD2";
            case MeasModuleType.TEMP:
                return "TEMP";
            case MeasModuleType.GW:
                return "GW";
            case MeasModuleType.DCM:
                return "DCM";
            case MeasModuleType.SAL:
                return "SAL";
            case MeasModuleType.MVM:
                return "MVM";
            case MeasModuleType.VOL:
                return "VOL";
            case MeasModuleType.GWM:
                return "GWM";
            case MeasModuleType.Invalid:
                return "Invalid";
            }
            return string.Format("0x{0:X4}", (ushort) type);
        }

        /// <summary>
        /// Joins a string list into one comma-separated value so the module validity list spreads
        /// across the Module_00 to Module_39 columns; other values pass through unchanged.
        /// </summary>
        private static object GetFormatter(object obj)
        {
            var array = obj as List<string>;
            if (array != null)
                return string.Join(",", array);
            return obj;
        }

        /// <summary>
        /// Opens the recording folder in Explorer on a left click. Nothing happens before a
        /// recording has set the Tag, or if the folder no longer exists. The returned Process is
        /// disposed at once.
        /// </summary>
        private void LblFileName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            var folder = lblFileName.Tag as string;
            if (folder == null)
                return;

            if (Directory.Exists(folder))
                using (Process.Start("explorer.exe", folder))
                { }
        }

        /// <summary>
        /// Returns the cached handler for a module ID, or creates one that writes beside the chosen
        /// file; data\rec.csv with the name 03_CM gives data\rec_03_CM.csv.
        /// </summary>
        private ExprHandler GetStuffHandler<T, TU>(ushort id, string name)
            where T : class
            where TU : StuffMeas
        {
            ExprHandler handler;
            if (_listHandler.TryGetValue(id, out handler))
                return handler;

            var folder = Path.GetDirectoryName(_path);
            var file = Path.GetFileNameWithoutExtension(_path);
            var fixedName = Path.Combine(folder, file + "_" + name + ".csv");
            var item = new HandlerExpr<T, TU>(fixedName, _listCate, _listInfo);
            while (!_listHandler.TryAdd(id, item)) { }
            return item;
        }

        /// <summary>
        /// Appends one row per sample to the _Validity.csv file, creating that handler under
        /// ushort.MaxValue on first use. Start and end are written both as UTC and as local time
        /// shifted by the converter's offset in minutes, or unshifted when no converter is known.
        /// </summary>
        private void CreateValidityObject(StuffMeasInfo info)
        {
            ExprHandler handler;
            if (!_listHandler.TryGetValue(ushort.MaxValue, out handler) ||
                handler == null)
            {
                var folder = Path.GetDirectoryName(_path);
                var file = Path.GetFileNameWithoutExtension(_path);
                var fixedName = Path.Combine(folder, file + "_Validity.csv");
                var item = new HandlerExpr<StuffInnerWithValidity>(fixedName, _listInfo);

                // Renames headers: the MCU column becomes Mcu, and the module column expands to 40
                // names, Module_00 to Module_39.
                item.UpdateName("McuValidity", "Mcu");
                item.UpdateName("ModuleValidity",
                                string.Join(",",
                                            Enumerable.Range(0, 40)
                                                      .Select(f => string.Format("Module_{0:d2}", f))
                                                      .ToArray()));

                handler = item;
                while (!_listHandler.TryAdd(ushort.MaxValue, handler)) { }
            }

            StuffInnerWithValidity src = new StuffInnerWithValidity
                                         {
                                             Aggregation = info.Aggregation,
                                             FetchedIndex = info.FetchedIndex,
                                             StartUtc = info.StartUtc.ToString(DATE_FORMAT),
                                             EndUtc = info.EndUtc.ToString(DATE_FORMAT),
                                             StartTime = info.StartUtc.AddMinutes(_timeConv?.GetTimeOffset(info.StartUtc) ?? 0).ToString(DATE_FORMAT),
                                             EndTime = info.EndUtc.AddMinutes(_timeConv?.GetTimeOffset(info.EndUtc) ?? 0).ToString(DATE_FORMAT),
                                             McuValidity = GetString(info.McuType),
                                             ModuleValidity = info.ModuleTypes.Select(f => GetString((MeasModuleType) f))
                                                                  .ToList()
                                         };
            handler?.TryAppend(null, src, GetFormatter);
        }

        /// <summary>
        /// Picks the handler by the module's runtime type. MCU AC and DC use the file suffix Main;
        /// other modules use the ID padded to two digits plus the model name, so module 7 of model
        /// CMS gives 07_CMS. MVM, VOL AC, temperature and any unmatched type leave the handler
        /// null, so nothing is written for them.
        /// </summary>
        private void CreateStuffObject(StuffMeasInfo info, StuffMeas meas)
        {
            ExprHandler handler = null;
            var model = string.Format("{0:D2}_{1}", meas.ModuleID, meas.ModelName);

            switch (meas)
            {
            case StuffMeasMcuAc _:
                handler = GetStuffHandler<StuffInner, StuffMeasMcuAc>(meas.ModuleID, "Main");
                break;
            case StuffMeasMcuDc _:
                handler = GetStuffHandler<StuffInner, StuffMeasMcuDc>(meas.ModuleID, "Main");
                break;

            case StuffMeasCm1P3FAc _:
                handler = GetStuffHandler<StuffInner, StuffMeasCm1P3FAc>(meas.ModuleID, model);
                break;
            case StuffMeasCm1P2FAc _:
                handler = GetStuffHandler<StuffInner, StuffMeasCm1P2FAc>(meas.ModuleID, model);
                break;
            case StuffMeasCm3PAc3Phase _:
                handler = GetStuffHandler<StuffInner, StuffMeasCm3PAc3Phase>(meas.ModuleID, model);
                break;
            case StuffMeasCm3PAc3Feeder _:
                handler = GetStuffHandler<StuffInner, StuffMeasCm3PAc3Feeder>(meas.ModuleID, model);
                break;
            case StuffMeasCm3PDc _:
                handler = GetStuffHandler<StuffInner, StuffMeasCm3PDc>(meas.ModuleID, model);
                break;
            case StuffMeasCm1PAc _:
                handler = GetStuffHandler<StuffInner, StuffMeasCm1PAc>(meas.ModuleID, model);
                break;
            case StuffMeasCm1PDc _:
                handler = GetStuffHandler<StuffInner, StuffMeasCm1PDc>(meas.ModuleID, model);
                break;

            case StuffMeasDcm _:
                handler = GetStuffHandler<StuffInner, StuffMeasDcm>(meas.ModuleID, model);
                break;
            case StuffMeasSal _:
                handler = GetStuffHandler<StuffInner, StuffMeasSal>(meas.ModuleID, model);
                break;
            case StuffMeasGw _:
                handler = GetStuffHandler<StuffInner, StuffMeasGw>(meas.ModuleID, model);
                break;

            case StuffMeasMvm _:
            case StuffMeasVolAc _:
            case StuffMeasTemp _:
                break;
            }

            // The row prefix carries the same info columns as the validity file, formatted with
            // DATE_FORMAT.
            var objin = new StuffInner
                        {
                            Aggregation = info.Aggregation,
                            FetchedIndex = info.FetchedIndex,
                            StartUtc = info.StartUtc.ToString(DATE_FORMAT),
                            EndUtc = info.EndUtc.ToString(DATE_FORMAT),
                            StartTime = info.StartUtc.AddMinutes(_timeConv?.GetTimeOffset(info.StartUtc) ?? 0).ToString(DATE_FORMAT),
                            EndTime = info.EndUtc.AddMinutes(_timeConv?.GetTimeOffset(info.EndUtc) ?? 0).ToString(DATE_FORMAT)
                        };
            handler?.TryAppend(objin, meas, null);
        }

        /// <summary>
        /// Record callback: writes a fetched batch only while recording. It refreshes the watched
        /// info with the last sample and takes this device's time converter, then for each sample
        /// writes the validity row and one row per module. The status line shows the batch count,
        /// the clock time and the fetch time in milliseconds.
        /// </summary>
        private void RefreshCategoryAlter(TimeSpan ts, List<List<StuffMeasWhole>> chunk)
        {
            AResult.Try(Application.DoEvents, false);

            if (!_timRecord.Enabled)
                return;
            List<StuffMeasWhole> src = chunk?.FirstOrDefault();
            if (src == null)
                return;

            SharedDataA2500 data = SharedAlias.GetData(Alias, _ipAddress) as SharedDataA2500;

            _watch.ApplyChanges(src.LastOrDefault()
                                   ?.Info);
            _timeConv = data?.TimeConverter;

            // Samples are handled in order; the modules of one sample are written in parallel.
            foreach (StuffMeasWhole src2 in src)
            {
                CreateValidityObject(src2?.Info);
                src2?.Modules
                    ?.AsParallel()
                    .ForAll(f => CreateStuffObject(src2?.Info, f));
            }
            usBottom.Text = $"Record | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
        }

        /// <summary>
        /// Builds one grid's rows from the grouped domains: for each group in the given set, a
        /// title row and then one row per domain. Groups keep the sorted order of it, not the order
        /// of the array. The parameter is dynamic because it holds anonymous objects.
        /// </summary>
        private static List<CategoryConfig<Domain, DomainGroup>> MakeList(DomainGroup[] domains, dynamic it)
        {
            var cons = new List<CategoryConfig<Domain, DomainGroup>>();
            foreach (dynamic f in it)
            {
                if (!domains.Contains((DomainGroup) f.Alias))
                    continue;

                CategoryConfig<Domain, DomainGroup> con = new CategoryConfig<Domain, DomainGroup>
                                                          {
                                                              IsTitle = true,
                                                              Menu = Domain.None,
                                                              Title = DomainGroupEx.ToDisplayString(f.Alias),
                                                              ParentMenu = f.Alias
                                                          };
                cons.Add(con);

                foreach (var g in f.List as List<Domain>)
                {
                    CategoryConfig<Domain, DomainGroup> con2 = new CategoryConfig<Domain, DomainGroup>
                                                               {
                                                                   IsTitle = false,
                                                                   Menu = g,
                                                                   Title = g.ToDisplayString(),
                                                                   ParentMenu = f.Alias
                                                               };
                    cons.Add(con2);
                }
            }
            return cons;
        }

        #endregion

        #endregion
    }
}
