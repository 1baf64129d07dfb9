/*
 * Polls one RTU device for its measured data and shows one subview per module (the main unit plus
 * each attached module), with a column of checkboxes that show or hide them. RefreshMany sends the
 * selected address to WatchableHandlerRtu together with GetLambda, which reads the whole
 * measurement through A2750LMDevice. RefreshMany_OnComplete then reconciles the result with the
 * existing subviews: it reuses those of the same module type, creates the rest, puts the main unit
 * first and disposes whatever was not matched. Refreshes come from the one-second timer or, when
 * auto polling is off, from the Refresh button and checkbox clicks. _isRunning prevents
 * overlapping refreshes.
 */
#pragma warning disable 1591

namespace LanvoNix.View.A2750LM.Measure
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2750LM;
    using LanvoNix.Modbus.A2750LM.Measure;
    using LanvoNix.Modbus.SharedV2;
    using LanvoNix.Presentation;
    using LanvoNix.View.Handler;
    using LanvoNix.Util;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Timers;

    [ToolboxItem(false)]
    public partial class MeasView : UserControl, IPollableRtu, IReporteeAlias
    {
        private readonly object _syncObject = new object();
        /// <summary>
        /// System.Timers.Timer raises Elapsed off the UI thread, so Timer_Elapsed marshals to the
        /// UI thread with BeginInvoke.
        /// </summary>
        private readonly System.Timers.Timer _timer = new System.Timers.Timer(1000.0);

        /// <summary>
        /// Incremented once per successful completion and shown in the status line.
        /// </summary>
        private int _count;         // numbers of the refresh count
        /// <summary>
        /// Address passed to each refresh; the AssignMany overloads compare against it to skip
        /// re-selecting the same device.
        /// </summary>
        private string _deviceSelected;
        /// <summary>
        /// Set before a request is issued and cleared in RefreshMany_OnComplete's finally block;
        /// while set, RefreshMany returns at once.
        /// </summary>
        private bool _isRunning;

        private bool _isUserDisposable;
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public MeasView()
        {
            InitializeComponent();
            _isRunning = false;

            // first: assigns event handler and then assigns another time the one
            _timer.Elapsed += Timer_Elapsed;
            // The checkbox starts checked, so polling begins as soon as the control is built and
            // the Refresh panel starts disabled.
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Stops the timer once the window handle is gone, so no further ticks queue refreshes
            // against a destroyed control.
            _timer?.Dispose();
            base.OnHandleDestroyed(e);
        }

        public bool AssignMany(string singleAddress, List<string> deviceAddresses)
        {
            // Same address: nothing is cleared and false is returned, so the caller can tell no
            // reset happened.
            if (_deviceSelected == singleAddress) return false;

            _deviceSelected = singleAddress;
            usDeviceAddress.Text = singleAddress ?? string.Empty;

            lock (_syncObject)
            {
                // Disposing a WinForms control removes it from its parent's collection, which is
                // why looping on index 0 shrinks the collection and ends.
                while (flpSubunits.Controls.Count > 0)
                    flpSubunits.Controls[0].Dispose();

                while (flpController.Controls.Count > 0)
                    flpController.Controls[0].Dispose();

                flpSubunits.Controls.Clear();
                flpController.Controls.Clear();
            }

            return true;
        }

        public void AssignMany(List<string> deviceAddresses)
        {
            // Only the first address is kept; an empty list selects null. Unlike the other
            // overload, the panels are not cleared.
            var mainAddress = deviceAddresses.Take(1).FirstOrDefault();
            if (mainAddress == _deviceSelected) return;
            _deviceSelected = deviceAddresses.Take(1).FirstOrDefault();
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        public void RefreshMany()
        {
            if (_isRunning) return;

            var list = new List<string>
            {
                _deviceSelected
            };

            lock (_syncObject)
            {
                // RunSynchronously runs this body on the calling thread, so the flag and the
                // disabled button are in place before the request starts.
                new System.Threading.Tasks.Task(() =>
                {
                    _isRunning = true;
                    ubReset.Enabled = false;

                }).RunSynchronously();

                WatchableHandlerRtu.Create().Refresh<StuffMeasWhole>(list, GetLambda, RefreshMany_OnComplete);
            }
        }

        private void RefreshMany_OnComplete(TimeSpan ts, List<StuffMeasWhole> list)
        {
            bool isErrored = false;

            // Pumps pending UI messages before the panels are rebuilt.
            AResult.Try(Application.DoEvents, false);

            try
            {
                flpController.SuspendLayout();

                // An empty result clears both panels; isErrored stays false, so the status line is
                // still updated.
                if (list.Count <= 0)
                {
                    while (flpSubunits.Controls.Count > 0)
                        flpSubunits.Controls[0].Dispose();

                    while (flpController.Controls.Count > 0)
                        flpController.Controls[0].Dispose();

                    return;
                }

                //
                // prepare to apply results after all are ready
                //
                var firstItem = list.ElementAtOrDefault(0);
                // A null first entry skips the status update, but the finally block still
                // re-enables Refresh.
                if (firstItem == null)
                {
                    isErrored = true;
                    return;
                }

                // Only the first result is used, because a request is only ever issued for the
                // single selected device.
                var source = new List<StuffMeas>();
                source.Add(firstItem.Main);
                source.AddRange(firstItem.Modules);

                var listDone = new List<Tuple<IMeasSubview, object>>();
                var lastList = flpSubunits.Controls.OfType<IMeasSubview>().ToList();

                foreach (var sub in source)
                {
                    // Reuses an existing subview of the same module type that this pass has not
                    // already claimed. Example: with two existing subviews of one type and three
                    // incoming modules of that type, the first two reuse them and the third
                    // creates a new one.
                    var info = lastList
                            .Where(f => f.ModuleType == sub.ModuleType)
                            .FirstOrDefault(f => !listDone.Select(g => g.Item1).Contains(f, _comparer));

                    if (info == null)
                    {
                        var ctrl = sub.CreateControl();
                        // Modules whose control is null or is not an IMeasSubview get no subview
                        // and no checkbox.
                        if (ctrl == null || !(ctrl is IMeasSubview)) continue;

                        info = ctrl as IMeasSubview;
                        var link = CreateCheckBox(info, ctrl.Visible, flpController.Width);

                        flpSubunits.Controls.Add(ctrl);
                        flpController.Controls.Add(link);

                        // The subview and its checkbox point to each other through Tag.
                        // CreateCheckBox's Tag is overwritten with the same object, now seen as a
                        // Control.
                        ctrl.Tag = link; // control of checkbox
                        ctrl.VisibleChanged += (ss, ee) => { link.Checked = ctrl.Visible; };
                        link.Tag = ctrl; // control

                        info = (IMeasSubview)ctrl;
                        listDone.Add(Tuple.Create(info, (object)link));
                    }
                    else
                    {
                        var ctrl = info as Control;
                        if (ctrl == null) continue;

                        var link = ctrl.Tag as Control;
                        if (link != null)
                        {
                            // A reused subview may now stand for a different module ID, so its
                            // checkbox title is rebuilt before the new data is applied.
                            var title = info.ModuleID == 0
                                ? "A2750LM"
                                : $"[{info.ModuleID:D2}] {info.ModuleType}";

                            link.Text = title;
                        }

                        info.Apply(sub);
                        listDone.Add(Tuple.Create(info, (object)link));
                    }

                    info.Assign(_deviceSelected);
                }

                // reassign values
                var refresh = listDone
                        .OrderBy(f => f.Item1.ModuleID != 0)
                        .Select((f, i) => new
                        {
                            Control = f.Item1 as Control,
                            Link = f.Item2 as Control,
                            Index = i,

                        }).ToList();

                // OrderBy on "ID != 0" puts false before true, so module 0 takes index 0. The sort
                // is stable, so the others keep their reply order: IDs [2,0,5] become [0,2,5]. The
                // same index is applied to both panels so the checkboxes line up with the
                // subviews.
                foreach (var r in refresh)
                {
                    if (r.Control != null) flpSubunits.Controls.SetChildIndex(r.Control, r.Index);
                    if (r.Link != null) flpController.Controls.SetChildIndex(r.Link, r.Index);
                }

                // remove all if not exist in lists
                var removeList1 = flpSubunits.Controls
                    .OfType<Control>()
                    .Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>())
                    .ToList();

                // Anything not claimed in this pass, such as a subview for a module that is no
                // longer reported, is detached and disposed.
                foreach (var ch in removeList1)
                {
                    flpSubunits.Controls.Remove(ch);
                    ch.Dispose();
                }

                // A reused subview with no linked checkbox adds null here, and OfType drops it.
                var removeList2 = flpController.Controls
                    .OfType<Control>()
                    .Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>())
                    .ToList();

                foreach (var ct in removeList2)
                {
                    flpController.Controls.Remove(ct);
                    ct.Dispose();
                }
            }
            finally
            {
                // For example, a TimeSpan of 123.4 ms appears as "123 ms".
                if (!isErrored)
                    usBottom.Text = $"Refresh | #{_count++} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                // Runs on every exit, including the early returns, so the next refresh is never
                // blocked.
                ubReset.Enabled = true;
                _isRunning = false;

                flpController.ResumeLayout();
            }
        }

        public void RenewControl(DaldadexType alias, List<string> ipAddresses, SharedCategory cate) { }

        /// <summary>
        /// Called by the handler with a client for the selected address; it returns everything the
        /// device reports in one object.
        /// </summary>
        private StuffMeasWhole GetLambda(LanvoNix.Modbus.ModbusRtuClient d)
        {
            var rtu = new A2750LMDevice(d);
            return rtu.GetMeasuredData();
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when hosted directly in a Panel; otherwise the click does
            // nothing.
            var p = Parent as Panel;
            if (p == null) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        private void Timer_Elapsed(object sender, EventArgs e)
        {
            // Ticks that arrive before the handle exists or after it is destroyed are dropped,
            // because BeginInvoke needs a handle.
            if (!IsHandleCreated) return;
            if (InvokeRequired) BeginInvoke(new Action(RefreshMany));
            else RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private UserGroupCheckbox CreateCheckBox(IMeasSubview info, bool @checked, int width)
        {
            // ModuleID 0 is the main unit; others look like "[03] " followed by the module type.
            // TabIndex = ModuleID + 1 is what CollapseAll sorts by.
            var title = info.ModuleID == 0
                    ? "A2750LM"
                    : $"[{info.ModuleID:D2}] {info.ModuleType}";

            var link = new UserGroupCheckbox
            {
                Alignment = StringAlignment.Near,
                Checked = @checked,
                Font = new System.Drawing.Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0),
                Padding = new Padding(8, 0, 0, 0),
                Name = "ugcbSubunit" + info.ModuleID,
                Offset = new System.Drawing.Point(12, 0),
                TabIndex = info.ModuleID + 1,
                Tag = info,
                Text = title,
                Size = new System.Drawing.Size(width, 20)
            };

            link.MouseClick += (ss, ee) =>
            {
                if (ee.Button == MouseButtons.Left)
                {
                    // Ctrl+left click shows only this module: every sibling checkbox is unchecked
                    // and its subview hidden. The test is an exact match, so Ctrl+Shift falls into
                    // plain toggling.
                    if (ModifierKeys == System.Windows.Forms.Keys.Control)
                    {
                        foreach (var uu in link.Parent.Controls.OfType<UserGroupCheckbox>())
                        {
                            bool b = uu == link;
                            uu.Checked = b;

                            var c2 = uu.Tag as Control;
                            if (c2 != null && !c2.IsDisposed) c2.Visible = b;
                        }
                    }
                    else
                    {
                        var temp = link.Checked; link.Checked = !temp;

                        var c1 = link.Tag as Control;
                        if (c1 != null && !c1.IsDisposed) c1.Visible = link.Checked;
                    }

                    // In manual mode the change is refreshed at once; in auto mode the next tick
                    // does it.
                    if (!_timer.Enabled) RefreshMany();
                }
                else if (ee.Button == MouseButtons.Right)
                {
                    // Right click scrolls to the module's subview, if it is visible.
                    var c1 = link.Tag as Control;
                    if (c1 != null && c1.Visible && !c1.IsDisposed) FocusControl(c1);

                    if (!_timer.Enabled) RefreshMany();
                }
            };

            return link;
        }

        private void FocusControl(Control prev)
        {
            if (prev == null) return;

            var pp = pSubunits;
            var flp = flpSubunits;

            // prev.Top + flp.Top is the subview's position inside the visible area, because flp
            // moves up as pSubunits scrolls. When the subview starts above the view or is taller
            // than it, its top is aligned with the view's top.
            if (((prev.Top + flp.Top + flp.Padding.Vertical) < 0) || (prev.Height >= pp.Height))
            {
                var newValue = prev.Top + flp.Top + flp.Padding.Vertical + pp.VerticalScroll.Value;
                var max = newValue;
                // The target is clamped so the scroll position never goes beyond the last full
                // page.
                if (max > pp.VerticalScroll.Maximum - pp.Height)
                    max = pp.VerticalScroll.Maximum - pp.Height;

                if (max != pp.VerticalScroll.Value)
                {
                    pp.AutoScroll = false;
                    pp.VerticalScroll.Value = max;
                    pp.AutoScroll = true;
                }
            }
            else if (prev.Bottom + flp.Top + flp.Padding.Vertical > pp.Height)
            {
                // Aligns the subview's bottom with the view's bottom. Example: Top 500, Bottom
                // 700, flp.Top 0, no padding, Value 0 and Height 484 give 700 - 484 = 216.
                var newValue = prev.Bottom + flp.Top + flp.Padding.Vertical + pp.VerticalScroll.Value - pp.Height;
                var max = newValue;
                if (max > pp.VerticalScroll.Maximum - pp.Height)
                    max = pp.VerticalScroll.Maximum - pp.Height;

                if (max != pp.VerticalScroll.Value)
                {
                    pp.AutoScroll = false;
                    pp.VerticalScroll.Value = max;
                    pp.AutoScroll = true;
                }
            }
        }

        private void CollapseAll(bool shrunk)
        {
            // Changes only subviews whose Shrinking differs from the target, in module ID order.
            // Disposed checkboxes and checkboxes with no subview are skipped.
            var item = flpController.Controls
                .OfType<UserGroupCheckbox>()
                .OrderBy(f => f.TabIndex)
                .Select(f => new { Ctrl = f, View = f.Tag as IMeasSubview })
                .Where(f => (f.Ctrl != null && !f.Ctrl.IsDisposed)
                         && (f.View != null && !(f.View.Shrinking == shrunk)))
                .ToList();

            item.ForEach(f => f.View.Shrinking = shrunk);
        }

        private void UbExpandAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(false);
            }

            // Manual mode refreshes at once so the new layout is filled in; in auto mode the timer
            // handles it.
            if (!_timer.Enabled) RefreshMany();
        }

        private void UbCollapseAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(true);
            }

            if (!_timer.Enabled) RefreshMany();
        }
    }
}
