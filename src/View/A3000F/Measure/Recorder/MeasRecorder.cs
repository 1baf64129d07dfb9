/*
 * Records measured data from a single Modbus RTU device address into CSV files. When an address is
 * assigned, a 2-second form timer polls the device, and each successful read rebuilds two grids of
 * selectable measurement categories by reflecting over the returned data type. Record asks for a
 * CSV path and starts a 1-second record timer that reads the device and appends a row to a
 * per-device CSV handler. Recording ends on Stop or after one day. The checked categories are
 * written to settings when the control's handle is destroyed. `_syncObj` is shared by the record
 * tick, the category refresh and the close button.
 */
using LanvoNix.Main;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3000F.DataBackup;
using LanvoNix.View.Handler;
using LanvoNix.View.Recorder;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using LanvoNix.View.A2500;
using LanvoNix.View.A2500.Measure.Recorder;

namespace LanvoNix.View.A3000F.Measure.Recorder
{
    /// <summary>
    /// Keeps the control out of the designer toolbox; it is created and placed from code.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasRecorder : UserControl, IPollableRtu, ITransformAuthority
    {
        public AccuraType Alias { get; set; }

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button is shown only when the host lets the user dispose the control.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Row counter shown in the status line; StartAll resets it to zero.
        /// </summary>
        private int _count = 0;
        private string _path;
        private bool _isUserDisposable;

        //####################################################################################
        // Member.

        private readonly object _syncObj = new object();
        /// <summary>
        /// Measures recording time against `_totalDuration`; UbStart_Click restarts it.
        /// </summary>
        private readonly Stopwatch _elapsed = new Stopwatch();

        private List<string> _addrList = new List<string>();
        private ushort _index = (ushort)0xFFFFu;
        /// <summary>
        /// Countdown of `timRefresh` ticks before the next category read. Starting at 3 with a 2000
        /// ms interval, ticks one and two only decrement it, and the third tick (value 0) reads the
        /// device. After that the value stays at or below zero, so every tick reads.
        /// </summary>
        private int _requesting = 3;

        /// <summary>
        /// Recording limit; each record tick compares it with `_elapsed` and stops once it is
        /// reached.
        /// </summary>
        private TimeSpan _totalDuration = TimeSpan.FromHours(24);
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, which is why
        /// TimeRecord_Elapsed checks InvokeRequired before touching controls.
        /// </summary>
        private readonly System.Timers.Timer _timRecord = new System.Timers.Timer(1000);
        /// <summary>
        /// One CSV handler per device ID, created on the first row written and closed and removed
        /// by StopAll.
        /// </summary>
        private readonly ConcurrentDictionary<string, ExprHandler> _listHandler = new ConcurrentDictionary<string, ExprHandler>();

        private readonly MeasBaseWatch _watch = new MeasBaseWatch();

        //####################################################################################
        // User setting member fields.

        private readonly CategoryInitializer<Domain, DomainGroup> _menu1 = new CategoryInitializer<Domain, DomainGroup>();
        private readonly CategoryInitializer<Domain, DomainGroup> _menu2 = new CategoryInitializer<Domain, DomainGroup>();
        private readonly CategoryInitializer<Domain, DomainGroup> _menu3 = new CategoryInitializer<Domain, DomainGroup>();

        /// <summary>
        /// Info columns handed to every handler alongside the selected categories.
        /// </summary>
        private readonly List<Domain> _listInfo = new List<Domain>()
        {
            Domain.Aggr,
            Domain.Index,
            Domain.UtcStart,
            Domain.UtcEnd,
            Domain.TimeStart,
            Domain.TimeEnd,
        };

        /// <summary>
        /// Separator used both to join and to split the category list stored in settings.
        /// </summary>
        private static readonly string SPLITTER = ("|");
        /// <summary>
        /// Currently selected categories; rebuilt from the grids by StartAll, RefreshCategoryInner
        /// and OnHandleDestroyed.
        /// </summary>
        private List<Domain> _listCate;

        //####################################################################################
        // Constructor, Destructor.

        public MeasRecorder()
        {
            InitializeComponent();

            _timRecord.Elapsed += TimeRecord_Elapsed;
            _timRecord.Enabled = false;

            // Parses the saved list: names that fail Enum.TryParse become None and are dropped,
            // duplicates are removed, and the rest is sorted by enum value. For example,
            // "P|Bogus|P" yields just P.
            var list = (LanvoNix.Main.SettingsA3700N.Data.MeasRecorder ?? string.Empty)
                .Split(SPLITTER.ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                .Select(f => { Domain v; return Enum.TryParse<Domain>(f, out v) ? v : Domain.None; })
                .Where(f => f != Domain.None)
                .Distinct()
                .OrderBy(f => f)
                .ToList();
            // If nothing valid was saved, the default set of categories is used.
            if (!list.Any())
                list = new List<Domain>()
                {
                    Domain.Freq,
                    Domain.VLN, Domain.VLL, Domain.I,
                    Domain.P, Domain.PF,
                    Domain.VDC, Domain.IDC, Domain.PDC,
                };
            _listCate = list;

            _menu1.InitializeEvents(dvMenu1);
            _menu2.InitializeEvents(dvMenu2);

        }
        /// <summary>
        /// The timers are stopped and handlers closed before the grids are read and saved. If both
        /// grids are empty at this point, an empty list is saved, and the next constructor falls
        /// back to the defaults.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            timRefresh.Stop();
            StopAll();

            _listCate = _menu1.GetItemsChecked(dvMenu1).Concat(_menu2.GetItemsChecked(dvMenu2)).Distinct().OrderBy(f => f).ToList();
            LanvoNix.Main.SettingsA3700N.Data.MeasRecorder = string.Join(SPLITTER, _listCate);
            LanvoNix.Main.SettingsA3700N.SaveSettings();

            base.OnHandleDestroyed(e);
        }

        public void Transform(bool authAdmin, bool authDeveloper) { }

        //####################################################################################
        // Event handlers.

        private void UbStart_Click(object sender, EventArgs e)
        {
            lblElapsed.ResetText();

            lblFileName.ResetText();
            lblFileName.Tag = null;

            if (string.IsNullOrWhiteSpace(sfdCsv.FileName))
                sfdCsv.FileName = string.Format("{0}", _addrList.FirstOrDefault() ?? "").Replace('.', '_');

            // Cancelling leaves the recorder idle with the file and elapsed labels already
            // cleared.
            if (sfdCsv.ShowDialog() != DialogResult.OK)
                return;

            _index = (ushort)0xFFFFu;
            _path = sfdCsv.FileName;

            lblFileName.Text = Path.GetFileName(sfdCsv.FileName);
            // The link label's Tag holds the folder that LblFileName_LinkClicked opens.
            lblFileName.Tag = Path.GetDirectoryName(_path);

            _totalDuration = TimeSpan.FromDays(1);
            _elapsed.Restart();

            // Category polling is paused while recording and resumed by Stop or by reaching the
            // time limit.
            timRefresh.Stop();
            StartAll();
        }
        private void UbStop_Click(object sender, EventArgs e)
        {
            StopAll();

            timRefresh.Start();
        }
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Waits for any record tick or category refresh holding `_syncObj` before disposing.
            // The control is disposed only when its parent is a Panel.
            lock (_syncObj)
            {
                var p = (this.Parent as Panel);
                if (p != null)
                    this.Dispose();
            }
        }
        private void UbRefresh_Click(object sender, EventArgs e)
        {
            // Only an exhausted countdown is reset to zero; a positive one keeps counting down.
            if (!(_requesting > 0)) _requesting = 0;
        }
        private void UsTitle2_EnabledChanged(object sender, EventArgs e)
        {
            // The same DimGray colour is applied to every row on both enable and disable.
            Color c = Color.DimGray;
            foreach (var dv in new DataGridView[] { dvMenu1, dvMenu2 })
                foreach (DataGridViewRow row in dv.Rows)
                {
                    row.DefaultCellStyle.ForeColor = c;
                    row.DefaultCellStyle.SelectionForeColor = c;
                }
        }

