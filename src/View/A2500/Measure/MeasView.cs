/*
 * A WinForms control that polls measured data for one selected device address and keeps two panels
 * in step with it: one panel of per-module subviews, and one of checkboxes that show, hide or
 * scroll to each subview. AssignMany picks the address and resets both panels. RefreshMany can be
 * triggered by the 100 ms timer, the Refresh button or the panel actions; it asks WatchableHandler
 * to run GetLambda and hands the results to RefreshMany_OnComplete. The completion handler updates
 * the header values through the watch object and then creates, updates, reorders or disposes
 * subviews. GetLambda reads with the chosen aggregation and the last fetched index, and adds
 * feeder descriptions from a setup cache that it reloads only when the module ID/type set changes.
 */
namespace LanvoNix.View.A2500.Measure
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2500;
    using LanvoNix.Modbus.A2500.Measure;
    using LanvoNix.Modbus.A2500.Module;
    using LanvoNix.Modbus.A3500E;
    using LanvoNix.Modbus.SharedV2;
    using LanvoNix.Presentation;
    using LanvoNix.View.Handler;
    using LanvoNix.View.Parsers;
    using LanvoNix.Util;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Timers;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class MeasView : UserControl, IPollableAlias, IPollable, ITransformAuthority
    {
        #region [. field .]

        /// <summary>
        /// Lock taken while the panels are rebuilt or shown, hidden or collapsed in bulk;
        /// AssignMany, RefreshMany, the master checkbox and the expand/collapse buttons all share
        /// it.
        /// </summary>
        readonly object _syncObject = new object();
        /// <summary>
        /// Holds the header values; InitializeBindings ties its properties to the read-only text
        /// boxes, and each successful refresh pushes the new info into it.
        /// </summary>
        readonly MeasInfoWatch _watch = new MeasInfoWatch();
        /// <summary>
        /// Start and end times are shown as HH:mm:ss.fff; each successful refresh replaces its
        /// Converter with the time converter of the selected address's shared data.
        /// </summary>
        readonly ProviderDateTimeUtcForA2500 _providerUtc = new ProviderDateTimeUtcForA2500("HH:mm:ss.fff", null);
        /// <summary>
        /// Interval of 100 ms, as the auto-polling checkbox text says; Elapsed is raised off the UI
        /// thread, so Timer_Elapsed marshals to the control.
        /// </summary>
        readonly System.Timers.Timer _timer = new System.Timers.Timer(100.0);
        /// <summary>
        /// Setup data for CM1P3F/CM1P2F modules of the selected address; AssignMany clears it, and
        /// GetLambda reloads it when the module set changes.
        /// </summary>
        readonly List<StuffUnitTypicalSystemSetupMerged> _listCache = new List<StuffUnitTypicalSystemSetupMerged>();

        static readonly ComparerMeas _comparer = new ComparerMeas();

        /// <summary>
        /// Counter shown in the status line; it grows only when a completion is not flagged as an
        /// error.
        /// </summary>
        int _count;
        string _ipSelected;
        /// <summary>
        /// Set before Refresh is issued and cleared in the completion's finally block; while it is
        /// set, RefreshMany returns at once, so timer ticks don't stack requests.
        /// </summary>
        bool _isRunning;
        bool _isUserDisposable;
        /// <summary>
        /// Index of the last fetched frame, passed back to GetMeasuredData; AssignMany nulls it, so
        /// the first read after an address change has no index.
        /// </summary>
        uint? _lastIndex;
        /// <summary>
        /// Same default as the combo box's initial selection.
        /// </summary>
        AggregationType _lastAggr = AggregationType.Aggregation1;

        #endregion

        #region [. prop & constructor & inner .]

        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Also shows or hides the close button, so only user-disposable views can be closed from
        /// inside.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// Polling state follows the auto-refresh checkbox, which the designer checks; the manual
        /// Refresh panel is enabled only while polling is off.
        /// </summary>
        public MeasView()
        {
            InitializeComponent();
            InitializeBindings();

            _isRunning = false;

            _timer.Elapsed += Timer_Elapsed;
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// The timer is disposed with the handle so ticks stop; Timer_Elapsed also checks
        /// IsHandleCreated.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            _timer?.Dispose();
            base.OnHandleDestroyed(e);
        }

        #endregion

        #region [. interface 구현 .]

        /// <summary>
        /// Returns false and changes nothing when the same address comes again. For example,
        /// assigning "A" twice keeps the subviews, while switching to "B" disposes them and returns
        /// true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;

            _ipSelected = singleAddress;
            _listCache.Clear();

            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            lock (_syncObject)
            {
                // Disposing a child removes it from its parent, so the loops that dispose
                // Controls[0] until the count is zero empty both panels.
                _lastIndex = new uint?();
                while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

                flpSubunits.Controls.Clear();
                flpController.Controls.Clear();

                // The Show/Hide All checkbox is re-added so the emptied controller panel keeps its
                // master entry.
                var mc = CreateCheckBoxMaster(flpController.Width);
                flpController.Controls.Add(mc);
            }
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        /// <summary>
        /// The request covers a list holding only the selected address; the Refresh call is given
        /// GetLambda as the read and RefreshMany_OnComplete as the completion.
        /// </summary>
        public void RefreshMany()
        {
            if (_isRunning) return;

            var address = new List<string>() { _ipSelected };

            lock (_syncObject)
            {
                // RunSynchronously runs the action on the calling thread before Refresh is issued;
                // it sets the busy flag and disables the Refresh button, and the completion's
                // finally block undoes both.
                new Task (new Action(() => { _isRunning = true; ubReset.Enabled = false; })).RunSynchronously();
                WatchableHandler.From(Alias).Refresh
                    (address, new OnGetData<StuffMeasWhole>(GetLambda), new OnComplete<StuffMeasWhole>(RefreshMany_OnComplete), true);
            }
        }

        void RefreshMany_OnComplete(TimeSpan ts, List<StuffMeasWhole> list)
        {
            var bErrorTriggered = false;
            // Lets pending UI messages run, through AResult.Try, before the panels are relaid out.
            AResult.Try(Application.DoEvents, false);
            try
            {
                flpController.SuspendLayout();

                // With an empty result, the watch values and both panels are cleared and only the
                // master checkbox remains; bErrorTriggered stays false, so the status line is
                // still updated.
                if (list.Count <= 0)
                {
                    _watch.ResetChanges();
                    while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                    while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

                    var mc = CreateCheckBoxMaster(flpController.Width);
                    flpController.Controls.Add(mc);
                    return;
                }

                var info = list.ElementAtOrDefault(0);
                // A null first entry is flagged, so the finally block skips the status line but
                // still re-enables the button and clears the busy flag.
                if (info == null)
                {
                    bErrorTriggered = true;
                    return;
                }

                // Kept so the next GetLambda read continues from this index.
                _lastIndex = new uint?(info.Info.FetchedIndex);
                _watch.ApplyChanges(info.Info);

                var shared = SharedAlias.GetData(Alias, _ipSelected) as SharedDataA2500;
                _providerUtc.Converter = shared?.TimeConverter;

                var listDone = new List<Tuple<IMeasSubview, object>>();
                // Existing subviews are matched to modules with IsEquivalent, and listDone stops
                // one subview being matched twice. For example, with two equivalent modules and
                // one existing subview, the first module reuses it and the second gets a new one.
                var listView = flpSubunits.Controls.OfType<IMeasSubview>().ToList();
                foreach (var sub in info.Modules)
                {
                    if (sub.ModuleType == MeasModuleType.Invalid) continue;

                    var subview = listView.Where(f => f.IsEquivalent(sub)).FirstOrDefault(f => !listDone
                        .Select(g => g.Item1).Contains(f, _comparer));

                    var titleView = _ConstantsMeas.GetTitleShort(sub);
                    if (subview == null)
                    {
                        // The module builds its own control; a null control or one that is not an
                        // IMeasSubview skips the module, so it gets no checkbox.
                        var ctrl = sub.CreateControl();
                        if (ctrl == null || !(ctrl is IMeasSubview)) continue;

                        subview = ctrl as IMeasSubview;

                        var link = CreateCheckBox(subview, titleView, ctrl.Visible, flpController.Width);
                        flpSubunits.Controls.Add(ctrl);
                        flpController.Controls.Add(link);

                        // The subview and its checkbox point at each other through Tag, and
                        // VisibleChanged keeps the checkbox in step when visibility changes
                        // elsewhere.
                        ctrl.Tag = link;
                        ctrl.VisibleChanged += (ss, ee) => link.Checked = ctrl.Visible;
                        link.Tag = ctrl;

                        subview = ctrl as IMeasSubview;
                        listDone.Add(Tuple.Create(subview, (object)link));
                    }
                    else
                    {
                        // A reused subview gets a fresh title on its checkbox and the new data
                        // through Apply.
                        var control = subview as Control;
                        if (control == null) continue;

                        var link = control.Tag as Control;
                        if (link != null) link.Text = titleView;
                        subview.Apply(sub);

                        listDone.Add(Tuple.Create(subview, (object)link));
                    }
                }

                // The module whose ID equals MCU_ID sorts first (false sorts before true), then
                // the rest by ascending ID. The same index goes to both panels, so subviews and
                // checkboxes line up; for example, IDs 3, MCU and 1 end at indices 0, 1 and 2 as
                // MCU, 1, 3.
                var reorder = listDone.OrderBy(f => !(f.Item1.ModuleID == _MyConstants.MCU_ID)).ThenBy(f => f.Item1.ModuleID)
                    .Select((f, i) => new { Control = f.Item1 as Control, Link = f.Item2 as Control, Index = i });
                foreach (var cb in reorder)
                {
                    if (cb.Control != null) flpSubunits.Controls.SetChildIndex(cb.Control, cb.Index);
                    if (cb.Link != null) flpController.Controls.SetChildIndex(cb.Link, cb.Index);
                }

                // The master checkbox is then moved back to index 0, which pushes the module
                // checkboxes one place down.
                var all = flpController.Controls.OfType<UserGroupCheckbox>().FirstOrDefault(f => f.Tag.Equals("calroren.ShowHideAll"));
                if (all != null) flpController.Controls.SetChildIndex(all, 0);

                // Subviews not matched in this pass (module gone, invalid or not creatable) are
                // removed and disposed; the same holds for checkboxes, except the master, which is
                // known by its Tag string.
                var notExist1 = flpSubunits.Controls.OfType<Control>().Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>()).ToList();
                foreach (var ctrl in notExist1)
                {
                    flpSubunits.Controls.Remove(ctrl);
                    ctrl.Dispose();
                }
                var notExist2 = flpController.Controls.OfType<Control>().Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>()).ToList();
                foreach (var ctrl in notExist2)
                {
                    if (ctrl.Tag.Equals("calroren.ShowHideAll")) continue;

                    flpController.Controls.Remove(ctrl);
                    ctrl.Dispose();
                }

            }
            finally
            {
                // Produces text such as "Refresh | #5 | 14:03:22 | 37 ms"; the finally block runs
                // on the early returns too.
                if (!bErrorTriggered)
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count++, DateTime.Now, ts.TotalMilliseconds);

                ubReset.Enabled = true;
                ubReset.Focus();

                _isRunning = false;
                flpController.ResumeLayout();
            }
        }

        /// <summary>
        /// Acts only when the developer flag changes; it refreshes right away only while polling is
        /// off.
        /// </summary>
        public void Transform(bool authAdmin, bool authDeveloper)
        {
            if (_ConstantsMeas.ConvPfValue.IsDevelop == authDeveloper) return;
            _ConstantsMeas.ConvPfValue.IsDevelop = authDeveloper;

            if (_timer.Enabled) return;
            if (this.InvokeRequired) this.Invoke(new Action(RefreshMany));
            else RefreshMany();
        }

        #endregion

        #region [. etc .]

        void InitializeBindings()
        {
            // Combo items pair a display string with the enum value, so SelectedValue returns an
            // AggregationType.
            var aggrs = new[]
            {
                AggregationType.BaseAggregation, AggregationType.Aggregation1, AggregationType.Aggregation2,
                AggregationType.Aggregation3, AggregationType.Aggregation4, AggregationType.Aggregation5, AggregationType.Aggregation6
            }.Select(f => new { Display = f.ToDisplayString(), Value = f });

            cboAggr.InitializeNormal_Alter(StringAlignment.Center);
            cboAggr.DisplayMember = "Display";
            cboAggr.ValueMember = "Value";
            cboAggr.DataSource = aggrs.ToList();
            cboAggr.SelectedValue = AggregationType.Aggregation1;

            // Each watch property is bound to a read-only text box through a formatter or parse
            // provider; the times use _providerUtc.
            _watch.Aggregation
                .AddBindings<UserTextBox, AggregationType, string>(f => f.Text, utbAggr, f => f.ToDisplayString());
            _watch.FetchedIndex
                .AddBindings(f => f.Text, utbIndex, (IParseProvider)null);
            _watch.StartUtc
                .AddBindings(f => f.Text, utbStime, _providerUtc);
            _watch.EndUtc
                .AddBindings(f => f.Text, utbEtime, _providerUtc);
            _watch.ModuleWiring
                .AddBindings(f => f.Text, usTitleWiring, _ConstantsMeas.ConvWiring);
        }

        /// <summary>
        /// Called with the Modbus client that Refresh provides; a null read is returned unchanged,
        /// with no cache check.
        /// </summary>
        StuffMeasWhole GetLambda(ModbusTcpClient d)
        {
            A2500Measure obj = new TamperedModbus(Alias, d);
            var data = obj.GetMeasuredData(_lastAggr, _lastIndex, IndexUpdateType.Newest);
            if (data == null) return data;

            try
            {
                // Only one-phase CMS modules are reduced to (ID, type) pairs; anonymous types
                // compare by value, so the two-way Except catches added, removed or retyped
                // modules. For example, a cache of {(2,CM1P3F)} against a read of
                // {(2,CM1P3F),(4,CM1P2F)} differs, so setup is reloaded.
                var listType = new List<ModuleType>() { ModuleType.CM1P3F, ModuleType.CM1P2F };
                var listModule = (data?.Modules ?? new List<StuffMeas>()).Select(f =>
                {
                    switch (f.ModuleType)
                    {
                        case MeasModuleType.CMS1P3F_OnePhase: return new { ModuleID = f.ModuleID, ModuleType = ModuleType.CM1P3F };
                        case MeasModuleType.CMS1P2F_OnePhase: return new { ModuleID = f.ModuleID, ModuleType = ModuleType.CM1P2F };
                    }
                    return null;
                })
                    .Where(f => f != null).ToList();
                var listCache = _listCache.Select(f => new { ModuleID = f.ModuleID, ModuleType = f.ModuleType }).ToList();

                if (listCache.Except(listModule).Any() || listModule.Except(listCache).Any())
                {
                    A2500Module devieInfo = new TamperedModbus(Alias, d);
                    var listInfos = devieInfo.GetUnitInfo().Where(f => listType.Contains(f.ModuleType)).ToList();  // 모듈 유무 확인

                    // Setup for both module types replaces the cache as a whole.
                    var moduleValues = devieInfo.GetUnitTypicalSystemSetup(listType);
                    _listCache.Clear();
                    _listCache.AddRange(moduleValues);
                }
                // Feeder descriptions are copied onto matching modules; a module with no cache
                // entry is left unchanged.
                foreach (var module in data.Modules)
                {
                    var merged = _listCache.FirstOrDefault(f => f.ModuleID == module.ModuleID);
                    if (merged == null) continue;

                    var f1 = module as StuffMeasCm1P3FAc;
                    if (f1 != null)
                    {
                        f1.Description1 = merged?.Feeder1?.Description;
                        f1.Description2 = merged?.Feeder2?.Description;
                        f1.Description3 = merged?.Feeder3?.Description;
                        continue;
                    }
                    var f2 = module as StuffMeasCm1P2FAc;
                    if (f2 != null)
                    {
                        f2.Description1 = merged?.Feeder1?.Description;
                        f2.Description2 = merged?.Feeder2?.Description;
                        continue;
                    }
                }
            }
            catch { }
            return data;
        }

        /// <summary>
        /// The Tag string is how RefreshMany_OnComplete finds this checkbox and keeps it from
        /// removal.
        /// </summary>
        UserGroupCheckbox CreateCheckBoxMaster(int width)
        {
            var sb = new UserGroupCheckbox()
            {
                Alignment = StringAlignment.Near,
                Checked = true,
                Font = new System.Drawing.Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0, 1, 0, 1),
                Padding = new Padding(8, 0, 8, 0),
                Name = "ugcbSelectAll",
                Offset = new Point(12, 0),
                Tag = "calroren.ShowHideAll",
                TabIndex = 0,
                Text = "Show/Hide All",
                Size = new Size(width, 20),
            };
            // A left click flips its own state, then shows or hides every subview to match.
            sb.MouseClick += (ss, ee) =>
            {
                if (ee.Button != MouseButtons.Left) return;

                var check = !sb.Checked;
                sb.Checked = check;

                lock (_syncObject)
                {
                    SelectAll(check);
                }
                // Refreshes here only while polling is off.
                if (!_timer.Enabled) RefreshMany();
            };
            return sb;
        }

        /// <summary>
        /// The MCU checkbox takes the full width, and the others half, so two share a row; for
        /// example, 207 gives 103 each, and two at 206 fit.
        /// </summary>
        UserGroupCheckbox CreateCheckBox(IMeasSubview info, string text, bool @checked, int width2)
        {
            var width = info.ModuleType == MeasModuleType.MCU ? width2 : width2 / 2;
            // TabIndex is ModuleID + 1, so the master's 0 sorts first in CollapseAll and
            // SelectAll.
            var sb = new UserGroupCheckbox()
            {
                Alignment = StringAlignment.Near,
                Checked = @checked,
                Font = new System.Drawing.Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0),
                Padding = new Padding(8, 0, 8, 0),
                Name = "ugcbSubunit" + info.ModuleID.ToString(),
                Offset = new Point(12, 0),
                TabIndex = (int)info.ModuleID + 1,
                Tag = info,
                Text = text,
                Size = new Size(width, 20),
            };
            sb.MouseClick += (ss, ee) =>
            {
                if (ee.Button == MouseButtons.Left)
                {
                    // Ctrl키 조합인 경우
                    if (ModifierKeys == (Keys.Control))
                    {
                        // Ctrl+click solos this entry: only it stays checked and only its subview
                        // stays visible. The master is unchecked too, and since its Tag is a
                        // string, no view is touched for it.
                        foreach (var other in sb.Parent.Controls.OfType<UserGroupCheckbox>())
                        {
                            var same = other == sb;

                            other.Checked = same;
                            var view = other.Tag as Control;
                            if (view != null && !view.IsDisposed) view.Visible = same;
                        }
                    }
                    else
                    {
                        // A plain click toggles this entry and its subview's visibility.
                        var check = sb.Checked;
                        sb.Checked = !check;

                        var view = sb.Tag as Control;
                        if (view != null && !view.IsDisposed) view.Visible = sb.Checked;
                    }

                    // 새로고침
                    if (!_timer.Enabled) RefreshMany();
                }
                else if (ee.Button == MouseButtons.Right)
                {
                    // A right click scrolls to the subview, but only if it is visible.
                    var view = sb.Tag as Control;
                    if (view != null && view.Visible && !view.IsDisposed) FocusControl(view);

                    if (!_timer.Enabled) RefreshMany();
                }
            };
            return sb;
        }

        /// <summary>
        /// Positions are turned into pSubunits coordinates. If the subview starts above the
        /// viewport or is taller than it, its top is scrolled into view; if its bottom is below,
        /// the bottom is aligned. Both results are clamped to Maximum - Height.
        /// </summary>
        void FocusControl(Control prev)
        {
            if (prev == null) return;

            var scroll = pSubunits;
            var panel = flpSubunits;
            if (prev.Top + panel.Top + panel.Padding.Vertical < 0
                || prev.Height >= scroll.Height)
            {
                // For example, an offset of -40 with a scroll value of 300 gives 260.
                var where = prev.Top + panel.Top + panel.Padding.Vertical + scroll.VerticalScroll.Value;
                var can = where;
                if (can > (scroll.VerticalScroll.Maximum - scroll.Height)) can = scroll.VerticalScroll.Maximum - scroll.Height;

                if (can != scroll.VerticalScroll.Value)
                {
                    // AutoScroll is turned off around the Value change and then back on.
                    scroll.AutoScroll = false;
                    scroll.VerticalScroll.Value = can;
                    scroll.AutoScroll = true;
                }
            }
            else if (prev.Bottom + panel.Top + panel.Padding.Vertical > scroll.Height)
            {
                // For example, an offset of 520, a scroll value of 100 and a height of 484 give
                // 520 + 100 - 484 = 136.
                var where = (prev.Bottom + panel.Top + panel.Padding.Vertical + scroll.VerticalScroll.Value) - scroll.Height;
                var can = where;
                if (can > (scroll.VerticalScroll.Maximum - scroll.Height)) can = scroll.VerticalScroll.Maximum - scroll.Height;

                if (can != scroll.VerticalScroll.Value)
                {
                    scroll.AutoScroll = false;
                    scroll.VerticalScroll.Value = can;
                    scroll.AutoScroll = true;
                }
            }
        }

        /// <summary>
        /// Only subviews whose Shrinking differs are changed; checkboxes whose Tag is not an
        /// IMeasSubview, such as the master, are skipped.
        /// </summary>
        void CollapseAll(bool shrunk)
        {
            var op = flpController.Controls.OfType<UserGroupCheckbox>().OrderBy(f => f.TabIndex)
                .Select(f => new { Ctrl = f, View = f.Tag as IMeasSubview })
                .Where(f => f.Ctrl != null && !f.Ctrl.IsDisposed && f.View != null && f.View.Shrinking != shrunk)
                .ToList();
            op.ForEach(f => f.View.Shrinking = shrunk);
        }

        /// <summary>
        /// Only checkboxes whose state differs are touched; the master has no Control in its Tag,
        /// so it is skipped and keeps its own state.
        /// </summary>
        void SelectAll(bool selected)
        {
            var op = flpController.Controls.OfType<UserGroupCheckbox>().Where(f => f.Checked != selected)
                .OrderBy(f => f.TabIndex).ToList();
            op.ForEach(sb =>
            {
                var view = sb.Tag as Control;
                if (view != null && !view.IsDisposed)
                {
                    sb.Checked = selected;
                    view.Visible = selected;
                }
            });
        }

        /// <summary>
        /// Skipped until the handle exists; otherwise the refresh is invoked on the UI thread.
        /// </summary>
        private void Timer_Elapsed(object sender, EventArgs e)
        {
            if (!this.IsHandleCreated) return;
            if (this.InvokeRequired) this.Invoke(new Action(RefreshMany));
            else RefreshMany();
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        /// <summary>
        /// Works only when the parent is a Panel; otherwise nothing is removed or disposed.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var panel = this.Parent as Panel;
                if (panel == null) return;

                panel.Controls.Remove(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Starting polling disables the manual Refresh panel, and stopping it enables the panel.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void CboAggr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null or non-enum value falls back to Aggregation1.
            _lastAggr = (cboAggr.SelectedValue as AggregationType?).GetValueOrDefault(AggregationType.Aggregation1);
        }

        private void UsExpandAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(false);
            }
            if (!_timer.Enabled) RefreshMany();
        }

        private void UsCollapseAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(true);
            }
            if (!_timer.Enabled) RefreshMany();
        }

        #endregion

        #region [. designer .]

        IContainer components = null;

        UserMenuTitle usTop;
        UserSideDock usLeft;
        UserSideDock usRight;
        UserButtonExit ubClose;
        FlowLayoutPanel flpSubunits;
        UserShape userShape3;
        UserTextBox usCurrIPAddr;
        UserButtonSide usCollapseAll;
        UserButtonSide usExpandAll;
        UserPanelTrail pBottom;
        CheckBox cbAutoRefresh;
        Panel pAuto;
        UserButtonTrail ubReset;
        UserShape usBottom;
        ComboBox cboAggr;
        UserTextBox utbStime;
        UserTextBox utbEtime;
        UserTextBox utbIndex;
        UserTextBox utbAggr;
        Panel pSubunits;
        UserGroupLabel usTitleWiring;
        FlowLayoutPanel flpController;
        UserLabel userShapeSplit2;
        UserLabel userShapeSplit1;
        UserLabel userShape1;

        /// <summary>
        /// The polling timer is released along with the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            if (disposing && _timer != null) _timer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// flpSubunits is docked inside the auto-scrolling pSubunits with AutoSize, so it grows
        /// with its subviews and FocusControl scrolls pSubunits.
        /// </summary>
        void InitializeComponent()
        {
            this.flpSubunits = new FlowLayoutPanel();
            this.cboAggr = new ComboBox();
            this.pSubunits = new Panel();
            this.flpController = new FlowLayoutPanel();
            this.usTitleWiring = new UserGroupLabel();
            this.userShapeSplit2 = new UserLabel();
            this.userShapeSplit1 = new UserLabel();
            this.utbAggr = new UserTextBox();
            this.utbEtime = new UserTextBox();
            this.utbIndex = new UserTextBox();
            this.utbStime = new UserTextBox();
            this.userShape1 = new UserLabel();
            this.usExpandAll = new UserButtonSide();
            this.usCollapseAll = new UserButtonSide();
            this.usCurrIPAddr = new UserTextBox();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.userShape3 = new UserShape();
            this.pBottom = new UserPanelTrail();
            this.cbAutoRefresh = new CheckBox();
            this.pAuto = new Panel();
            this.ubReset = new UserButtonTrail();
            this.usBottom = new UserShape();
            this.usTop = new UserMenuTitle();
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = DockStyle.Top;
            this.flpSubunits.Location = new Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new Size(881, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // cboAggr
            // 
            this.cboAggr.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboAggr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAggr.FlatStyle = FlatStyle.System;
            this.cboAggr.FormattingEnabled = true;
            this.cboAggr.ItemHeight = 17;
            this.cboAggr.Location = new Point(292, 30);
            this.cboAggr.Margin = new Padding(3, 1, 3, 1);
            this.cboAggr.Name = "cboAggr";
            this.cboAggr.Size = new Size(120, 23);
            this.cboAggr.TabIndex = 7;
            this.cboAggr.TabStop = false;
            this.cboAggr.SelectedIndexChanged += new EventHandler(this.CboAggr_SelectedIndexChanged);
            // 
            // pSubunits
            // 
            this.pSubunits.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Location = new Point(227, 59);
            this.pSubunits.Margin = new Padding(0, 6, 6, 6);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new Size(881, 484);
            this.pSubunits.TabIndex = 21;
            // 
            // flpController
            // 
            this.flpController.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flpController.BackColor = Color.FromArgb(235, 240, 247);
            this.flpController.Font = new Font("Segoe UI", 8F);
            this.flpController.ForeColor = Color.FromArgb(34, 41, 59);
            this.flpController.Location = new Point(12, 86);
            this.flpController.Margin = new Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new Size(207, 457);
            this.flpController.TabIndex = 20;
            // 
            // usTitleWiring
            // 
            this.usTitleWiring.Alignment = StringAlignment.Near;
            this.usTitleWiring.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleWiring.LineAlignment = StringAlignment.Near;
            this.usTitleWiring.Location = new Point(12, 59);
            this.usTitleWiring.Margin = new Padding(6, 6, 6, 0);
            this.usTitleWiring.Name = "usTitleWiring";
            this.usTitleWiring.Padding = new Padding(9, 7, 5, 0);
            this.usTitleWiring.Size = new Size(207, 27);
            this.usTitleWiring.TabIndex = 19;
            this.usTitleWiring.Text = "Units";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Alignment = StringAlignment.Near;
            this.userShapeSplit2.BackColorAlternative = SystemColors.Window;
            this.userShapeSplit2.Font = new Font("Segoe UI", 9F);
            this.userShapeSplit2.ForeColor = Color.FromArgb(34, 41, 59);
            this.userShapeSplit2.IsSplit = true;
            this.userShapeSplit2.Location = new Point(686, 30);
            this.userShapeSplit2.Margin = new Padding(9, 3, 3, 3);
            this.userShapeSplit2.MaximumRatio = 0.9F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Offset = new Point(1, 0);
            this.userShapeSplit2.Padding = new Padding(0, 0, 0, 3);
            this.userShapeSplit2.Size = new Size(70, 25);
            this.userShapeSplit2.TabIndex = 11;
            this.userShapeSplit2.Text = "Frame Start ~ End Time";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Alignment = StringAlignment.Near;
            this.userShapeSplit1.BackColorAlternative = SystemColors.Window;
            this.userShapeSplit1.Font = new Font("Segoe UI", 9F);
            this.userShapeSplit1.ForeColor = Color.FromArgb(34, 41, 59);
            this.userShapeSplit1.IsSplit = true;
            this.userShapeSplit1.Location = new Point(424, 30);
            this.userShapeSplit1.Margin = new Padding(9, 3, 3, 3);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Offset = new Point(1, 0);
            this.userShapeSplit1.Padding = new Padding(0, 0, 0, 3);
            this.userShapeSplit1.Size = new Size(85, 25);
            this.userShapeSplit1.TabIndex = 8;
            this.userShapeSplit1.Text = "Fetched Index & Aggregation";
            // 
            // utbAggr
            // 
            this.utbAggr.BackColor = SystemColors.Window;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new Point(0, 1);
            this.utbAggr.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbAggr.Location = new Point(564, 30);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = UserTextBox.ShapeType.Solid;
            this.utbAggr.Size = new Size(110, 23);
            this.utbAggr.TabIndex = 10;
            // 
            // utbEtime
            // 
            this.utbEtime.BackColor = SystemColors.Window;
            this.utbEtime.DefaultText = "";
            this.utbEtime.EditingTextBoxOffset = new Point(0, 1);
            this.utbEtime.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbEtime.Location = new Point(856, 30);
            this.utbEtime.Name = "utbEtime";
            this.utbEtime.ReadOnly = true;
            this.utbEtime.Shape = UserTextBox.ShapeType.Solid;
            this.utbEtime.Size = new Size(90, 23);
            this.utbEtime.TabIndex = 13;
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new Point(0, 1);
            this.utbIndex.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbIndex.Location = new Point(515, 30);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = UserTextBox.ShapeType.Solid;
            this.utbIndex.Size = new Size(45, 23);
            this.utbIndex.TabIndex = 9;
            // 
            // utbStime
            // 
            this.utbStime.BackColor = SystemColors.Window;
            this.utbStime.DefaultText = "";
            this.utbStime.EditingTextBoxOffset = new Point(0, 1);
            this.utbStime.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbStime.Location = new Point(762, 30);
            this.utbStime.Name = "utbStime";
            this.utbStime.ReadOnly = true;
            this.utbStime.Shape = UserTextBox.ShapeType.Solid;
            this.utbStime.Size = new Size(90, 23);
            this.utbStime.TabIndex = 12;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Font = new Font("Segoe UI", 9F);
            this.userShape1.IsSplit = true;
            this.userShape1.Location = new Point(216, 30);
            this.userShape1.Margin = new Padding(9, 3, 3, 3);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Padding = new Padding(0, 0, 0, 3);
            this.userShape1.Size = new Size(70, 25);
            this.userShape1.TabIndex = 6;
            this.userShape1.Text = "Aggregation Selection";
            // 
            // usExpandAll
            // 
            this.usExpandAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usExpandAll.BorderCorner = 1;
            this.usExpandAll.Font = new Font("Segoe UI", 8F);
            this.usExpandAll.ForeColor = Color.FromArgb(98, 107, 122);
            this.usExpandAll.Location = new Point(1026, 30);
            this.usExpandAll.Margin = new Padding(9, 0, 19, 0);
            this.usExpandAll.Name = "usExpandAll";
            this.usExpandAll.Offset = new Point(0, 1);
            this.usExpandAll.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.usExpandAll.Size = new Size(65, 11);
            this.usExpandAll.TabIndex = 14;
            this.usExpandAll.TabStop = false;
            this.usExpandAll.Text = "Expand All";
            this.usExpandAll.Click += new EventHandler(this.UsExpandAll_Click);
            // 
            // usCollapseAll
            // 
            this.usCollapseAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usCollapseAll.BorderCorner = 1;
            this.usCollapseAll.Font = new Font("Segoe UI", 8F);
            this.usCollapseAll.ForeColor = Color.FromArgb(98, 107, 122);
            this.usCollapseAll.Location = new Point(1026, 42);
            this.usCollapseAll.Margin = new Padding(9, 0, 19, 0);
            this.usCollapseAll.Name = "usCollapseAll";
            this.usCollapseAll.Offset = new Point(0, 1);
            this.usCollapseAll.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.usCollapseAll.Size = new Size(65, 11);
            this.usCollapseAll.TabIndex = 15;
            this.usCollapseAll.TabStop = false;
            this.usCollapseAll.Text = "Collapse All";
            this.usCollapseAll.Click += new EventHandler(this.UsCollapseAll_Click);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(1101, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(1110, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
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
            this.userShape3.Size = new Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(1120, 48);
            this.pBottom.TabIndex = 22;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(12, 6);
            this.cbAutoRefresh.MinimumSize = new Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(152, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto-Polling ( 100 msec )";
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = DockStyle.Right;
            this.pAuto.Location = new Point(1008, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(35, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 0;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(1096, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(1120, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data";
            // 
            // MeasView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.utbEtime);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.utbStime);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.cboAggr);
            this.Controls.Add(this.usExpandAll);
            this.Controls.Add(this.usCollapseAll);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pSubunits);
            this.Controls.Add(this.usTitleWiring);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "MeasView";
            this.Size = new Size(1120, 600);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
