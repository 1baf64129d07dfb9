/*
 * Records waveform data from the measurement modules of one selected device into CSV files, one
 * file per module. A caller assigns the device address through AssignMany, which loads that
 * device's modules into a panel of checkboxes. Record asks for a base file name and snapshots the
 * checked modules, then starts a one-second timer. Each tick updates the elapsed-time label and,
 * every N ticks (N is the polling interval), runs RefreshMany to read and append one row per
 * module. Stop, or destroying the handle, halts the timer and closes every open file; the shared
 * lock keeps a read in progress from overlapping that close.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Measure.Recorder
{
    [global::System.ComponentModel.ToolboxItem(false)]
    public partial class MeasWaveformRecorderV3: UserControl, IPollableAlias, IPollable
    {
        /// <summary>
        /// Device-family selector passed to WatchableHandler and TamperedModbus whenever the device
        /// is looked up.
        /// </summary>
        public DaldadexType Alias { get; set; }

        private const string SEP = ",";
        /// <summary>
        /// Shared by the timer tick, RefreshMany, StopAll, AssignSubunits and the checkbox
        /// handlers, so that device reads and file closing never overlap.
        /// </summary>
        private readonly object _syncObject = new object();
        private string _ipSelected = string.Empty;

        /// <summary>
        /// Row counter shown in the status line; StartAll resets it to zero.
        /// </summary>
        private int _count = 0;

        private readonly global::System.Diagnostics.Stopwatch _elapsed = new Stopwatch();
        /// <summary>
        /// Always ticks every 1000 ms; the user's polling interval is applied by skipping ticks
        /// through _loopRecord and _loopSkip.
        /// </summary>
        private readonly global::System.Timers.Timer _timRecord = new System.Timers.Timer(1000);
        /// <summary>
        /// One open CSV writer per module ID, created lazily by WriteHandler and closed and cleared
        /// by StopAll.
        /// </summary>
        private readonly ConcurrentDictionary<ushort, ExprHandler> _listHandler = new ConcurrentDictionary<ushort, ExprHandler>();
        /// <summary>
        /// Column categories given to each new CSV writer, in this order.
        /// </summary>
        private readonly List<Domain> _listCate = new List<Domain>
        {
            Domain.Alias,
            Domain.Aggr,
            Domain.Index,
            Domain.UtcStart,
            Domain.UtcEnd,
            Domain.Z,
            Domain.ZPhasor,
            Domain.IScaleFactor,
            Domain.IWaveform
        };

        /// <summary>
        /// Holds the polling interval in seconds, edited through utbInterval; it starts at 1.
        /// </summary>
        private readonly XObject _xoInterval = new XObject((ushort)1);

        private bool _isUserDisposable = false;
        private List<InnerModule> _moduleSelected = null;

        /// <summary>
        /// _loopRecord counts ticks since Record was pressed; a refresh runs whenever it is a
        /// multiple of _loopSkip.
        /// </summary>
        private int _loopRecord = 0;
        private int _loopSkip = 0;

        /// <summary>
        /// Full path from the save dialog; module files are derived from its folder and base name.
        /// </summary>
        private string _path = null;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Showing the close button is tied to this flag, so a host that sets it to true lets
            // the user dispose the control.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public MeasWaveformRecorderV3()
        {
            this.InitializeComponent();
            this._timRecord.Elapsed += Timer_Elapsed;
            this._timRecord.Enabled = false;

            // The interval text box writes a ushort into _xoInterval.Parameter, through a provider
            // built with the bounds 1 and 3600.
            utbInterval.AddBinding2(_xoInterval, utb => utb.Text, xo => xo.Parameter, new ProviderUshort(1, 3600));
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Stops the timer and closes the CSV files when the window handle goes away.
            this.StopAll();
            base.OnHandleDestroyed(e);
        }

        private void Timer_Elapsed(object sender, EventArgs e)
        {
            // If another thread holds the lock for over a second, such as a device read in
            // progress, this tick is dropped and not queued.
            if (!Monitor.TryEnter(_syncObject, 1000)) return;
            try
            {
                // System.Timers.Timer raises Elapsed on a pool thread, so the label update and
                // refresh are posted to the UI thread; BeginInvoke does not wait, so the lock is
                // released once the work is posted.
                if (this.InvokeRequired)
                    BeginInvoke(new Action(() =>
                    {
                        // Elapsed time is rounded up to whole seconds, so 4.2 s shows as 00:00:05.
                        var ts = TimeSpan.FromSeconds(Math.Ceiling(_elapsed.Elapsed.TotalSeconds));
                        lblElapsed.Text = GetText(ts);

                        // With an interval of 5, ticks 0, 5, 10 and so on refresh, so a row is
                        // read about every 5 seconds.
                        if ((this._loopRecord++ % this._loopSkip) == 0 || (this._loopSkip <= 0)) this.RefreshMany();
                    }));
                else
                {
                    var ts = TimeSpan.FromSeconds(Math.Ceiling(_elapsed.Elapsed.TotalSeconds));
                    lblElapsed.Text = GetText(ts);

                    if ((this._loopRecord++ % this._loopSkip) == 0 || (this._loopSkip <= 0)) this.RefreshMany();
                }
            }
            finally { Monitor.Exit(_syncObject); }
        }
        internal static string GetText(TimeSpan ts)
        {
            // The hh part holds only the hours within a day, with days added as a prefix: 1 day 2
            // h 3 min 4 s gives "1 Day, 02:03:04", and 2.5 days gives "2 Days, 12:00:00".
            if (ts.TotalDays >= 2) return $"{ts.Days} Days, {ts:hh\\:mm\\:ss}";
            else if (ts.TotalDays >= 1) return $"{ts.Days} Day, {ts:hh\\:mm\\:ss}";
            else return $"{ts:hh\\:mm\\:ss}";
        }

        private void UbStart_Click(object sender, EventArgs e)
        {
            lblElapsed.ResetText();
            lblFileName.ResetText();
            lblFileName.Tag = null;

            // The default file name is the device address plus "_Waveform", with dots changed to
            // underscores; it is only set when the dialog has no name yet.
            if (string.IsNullOrWhiteSpace(sfdCsv.FileName)) sfdCsv.FileName = (_ipSelected + "_Waveform").Replace('.', '_');
            if (sfdCsv.ShowDialog() != DialogResult.OK) return;

            this._path = sfdCsv.FileName;
            // A missing or zero interval falls back to one second.
            if (!(_xoInterval.Parameter is ushort ivv) || ivv <= 0) ivv = 1;

            this._loopRecord = 0;
            this._loopSkip = ivv;
            
            // Only checked boxes whose Tag is an InnerModule count, so the master box, whose Tag
            // is a string, is never taken as a module.
            this._moduleSelected = (from f in flpController.Controls.OfType<UserGroupCheckbox>().Where(f => f.Checked && f.Tag is InnerModule)
                                    select (InnerModule)f.Tag).ToList();

            lblFileName.Text = System.IO.Path.GetFileName(sfdCsv.FileName);
            // The folder kept in Tag is what the file-name link opens later.
            lblFileName.Tag = System.IO.Path.GetDirectoryName(this._path);

            _elapsed.Restart();
            this.StartAll();
        }

        private void UbStop_Click(object sender, EventArgs e)
        {
            this.StopAll();
        }

        private void UbClose_Click(object sender, System.EventArgs e)
        {
            lock (_syncObject)
            {
                // The control disposes itself only when it is hosted directly in a Panel.
                if (this.Parent is Panel panel) this.Dispose();
            }
        }

        #region IPollableAlias 구현
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Changing device is refused while recording, and assigning the same address again
            // does nothing; both return false.
            if (_timRecord.Enabled) return false;
            
            if (_ipSelected == singleAddress) return false;

            this._ipSelected = singleAddress;
            this._moduleSelected = new List<InnerModule>();
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            lblElapsed.ResetText();
            lblFileName.ResetText();
            lblFileName.Tag = null;
            sfdCsv.FileName = string.Empty;

            // The module list loads in the background, so this returns true before the checkboxes
            // appear.
            AssignSubunits();
            return true;
        }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }
        public async void RefreshMany()
        {
            // Runs only while recording; StartAll has enabled the timer.
            if (!_timRecord.Enabled) return;

            var sw = Stopwatch.StartNew();
            await Task.Factory.StartNew(() =>
            {
                // With no modules selected the cycle writes nothing, but the status line still
                // updates.
                if (this._moduleSelected?.Any() != true) return;
                lock (_syncObject)
                {
                    // Checked again under the lock, because StopAll may have stopped the timer
                    // while this task was waiting.
                    if (!_timRecord.Enabled) return;
                    try
                    {
                        var device = WatchableHandler.From(this.Alias, 0).GetDevice(_ipSelected).Device;
                        A2500Measure amw = new TamperedModbus(this.Alias, device);

                        var listModuleID = (from f in _moduleSelected select f.ModuleID).ToList();
                        // Measured values for all selected modules come from one call, then each
                        // module's waveform is read on its own and merged with them.
                        var whole = amw.GetMeasuredData_ForModule(listModuleID);

                        foreach (var m in this._moduleSelected)
                        {
                            var original = amw.GetWaveformDataAlter_ForModule(m.ModuleID, m.ModuleType);
                            var meas = StuffCustomData.From(whole, original);

                            if (meas != null) Write(meas);
                        }
                    }
                    catch { return; }
                }
            });
            sw.Stop();

            // When called from the timer's posted action this continuation runs on the UI thread,
            // so the label can be set directly.
            usBottom.Text = $"Record | #{++_count} | {DateTime.Now:HH:mm:ss} | {sw.Elapsed.TotalMilliseconds:f0} ms";
        }
        #endregion

        private void StopAll()
        {
            userLoading.Visible = false;

            // The timer stops before the lock is taken, so a queued RefreshMany sees it disabled
            // and returns.
            _timRecord.Stop();

            ubRefresh.Visible = true;
            flpController.Enabled = true;
            usTitle1.Enabled = true;
            ubStart.Enabled = true;
            ubStop.Enabled = false;

            lock (_syncObject)
            {
                // Handlers are copied and the dictionary cleared before closing, so a later Write
                // opens a new file instead of getting a closed writer.
                var tempHandlers = _listHandler.ToList();

                _listHandler.Clear();
                foreach (var pair in tempHandlers) pair.Value.Close();
            }
        }
        private void StartAll()
        {
            _count = 0;

            ubRefresh.Visible = false;
            flpController.Enabled = false;
            usTitle1.Enabled = false;
            ubStart.Enabled = false;
            ubStop.Enabled = true;

            userLoading.Visible = true;

            // The tick stays at one second no matter the polling interval.
            _timRecord.Interval = 1000;
            _timRecord.Start();
        }

        private async void AssignSubunits()
        {
            try
            {
                var listCtrl = await Task.Factory.StartNew(() =>
                {
                    lock (_syncObject)
                    {
                        try
                        {
                            var device = WatchableHandler.From(this.Alias, 0).GetDevice(_ipSelected).Device;
                            A2500Measure buff = new TamperedModbus(this.Alias, device);

                            // Only CM and DCM units, or units of type SAL, are listed, and units
                            // whose state is unidentified are left out.
                            var modules = (from f in buff.GetUnitInfo()
                                           where (f is StuffUnitInfoCm || f is StuffUnitInfoDcm || f.ModuleType == ModuleType.SAL) && f.OperState != ModuleOperState.Unidentified
                                           select f).ToList();

                            var listInfo = (from f in modules
                                            let id = f.ModuleID
                                            let display = $"[{f.ModuleID:D2}] {f.Model}"
                                            let info = new InnerModule { ModuleID = f.ModuleID, ModuleType = f.ModuleType, CMProperty = (f as StuffUnitInfoCm)?.CMProperty }
                                            select new ModuleDisplayValue<ushort, string, InnerModule>(id, display, info)).ToList();

                            return (from f in listInfo
                                          orderby f.ModuleID
                                          select CreateCheckBox(f.Value, f.Display, true, flpController.Width / 4)).ToList();
                        }
                        catch { return null; }
                    }
                });
                // If the query fails, the panel still gets the master box alone.
                if (listCtrl == null) listCtrl = new List<UserGroupCheckbox>();

                listCtrl.Insert(0, CreateCheckBoxMaster(flpController.Width));
                while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();
                flpController.Controls.Clear();
                flpController.Controls.AddRange(listCtrl.ToArray());
            }
            finally
            {
            }
        }
        private UserGroupCheckbox CreateCheckBoxMaster(int width)
        {
            var sb = new UserGroupCheckbox
            {
                Alignment = System.Drawing.StringAlignment.Near,
                Checked = true,
                Font = new System.Drawing.Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new global::System.Windows.Forms.Padding(0, 1, 0, 1),
                Padding = new global::System.Windows.Forms.Padding(8, 0, 8, 0),
                Name = "ugcbSelectAll",
                Offset = new global::System.Drawing.Point(12, 0),
                Tag = "devuser.ShowHideAll",
                TabIndex = 0,
                Text = "Select/Deselect All",
                Size = new global::System.Drawing.Size(width, 20),
            };
            {
                sb.MouseClick += (ss, ee) =>
                {
                    if (ee.Button != MouseButtons.Left) return;
                    var selected = !sb.Checked;
                    sb.Checked = selected;
                    {
                        // Sets every box whose state differs from the master's new state, which
                        // selects or clears all modules at once.
                        lock (_syncObject) foreach (var c in flpController.Controls.OfType<UserGroupCheckbox>().Where(f => f.Checked != selected).OrderBy(f => f.TabIndex).ToList()) c.Checked = selected;
                    }
                };
            }
            return sb;
        }
        private UserGroupCheckbox CreateCheckBox(InnerModule info, string text, bool @checked, int width)
        {
            var sb = new UserGroupCheckbox
            {
                Alignment = System.Drawing.StringAlignment.Near,
                Checked = @checked,
                Font = new System.Drawing.Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new global::System.Windows.Forms.Padding(0),
                Padding = new global::System.Windows.Forms.Padding(8, 0, 8, 0),
                Name = "ugcbSubunit" + info.ModuleID.ToString(),
                Offset = new global::System.Drawing.Point(12, 0),
                TabIndex = info.ModuleID + 1,
                Tag = info,
                Text = text,
                Size = new global::System.Drawing.Size(width, 20),
            };
            sb.MouseClick += new MouseEventHandler((ss, ee) =>
            {
                if (ee.Button != MouseButtons.Left) return;

                // Ctrl+click checks only this box and clears all others in the panel, the master
                // box included.
                if (ModifierKeys == Keys.Control)
                {
                    foreach (var c in sb.Parent.Controls.OfType<UserGroupCheckbox>())
                    {
                        var selected = object.ReferenceEquals(c, sb);
                        c.Checked = selected;

                        if (c.Tag is Control ctrl && !ctrl.IsDisposed) ctrl.Visible = selected;
                    }
                }
                else
                {
                    var selected = sb.Checked;
                    sb.Checked = !selected;

                    if (sb.Tag is Control ctrl && !ctrl.IsDisposed) ctrl.Visible = sb.Checked;
                }
            });
            return sb;
        }

        private void LblFileName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;
            // Tag holds the folder set when recording started; when it is null nothing happens.
            if (!(lblFileName.Tag is string directory)) return;

            if (System.IO.Directory.Exists(directory))
            {
                // The using block only frees the Process object; the Explorer window stays open.
                using (var p = System.Diagnostics.Process.Start("explorer.exe", directory)) { }
            }
        }

        private void UbRefresh_Click(object sender, EventArgs e) => AssignSubunits();

        private void Write(StuffCustomData meas)
        {
            var handler = WriteHandler(meas.ModuleID);
            if (handler == null) return;

            // CreateArray is the formatter applied to the values being appended.
            handler.TryAppend(null, meas, CreateArray);
        }
        internal static string GetHeaderArray(string header, int size)
        {
            // For example "Wave_First_A" with size 3 gives
            // "Wave_First_A_000,Wave_First_A_001,Wave_First_A_002", one column per sample.
            return string.Join(SEP, Enumerable.Range(0, size).Select(f => $"{header}_{f:d3}").ToArray());
        }
        internal static object CreateArray(object obj)
        {
            // A short array becomes its values joined by commas, so it fills as many columns as
            // its GetHeaderArray header; other values are returned unchanged.
            if (obj is short[] shorts) return string.Join<short>(SEP, shorts);
            else return obj;
        }

        private ExprHandler WriteHandler(ushort id)
        {
            if (this._listHandler.TryGetValue(id, out var w)) return w;

            var d = System.IO.Path.GetDirectoryName(this._path);
            var f = System.IO.Path.GetFileNameWithoutExtension(this._path);
            // A chosen path of run.csv and module 3 gives run_03.csv in the same folder.
            var p = System.IO.Path.Combine(d, $"{f}_{id:d2}.csv");
            
            var r = new HandlerExpr<StuffCustomData>(p, this._listCate);
            // These renames give the scale-factor and waveform columns their CSV headers, and each
            // waveform name expands to one header per sample.
            r.UpdateName("ScaleFactor1A", "Scale_First_A");
            r.UpdateName("ScaleFactor1B", "Scale_First_B");
            r.UpdateName("ScaleFactor1C", "Scale_First_C");
            r.UpdateName("Waveform1A", GetHeaderArray("Wave_First_A", StuffCustomData.WaveformSize));
            r.UpdateName("Waveform1B", GetHeaderArray("Wave_First_B", StuffCustomData.WaveformSize));
            r.UpdateName("Waveform1C", GetHeaderArray("Wave_First_C", StuffCustomData.WaveformSize));

            r.UpdateName("ScaleFactor2A", "Scale_Second_A");
            r.UpdateName("ScaleFactor2B", "Scale_Second_B");
            r.UpdateName("ScaleFactor2C", "Scale_Second_C");
            r.UpdateName("Waveform2A", GetHeaderArray("Wave_Second_A", StuffCustomData.WaveformSize));
            r.UpdateName("Waveform2B", GetHeaderArray("Wave_Second_B", StuffCustomData.WaveformSize));
            r.UpdateName("Waveform2C", GetHeaderArray("Wave_Second_C", StuffCustomData.WaveformSize));

            while (!this._listHandler.TryAdd(id, r)) ;
            return r;
        }
    }
}