        private void TimeRecord_Elapsed(object sender, EventArgs e)
        {
            // Once the limit is reached, StopAll runs on the UI thread and category polling
            // restarts instead of another row being read.
            if (_totalDuration <= _elapsed.Elapsed)
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(new Action(StopAll));
                else
                    StopAll();

                timRefresh.Start();

                return;
            }

            if (this.InvokeRequired)
                this.BeginInvoke(new Action(ShowElapsedTime));
            else
                ShowElapsedTime();

            // If the lock is not free within 1 s, this tick is skipped. While held, the lock
            // covers only posting RefreshMany to the UI thread; the device read runs later when
            // the UI thread processes it.
            if (!Monitor.TryEnter(_syncObj, 1000)) // Prevent to double call.
                return;

            try
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(new Action(RefreshMany));
                else
                    RefreshMany();
            }
            finally
            {
                Monitor.Exit(_syncObj);
            }
        }
        private void TimRefresh_Tick(object sender, EventArgs e)
        {
            _requesting--;
            if (_requesting > 0)
                return;

            RefreshCategoryAlter();
        }

        private void ShowElapsedTime()
        {
            // Rounds up to whole seconds, so 12.3 s elapsed shows as 13 s.
            var duration = TimeSpan.FromSeconds(Math.Ceiling(_elapsed.Elapsed.TotalSeconds));

            // With an unbounded limit only the elapsed time is shown. Otherwise the label shows
            // elapsed and remaining time, with remaining clamped at zero: a one-day limit after 13
            // s leaves 23 h 59 m 47 s.
            if (_totalDuration >= TimeSpan.MaxValue)
            {
                lblElapsed.Text = InnerDuration.MakeString(duration) ?? "";
            }
            else
            {
                var reamin = _totalDuration - duration;
                if (reamin < TimeSpan.Zero)
                    reamin = TimeSpan.Zero;

                lblElapsed.Text = InnerDuration.MakeString(duration) + " / " + InnerDuration.MakeString(reamin);
            }
        }

        /// <summary>
        /// Device read used by RefreshCategoryAlter; wraps the RTU client in an A3000FDevice.
        /// </summary>
        private static StuffMeasData _getMeasData(ModbusRtuClient d)
        {
            var dev = new A3000FDevice(d);
            return dev.GetMeasData();
        }

        /// <summary>
        /// Returns the cached handler for `id` or creates one. Its file sits next to the chosen
        /// path with the name appended: "C:\data\run.csv" with name "A3000F" gives
        /// "C:\data\run_A3000F.csv".
        /// </summary>
        private ExprHandler _getHandler<T, TU>(string id, string name) where T : class
                                                                       where TU : StuffMeasData
        {
            ExprHandler h;
            if (_listHandler.TryGetValue(id, out h))
                return h;

            var folder = Path.GetDirectoryName(_path);
            var file = Path.GetFileNameWithoutExtension(_path);
            var path = Path.Combine(folder, file + "_" + name + ".csv");

            // The handler receives `_listCate` at creation, so the columns of a file are fixed for
            // the whole recording.
            var h2 = new HandlerExpr<T, TU>(path, _listCate, _listInfo);
            while (!_listHandler.TryAdd(
                                        id,
                                        h2))
            {
            }

            return h2;
        }
        /// <summary>
        /// Handlers are keyed by the device ID text; a null reading gets no handler and writes
        /// nothing.
        /// </summary>
        private void _writeHandlerRow(StuffMeasData meas)
        {
            ExprHandler h = null;
            if (meas != null)
                h = _getHandler<StuffInner, StuffMeasData>(utbDevID.Text, "A3000F");

            var inner = new StuffInner()
            {
                EndTime = DateTime.Now.ToString("yyyyMMdd_HHmmss"),
            };

            if (h == null)
                return;

            // `_floats` is passed as the value formatter so array properties fit in one CSV cell.
            h.TryAppend(inner, meas, _floats);
        }

