/*
 * Shows the max/min peak measurements polled from one selected device address as one subview per
 * measured module, with a side column of checkboxes that show, hide, solo or scroll to each
 * subview. RefreshMany hands GetLambda to the watchable handler, and RefreshMany_OnComplete
 * matches the returned modules to existing subviews, creates missing ones with a linked checkbox,
 * puts the MCU module first and the rest in module ID order, and disposes views no module claimed.
 * A 500 ms timer drives polling while auto-polling is checked; otherwise the Refresh button and
 * checkbox clicks poll once. The _isRunning flag makes RefreshMany return early until the previous
 * poll completes, and comparing _ipPolled with _ipSelected discards results for an address changed
 * mid-poll. Header text boxes are bound to a watch object that each result updates.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public class MeasViewPeak : UserControl, IPollableAlias, IPollable, ITransformAuthority
    {
        /// <summary>
        /// In Display aggregation, the interval after which GetLambda fetches with no index instead
        /// of the last fetched index.
        /// </summary>
        private static readonly TimeSpan _loopTime = TimeSpan.FromSeconds(5);
        /// <summary>
        /// Used to test whether a subview has already been claimed by an earlier module in the same
        /// result.
        /// </summary>
        private static readonly ComparerMeasPeak _comparer = new ComparerMeasPeak();

        /// <summary>
        /// Taken around rebuilding the panels and around bulk visibility or shrink changes made
        /// from the click handlers.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds the aggregation, fetched index, start/end times and wiring of the latest result;
        /// InitializeBindings ties these to the header controls.
        /// </summary>
        private readonly MeasInfoWatch _watch = new MeasInfoWatch();
        /// <summary>
        /// Formats the start and end times in the bound header text boxes; its Converter is
        /// replaced from the device's shared data on each result.
        /// </summary>
        private readonly ProviderDateTimeUtcForA2500 _providerUtc = new ProviderDateTimeUtcForA2500("yyyy-MM-dd HH:mm:ss.fff", null);
        /// <summary>
        /// Same format as _providerUtc but used only to build the Display-mode tooltip text.
        /// </summary>
        private readonly ProviderDateTimeUtcForA2500 _providerToolTip = new ProviderDateTimeUtcForA2500("yyyy-MM-dd HH:mm:ss.fff", null);
        /// <summary>
        /// Times how long Display aggregation has been fetching by index; reset whenever another
        /// aggregation is polled.
        /// </summary>
        private readonly Stopwatch _swDisplay = new Stopwatch();

        /// <summary>
        /// Number shown in the status line, incremented once per displayed result.
        /// </summary>
        private int _count;
        /// <summary>
        /// Incremented every blink tick; its parity decides whether disconnected modules show their
        /// blinked state.
        /// </summary>
        private int _blink;
        /// <summary>
        /// Aggregation chosen in the combo box and requested by the next poll; it can differ from
        /// the aggregation of the data on screen.
        /// </summary>
        private AggregationType _lastAggr = AggregationType.Aggregation1;
        /// <summary>
        /// Address chosen by AssignMany; _ipPolled records which address the poll in flight was
        /// started for.
        /// </summary>
        private string _ipSelected;
        private string _ipPolled;
        /// <summary>
        /// Set when a poll starts and cleared in the completion's finally block.
        /// </summary>
        private bool _isRunning;
        private bool _isUserDisposable;
        /// <summary>
        /// FetchedIndex of the last result, passed back on the next fetch; null after an address
        /// change, so the next fetch has no index.
        /// </summary>
        private Nullable<uint> _lastIndex;

        private IContainer components = null;
        private UserMenuTitle usTop;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private Timer timUpdate;
        private FlowLayoutPanel flpSubunits;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserButtonSide usCollapseAll;
        private UserButtonSide usExpandAll;
        private UserPanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private ComboBox cboAggr;
        private UserTextBox utbStime;
        private UserTextBox utbEtime;
        private UserTextBox utbIndex;
        private UserTextBox utbAggr;
        private Panel pSubunits;
        private UserGroupLabel usTitleWiring;
        private FlowLayoutPanel flpController;
        private UserLabel ussTime;
        private UserLabel userShapeSplit1;
        private UserLabel userShape1;
        private ToolTip ttTime;
        private Timer timBlink;

        /// <summary>
        /// The blink timer always runs; polling follows the auto-polling checkbox, and the manual
        /// Refresh panel is enabled only when auto-polling is off.
        /// </summary>
        public MeasViewPeak()
        {
            InitializeComponent();
            InitializeBindings();
            _isRunning = false;
            timBlink.Enabled = true;
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Passed to WatchableHandler, SharedAlias and TamperedModbus to select which device
        /// variant is used.
        /// </summary>
        public AccuraType Alias { get; set; }

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button is shown only when the host lets the user dispose this view.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// Returns false and keeps all current subviews when the address is unchanged. Otherwise it
        /// empties both panels and leaves only the Show/Hide All checkbox, so the next result
        /// rebuilds the view from scratch.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;

            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            lock (_syncObject)
            {
                // Cleared so the first fetch for the new address passes no index.
                _lastIndex = null;

                while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();
                // Disposing a child removes it from its parent's collection, which is why the
                // loops above end once the collection is empty.
                flpSubunits.Controls.Clear();
                flpController.Controls.Clear();

                var ugcbMaster = CreateCheckBoxMaster(flpController.Width);
                flpController.Controls.Add(ugcbMaster);
            }
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Ignored while a poll is in flight. The single-address list and the completion callback
        /// are handed to WatchableHandler.From(Alias, 0).Refresh, with GetLambda doing the
        /// per-client read.
        /// </summary>
        public void RefreshMany()
        {
            if (_isRunning) return;
            // Remembered so the completion can tell whether the selection changed while this poll
            // ran.
            _ipPolled = _ipSelected;
            var addressList = new List<string> { _ipSelected };

            lock (_syncObject)
            {
                // The Task is run synchronously, so the flag and button change happen on the
                // calling thread before Refresh is called.
                new Task(() =>
                {
                    _isRunning = true;
                    ubReset.Enabled = false;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).Refresh<StuffMeasWholePeak>(addressList, GetLambda, RefreshMany_OnComplete, true);
            }
        }

        /// <summary>
        /// Every exit, including early returns, passes through the finally block, which clears
        /// _isRunning and re-enables Refresh; the status line is updated only when the result was
        /// not discarded.
        /// </summary>
        private void RefreshMany_OnComplete(TimeSpan ts, List<StuffMeasWholePeak> list)
        {
            bool bReenter = false;
            AResult.Try(Application.DoEvents, false);
            try
            {
                flpController.SuspendLayout();

                // A result polled for an address that is no longer selected is discarded.
                if (_ipPolled != _ipSelected)
                {
                    bReenter = true;
                    return;
                }

                // An empty result clears the watch and every subview and rebuilds only the master
                // checkbox.
                if (!(list.Count > 0))
                {
                    _watch.ResetChanges();

                    while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                    while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

                    var ugcbMaster = CreateCheckBoxMaster(flpController.Width);
                    flpController.Controls.Add(ugcbMaster);
                    return;
                }

                // A null first element is treated like a stale result: nothing changes and the
                // status line keeps its old text.
                var item = list.ElementAtOrDefault(0);
                if (item == null)
                {
                    bReenter = true;
                    return;
                }
                _lastIndex = item.Info.FetchedIndex;
                _watch.ApplyChanges(item.Info);

                var data = SharedAlias.GetData(Alias, _ipSelected) as SharedDataA2500;
                _providerUtc.Converter = data?.TimeConverter;
                _providerToolTip.Converter = data?.TimeConverter;
                // Display results set the shared ConvTimespanForPeak state (flag, converter, start
                // time) and a Start/End tooltip on the time label; every other aggregation clears
                // that state and all tooltips.
                switch (item.Info.Aggregation)
                {
                    case AggregationType.Display:
                        _ConstantsMeas.ConvTimespanForPeak.DisplayPeak = true;
                        _ConstantsMeas.ConvTimespanForPeak.Converter = data?.TimeConverter;
                        _ConstantsMeas.ConvTimespanForPeak.StartUtc = item.Info.StartUtc;
                        var tooltip = string.Format("Start = {0}\r\nEnd = {1}", _providerToolTip.FormatHandler(item.Info.StartUtc), _providerToolTip.FormatHandler(item.Info.EndUtc));
                        ttTime.SetToolTip(ussTime, tooltip);
                        break;
                    default:
                        _ConstantsMeas.ConvTimespanForPeak.DisplayPeak = false;
                        _ConstantsMeas.ConvTimespanForPeak.Converter = null;
                        _ConstantsMeas.ConvTimespanForPeak.StartUtc = null;
                        ttTime.RemoveAll();
                        break;
                }

                // Pairs each claimed subview with its checkbox, in module order; it drives
                // reordering and decides what is disposed below.
                var listDone = new List<Tuple<IMeasSubviewPeak, object>>();
                var measSubviewPeaks = flpSubunits.Controls.OfType<IMeasSubviewPeak>().ToList();
                var subs = item.Modules.OfType<StuffMeasPeak>().ToList();
                foreach (var sub in subs)
                {
                    if (sub.ModuleType == MeasModuleType.Invalid) continue;

                    // Takes the first equivalent subview not yet claimed, so two equivalent
                    // modules in one result map to two distinct subviews in order rather than
                    // sharing one.
                    var view = measSubviewPeaks.Where(f => IMeasSubviewPeakEx.IsEquivalent(f, sub)).FirstOrDefault(f => !listDone.Select(g => g.Item1).Contains(f, _comparer));
                    var text = _ConstantsMeas.GetTitleShort(sub);
                    var textAlter = _ConstantsMeas.GetTitleShortDisconn(sub);

                    if (view == null)
                    {
                        var ctrl = IMeasSubviewPeakEx.CreateControl(sub);
                        // Modules whose control cannot be created, or is not an IMeasSubviewPeak,
                        // get no subview or checkbox.
                        if (ctrl == null || !(ctrl is IMeasSubviewPeak)) continue;
                        view = ctrl as IMeasSubviewPeak;

                        var link = CreateCheckBox(view, text, textAlter, ctrl.Visible, flpController.Width);
                        flpSubunits.Controls.Add(ctrl);
                        flpController.Controls.Add(link);
                        // The subview and its checkbox reference each other through Tag; the click
                        // handlers, SelectAll, CollapseAll and the blink timer depend on this
                        // link.
                        ctrl.Tag = link;
                        // Keeps the checkbox ticked state in step when the subview is hidden or
                        // shown by other code.
                        ctrl.VisibleChanged += (ss, ee) => { link.Checked = ctrl.Visible; };
                        link.Tag = ctrl;

                        view = ctrl as IMeasSubviewPeak;
                        listDone.Add(Tuple.Create(view, (object)link));
                    }
                    else
                    {
                        var control = view as Control;
                        if (control == null) continue;

                        var sb = control.Tag as UserGroupCheckbox;
                        if (sb != null)
                        {
                            sb.Text = text;
                            // Only clears the blink for a connected module; setting it for a
                            // disconnected one is left to the blink timer.
                            if (sub.IsConnected) sb.IsBlinked = false;
                        }
                        view.Apply(sub);
                        listDone.Add(Tuple.Create(view, control.Tag));
                    }
                }

                var aggrs = listDone.Select(f => f.Item1).OfType<IMeasAggregation>().ToList();
                // Views that implement IMeasAggregation are told the aggregation of the data they
                // now show.
                foreach (var aggr in aggrs) aggr.AlterAggregation(item.Info.Aggregation);

                // false sorts before true, so the MCU module comes first, then ascending ModuleID.
                // For IDs 3, MCU, 1 the indices become MCU 0, 1 at 1, 3 at 2.
                var reorder = listDone
                    .OrderBy(f => !(f.Item1.ModuleID == _MyConstants.MCU_ID))
                    .ThenBy(f => f.Item1.ModuleID)
                    .Select((f, i) => new { Control = f.Item1 as Control, Link = f.Item2 as Control, Index = i });

                foreach (var cb in reorder)
                {
                    if (cb.Control != null) flpSubunits.Controls.SetChildIndex(cb.Control, cb.Index);
                    if (cb.Link != null) flpController.Controls.SetChildIndex(cb.Link, cb.Index);
                }

                var ugcbShowAll = flpController.Controls.OfType<UserGroupCheckbox>().FirstOrDefault(f => f.Tag.Equals("ugcb.ShowHideAll"));
                // Moving the master checkbox to index 0 afterwards shifts every module checkbox
                // down by one.
                if (ugcbShowAll != null) flpController.Controls.SetChildIndex(ugcbShowAll, 0);

                // Subviews no module claimed in this result, such as modules that disappeared, are
                // removed and disposed.
                var unclaimed = flpSubunits.Controls.OfType<Control>().Except(listDone
                    .Select(f => f.Item1).Reverse().OfType<Control>()).ToList();
                foreach (var panel in unclaimed)
                {
                    flpSubunits.Controls.Remove(panel);
                    panel.Dispose();
                }

                var xx1s = flpController.Controls.OfType<Control>().Except(listDone
                    .Select(f => f.Item2).Reverse().OfType<Control>()).ToList();
                foreach (var xx1 in xx1s)
                {
                    // The master checkbox is never linked to a module, so it is matched by its Tag
                    // and kept.
                    if (xx1.Tag.Equals("ugcb.ShowHideAll"))
                    {
                    }
                    else
                    {
                        flpController.Controls.Remove(xx1);
                        xx1.Dispose();
                    }
                }
            }
            finally
            {
                if (!bReenter) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count++, DateTime.Now, ts.TotalMilliseconds);
                ubReset.Enabled = true;
                ubReset.Focus();
                _isRunning = false;
                flpController.ResumeLayout();
            }
        }

        /// <summary>
        /// Runs once per polled client and returns the whole peak result. In Display aggregation
        /// the last index is passed until _loopTime has elapsed, then one fetch passes no index and
        /// the stopwatch restarts; e.g. polling every 500 ms, about every tenth fetch passes none.
        /// Other aggregations always pass _lastIndex and reset the stopwatch.
        /// </summary>
        private StuffMeasWholePeak GetLambda(ModbusTcpClient d)
        {
            A2500Measure a2500 = new TamperedModbus(Alias, d);
            var item = default(StuffMeasWholePeak);

            switch (_lastAggr)
            {
                case AggregationType.Display:
                    if (!_lastIndex.HasValue || !(_swDisplay.Elapsed >= _loopTime))
                    {
                        // Start has no effect on a running stopwatch, so the first Display fetch
                        // begins the 5-second count.
                        _swDisplay.Start();
                        item = a2500.GetMeasuredPeak(_lastAggr, _lastIndex);
                        break;
                    }
                    _swDisplay.Restart();
                    item = a2500.GetMeasuredPeak(_lastAggr, null);
                    break;
                default:
                    _swDisplay.Reset();
                    item = a2500.GetMeasuredPeak(_lastAggr, _lastIndex);
                    break;
            }
            return item;
        }

        /// <summary>
        /// The Tag string "ugcb.ShowHideAll" marks this checkbox so the completion can find it,
        /// keep it first and not dispose it.
        /// </summary>
        private UserGroupCheckbox CreateCheckBoxMaster(int width)
        {
            var sb = new UserGroupCheckbox();
            sb.Alignment = StringAlignment.Near;
            sb.Checked = true;
            sb.Font = new Font("Segoe UI", 8F);
            sb.MarkerWidth = 0;
            sb.Margin = new Padding(0, 1, 0, 1);
            sb.Padding = new Padding(8, 0, 8, 0);
            sb.Name = "ugcbSelectAll";
            sb.Offset = new Point(12, 0);
            sb.Tag = "ugcb.ShowHideAll";
            sb.TabIndex = 0;
            sb.Text = "Show/Hide All";
            sb.Size = new Size(width, 20);
            // Only left clicks toggle; the new state is applied to every module checkbox and
            // subview, then one poll runs if auto-polling is off.
            sb.MouseClick += (ss, ee) =>
            {
                if (ee.Button != MouseButtons.Left) return;

                bool curr = !sb.Checked;
                sb.Checked = curr;
                lock (_syncObject)
                {
                    SelectAll(curr);
                }

                if (!timUpdate.Enabled) RefreshMany();
            };
            return sb;
        }

        /// <summary>
        /// The MCU checkbox takes the full panel width and the others half, so two module
        /// checkboxes fit on a row of the 207-pixel panel. TabIndex is ModuleID + 1, keeping the
        /// master checkbox at 0 ahead of all modules when sorting.
        /// </summary>
        private UserGroupCheckbox CreateCheckBox(IMeasSubviewPeak info, string text, string textAlter, bool @checked, int width2)
        {
            int half = info.ModuleType == MeasModuleType.MCU ? width2 : width2 / 2;

            var sb = new UserGroupCheckbox();
            sb.Alignment = StringAlignment.Near;
            sb.Checked = @checked;
            sb.Font = new Font("Segoe UI", 8F);
            sb.MarkerWidth = 0;
            sb.Margin = new Padding(0);
            sb.Padding = new Padding(8, 0, 8, 0);
            sb.Name = "ugcbSubunit" + info.ModuleID.ToString();
            sb.Offset = new Point(12, 0);
            sb.TabIndex = info.ModuleID + 1;
            sb.Tag = info;
            sb.Text = text;
            sb.Size = new Size(half, 20);
            sb.IsBlinked = false;
            sb.ForeColorBlinked = Color.Crimson;
            sb.TextBlinked = textAlter;
            sb.MouseClick += (ss, ee) =>
            {
                if (ee.Button == MouseButtons.Left)
                {
                    // Ctrl+left click solos this module: only its checkbox stays ticked and only
                    // its subview stays visible, and the master checkbox is unticked too.
                    if (ModifierKeys == Keys.Control)
                    {
                        foreach (UserGroupCheckbox ugcb in sb.Parent.Controls.OfType<UserGroupCheckbox>())
                        {
                            var same = ugcb == sb;
                            ugcb.Checked = same;
                            var ctrl = ugcb.Tag as Control;
                            if (ctrl != null && !ctrl.IsDisposed) ctrl.Visible = same;
                        }
                    }
                    else
                    {
                        var val = sb.Checked;
                        sb.Checked = !val;
                        var ctrl = sb.Tag as Control;
                        if (ctrl != null && !ctrl.IsDisposed) ctrl.Visible = sb.Checked;
                    }
                    if (!timUpdate.Enabled) RefreshMany();
                }
                else if (ee.Button == MouseButtons.Right)
                {
                    var ctls = sb.Tag as Control;
                    if (ctls != null && ctls.Visible && !ctls.IsDisposed) FocusControl(ctls);
                    if (!timUpdate.Enabled) RefreshMany();
                }
            };
            return sb;
        }

        /// <summary>
        /// Scrolls pSubunits so prev is in view. If its top is above the viewport, or it is at
        /// least as tall as the panel, its top is aligned to the viewport top; if its bottom is
        /// below, its bottom is aligned to the viewport bottom. Targets are capped at Maximum minus
        /// the panel height.
        /// </summary>
        private void FocusControl(Control prev)
        {
            if (prev == null) return;
            var pSubs = pSubunits;
            var flpSubs = flpSubunits;

            if (prev.Top + flpSubs.Top + flpSubs.Padding.Vertical < 0 ||
                !(prev.Height < pSubs.Height))
            {
                var sum0 = prev.Top + flpSubs.Top + flpSubs.Padding.Vertical + pSubs.VerticalScroll.Value;
                var tar0 = sum0;
                var min0 = pSubs.VerticalScroll.Maximum - pSubs.Height;
                if (tar0 > min0) { tar0 = min0; }
                if (tar0 != pSubs.VerticalScroll.Value)
                {
                    pSubs.AutoScroll = false;
                    pSubs.VerticalScroll.Value = tar0;
                    pSubs.AutoScroll = true;
                }
            }
            else if (prev.Bottom + flpSubs.Top + flpSubs.Padding.Vertical > pSubs.Height)
            {
                // E.g. scroll 200, flpSubunits.Top -200, no padding, bottom 900, panel height 484:
                // target is 900 - 200 + 200 - 484 = 416.
                var sum1 = prev.Bottom + flpSubs.Top + flpSubs.Padding.Vertical + pSubs.VerticalScroll.Value - pSubs.Height;
                var tar1 = sum1;
                var min1 = pSubs.VerticalScroll.Maximum - pSubs.Height;
                if (tar1 > min1) { tar1 = min1; }
                if (tar1 != pSubs.VerticalScroll.Value)
                {
                    pSubs.AutoScroll = false;
                    pSubs.VerticalScroll.Value = tar1;
                    pSubs.AutoScroll = true;
                }
            }
        }

        /// <summary>
        /// Changes Shrinking only on views whose state differs, in checkbox TabIndex order; the
        /// master checkbox is skipped because its Tag is not a subview.
        /// </summary>
        private void CollapseAll(bool shrunk)
        {
            flpController.Controls.OfType<UserGroupCheckbox>()
                .OrderBy(f => f.TabIndex)
                .Select(f => new { Ctrl = f, View = f.Tag as IMeasSubviewPeak })
                .Where(f => f.Ctrl != null && !f.Ctrl.IsDisposed)
                .Where(f => f.View != null && !(f.View.Shrinking == shrunk))
                .ToList().ForEach(f => f.View.Shrinking = shrunk);
        }

        /// <summary>
        /// The master checkbox's Tag is not a Control, so its own state is left to the caller.
        /// </summary>
        private void SelectAll(bool selected)
        {
            flpController.Controls.OfType<UserGroupCheckbox>()
                .Where(f => !(f.Checked == selected))
                .OrderBy(f => f.TabIndex)
                .ToList().ForEach(sb =>
                {
                    var ctrl = sb.Tag as Control;
                    if (ctrl != null && !ctrl.IsDisposed)
                    {
                        sb.Checked = selected;
                        ctrl.Visible = selected;
                    }
                });
        }

        /// <summary>
        /// Blinks only while Display aggregation is selected; each tick flips disconnected modules
        /// between blinked and not, and connected ones are set steady.
        /// </summary>
        private void TimBlink_Tick(object sender, EventArgs e)
        {
            if (!(_lastAggr == AggregationType.Display)) return;
            var checkboxes = flpController.Controls.OfType<UserGroupCheckbox>().ToList();
            _blink++;
            foreach (UserGroupCheckbox sb in checkboxes)
            {
                var subview = sb.Tag as IMeasSubviewPeak;
                if (subview != null)
                {
                    if (!subview.IsConnected) sb.IsBlinked = _blink % 2 == 0;
                    else sb.IsBlinked = false;
                }
            }
        }

        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Does nothing unless the parent is a Panel; otherwise it detaches itself and disposes.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var childr = Parent as Panel;
                if (childr == null) return;
                childr.Controls.Remove(this);
                base.Dispose();
            }
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void CboAggr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Falls back to Aggregation1 when the selection is not an AggregationType; the next
            // poll picks up the new value.
            _lastAggr = (cboAggr.SelectedValue as AggregationType?) ?? AggregationType.Aggregation1;
        }

        private void UsExpandAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(false);
            }
            if (!timUpdate.Enabled) RefreshMany();
        }

        private void UsCollapseAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(true);
            }
            if (!timUpdate.Enabled) RefreshMany();
        }

        /// <summary>
        /// Owner-draws the time tooltip: an icon in a 20x20 box at the top-left, the bold title
        /// top-left of the text area and the body text bottom-right. A 16-pixel image gives offset2
        /// 4, so the box is inflated by -2 to 16x16.
        /// </summary>
        private void TtInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            var tt = sender as ToolTip;
            if (tt == null) return;

            var offset1 = e.Bounds;
            offset1.X += 2;
            offset1.Y += 2;
            offset1.Width = 20;
            offset1.Height = 20;

            var image1 = LanvoNix.Properties.Resources._Tooltip;
            int offset2 = offset1.Width - image1.Width;
            offset1.Inflate(-offset2 / 2, -offset2 / 2);

            var offset3 = e.Bounds;
            offset3.X += 22;
            offset3.Y += 2;
            offset3.Width -= 24;
            offset3.Height -= 4;

            using (var brush = new SolidBrush(Color.Empty))
            using (var format = new StringFormat())
            using (var font1 = new Font(this.Font, FontStyle.Bold))
            using (var font2 = new Font(this.Font, FontStyle.Regular))
            {
                brush.Color = tt.BackColor;
                e.Graphics.FillRectangle(brush, e.Bounds);
                e.DrawBorder();

                e.Graphics.DrawImage(image1, offset1);

                brush.Color = tt.ForeColor;
                format.Alignment = StringAlignment.Near;
                e.Graphics.DrawString(tt.ToolTipTitle, font1, brush, offset3, format);
                format.LineAlignment = StringAlignment.Far;
                format.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(e.ToolTipText, font2, brush, offset3, format);
            }
        }

        /// <summary>
        /// Updates the shared developer flag used by ConvPfValue only when it changes. With
        /// auto-polling on, the next tick shows the change; otherwise one poll runs at once,
        /// marshalled to the UI thread when called from another thread.
        /// </summary>
        public void Transform(bool authAdmin, bool authDeveloper)
        {
            if (_ConstantsMeas.ConvPfValue.IsDevelop == authDeveloper) return;
            _ConstantsMeas.ConvPfValue.IsDevelop = authDeveloper;

            if (timUpdate.Enabled) return;
            if (InvokeRequired)
            {
                Invoke(new Action(RefreshMany));
            }
            else
            {
                RefreshMany();
            }
        }

        /// <summary>
        /// The combo items pair a display string with the enum value, and Aggregation1 is
        /// preselected to match the initial _lastAggr. Each watch field is bound to its header
        /// control through a converter or provider.
        /// </summary>
        private void InitializeBindings()
        {
            var aggrs = new[] {
                AggregationType.BaseAggregation,
                AggregationType.Aggregation1,
                AggregationType.Aggregation2,
                AggregationType.Aggregation3,
                AggregationType.Aggregation4,
                AggregationType.Aggregation5,
                AggregationType.Aggregation6,
                AggregationType.Display }
            .Select(f => new { Display = f.ToDisplayString(" "), Value = f });
            var first = aggrs.FirstOrDefault();
            cboAggr.InitializeNormal_Alter(StringAlignment.Center, 0);
            cboAggr.DisplayMember = "Display";
            cboAggr.ValueMember = "Value";
            cboAggr.DataSource = aggrs.ToList();
            cboAggr.SelectedValue = AggregationType.Aggregation1;

            BizBinding.AddBindings<UserTextBox, AggregationType, string>(_watch.Aggregation, f => f.Text, utbAggr, f => f.ToDisplayString(" "));
            BizBinding.AddBindings<UserTextBox>(_watch.FetchedIndex, f => f.Text, utbIndex, (IParseProvider)null);
            BizBinding.AddBindings<UserTextBox>(_watch.StartUtc, f => f.Text, utbStime, _providerUtc);
            BizBinding.AddBindings<UserTextBox>(_watch.EndUtc, f => f.Text, utbEtime, _providerUtc);
            BizBinding.AddBindings<UserGroupLabel>(_watch.ModuleWiring, f => f.Text, usTitleWiring, _ConstantsMeas.ConvWiring);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Timer intervals are 500 ms for polling, matching the auto-polling caption, and 1000 ms
        /// for blinking; auto-polling starts checked, so the constructor enables polling straight
        /// away.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timUpdate = new Timer(this.components);
            this.flpSubunits = new FlowLayoutPanel();
            this.cboAggr = new ComboBox();
            this.pSubunits = new Panel();
            this.flpController = new FlowLayoutPanel();
            this.ttTime = new ToolTip(this.components);
            this.timBlink = new Timer(this.components);
            this.ussTime = new UserLabel();
            this.userShapeSplit1 = new UserLabel();
            this.userShape1 = new UserLabel();
            this.usTitleWiring = new UserGroupLabel();
            this.utbAggr = new UserTextBox();
            this.utbEtime = new UserTextBox();
            this.utbIndex = new UserTextBox();
            this.utbStime = new UserTextBox();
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
            // timUpdate
            // 
            this.timUpdate.Interval = 500;
            this.timUpdate.Tick += new EventHandler(this.TimUpdate_Tick);
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = DockStyle.Top;
            this.flpSubunits.Location = new Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new Size(941, 0);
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
            this.pSubunits.Size = new Size(941, 484);
            this.pSubunits.TabIndex = 22;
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
            this.flpController.TabIndex = 21;
            // 
            // ttTime
            // 
            this.ttTime.BackColor = Color.White;
            this.ttTime.ForeColor = Color.DimGray;
            this.ttTime.OwnerDraw = true;
            this.ttTime.ToolTipIcon = ToolTipIcon.Info;
            this.ttTime.ToolTipTitle = "Frame Start ~ End Time";
            this.ttTime.UseAnimation = false;
            this.ttTime.UseFading = false;
            this.ttTime.Draw += new DrawToolTipEventHandler(this.TtInfo_Draw);
            // 
            // timBlink
            // 
            this.timBlink.Interval = 1000;
            this.timBlink.Tick += new EventHandler(this.TimBlink_Tick);
            // 
            // ussTime
            // 
            this.ussTime.Alignment = StringAlignment.Near;
            this.ussTime.BackColorAlternative = SystemColors.Window;
            this.ussTime.Font = new Font("Segoe UI", 9F);
            this.ussTime.ForeColor = Color.FromArgb(34, 41, 59);
            this.ussTime.IsSplit = true;
            this.ussTime.Location = new Point(686, 30);
            this.ussTime.Margin = new Padding(9, 3, 3, 3);
            this.ussTime.MaximumRatio = 0.9F;
            this.ussTime.Name = "ussTime";
            this.ussTime.Offset = new Point(1, 0);
            this.ussTime.Padding = new Padding(0, 0, 0, 3);
            this.ussTime.Size = new Size(70, 25);
            this.ussTime.TabIndex = 26;
            this.ussTime.Text = "Frame Start ~ End Time";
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
            this.userShapeSplit1.TabIndex = 25;
            this.userShapeSplit1.Text = "Fetched Index & Aggregation";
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
            this.userShape1.TabIndex = 24;
            this.userShape1.Text = "Aggregation Selection";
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
            this.usTitleWiring.TabIndex = 20;
            this.usTitleWiring.Text = "Units";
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
            this.utbEtime.Location = new Point(911, 30);
            this.utbEtime.Name = "utbEtime";
            this.utbEtime.ReadOnly = true;
            this.utbEtime.Shape = UserTextBox.ShapeType.Solid;
            this.utbEtime.Size = new Size(145, 23);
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
            this.utbStime.Size = new Size(145, 23);
            this.utbStime.TabIndex = 12;
            // 
            // usExpandAll
            // 
            this.usExpandAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usExpandAll.BorderCorner = 1;
            this.usExpandAll.Font = new Font("Segoe UI", 8F);
            this.usExpandAll.ForeColor = Color.FromArgb(98, 107, 122);
            this.usExpandAll.Location = new Point(1086, 30);
            this.usExpandAll.Margin = new Padding(9, 0, 0, 0);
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
            this.usCollapseAll.Location = new Point(1086, 42);
            this.usCollapseAll.Margin = new Padding(9, 0, 0, 0);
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
            this.ubClose.Location = new Point(1161, 4);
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
            this.usRight.Location = new Point(1170, 24);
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
            this.pBottom.Size = new Size(1180, 48);
            this.pBottom.TabIndex = 23;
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
            this.cbAutoRefresh.Text = "Auto-Polling ( 500 msec )";
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = DockStyle.Right;
            this.pAuto.Location = new Point(1068, 1);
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
            this.usBottom.Size = new Size(1156, 15);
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
            this.usTop.Size = new Size(1180, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data [Max/Min]";
            // 
            // MeasViewPeak
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.ussTime);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.utbEtime);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.utbStime);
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
            this.Name = "MeasViewPeak";
            this.Size = new Size(1180, 600);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
