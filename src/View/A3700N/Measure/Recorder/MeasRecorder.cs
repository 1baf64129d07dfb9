/*
 * Records live measurements from one device address into CSV files. AssignMany stores the address,
 * clears the three category grids and calls RefreshCategoryAlter. That method reads one sample and
 * fills the grids from the MeasDefinitionAttribute properties of the returned module types. Record
 * asks for a file, and StartAll freezes the settings, gathers the checked domains into _listCate
 * and starts the 1 s _timRecord. On every other tick, RefreshMany fetches the records after the
 * last index and passes each module to GetItem_Meas, which writes it through a per-module
 * ExprHandler into its own CSV file. Recording ends at the chosen duration or on Stop, and StopAll
 * closes the handlers; the checked domains are saved to settings when the handle is destroyed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using LanvoNix.Main;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.View.Recorder;
using LanvoNix.View.A2500;
using LanvoNix.View.A2500.Measure.Recorder;

namespace LanvoNix.View.A3700N.Measure.Recorder
{
    [ToolboxItem(false)]
    public class MeasRecorder : UserControl, IPollableAlias, IPollable, ITransform
    {
        /// <summary>
        /// Separator used both to join the checked domain names for the settings string and to
        /// split that string again in the constructor.
        /// </summary>
        private static readonly string SPLITTER = "|";
        /// <summary>
        /// The escaped quote writes a literal apostrophe in front of every timestamp, followed by
        /// the date, the time and the milliseconds after a space.
        /// </summary>
        private static readonly string DATE_FORMAT = @"\'yyyy-MM-dd HH:mm:ss .fff";

        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button, which starts hidden in the designer.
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
        /// Taken by RefreshCategoryAlter, UbClose_Click and TimeRecord_Elapsed, so a category
        /// fetch, the posting of a record refresh and disposal on close do not overlap.
        /// </summary>
        private readonly object _syncObject = new object();
        private string _ipAddress = string.Empty;
        /// <summary>
        /// Index passed to the next fetch. ushort.MaxValue is the reset value set at start and
        /// after repeated failures; otherwise it holds the index after the last fetched record,
        /// wrapped below 10000.
        /// </summary>
        private ushort _index = ushort.MaxValue;
        /// <summary>
        /// A successful fetch does not restore the countdown, so the reset fires on the sixth
        /// failure counted since the last reset: 5 goes to 4, 3, 2, 1, 0 and then -1.
        /// </summary>
        private const int THRESHOLD_SKIP = 5;
        private int _count;
        private int _remainingSkip = THRESHOLD_SKIP;
        /// <summary>
        /// Number of 2 s timRefresh ticks left before the categories are fetched again. A good
        /// reply sets it to 10 (about 20 s), and an empty reply sets it to 0, so the next tick
        /// retries.
        /// </summary>
        private int _requesting = 3;
        /// <summary>
        /// Counts record timer ticks so that device data is fetched on even counts only, once every
        /// 2 s.
        /// </summary>
        private int _loop;
        private TimeSpan _totalDuration = TimeSpan.FromHours(24);
        private readonly Stopwatch _elapsed = new Stopwatch();
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a pool thread, which is why its handler marshals
        /// UI work with BeginInvoke.
        /// </summary>
        private readonly System.Timers.Timer _timRecord = new System.Timers.Timer(1000);
        /// <summary>
        /// One CSV writer per module ID, created on first data and emptied by StopAll, so each
        /// recording starts with new files.
        /// </summary>
        private readonly ConcurrentDictionary<ushort, ExprHandler> _listHandler = new ConcurrentDictionary<ushort, ExprHandler>();
        private readonly MeasInfoWatch _watch = new MeasInfoWatch();

        private readonly CategoryInitializer<Domain, DomainGroup> _menu1 = new CategoryInitializer<Domain, DomainGroup>();
        private readonly CategoryInitializer<Domain, DomainGroup> _menu2 = new CategoryInitializer<Domain, DomainGroup>();
        private readonly CategoryInitializer<Domain, DomainGroup> _menu3 = new CategoryInitializer<Domain, DomainGroup>();
        /// <summary>
        /// Info columns handed to every handler in addition to the checked domains.
        /// </summary>
        private readonly List<Domain> _listInfo = new List<Domain>
        {
            Domain.Aggr, Domain.Index,
            Domain.UtcStart, Domain.UtcEnd, Domain.TimeStart, Domain.TimeEnd
        };
        private AggregationType _aggr = AggregationType.Aggregation1;
        private List<Domain> _listCate;
        private ITimeConverter _timeConv;
        private string _path;
        private bool _isUserDisposable;
        private IContainer components = null;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserLabel usBottom;
        private UserSideDock usRight;
        private UserButtonTrail ubStart;
        private UserButtonTrail ubStop;
        private UserTextBox utbCurrIPAddr;
        private UserShape userShape3;
        private DataGridView dvMenu1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private ComboBox cboDefaultAggr;
        private UserLabel userShapeSplit1;
        private UserTextBox utbAggr;
        private UserTextBox utbIndex;
        private UserLabel uslAcRefVolt;
        private DataGridView dvMenu2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridView dvMenu3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private SaveFileDialog sfdCsv;
        private UserGroupPanel usTitle1;
        private UserGroupPanel usTitle2;
        private UserButton ubRefresh;
        private System.Windows.Forms.Timer timRefresh;
        private LinkLabel lblFileName;
        private Label lblElapsed;
        private UserShape usWarning;
        private ComboBox cboDuration;
        private UserLabel uslDuration;

        public MeasRecorder()
        {
            // The record timer is wired here but stays off until StartAll.
            InitializeComponent();

            _timRecord.Elapsed += TimeRecord_Elapsed;
            _timRecord.Enabled = false;

            // browse data
            BizBinding.AddBindings<UserTextBox, AggregationType, string>(
                _watch.Aggregation, txt => txt.Text, utbAggr,
                f => f.ToDisplayString(" "));
            // Aggregation and fetched index from _watch are mirrored into the two read-only text
            // boxes; ApplyChanges in RefreshMany feeds them.
            BizBinding.AddBindings(_watch.FetchedIndex, txt => txt.Text, utbIndex);

            // initialize alias menu
            var alias = (SettingsA3700N.Data.MeasRecorder ?? string.Empty)
                .Split(SPLITTER.ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                .Select(f =>
                {
                    // Names that do not parse as a Domain become None and are filtered out, so
                    // stale or misspelled entries in settings are dropped without error.
                    Domain domain;
                    return Enum.TryParse(f, out domain)
                        ? domain
                        : Domain.None;
                })
                .Where(f => f != Domain.None)
                .Distinct()
                .OrderBy(f => f)
                .ToList();
            // With no saved entries, or only invalid ones, this default list checks frequency, the
            // AC voltages and current, power, power factor and the DC values.
            if (!alias.Any())
                alias = new List<Domain>
                {
                    Domain.Freq,
                    Domain.VLN, Domain.VLL, Domain.I,
                    Domain.P, Domain.PF,
                    Domain.VDC, Domain.IDC, Domain.PDC,
                };
            _listCate = alias;

            // set initial category
            _menu1.InitializeEvents(dvMenu1);
            _menu2.InitializeEvents(dvMenu2);
            _menu3.InitializeEvents(dvMenu3);

            // initialize aggr
            var items = new[]
            {
                AggregationType.BaseAggregation,
                AggregationType.Aggregation1,
                AggregationType.Aggregation2,
                AggregationType.Aggregation3,
                AggregationType.Aggregation4,
                AggregationType.Aggregation5,
                AggregationType.Aggregation6,
            }
                .Select(f => new {Display = f.ToDisplayString(" "), Value = f});
            // Items are anonymous objects, so DisplayMember and ValueMember pick the text and the
            // enum value, and SelectedValue then yields an AggregationType.
            cboDefaultAggr.InitializeNormal(null, StringAlignment.Center);
            cboDefaultAggr.DisplayMember = "Display";
            cboDefaultAggr.ValueMember = "Value";
            cboDefaultAggr.DataSource = items.ToList();
            cboDefaultAggr.SelectedValue = _aggr;

            // initialize duration
            cboDuration.InitializeNormal(null, StringAlignment.Center);
            // Fills the duration list for the initial Aggregation1 choice, which uses the
            // sub-second group.
            UpdateDurations(_aggr);
        }

        /// <summary>
        /// Stops the timers and writes the checked domains from all three grids to settings before
        /// the handle goes away. For example, Freq and VLN checked are stored as "Freq|VLN".
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // stop all
            timRefresh.Stop();
            StopAll();

            // save categories
            _listCate = new[] {_menu1.GetItemsChecked(dvMenu1), _menu2.GetItemsChecked(dvMenu2), _menu3.GetItemsChecked(dvMenu3)}
                .SelectMany(f => f)
                .Distinct()
                .OrderBy(f => f)
                .ToList();
            SettingsA3700N.Data.MeasRecorder = string.Join(SPLITTER, _listCate);
            SettingsA3700N.SaveSettings();

            // handle destroyed
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Re-applies the duration list for the selected aggregation. It does nothing while a
        /// recording runs, so the frozen choices are not replaced.
        /// </summary>
        public void Transform()
        {
            // already start
            if (_timRecord.Enabled)
                return;

            // aggregation
            if (!(cboDefaultAggr.SelectedValue is AggregationType aggr))
                return;

            // update durations
            UpdateDurations(aggr);
        }

        // user actions --------------------------------------------------------------- 

        private void UbStart_Click(object sender, EventArgs e)
        {
            // Clears the elapsed text and the folder link first, so a cancelled dialog leaves no
            // stale file shown.
            lblElapsed.ResetText();
            lblFileName.ResetText();
            lblFileName.Tag = null;

            // save dialog
            if (string.IsNullOrWhiteSpace(sfdCsv.FileName))
                sfdCsv.FileName = (_ipAddress ?? "").Replace('.', '_');
            var result = sfdCsv.ShowDialog();
            if (result != DialogResult.OK) return;

            // initialize index
            _index = ushort.MaxValue;

            // assign filepath
            _path = sfdCsv.FileName;
            lblFileName.Text = Path.GetFileName(sfdCsv.FileName);
            // The folder is kept in Tag for LblFileName_LinkClicked.
            lblFileName.Tag = Path.GetDirectoryName(_path);

            // normalize duration
            _totalDuration = cboDuration.SelectedValue is TimeSpan duration
                ? duration
                : TimeSpan.FromDays(1);
            // Elapsed time restarts here, and TimeRecord_Elapsed compares it with _totalDuration.
            _elapsed.Restart();

            // start timer
            timRefresh.Stop();
            // The category timer is stopped first so that no category refetch runs while data is
            // being recorded.
            StartAll();
        }

        private void UbStop_Click(object sender, EventArgs e)
        {
            // stop timer
            StopAll();

            // refresh layer1
            timRefresh.Start();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Taking the lock keeps disposal from interleaving with a category fetch or a refresh
            // being posted. Only a control hosted in a Panel disposes itself.
            lock (_syncObject)
                if (Parent is Panel)
                    Dispose();
        }

        private void UbRefresh_Click(object sender, EventArgs e)
        {
            if (_requesting <= 0)
                _requesting = 0;
        }

        private void UsTitle2_EnabledChanged(object sender, EventArgs e)
        {
            // Wired to usTitle2 but reads usTitle1. StartAll and StopAll set usTitle1 first, so it
            // already holds the new state when this fires. Rows are greyed while the settings are
            // frozen.
            ubRefresh.Visible = usTitle1.Enabled;

            var color = usTitle1.Enabled ? ForeColor : Color.DimGray;
            foreach (var menu in new[] {dvMenu1, dvMenu2, dvMenu3})
                foreach (DataGridViewRow row in menu.Rows)
                {
                    row.DefaultCellStyle.ForeColor = color;
                    row.DefaultCellStyle.SelectionForeColor = color;
                }
        }

        private void LblFileName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a left click opens the folder. The using block releases the started process
            // handle right away without waiting for Explorer.
            if (e.Button != MouseButtons.Left)
                return;

            // open the recording folder
            if (!(lblFileName.Tag is string folder))
                return;
            if (Directory.Exists(folder))
                using (Process.Start("explorer.exe", folder))
                {
                }
        }


        // 1sec loop when recoding as timer event ---------------------------------------

        private void TimeRecord_Elapsed(object sender, EventArgs e)
        {
            // time to stop
            if (_totalDuration <= _elapsed.Elapsed)
            {
                // StopAll changes controls, so from the pool thread it is posted to the UI thread.
                // The category timer is restarted as after a manual stop.
                if (InvokeRequired)
                    BeginInvoke(new Action(StopAll));
                else StopAll();

                // refresh daq on start timer
                timRefresh.Start();
            }
            else
            {
                // update the displayed timespan
                if (InvokeRequired)
                    BeginInvoke(new Action(Loop_Elapsed));
                else Loop_Elapsed();

                // skip one every 2sec
                if (_loop++ % 2 != 0)
                    return;

                // refresh client data
                if (!Monitor.TryEnter(_syncObject, 1000))
                    return;
                try
                {
                    if (InvokeRequired)
                        BeginInvoke(new Action(RefreshMany));
                    else RefreshMany();
                }
                finally
                {
                    // Always released, even if posting throws.
                    Monitor.Exit(_syncObject);
                }
            }
        }

        // client refresher -------------------------------------------------------------

        private void TimRefresh_Tick(object sender, EventArgs e)
        {
            // Counts down once per 2 s tick, and the refetch runs only when the count reaches zero
            // or below.
            _requesting--;
            if (_requesting > 0)
                return;

            // category
            RefreshCategoryAlter();
        }

        // additional user actions
        
        private void CboDefaultAggr_SelectedValueChanged(object sender, EventArgs e)
        {
            // aggregation
            if (!(sender is ComboBox cboAggr))
                return;
            // The handler also fires while the DataSource is being assigned, when SelectedValue
            // may not yet be an AggregationType; the pattern check skips that case.
            if (!(cboAggr.SelectedValue is AggregationType aggr))
                return;

            // update durations
            UpdateDurations(aggr);
        }

        // interface --------------------------------------------------------------------

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // already start
            if (_timRecord.Enabled)
                return false;

            // assign once if changes
            if (_ipAddress == singleAddress)
                return false;

            // reset again
            _ipAddress = singleAddress;
            // The title loses the module list of the previous device until the new reply arrives.
            usTitle2.Title = "Category";
            utbCurrIPAddr.Text = singleAddress ?? string.Empty;
            lblElapsed.ResetText();
            lblFileName.ResetText();
            lblFileName.Tag = null;
            sfdCsv.FileName = string.Empty;

            // now loading ...
            usWarning.Visible = true;
            // Emptied grids tell RefreshCategoryInner to keep _listCate as it is, so the saved or
            // default choices carry over to the new device.
            dvMenu1.Rows.Clear();
            dvMenu2.Rows.Clear();
            dvMenu3.Rows.Clear();

            // fetch category
            timRefresh.Start();
            // Fetches right away instead of waiting for the first 2 s tick.
            RefreshCategoryAlter();

            // notify updated
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            // Only runs while recording, so a call posted after StopAll does nothing.
            if (!_timRecord.Enabled)
                return;

            // single client refresh
            WatchableHandler.From(Alias)
                .Refresh(new List<string> {_ipAddress},
                    client =>
                    {
                        // build data template
                        var modbus = new TamperedModbus(Alias, client);

                        // fetch measurements
                        try
                        {
                            // get data with index
                            var list = ((A3700NMeasure)modbus).GetMeasuredData_AutoIncrement(_aggr, _index, CancellationToken.None);

                            // set next index
                            if (list.Any())
                            {
                                // Continues after the last record returned. For example, a last
                                // index of 9999 becomes 10000 and wraps to 0, so the index stays
                                // in 0..9999.
                                _index = list.LastOrDefault().Info.FetchedIndex;
                                _index++;
                                _index %= 10000;
                            }

                            // got the results
                            return list;
                        }
                        catch
                        {
                            // retry skip
                            if (--_remainingSkip < 0)
                            {
                                // Too many failures: the countdown restarts and the index is
                                // reset, so the next fetch does not reuse an index the device
                                // keeps rejecting.
                                _remainingSkip = THRESHOLD_SKIP;
                                _index = ushort.MaxValue;
                            }

                            // still throwing
                            throw;
                        }
                    }, (ts, chunk) =>
                    {
                        // process events
                        AResult.Try(Application.DoEvents);

                        // check exceptions
                        var got = chunk?.FirstOrDefault();
                        // A missing or empty chunk, such as one from a failed fetch, writes
                        // nothing and leaves the counter unchanged.
                        if (got == null)
                            return;

                        // get converter
                        var shared = SharedAlias
                            .GetData(Alias, _ipAddress) as SharedData_BasedOnA3700N;
                        // The watch shows the info of the last record in the batch. The time
                        // converter is re-read from shared data on each batch, and a null
                        // converter means no time offset later.
                        _watch.ApplyChanges(got.LastOrDefault()?.Info);
                        _timeConv = shared?.TimeConverter;

                        // got bulk items
                        foreach (var src in got)
                        {
                            var parsed = src?.Modules;
                            if (parsed == null)
                                continue;
                            // Modules of one record are written in parallel, and the handler
                            // lookup goes through the concurrent dictionary.
                            parsed.AsParallel()
                                .ForAll(f => GetItem_Meas(src?.Info, f));
                        }

                        // refresh count
                        usBottom.Text = $@"Record | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    }, true);
        }

        public void RefreshCategoryAlter()
        {
            // The lock is held around the Refresh call, so the record loop's TryEnter waits or
            // skips meanwhile.
            lock (_syncObject)
                WatchableHandler.From(Alias)
                    .Refresh(new List<string> {_ipAddress},
                        client =>
                        {
                            var modbus = new TamperedModbus(Alias, client);
                            // Reads one sample only to learn which module types the device
                            // reports.
                            return ((A3700NMeasure)modbus).GetMeasuredData(_aggr, _index, IndexUpdateType.AutoIncrement, CancellationToken.None);
                        }, (ts, data) =>
                        {
                            AResult.Try(Application.DoEvents);
                            var row = data?.FirstOrDefault();
                            // Distinct runtime types of the Main modules, whose attributed
                            // properties become the selectable domains.
                            var list = row?.Modules
                                .Where(f => f.ModuleType == ModuleType.Main)
                                .Select(f => f.GetType())
                                .Distinct()
                                .ToArray();
                            if (row != null)
                            {
                                // Only Main has a name in GetModuleName, so other module types are
                                // dropped from the title.
                                var arr = row.Modules
                                    .Select(f => f.ModuleType)
                                    .Distinct()
                                    .OrderBy(f => f)
                                    .Select(GetModuleName)
                                    .Where(f => !string.IsNullOrEmpty(f))
                                    .ToList();
                                // After a good reply the next refetch is about 10 ticks (20 s)
                                // away.
                                _requesting = 10;
                                var modName = string.Join(@", ", arr);
                                usTitle2.Title = "Category ― " + modName;
                                RefreshCategoryInner(list);
                                usWarning.Visible = false;
                            }
                            else
                            {
                                // attempt retry
                                _requesting = 0;
                            }
                        }, true);
        }

        /// <summary>
        /// Maps a module type to its title text, and returns null for every type except Main.
        /// </summary>
        public static string GetModuleName(ModuleType it)
        {
            switch (it)
            {
                case ModuleType.Main:
                    return "Main";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Collects every MeasDefinitionAttribute on the public properties of the given types. It
        /// groups the domains by their DomainGroup, sorted and without duplicates, then splits the
        /// groups over the three grids. A null array yields empty grids.
        /// </summary>
        private void RefreshCategoryInner(Type[] types)
        {
            // validate
            if (types == null)
                types = new Type[0];

            // get all miscellaneous
            var interim = types
                .SelectMany(f => f.GetProperties()
                    .SelectMany(g => g.GetCustomAttributes(false).OfType<MeasDefinitionAttribute>()))
                .Select(f => new { Domain = f.Domain, Group = f.Domain.GetGroup() })
                .GroupBy(f => f.Group, (f, g) =>
                    new { Alias = f, List = g.Select(h => h.Domain).Distinct().OrderBy(h => h).ToList() })
                .OrderBy(f => f.Alias)
                .ToList();
            // Empty grids (the first load after an address is assigned) keep the current list.
            if (dvMenu1.Rows.Count + dvMenu2.Rows.Count + dvMenu3.Rows.Count > 0)
                _listCate = new[] { _menu1.GetItemsChecked(dvMenu1), _menu2.GetItemsChecked(dvMenu2), _menu3.GetItemsChecked(dvMenu3) }
                    .SelectMany(f => f)
                    .Distinct()
                    .OrderBy(f => f)
                    .ToList();

            // set
            var menu1 = SelectAndTransform(new[] { DomainGroup.Frequency, DomainGroup.VoltageAC });
            // The first grid shows frequency and AC voltage, the second AC current and leakage,
            // the third power, energy and the rest. A group outside these sets appears in no grid.
            _menu1.Initialize(dvMenu1, menu1, _listCate, false);

            // set2
            var menu2 = SelectAndTransform(new[] { DomainGroup.CurrentAC, DomainGroup.Leakage });
            _menu2.Initialize(dvMenu2, menu2, _listCate, false);

            // set3
            var menu3 = SelectAndTransform(new[] {
                DomainGroup.PowerAC,
                DomainGroup.EnergyAC,
                DomainGroup.Etc });
            _menu3.Initialize(dvMenu3, menu3, _listCate, false);


            // local functions -------------------------------------------------------

            List<CategoryConfig<Domain, DomainGroup>> SelectAndTransform(DomainGroup[] domains)
            {
                // Each group gives a title row, with Menu None, followed by one row per domain. A
                // group with two domains thus adds three rows.
                var config = new List<CategoryConfig<Domain, DomainGroup>>();
                foreach (var pair in interim)
                {
                    if (!domains.Contains(pair.Alias))
                        continue;
                    var item = new CategoryConfig<Domain, DomainGroup>
                    {
                        IsTitle = true,
                        Menu = Domain.None,
                        Title = pair.Alias.ToDisplayStringAbbr(),
                        ParentMenu = pair.Alias
                    };
                    config.Add(item);
                    foreach (var actual in pair.List)
                    {
                        item = new CategoryConfig<Domain, DomainGroup>
                        {
                            IsTitle = false,
                            Menu = actual,
                            Title = actual.ToDisplayString(),
                            ParentMenu = pair.Alias
                        };
                        config.Add(item);
                    }
                }
                return config;
            }
        }

        // private section --------------------------------------------------------------

        private void StopAll()
        {
            // back to normal
            userLoading.Visible = false;
            // The record timer is stopped before the handlers close, so no new tick starts writing
            // meanwhile.
            _timRecord.Stop();
            usTitle1.Enabled = true;
            usTitle2.Enabled = true;
            ubStart.Enabled = true;
            ubStop.Enabled = false;

            // stop all handlers
            var sets = _listHandler.ToList();
            // The handlers are copied out and the dictionary is cleared before closing, so any
            // later module data creates a new handler instead of using a closed one.
            _listHandler.Clear();
            foreach (var pair in sets)
                pair.Value.Close();

            // restore durations
            UpdateDurations(_aggr);
        }

        private void StartAll()
        {
            // initialize count
            _count = 0;

            // parse aggr
            _aggr = cboDefaultAggr.SelectedValue as AggregationType? ?? AggregationType.Aggregation1;

            // parse categories
            _listCate.Clear();
            // Rebuilt from the current ticks, so the handlers created during this recording see
            // exactly the chosen columns.
            _listCate.AddRange(_menu1.GetItemsChecked(dvMenu1));
            _listCate.AddRange(_menu2.GetItemsChecked(dvMenu2));
            _listCate.AddRange(_menu3.GetItemsChecked(dvMenu3));
            _listCate = _listCate
                .Distinct()
                .OrderBy(f => f)
                .ToList();

            // frozen settings
            usTitle1.Enabled = false;
            usTitle2.Enabled = false;
            ubStart.Enabled = false;
            ubStop.Enabled = true;
            // The settings are frozen before the timer starts, so they cannot change in the middle
            // of a recording.
            userLoading.Visible = true;

            // toggle timer
            _timRecord.Start();
        }

        /// <summary>
        /// Picks the duration list for the aggregation and keeps the current choice when the new
        /// list contains it. Developer level always uses the developer list set to its longest
        /// entry. Aggregation2 to Aggregation6 fall back to the shortest entry of the over-1-second
        /// group. Any other aggregation falls back to the longest entry of the under-1-second
        /// group.
        /// </summary>
        private void UpdateDurations(AggregationType aggr)
        {
            // developer debugging mode
            var devMode = UserAuthority.Level == AuthorityLevel.Developer;

            // normalize duration
            var duration = cboDuration.SelectedValue is TimeSpan value
                ? value : TimeSpan.FromDays(1);

            // follow durations
            List<InnerDuration> durations;
            if (devMode)
            {
                // extended mode starts with the longest duration
                durations = InnerDuration.GetValues(DurationGroup.Developer);
                duration = durations
                    .Max(f => f.Duration);
            }
            else switch (aggr)
            {
                // normal mode starting different durations
                case AggregationType _ when
                    aggr >= AggregationType.Aggregation2 &&
                    aggr <= AggregationType.Aggregation6:
                    durations = InnerDuration.GetValues(DurationGroup._1SecOver);
                    if (durations.All(f => f.Duration != duration))
                        duration = durations.Min(f => f.Duration);
                    break;
                default:
                    durations = InnerDuration.GetValues(DurationGroup._1SecUnder);
                    if (durations.All(f => f.Duration != duration))
                        duration = durations.Max(f => f.Duration);
                    break;
            }

            // update entries and value
            cboDuration.DisplayMember = nameof(InnerDuration.Desc);
            cboDuration.ValueMember = nameof(InnerDuration.Duration);
            cboDuration.DataSource = durations;
            // The display and value members are set before DataSource, so SelectedValue can match
            // a TimeSpan right away.
            cboDuration.SelectedValue = duration;
        }

        #region LOOPING BEHAVIOURS
        
        // total elapsed time in secs
        private void Loop_Elapsed()
        {
            // Elapsed seconds are rounded up, so 12.3 s shows as 13 s. With an unlimited total
            // only the elapsed part is shown.
            var ts = TimeSpan.FromSeconds(Math.Ceiling(_elapsed.Elapsed.TotalSeconds));
            if (_totalDuration >= TimeSpan.MaxValue)
            {
                lblElapsed.Text = InnerDuration.MakeString(ts) ?? string.Empty;
                return;
            }
            // With 1 h total and 13 s elapsed the remainder is 3587 s. It is clamped at zero once
            // the total is passed, before the stop takes effect.
            var tr = _totalDuration - ts;
            if (tr < TimeSpan.Zero)
                tr = TimeSpan.Zero;
            lblElapsed.Text = InnerDuration.MakeString(ts)
                              + @" / "
                              + InnerDuration.MakeString(tr);
        }

        // get current handler
        private ExprHandler GetItem_Handler<T, TU>(ushort id, string name)
            where T : class
            where TU : StuffMeas
        {
            // already exists
            if (_listHandler.TryGetValue(id, out var exists))
                return exists;

            // build path
            var folder = Path.GetDirectoryName(_path);
            // For a chosen file rec.csv and name X, the module file is rec_X.csv in the same
            // folder.
            var prefix = Path.GetFileNameWithoutExtension(_path);
            var path2 = Path.Combine(folder, prefix + @"_" + name + ".csv");

            // start block
            var wanted = new HandlerExpr<T, TU>(path2, _listCate, _listInfo);

            // intentionally rename for phase headers
            if (typeof(TU).Equals(typeof(StuffMeasMain)))
            {
                // Each per-cycle RMS array property gets 12 numbered header columns, matching the
                // comma-joined values from NormalizeValue.
                wanted.UpdateName(nameof(StuffMeasMain.VRmsCycleA), ConcatHeaders(nameof(StuffMeasMain.VRmsCycleA), 12));
                wanted.UpdateName(nameof(StuffMeasMain.VRmsCycleB), ConcatHeaders(nameof(StuffMeasMain.VRmsCycleB), 12));
                wanted.UpdateName(nameof(StuffMeasMain.VRmsCycleC), ConcatHeaders(nameof(StuffMeasMain.VRmsCycleC), 12));
                wanted.UpdateName(nameof(StuffMeasMain.IRmsCycleA), ConcatHeaders(nameof(StuffMeasMain.IRmsCycleA), 12));
                wanted.UpdateName(nameof(StuffMeasMain.IRmsCycleB), ConcatHeaders(nameof(StuffMeasMain.IRmsCycleB), 12));
                wanted.UpdateName(nameof(StuffMeasMain.IRmsCycleC), ConcatHeaders(nameof(StuffMeasMain.IRmsCycleC), 12));
            }

            // insert for later on
            while (!_listHandler.TryAdd(id, wanted))
            {
                // something gone wrong
                // just try few more times
            }

            // return new object
            return wanted;
        }

        // numbered headers joined by comma
        internal static string ConcatHeaders(string header, int size)
        {
            // For example, ("VRmsCycleA", 3) gives "VRmsCycleA_00,VRmsCycleA_01,VRmsCycleA_02".
            var headers = Enumerable.Range(0, size)
                .Select(f => $@"{header}_{f:d2}")
                .ToArray();
            return string.Join(@",", headers);
        }

        // arrays are written as comma separated values
        internal static object NormalizeValue(object obj)
        {
            // A float array becomes one comma-joined string, so its elements fill the numbered
            // columns, and any other value passes through unchanged.
            return obj is float[] array ? string.Join(@",", array) : obj;
        }

        // single child's process item
        private void GetItem_Meas(StuffMeasInfo info, StuffMeas meas)
        {
            // identify module
            ExprHandler handle = null;
            var modName = $@"{meas.ModuleID:D2}_{meas.ModuleType}";
            switch (meas)
            {
                case StuffMeasMain _:
                    // Only Main modules get a handler, so data of any other module type is not
                    // written, because the ?. skips the append.
                    handle = GetItem_Handler<StuffInner, StuffMeasMain>(meas.ModuleID, _MyConstants.MAIN_TEXT);
                    break;
            }

            // compose extra information
            var source = new StuffInner
            {
                Aggregation = info.Aggregation,
                FetchedIndex = info.FetchedIndex,
                StartUtc = info.StartUtc.ToString(DATE_FORMAT),
                EndUtc = info.EndUtc.ToString(DATE_FORMAT),
                StartTime = info.StartUtc.AddMinutes(_timeConv?.GetTimeOffset(info.StartUtc) ?? default).ToString(DATE_FORMAT),
                EndTime = info.EndUtc.AddMinutes(_timeConv?.GetTimeOffset(info.EndUtc) ?? default).ToString(DATE_FORMAT)
            };

            // assign values
            handle?.TryAppend(source, meas, NormalizeValue);
        }
        
        #endregion

        #region DESIGNER

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. timRefresh ticks every 2000 ms, which sets the pace of the
        /// _requesting countdown, and the event wiring here ties the buttons, the aggregation box,
        /// the folder link and the category panel to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new DataGridViewCellStyle();
            sfdCsv = new SaveFileDialog();
            timRefresh = new System.Windows.Forms.Timer(components);
            usTitle1 = new UserGroupPanel();
            cboDuration = new ComboBox();
            uslDuration = new UserLabel();
            cboDefaultAggr = new ComboBox();
            uslAcRefVolt = new UserLabel();
            userShapeSplit1 = new UserLabel();
            utbAggr = new UserTextBox();
            utbIndex = new UserTextBox();
            utbCurrIPAddr = new UserTextBox();
            userShape3 = new UserShape();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            ubClose = new UserButtonExit();
            usTop = new UserMenuTitle();
            pBottom = new UserPanelTrail();
            lblFileName = new LinkLabel();
            lblElapsed = new Label();
            ubStart = new UserButtonTrail();
            ubStop = new UserButtonTrail();
            userLoading = new UserLoading();
            usBottom = new UserLabel();
            usTitle2 = new UserGroupPanel();
            usWarning = new UserShape();
            ubRefresh = new UserButton();
            dvMenu1 = new DataGridView();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dvMenu2 = new DataGridView();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dvMenu3 = new DataGridView();
            dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            usTitle1.SuspendLayout();
            pBottom.SuspendLayout();
            usTitle2.SuspendLayout();
            ((ISupportInitialize)dvMenu1).BeginInit();
            ((ISupportInitialize)dvMenu2).BeginInit();
            ((ISupportInitialize)dvMenu3).BeginInit();
            SuspendLayout();
            // 
            // sfdCsv
            // 
            sfdCsv.Filter = "CSV (Comma delimited)|*.csv";
            // 
            // timRefresh
            // 
            timRefresh.Interval = 2000;
            timRefresh.Tick += TimRefresh_Tick;
            // 
            // usTitle1
            // 
            usTitle1.Alignment = StringAlignment.Near;
            usTitle1.Controls.Add(cboDuration);
            usTitle1.Controls.Add(uslDuration);
            usTitle1.Controls.Add(cboDefaultAggr);
            usTitle1.Controls.Add(uslAcRefVolt);
            usTitle1.Font = new Font("Segoe UI", 9F);
            usTitle1.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle1.LineAlignment = StringAlignment.Near;
            usTitle1.Location = new Point(12, 59);
            usTitle1.Margin = new Padding(5);
            usTitle1.Name = "usTitle1";
            usTitle1.Padding = new Padding(9, 7, 5, 0);
            usTitle1.Size = new Size(516, 64);
            usTitle1.TabIndex = 9;
            usTitle1.Title = "Setting";
            // 
            // cboDuration
            // 
            cboDuration.DrawMode = DrawMode.OwnerDrawFixed;
            cboDuration.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDuration.FlatStyle = FlatStyle.System;
            cboDuration.FormattingEnabled = true;
            cboDuration.ItemHeight = 16;
            cboDuration.Location = new Point(387, 33);
            cboDuration.Margin = new Padding(0);
            cboDuration.Name = "cboDuration";
            cboDuration.Size = new Size(120, 22);
            cboDuration.TabIndex = 3;
            // 
            // uslDuration
            // 
            uslDuration.Alignment = StringAlignment.Near;
            uslDuration.AllowGrayscaleWhenDisabled = true;
            uslDuration.AllowNarrowSetWidth = true;
            uslDuration.BackColor = Color.FromArgb(235, 240, 247);
            uslDuration.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslDuration.Location = new Point(267, 33);
            uslDuration.Margin = new Padding(0);
            uslDuration.MaximumRatio = 0.95F;
            uslDuration.Name = "uslDuration";
            uslDuration.Padding = new Padding(1, 0, 0, 0);
            uslDuration.Size = new Size(120, 22);
            uslDuration.TabIndex = 2;
            uslDuration.Text = "Total Period to Record";
            // 
            // cboDefaultAggr
            // 
            cboDefaultAggr.DrawMode = DrawMode.OwnerDrawFixed;
            cboDefaultAggr.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDefaultAggr.FlatStyle = FlatStyle.System;
            cboDefaultAggr.FormattingEnabled = true;
            cboDefaultAggr.ItemHeight = 16;
            cboDefaultAggr.Location = new Point(119, 33);
            cboDefaultAggr.Margin = new Padding(0);
            cboDefaultAggr.Name = "cboDefaultAggr";
            cboDefaultAggr.Size = new Size(130, 22);
            cboDefaultAggr.TabIndex = 1;
            cboDefaultAggr.SelectedValueChanged += CboDefaultAggr_SelectedValueChanged;
            // 
            // uslAcRefVolt
            // 
            uslAcRefVolt.Alignment = StringAlignment.Near;
            uslAcRefVolt.AllowGrayscaleWhenDisabled = true;
            uslAcRefVolt.AllowNarrowSetWidth = true;
            uslAcRefVolt.BackColor = Color.FromArgb(235, 240, 247);
            uslAcRefVolt.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslAcRefVolt.IsSplit = true;
            uslAcRefVolt.Location = new Point(9, 33);
            uslAcRefVolt.Margin = new Padding(0);
            uslAcRefVolt.MaximumRatio = 0.95F;
            uslAcRefVolt.Name = "uslAcRefVolt";
            uslAcRefVolt.Padding = new Padding(1, 0, 0, 2);
            uslAcRefVolt.Size = new Size(110, 24);
            uslAcRefVolt.TabIndex = 0;
            uslAcRefVolt.Text = "Aggregation Selection";
            // 
            // userShapeSplit1
            // 
            userShapeSplit1.Alignment = StringAlignment.Near;
            userShapeSplit1.BackColorAlternative = SystemColors.Window;
            userShapeSplit1.Font = new Font("Segoe UI", 9F);
            userShapeSplit1.ForeColor = Color.FromArgb(34, 41, 59);
            userShapeSplit1.IsSplit = true;
            userShapeSplit1.Location = new Point(216, 30);
            userShapeSplit1.Margin = new Padding(9, 3, 3, 3);
            userShapeSplit1.MaximumRatio = 0.9F;
            userShapeSplit1.Name = "userShapeSplit1";
            userShapeSplit1.Offset = new Point(1, 0);
            userShapeSplit1.Padding = new Padding(0, 0, 0, 3);
            userShapeSplit1.Size = new Size(69, 25);
            userShapeSplit1.TabIndex = 6;
            userShapeSplit1.Text = "Index & Aggregation";
            // 
            // utbAggr
            // 
            utbAggr.BackColor = SystemColors.Window;
            utbAggr.DefaultText = "";
            utbAggr.EditingTextBoxOffset = new Point(0, 1);
            utbAggr.ForeColor = Color.FromArgb(98, 107, 122);
            utbAggr.Location = new Point(340, 30);
            utbAggr.Name = "utbAggr";
            utbAggr.ReadOnly = true;
            utbAggr.Shape = UserTextBox.ShapeType.Solid;
            utbAggr.Size = new Size(110, 23);
            utbAggr.TabIndex = 8;
            // 
            // utbIndex
            // 
            utbIndex.BackColor = SystemColors.Window;
            utbIndex.DefaultText = "";
            utbIndex.EditingTextBoxOffset = new Point(0, 1);
            utbIndex.ForeColor = Color.FromArgb(98, 107, 122);
            utbIndex.Location = new Point(291, 30);
            utbIndex.Name = "utbIndex";
            utbIndex.ReadOnly = true;
            utbIndex.Shape = UserTextBox.ShapeType.Solid;
            utbIndex.Size = new Size(45, 23);
            utbIndex.TabIndex = 7;
            // 
            // utbCurrIPAddr
            // 
            utbCurrIPAddr.BackColor = SystemColors.Window;
            utbCurrIPAddr.DefaultText = "";
            utbCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            utbCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            utbCurrIPAddr.Location = new Point(94, 30);
            utbCurrIPAddr.Name = "utbCurrIPAddr";
            utbCurrIPAddr.ReadOnly = true;
            utbCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            utbCurrIPAddr.Size = new Size(110, 23);
            utbCurrIPAddr.TabIndex = 5;
            // 
            // userShape3
            // 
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
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(530, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(521, 4);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 5);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(540, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Measured Data Recorder";
            // 
            // pBottom
            // 
            pBottom.Controls.Add(lblFileName);
            pBottom.Controls.Add(lblElapsed);
            pBottom.Controls.Add(ubStart);
            pBottom.Controls.Add(ubStop);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Margin = new Padding(3, 5, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(540, 48);
            pBottom.TabIndex = 11;
            // 
            // lblFileName
            // 
            lblFileName.ActiveLinkColor = Color.FromArgb(197, 210, 229);
            lblFileName.AutoSize = true;
            lblFileName.Font = new Font("Segoe UI", 8F);
            lblFileName.ForeColor = Color.White;
            lblFileName.LinkBehavior = LinkBehavior.HoverUnderline;
            lblFileName.LinkColor = Color.White;
            lblFileName.Location = new Point(9, 25);
            lblFileName.MinimumSize = new Size(0, 15);
            lblFileName.Name = "lblFileName";
            lblFileName.Size = new Size(57, 15);
            lblFileName.TabIndex = 1;
            lblFileName.TabStop = true;
            lblFileName.Text = "File Name";
            lblFileName.VisitedLinkColor = Color.White;
            lblFileName.LinkClicked += LblFileName_LinkClicked;
            // 
            // lblElapsed
            // 
            lblElapsed.AutoSize = true;
            lblElapsed.ForeColor = Color.White;
            lblElapsed.Location = new Point(9, 8);
            lblElapsed.MinimumSize = new Size(0, 17);
            lblElapsed.Name = "lblElapsed";
            lblElapsed.Size = new Size(76, 17);
            lblElapsed.TabIndex = 0;
            lblElapsed.Text = "Elapsed Time";
            lblElapsed.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ubStart
            // 
            ubStart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubStart.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubStart.ForeColor = Color.FromArgb(255, 255, 255);
            ubStart.Image = null;
            ubStart.ImagePadding = new Padding(0);
            ubStart.Location = new Point(392, 7);
            ubStart.Name = "ubStart";
            ubStart.Size = new Size(65, 22);
            ubStart.TabIndex = 3;
            ubStart.Text = "Record";
            ubStart.Click += UbStart_Click;
            // 
            // ubStop
            // 
            ubStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubStop.Enabled = false;
            ubStop.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ubStop.ForeColor = Color.FromArgb(255, 255, 255);
            ubStop.Image = null;
            ubStop.ImagePadding = new Padding(0);
            ubStop.Location = new Point(463, 7);
            ubStop.Name = "ubStop";
            ubStop.Size = new Size(65, 22);
            ubStop.TabIndex = 4;
            ubStop.Text = "Stop";
            ubStop.Click += UbStop_Click;
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(364, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 2;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Size = new Size(516, 15);
            usBottom.TabIndex = 5;
            // 
            // usTitle2
            // 
            usTitle2.Alignment = StringAlignment.Near;
            usTitle2.Controls.Add(usWarning);
            usTitle2.Controls.Add(ubRefresh);
            usTitle2.Controls.Add(dvMenu1);
            usTitle2.Controls.Add(dvMenu2);
            usTitle2.Controls.Add(dvMenu3);
            usTitle2.Font = new Font("Segoe UI", 9F);
            usTitle2.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle2.LineAlignment = StringAlignment.Near;
            usTitle2.Location = new Point(12, 133);
            usTitle2.Margin = new Padding(5);
            usTitle2.Name = "usTitle2";
            usTitle2.Padding = new Padding(9, 7, 9, 0);
            usTitle2.Size = new Size(516, 409);
            usTitle2.TabIndex = 10;
            usTitle2.Title = "Category";
            usTitle2.EnabledChanged += UsTitle2_EnabledChanged;
            // 
            // usWarning
            // 
            usWarning.AllowNarrowSetWidth = true;
            usWarning.Anchor = AnchorStyles.Top;
            usWarning.CustomObject = null;
            usWarning.Enabled = false;
            usWarning.Font = new Font("Segoe UI", 10F);
            usWarning.ForeColor = Color.Maroon;
            usWarning.Location = new Point(108, 193);
            usWarning.Margin = new Padding(12, 3, 3, 3);
            usWarning.Name = "usWarning";
            usWarning.Offset = new Point(1, 0);
            usWarning.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            usWarning.Size = new Size(300, 23);
            usWarning.TabIndex = 4;
            usWarning.Text = "Now Loading ...";
            usWarning.Visible = false;
            // 
            // ubRefresh
            // 
            ubRefresh.BackColor = Color.FromArgb(197, 210, 229);
            ubRefresh.BorderColor = Color.FromArgb(197, 210, 229);
            ubRefresh.BorderColorDisabled = Color.FromArgb(197, 210, 229);
            ubRefresh.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubRefresh.Location = new Point(461, 5);
            ubRefresh.Name = "ubRefresh";
            ubRefresh.Size = new Size(50, 15);
            ubRefresh.TabIndex = 0;
            ubRefresh.Text = "Refresh";
            ubRefresh.ThemeBackColor = Color.FromArgb(197, 210, 229);
            ubRefresh.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            ubRefresh.UseGraphicPath = true;
            ubRefresh.UseMnemonic = false;
            ubRefresh.Click += UbRefresh_Click;
            // 
            // dvMenu1
            // 
            dvMenu1.AllowDrop = true;
            dvMenu1.AllowUserToAddRows = false;
            dvMenu1.AllowUserToDeleteRows = false;
            dvMenu1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dvMenu1.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvMenu1.BorderStyle = BorderStyle.None;
            dvMenu1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dvMenu1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dvMenu1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dvMenu1.ColumnHeadersHeight = 30;
            dvMenu1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvMenu1.ColumnHeadersVisible = false;
            dvMenu1.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn2 });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(34, 41, 59);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dvMenu1.DefaultCellStyle = dataGridViewCellStyle2;
            dvMenu1.EnableHeadersVisualStyles = false;
            dvMenu1.GridColor = Color.FromArgb(42, 52, 61);
            dvMenu1.Location = new Point(9, 33);
            dvMenu1.Margin = new Padding(0, 26, 18, 9);
            dvMenu1.MultiSelect = false;
            dvMenu1.Name = "dvMenu1";
            dvMenu1.ReadOnly = true;
            dvMenu1.RowHeadersVisible = false;
            dvMenu1.RowHeadersWidth = 35;
            dvMenu1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvMenu1.RowTemplate.Height = 25;
            dvMenu1.RowTemplate.Resizable = DataGridViewTriState.False;
            dvMenu1.ScrollBars = ScrollBars.Horizontal;
            dvMenu1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvMenu1.Size = new Size(160, 367);
            dvMenu1.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn2.DataPropertyName = "IPAddress";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewTextBoxColumn2.HeaderText = "IP Address";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.False;
            dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dvMenu2
            // 
            dvMenu2.AllowDrop = true;
            dvMenu2.AllowUserToAddRows = false;
            dvMenu2.AllowUserToDeleteRows = false;
            dvMenu2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dvMenu2.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvMenu2.BorderStyle = BorderStyle.None;
            dvMenu2.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dvMenu2.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            dvMenu2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dvMenu2.ColumnHeadersHeight = 30;
            dvMenu2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvMenu2.ColumnHeadersVisible = false;
            dvMenu2.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn1 });
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(34, 41, 59);
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = Color.White;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dvMenu2.DefaultCellStyle = dataGridViewCellStyle5;
            dvMenu2.EnableHeadersVisualStyles = false;
            dvMenu2.GridColor = Color.FromArgb(42, 52, 61);
            dvMenu2.Location = new Point(178, 33);
            dvMenu2.Margin = new Padding(0, 26, 18, 9);
            dvMenu2.MultiSelect = false;
            dvMenu2.Name = "dvMenu2";
            dvMenu2.ReadOnly = true;
            dvMenu2.RowHeadersVisible = false;
            dvMenu2.RowHeadersWidth = 35;
            dvMenu2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvMenu2.RowTemplate.Height = 25;
            dvMenu2.RowTemplate.Resizable = DataGridViewTriState.False;
            dvMenu2.ScrollBars = ScrollBars.Horizontal;
            dvMenu2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvMenu2.Size = new Size(160, 367);
            dvMenu2.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn1.DataPropertyName = "IPAddress";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewTextBoxColumn1.HeaderText = "IP Address";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
            dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dvMenu3
            // 
            dvMenu3.AllowDrop = true;
            dvMenu3.AllowUserToAddRows = false;
            dvMenu3.AllowUserToDeleteRows = false;
            dvMenu3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dvMenu3.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvMenu3.BorderStyle = BorderStyle.None;
            dvMenu3.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dvMenu3.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            dvMenu3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dvMenu3.ColumnHeadersHeight = 30;
            dvMenu3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvMenu3.ColumnHeadersVisible = false;
            dvMenu3.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn3 });
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle8.ForeColor = Color.FromArgb(34, 41, 59);
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = Color.White;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            dvMenu3.DefaultCellStyle = dataGridViewCellStyle8;
            dvMenu3.EnableHeadersVisualStyles = false;
            dvMenu3.GridColor = Color.FromArgb(42, 52, 61);
            dvMenu3.Location = new Point(347, 33);
            dvMenu3.Margin = new Padding(0, 26, 0, 9);
            dvMenu3.MultiSelect = false;
            dvMenu3.Name = "dvMenu3";
            dvMenu3.ReadOnly = true;
            dvMenu3.RowHeadersVisible = false;
            dvMenu3.RowHeadersWidth = 35;
            dvMenu3.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvMenu3.RowTemplate.Height = 25;
            dvMenu3.RowTemplate.Resizable = DataGridViewTriState.False;
            dvMenu3.ScrollBars = ScrollBars.Horizontal;
            dvMenu3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvMenu3.Size = new Size(160, 367);
            dvMenu3.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn3.DataPropertyName = "IPAddress";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewTextBoxColumn3.HeaderText = "IP Address";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Resizable = DataGridViewTriState.False;
            dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // MeasRecorder
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(usTitle1);
            Controls.Add(userShapeSplit1);
            Controls.Add(utbAggr);
            Controls.Add(utbIndex);
            Controls.Add(utbCurrIPAddr);
            Controls.Add(userShape3);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Controls.Add(usTitle2);
            Font = new Font("Segoe UI", 9F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "MeasRecorder";
            Size = new Size(540, 600);
            usTitle1.ResumeLayout(false);
            pBottom.ResumeLayout(false);
            pBottom.PerformLayout();
            usTitle2.ResumeLayout(false);
            ((ISupportInitialize)dvMenu1).EndInit();
            ((ISupportInitialize)dvMenu2).EndInit();
            ((ISupportInitialize)dvMenu3).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