#pragma warning disable IDE1006 // 명명 스타일
        /// <summary>
        /// Joins a float array with commas, e.g. {1.5f, 2f} becomes "1.5,2"; any other value is
        /// returned unchanged.
        /// </summary>
        internal static object _floats(object obj)
        {
            switch (obj)
            {
                case float[] list:
                    return string.Join(",", list);
                default:
                    break;
            }

            return obj;
        }
#pragma warning restore IDE1006 // 명명 스타일

        //####################################################################################
        // model working.

        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            // Address changes are refused while recording. Returns true only when a new non-empty
            // address replaced the old one; null or empty clears the ID box and returns false.
            if (_timRecord.Enabled)
                return false;

            if (deviceAddress == null || deviceAddress == string.Empty)
            {
                utbDevID.Text = string.Empty;
                return false;
            }
            if (deviceAddress.Equals(_addrList.FirstOrDefault()))
                return false;

            // Only this one address is kept. The UI and file name are reset, the grids are
            // emptied, and category polling starts with an immediate read.
            _addrList = new List<string> { deviceAddress };
            var ip = _addrList.FirstOrDefault();
            utbDevID.Text = ip;

            // Cleaning UI
            usTitle2.Title = "Category";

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
        public void AssignMany(List<string> deviceAddresses)
        {
            // Only the first address is used. An unchanged first address, or an empty input while
            // the list is empty, returns without resetting. Unlike the other overload, this one
            // does not check whether recording is running.
            if (deviceAddresses.Take(1).SequenceEqual(_addrList))
                return; // 미변경.

            _addrList = new List<string>(deviceAddresses.Take(1));
            var ip = _addrList.FirstOrDefault();
            utbDevID.Text = ip;

            // Cleaning UI
            usTitle2.Title = "Category";

            lblElapsed.ResetText();
            lblFileName.ResetText();
            lblFileName.Tag = null;
            sfdCsv.FileName = string.Empty;

            usWarning.Visible = true;

            dvMenu1.Rows.Clear();
            dvMenu2.Rows.Clear();

            timRefresh.Start();

            RefreshCategoryAlter();
        }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }
        /// <summary>
        /// Reads only while the record timer is enabled. The first result becomes one CSV row, and
        /// the status line shows the row number, clock time and read duration, e.g. "Record | #5 |
        /// 12:00:03 | 48 ms".
        /// </summary>
        public void RefreshMany()
        {
            if (!_timRecord.Enabled)
                return;

            var m = WatchableHandlerRtu.Create();
            m.Refresh<StuffMeasData>(_addrList,
            (d) =>
            {
                var dev = new A3000FDevice(d);
                return dev.GetMeasData();
            },
            (ts, result) =>
            {
                // Pumps pending UI messages inside the callback, with failures swallowed by
                // AResult.Try.
                AResult.Try(Application.DoEvents);
                var data = result?.FirstOrDefault();
                if (data == null)
                    return;

                // Write data to handler.
                _writeHandlerRow(data);

                usBottom.Text = string.Format("Record | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
            }
            );
        }
        /// <summary>
        /// Under `_syncObj`, reads the device once. On success the grids are rebuilt from the
        /// runtime type of the returned data and the loading notice is hidden. On no data, the
        /// countdown is set to zero so the next tick tries again.
        /// </summary>
        public void RefreshCategoryAlter()
        {
            lock (_syncObj)
            {
                var m = WatchableHandlerRtu.Create();
                m.Refresh<StuffMeasData>(_addrList,
                _getMeasData,
                (ts, result) =>
                {
                    AResult.Try(Application.DoEvents);
                    Type[] types = null;
                    var data = result?.FirstOrDefault();
                    if (data != null)
                    {
                        types = new Type[] { data.GetType() };
                        RefreshCategoryInner(types);
                        usWarning.Visible = false;
                    }
                    else
                    {
                        _requesting = 0;
                    }
                }
                );
            }
        }

        //####################################################################################
        // misc.

        private void RefreshCategoryInner(Type[] types)
        {
            if (types == null)
                types = new Type[0];

            // Each public property carrying MeasDefinitionAttribute contributes its Domain.
            // Domains are grouped by DomainEx.GetGroup, duplicates are removed and sorted within
            // each group, and the groups themselves are sorted.
            var interim = types
                .SelectMany(f => f.GetProperties()).SelectMany(g => g.GetCustomAttributes(false).OfType<MeasDefinitionAttribute>())
                .Select(f => new { Domain = f.Domain, Group = DomainEx.GetGroup(f.Domain), })
                .GroupBy(f => f.Group, (f, g) => new { Alias = f, List = g.Select(h => h.Domain).Distinct().OrderBy(h => h).ToList(), })
                .OrderBy(f => f.Alias).ToList();

            // For each group in `domains`, in the order of `interim`, emits a title row followed
            // by one row per domain.
            List<CategoryConfig<Domain, DomainGroup>> getItems(DomainGroup[] domains)
            {
                var menu = new List<CategoryConfig<Domain, DomainGroup>>();
                foreach (var outer in interim)
                {
                    if (!domains.Contains(outer.Alias))
                        continue;

                    var title = new CategoryConfig<Domain, DomainGroup>
                    {
                        IsTitle = true,
                        Menu = Domain.None,
                        Title = outer.Alias.ToDisplayStringAbbr(),
                        ParentMenu = outer.Alias,
                    };
                    menu.Add(title);

                    foreach (Domain dom in outer.List)
                    {
                        var inner = new CategoryConfig<Domain, DomainGroup>
                        {
                            IsTitle = false,
                            Menu = dom,
                            Title = dom.ToDisplayString(),
                            ParentMenu = outer.Alias,
                        };
                        menu.Add(inner);
                    }
                }

                return menu;
            }

            //====================================================================================
            // Saving checked items for refreshing it. Empty grids keep the current list.

            if (dvMenu1.Rows.Count + dvMenu2.Rows.Count > 0)
                _listCate = _menu1.GetItemsChecked(dvMenu1)
                    .Concat(_menu2.GetItemsChecked(dvMenu2))
                    .Distinct().OrderBy(f => f).ToList();

            //====================================================================================
            // UI re-initialize.

            var menu1 = getItems(new[] { DomainGroup.Frequency, DomainGroup.VoltageAC, DomainGroup.CurrentAC, });
            // The left grid takes frequency, AC voltage and AC current; the right grid takes AC
            // power and AC energy. Domains in any other group get no row in either grid.
            _menu1.Initialize(dvMenu1, menu1, _listCate, false);

            var menu2 = getItems(new[] { DomainGroup.PowerAC, DomainGroup.EnergyAC, });
            _menu2.Initialize(dvMenu2, menu2, _listCate, false);
        }

        /// <summary>
        /// Snapshots and clears the dictionary before closing each handler, so the next recording
        /// creates fresh handlers and files.
        /// </summary>
        private void StopAll()
        {
            userLoading.Visible = false;
            _timRecord.Stop();

            usTitle2.Enabled = true;
            ubStart.Enabled = true;
            ubStop.Enabled = false;

            var list = _listHandler.ToList();
            _listHandler.Clear();

            foreach (var item in list)
                item.Value.Close();
        }
        /// <summary>
        /// Rebuilds `_listCate` from the checked grid rows and locks the category panel before the
        /// timer starts, so handlers created during the recording see this selection.
        /// </summary>
        private void StartAll()
        {
            _count = 0;

            _listCate.Clear();
            _listCate.AddRange(_menu1.GetItemsChecked(dvMenu1));
            _listCate.AddRange(_menu2.GetItemsChecked(dvMenu2));
            _listCate = _listCate.Distinct().OrderBy(f => f).ToList();

            usTitle2.Enabled = false;
            ubStart.Enabled = false;
            ubStop.Enabled = true;
            userLoading.Visible = true;

            _timRecord.Start();
        }

        private void LblFileName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a left click opens anything. Tag is null until a file has been chosen, and the
            // folder opens in Explorer only if it still exists; `using` releases the Process
            // object.
            if (e.Button != MouseButtons.Left)
                return;

            string path;
            if ((path = (lblFileName.Tag as string)) == null)
                return;

            if (Directory.Exists(path))
                using (var p = Process.Start("explorer.exe", "\"" + path + "\""))
                { }
        }

        //####################################################################################
        // Designer.

        private System.ComponentModel.IContainer components = null;

        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserLabel usBottom;
        private UserSideDock usRight;
        private UserButtonTrail ubStart;
        private UserButtonTrail ubStop;
        private UserTextBox utbDevID;
        private UserShape userShape3;
        private DataGridView dvMenu1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridView dvMenu2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private SaveFileDialog sfdCsv;
        private UserGroupPanel usTitle2;
        private UserButton ubRefresh;
        private System.Windows.Forms.Timer timRefresh;
        private LinkLabel lblFileName;
        private Label lblElapsed;
        private UserShape usWarning;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: `timRefresh` ticks every 2000 ms, `sfdCsv` filters to .csv, `ubClose`,
        /// `ubRefresh` and the loading spinner start hidden, and `ubStop` starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.sfdCsv = new SaveFileDialog();
            this.timRefresh = new System.Windows.Forms.Timer(this.components);
            this.utbDevID = new UserTextBox();
            this.userShape3 = new UserShape();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.lblFileName = new LinkLabel();
            this.lblElapsed = new Label();
            this.ubStart = new UserButtonTrail();
            this.ubStop = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.usBottom = new UserLabel();
            this.usTitle2 = new UserGroupPanel();
            this.usWarning = new UserShape();
            this.ubRefresh = new UserButton();
            this.dvMenu1 = new DataGridView();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dvMenu2 = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.pBottom.SuspendLayout();
            this.usTitle2.SuspendLayout();
            ((ISupportInitialize)(this.dvMenu1)).BeginInit();
            ((ISupportInitialize)(this.dvMenu2)).BeginInit();
            this.SuspendLayout();
            // 
            // sfdCsv
            // 
            this.sfdCsv.Filter = "CSV (Comma delimited)|*.csv";
            // 
            // timRefresh
            // 
            this.timRefresh.Interval = 2000;
            this.timRefresh.Tick += new EventHandler(this.TimRefresh_Tick);
            // 
            // utbDevID
            // 
            this.utbDevID.BackColor = SystemColors.Window;
            this.utbDevID.DefaultText = "";
            this.utbDevID.EditingTextBoxOffset = new Point(0, 1);
            this.utbDevID.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbDevID.Location = new Point(114, 30);
            this.utbDevID.Name = "utbDevID";
            this.utbDevID.ReadOnly = true;
            this.utbDevID.Shape = UserTextBox.ShapeType.Solid;
            this.utbDevID.Size = new Size(48, 23);
            this.utbDevID.TabIndex = 5;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F);
            this.userShape3.Location = new Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new Size(95, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "Device Address";
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(354, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 288);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 288);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(345, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(364, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data Recorder";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.lblFileName);
            this.pBottom.Controls.Add(this.lblElapsed);
            this.pBottom.Controls.Add(this.ubStart);
            this.pBottom.Controls.Add(this.ubStop);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 312);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(364, 48);
            this.pBottom.TabIndex = 11;
            // 
            // lblFileName
            // 
            this.lblFileName.ActiveLinkColor = Color.FromArgb(197, 210, 229);
            this.lblFileName.AutoSize = true;
            this.lblFileName.Font = new Font("Segoe UI", 8F);
            this.lblFileName.ForeColor = Color.White;
            this.lblFileName.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lblFileName.LinkColor = Color.White;
            this.lblFileName.Location = new Point(9, 25);
            this.lblFileName.MinimumSize = new Size(0, 15);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(57, 15);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.TabStop = true;
            this.lblFileName.Text = "File Name";
            this.lblFileName.VisitedLinkColor = Color.White;
            this.lblFileName.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LblFileName_LinkClicked);
            // 
            // lblElapsed
            // 
            this.lblElapsed.AutoSize = true;
            this.lblElapsed.ForeColor = Color.White;
            this.lblElapsed.Location = new Point(9, 8);
            this.lblElapsed.MinimumSize = new Size(0, 17);
            this.lblElapsed.Name = "lblElapsed";
            this.lblElapsed.Size = new Size(76, 17);
            this.lblElapsed.TabIndex = 0;
            this.lblElapsed.Text = "Elapsed Time";
            this.lblElapsed.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ubStart
            // 
            this.ubStart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubStart.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubStart.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubStart.Image = null;
            this.ubStart.ImagePadding = new Padding(0);
            this.ubStart.Location = new Point(216, 7);
            this.ubStart.Name = "ubStart";
            this.ubStart.Size = new Size(65, 22);
            this.ubStart.TabIndex = 3;
            this.ubStart.Text = "Record";
            this.ubStart.Click += new EventHandler(this.UbStart_Click);
            // 
            // ubStop
            // 
            this.ubStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubStop.Enabled = false;
            this.ubStop.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubStop.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubStop.Image = null;
            this.ubStop.ImagePadding = new Padding(0);
            this.ubStop.Location = new Point(287, 7);
            this.ubStop.Name = "ubStop";
            this.ubStop.Size = new Size(65, 22);
            this.ubStop.TabIndex = 4;
            this.ubStop.Text = "Stop";
            this.ubStop.Click += new EventHandler(this.UbStop_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(188, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(340, 15);
            this.usBottom.TabIndex = 5;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = StringAlignment.Near;
            this.usTitle2.Controls.Add(this.usWarning);
            this.usTitle2.Controls.Add(this.ubRefresh);
            this.usTitle2.Controls.Add(this.dvMenu1);
            this.usTitle2.Controls.Add(this.dvMenu2);
            this.usTitle2.Font = new Font("Segoe UI", 9F);
            this.usTitle2.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle2.LineAlignment = StringAlignment.Near;
            this.usTitle2.Location = new Point(9, 61);
            this.usTitle2.Margin = new Padding(5);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new Padding(9, 7, 9, 0);
            this.usTitle2.Size = new Size(345, 242);
            this.usTitle2.TabIndex = 10;
            this.usTitle2.Title = "Category";
            this.usTitle2.EnabledChanged += new EventHandler(this.UsTitle2_EnabledChanged);
            // 
            // usWarning
            // 
            this.usWarning.AllowNarrowSetWidth = true;
            this.usWarning.Anchor = AnchorStyles.Top;
            this.usWarning.CustomObject = null;
            this.usWarning.Enabled = false;
            this.usWarning.Font = new Font("Segoe UI", 10F);
            this.usWarning.ForeColor = Color.Maroon;
            this.usWarning.Location = new Point(23, 116);
            this.usWarning.Margin = new Padding(12, 3, 3, 3);
            this.usWarning.Name = "usWarning";
            this.usWarning.Offset = new Point(1, 0);
            this.usWarning.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.usWarning.Size = new Size(300, 23);
            this.usWarning.TabIndex = 4;
            this.usWarning.Text = "Now Loading ...";
            this.usWarning.Visible = false;
            // 
            // ubRefresh
            // 
            this.ubRefresh.BackColor = Color.FromArgb(197, 210, 229);
            this.ubRefresh.BorderColor = Color.FromArgb(197, 210, 229);
            this.ubRefresh.BorderColorDisabled = Color.FromArgb(197, 210, 229);
            this.ubRefresh.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubRefresh.Location = new Point(290, 5);
            this.ubRefresh.Name = "ubRefresh";
            this.ubRefresh.Size = new Size(50, 15);
            this.ubRefresh.TabIndex = 0;
            this.ubRefresh.Text = "Refresh";
            this.ubRefresh.ThemeBackColor = Color.FromArgb(197, 210, 229);
            this.ubRefresh.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            this.ubRefresh.UseGraphicPath = true;
            this.ubRefresh.UseMnemonic = false;
            this.ubRefresh.Visible = false;
            this.ubRefresh.Click += new EventHandler(this.UbRefresh_Click);
            // 
            // dvMenu1
            // 
            this.dvMenu1.AllowDrop = true;
            this.dvMenu1.AllowUserToAddRows = false;
            this.dvMenu1.AllowUserToDeleteRows = false;
            this.dvMenu1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dvMenu1.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvMenu1.BorderStyle = BorderStyle.None;
            this.dvMenu1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dvMenu1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dvMenu1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMenu1.ColumnHeadersHeight = 30;
            this.dvMenu1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMenu1.ColumnHeadersVisible = false;
            this.dvMenu1.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(34, 41, 59);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dvMenu1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvMenu1.EnableHeadersVisualStyles = false;
            this.dvMenu1.GridColor = Color.FromArgb(42, 52, 61);
            this.dvMenu1.Location = new Point(9, 33);
            this.dvMenu1.Margin = new Padding(0, 26, 18, 9);
            this.dvMenu1.MultiSelect = false;
            this.dvMenu1.Name = "dvMenu1";
            this.dvMenu1.ReadOnly = true;
            this.dvMenu1.RowHeadersVisible = false;
            this.dvMenu1.RowHeadersWidth = 35;
            this.dvMenu1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMenu1.RowTemplate.Height = 25;
            this.dvMenu1.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvMenu1.ScrollBars = ScrollBars.Horizontal;
            this.dvMenu1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvMenu1.Size = new Size(160, 200);
            this.dvMenu1.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "IPAddress";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.HeaderText = "IP Address";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dvMenu2
            // 
            this.dvMenu2.AllowDrop = true;
            this.dvMenu2.AllowUserToAddRows = false;
            this.dvMenu2.AllowUserToDeleteRows = false;
            this.dvMenu2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dvMenu2.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvMenu2.BorderStyle = BorderStyle.None;
            this.dvMenu2.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dvMenu2.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dvMenu2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvMenu2.ColumnHeadersHeight = 30;
            this.dvMenu2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMenu2.ColumnHeadersVisible = false;
            this.dvMenu2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(34, 41, 59);
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = Color.White;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dvMenu2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dvMenu2.EnableHeadersVisualStyles = false;
            this.dvMenu2.GridColor = Color.FromArgb(42, 52, 61);
            this.dvMenu2.Location = new Point(178, 33);
            this.dvMenu2.Margin = new Padding(0, 26, 18, 9);
            this.dvMenu2.MultiSelect = false;
            this.dvMenu2.Name = "dvMenu2";
            this.dvMenu2.ReadOnly = true;
            this.dvMenu2.RowHeadersVisible = false;
            this.dvMenu2.RowHeadersWidth = 35;
            this.dvMenu2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMenu2.RowTemplate.Height = 25;
            this.dvMenu2.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvMenu2.ScrollBars = ScrollBars.Horizontal;
            this.dvMenu2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvMenu2.Size = new Size(160, 200);
            this.dvMenu2.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IPAddress";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "IP Address";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // MeasRecorder
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.utbDevID);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle2);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "MeasRecorder";
            this.Size = new Size(364, 360);
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.usTitle2.ResumeLayout(false);
            ((ISupportInitialize)(this.dvMenu1)).EndInit();
            ((ISupportInitialize)(this.dvMenu2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
