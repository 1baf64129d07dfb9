/*
 * A WinForms control that polls a list of device addresses for measurement data and shows one
 * MeasSubview per returned device in a scrolling panel, with a matching checkbox per device in a
 * side panel that shows, hides, isolates or scrolls to it. RefreshMany starts a poll through
 * WatchableHandlerRtu and caches each device's measure setup the first time it is seen.
 * RefreshMany_OnComplete then updates the panels from the result: it reuses views by device ID,
 * adds new ones, orders them by ID and disposes the ones not returned. While auto refresh is
 * checked, a one-second timer drives polling; otherwise checkbox clicks, expand/collapse and the
 * Refresh button start a poll. _isRunning is set when a poll starts and cleared in the
 * completion's finally block, and RefreshMany does nothing while it is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using PS = LanvoNix.Presentation;
using LanvoNix.Modbus.AccuraTools;
using LanvoNix.View.AccuraTools;

namespace LanvoNix.View.DaldadexTools
{
    [ToolboxItem(false)]
    public class MeasView : UserControl, IPollableRtu
    {
        private readonly object _syncObject = new object();
        /// <summary>
        /// Raises Elapsed every 1000 ms on a pool thread, so _timer_Elapsed marshals the refresh
        /// back to the control's thread.
        /// </summary>
        private readonly System.Timers.Timer _timer = new System.Timers.Timer(1000F);
        /// <summary>
        /// Poll number shown in the status line; the completion handler increments it each time
        /// unless doNotCount is set.
        /// </summary>
        private int _count;
        /// <summary>
        /// Set before a poll is started and cleared in the completion's finally block; RefreshMany
        /// returns at once while it is true.
        /// </summary>
        private bool _isRunning;
        private bool _isUserDisposable;
        /// <summary>
        /// Addresses polled by RefreshMany; AssignMany stores a copy, so later edits to the
        /// caller's list do not change what is polled.
        /// </summary>
        private List<string> _devIDList = new List<string>();
        /// <summary>
        /// Setup per device, keyed by the device address as text; filled during polling and read on
        /// completion to choose each view's energy unit.
        /// </summary>
        private Dictionary<string, StuffMeasureSetup> _dxnrySetup = new Dictionary<string, StuffMeasureSetup>();

        private System.ComponentModel.IContainer components = null;
        private PS.UserMenuTitle usTop;
        private PS.UserSideDock usLeft;
        private PS.UserSideDock usRight;
        private PS.UserButtonExit ubClose;
        private System.Windows.Forms.FlowLayoutPanel flpSubunits;
        private PS.UserPanelTrail pBottom;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Panel pAuto;
        private PS.UserButtonTrail usReset;
        private PS.UserShape usBottom;
        private System.Windows.Forms.Panel pSubunits;
        private PS.UserGroupLabel usTitleWiring;
        private System.Windows.Forms.FlowLayoutPanel flpController;
        private PS.UserButtonSide usCollapseAll;
        private PS.UserButtonSide usExpandAll;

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
        /// Timer state follows the auto refresh checkbox, which the designer checks by default;
        /// pAuto, which holds the Refresh button, is disabled while auto polling is on.
        /// </summary>
        public MeasView()
        {
            this.InitializeComponent();
            _isRunning = false;
            _timer.Elapsed += _timer_Elapsed;
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Disposing the timer here stops Elapsed once the window handle is gone; _timer_Elapsed
        /// also checks IsHandleCreated.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (_timer != null)
                _timer.Dispose();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// SequenceEqual is order-sensitive, so [1,2] replacing [2,1] counts as a change. A change
        /// stores a copy and drops every cached setup so each one is read again; it returns false
        /// when nothing changed. deviceAddress is not read.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (deviceAddresses.SequenceEqual(_devIDList))
                return false;

            _devIDList = new List<string>(deviceAddresses);
            _dxnrySetup = new Dictionary<string, StuffMeasureSetup>();
            return true;
        }

        /// <summary>
        /// Same comparison as the overload above, but cached setups are kept.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            if (deviceAddresses.SequenceEqual(_devIDList))
                return;
            _devIDList = new List<string>(deviceAddresses);
        }

        public void ApplyMany(List<string> deviceAddresses = null)
        {
        }

        public void RefreshMany()
        {
            if (_isRunning) return;
            // The address list is copied here, so a later AssignMany does not alter the poll
            // already running.
            var addresses = _devIDList?.ToList() ?? new List<string>();

            lock (_syncObject)
            {
                // RunSynchronously executes this on the calling thread, so the flag is set and
                // Refresh is disabled before the poll is issued.
                new Task(() =>
                    {
                        _isRunning = true;
                        usReset.Enabled = false;
                    })
                    .RunSynchronously();

                // For each device, the callback reads the setup only when its key is not cached
                // yet. If reading the setup throws, the exception is swallowed, nothing is cached
                // and the read is tried again on the next poll; the measurement is still returned.
                WatchableHandlerRtu.Create()
                    .Refresh(addresses, new OnGetDataRtu<StuffMeasureData>(d =>
                    {
                        var tool = new DaldadexDeviceTool(d);
                        try
                        {
                            var key = string.Format("{0}", d.DeviceAddr);
                            if (!_dxnrySetup.ContainsKey(key))
                                _dxnrySetup.Add(key, tool.GetMeasureSetup());
                        }
                        catch
                        {
                        }
                        
                        return tool.GetMeasureData();
                    }), RefreshMany_OnComplete);
            }
        }

        private void RefreshMany_OnComplete(TimeSpan ts, List<StuffMeasureData> list)
        {
            bool doNotCount = false;
            AResult.Try(Application.DoEvents, false);
            try
            {
                flpController.SuspendLayout();

                // An empty result clears both panels and leaves one new master checkbox. Disposing
                // a control removes it from its parent's Controls, which is what lets these loops
                // finish.
                if (!(list.Count > 0))
                {
                    while (flpSubunits.Controls.Count > 0)
                        flpSubunits.Controls[0].Dispose();

                    while (flpController.Controls.Count > 0)
                        flpController.Controls[0].Dispose();

                    var setmast = CreateCheckBoxMaster(flpController.Width);
                    flpController.Controls.Add(setmast);

                    return;
                }

                var listDone = new List<Tuple<MeasSubview, object>>();
                var subList = list?.ToList();
                if (subList == null)
                {
                    doNotCount = true;
                    return;
                }

                var subViews = flpSubunits.Controls.OfType<MeasSubview>().ToList();

                foreach (var sub in subList)
                {
                    if (sub == null)
                        continue;

                    // Takes a view with the same DeviceID that has not been claimed in this pass,
                    // so two results sharing an ID get two separate views.
                    var view = subViews.Where(f => f.DeviceID == sub.DeviceID).FirstOrDefault(f => listDone.Select(g => g.Item1).All(g => g.DeviceID != f.DeviceID));
                    var titlt = _ConstantsCommon.GetTitleShort(sub);

                    // A new view and its checkbox point at each other through Tag, and
                    // VisibleChanged keeps the checkbox in step with the view's visibility.
                    if (view == null)
                    {
                        view = new MeasSubview();
                        view.Apply(sub);

                        var link = CreateCheckBox(view, titlt, view.Visible, flpController.Width);
                        flpSubunits.Controls.Add(view);
                        flpController.Controls.Add(link);

                        view.Tag = link;
                        view.VisibleChanged += (ss, ee) => { link.Checked = view.Visible; };
                        link.Tag = view;

                        listDone.Add(Tuple.Create(view, (object)link));
                    }
                    else
                    {
                        // An existing view keeps its checkbox, whose text is refreshed from the
                        // new data.
                        var tagged = view.Tag as Control;
                        if (tagged != null)
                            tagged.Text = titlt;
                        view.Apply(sub);

                        listDone.Add(Tuple.Create(view, (object)tagged));
                    }

                    StuffMeasureSetup setup;
                    // Looks up the cached setup by the DeviceID as text and falls back to kWh when
                    // none is cached or the cached one is null.
                    var unit = (_dxnrySetup.TryGetValue(string.Format("{0}", sub.DeviceID), out setup) && setup != null) ? setup.EnergyUnit : EnergyUnit.kWh ;
                    view.AssignUnit(unit);
                }

                // Both panels get the same index per device, sorted by DeviceID: IDs 5, 2, 9 give
                // 2 at index 0, 5 at 1 and 9 at 2.
                var orders = listDone.OrderBy(f => f.Item1.DeviceID).Select((f, i) => new { Control = f.Item1, Link = f.Item2 as Control, Index = i });
                foreach (var order in orders)
                {
                    if (order.Control != null)
                        flpSubunits.Controls.SetChildIndex(order.Control, order.Index);
                    if (order.Link != null)
                        flpController.Controls.SetChildIndex(order.Link, order.Index);
                }

                // The master checkbox is found by its Tag string and moved ahead of all device
                // checkboxes.
                var master = flpController.Controls.OfType<PS.UserGroupCheckbox>().FirstOrDefault(f => f.Tag.Equals("calroren.ShowHideAll"));
                if (master != null)
                    flpController.Controls.SetChildIndex(master, 0);

                // Every view not matched in this pass is removed and disposed; ToList takes a
                // snapshot first, so Controls is not changed while it is being enumerated.
                var subRemoveds = flpSubunits.Controls.OfType<Control>().Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>()).ToList();
                foreach (var rem in subRemoveds)
                {
                    flpSubunits.Controls.Remove(rem);
                    rem.Dispose();
                }

                // The same cleanup for checkboxes, except that the master checkbox is kept.
                var cutRemoveds = flpController.Controls.OfType<Control>().Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>()).ToList();
                foreach (var rem in cutRemoveds)
                {
                    if (rem.Tag.Equals("calroren.ShowHideAll")) continue;
                    flpController.Controls.Remove(rem);
                    rem.Dispose();
                }
            }
            finally
            {
                // Produces a status line such as "Refresh | #3 | … | 120 ms"; the count increases
                // after it is formatted.
                if (!doNotCount)
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count++, DateTime.Now, ts.TotalMilliseconds);

                // Because this runs in finally, an exception during the update still re-enables
                // Refresh and clears _isRunning, so later polls are not blocked.
                usReset.Enabled = true;
                usReset.Focus();
                _isRunning = false;

                flpController.ResumeLayout();
            }
        }

        /// <summary>
        /// The master checkbox responds only to a left click: it flips itself and sets every device
        /// checkbox and its view to the new state, then refreshes at once when the timer is off.
        /// </summary>
        private PS.UserGroupCheckbox CreateCheckBoxMaster(int width)
        {
            var sb = new PS.UserGroupCheckbox
            {
                Alignment = StringAlignment.Near,
                Checked = true,
                Font = new System.Drawing.Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0, 1, 0, 1),
                Padding = new Padding(8, 0, 8, 0),
                Name = "ugcbSelectAll",
                Offset = new System.Drawing.Point(12, 0),
                Tag = "calroren.ShowHideAll",
                TabIndex = 0,
                Text = "Show/Hide All",
                Size = new System.Drawing.Size(width, 20),
            };
            sb.MouseClick += (ss, ee) =>
            {
                if (ee.Button != MouseButtons.Left)
                    return;

                var selected = !(sb.Checked);
                sb.Checked = selected;

                lock (_syncObject)
                {
                    SelectAll(selected);
                }

                if (!_timer.Enabled)
                    RefreshMany();
            };
            
            return sb;
        }

        /// <summary>
        /// Name pads DeviceID to three digits, so 7 gives ugcbSubunit007. TabIndex is DeviceID + 1
        /// and sets the order used by CollapseAll and SelectAll.
        /// </summary>
        private PS.UserGroupCheckbox CreateCheckBox(MeasSubview info, string text, bool @checked, int width)
        {
            var sb = new PS.UserGroupCheckbox
            {
                Alignment = StringAlignment.Near,
                Checked = @checked,
                Font = new System.Drawing.Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0, 0, 0, 0),
                Padding = new Padding(8, 0, 8, 0),
                Name = string.Format("ugcbSubunit{0:D3}", info.DeviceID),
                Offset = new System.Drawing.Point(12, 0),
                TabIndex = info.DeviceID + 1,
                Tag = info,
                Text = text,
                Size = new System.Drawing.Size(width, 20),
            };
            sb.MouseClick += (ss, ee) =>
            {
                Control prev;

                switch (ee.Button)
                {
                    case MouseButtons.Left:
                        // Only Ctrl on its own counts, because Ctrl+Shift does not equal
                        // Keys.Control. Every checkbox in the panel, master included, is unchecked
                        // except this one, and only this checkbox's view stays visible.
                        if (ModifierKeys == Keys.Control)
                        {
                            foreach (var prim in sb.Parent.Controls.OfType<PS.UserGroupCheckbox>())
                            {
                                var seled = prim == sb;
                                prim.Checked = seled;
                                var clnt = prim.Tag as Control;
                                if (clnt != null && !clnt.IsDisposed)
                                    clnt.Visible = seled;
                            }
                            break;
                        }

                        sb.Checked = !(sb.Checked);
                        var cart = sb.Tag as Control;
                        if (cart != null && !cart.IsDisposed)
                            cart.Visible = sb.Checked;
                        break;
                    // A right click scrolls to the view, but only when it exists, is not disposed
                    // and is visible.
                    case MouseButtons.Right:
                        prev = sb.Tag as Control;
                        if (prev == null || prev.IsDisposed || !prev.Visible)
                            break;
                        FocusControl(prev);
                        break;
                }

                if (!_timer.Enabled)
                    RefreshMany();
            };

            return sb;
        }

        /// <summary>
        /// Scrolls pSubunits just far enough to bring prev into view. When its top is above the
        /// viewport, or it is taller than the viewport, its top is aligned with the viewport top;
        /// when its bottom is below the viewport, its bottom is aligned with the viewport bottom.
        /// </summary>
        private void FocusControl(Control prev)
        {
            if (prev == null)
                return;

            var pbase = this.pSubunits;
            var layot = this.flpSubunits;
            if (prev.Top + layot.Top + layot.Padding.Vertical < 0 || prev.Height >= pbase.Height)
            {
                // Worked case: scroll value 300 puts flpSubunits at Top -300; with no padding, a
                // view at Top 200 is at -100, so the target is -100 + 300 = 200.
                var scrOffs = prev.Top + layot.Top + layot.Padding.Vertical + pbase.VerticalScroll.Value;
                var scrNext = scrOffs;
                // Clamped so the view is not scrolled past the end of the scroll range.
                if (scrNext > (pbase.VerticalScroll.Maximum - pbase.Height)) scrNext = pbase.VerticalScroll.Maximum - pbase.Height;

                if (scrNext != pbase.VerticalScroll.Value)
                {
                    pbase.AutoScroll = false;
                    pbase.VerticalScroll.Value = scrNext;
                    pbase.AutoScroll = true;
                }
            }

            else
            if (prev.Bottom + layot.Top + layot.Padding.Vertical > pbase.Height)
            {
                var scrOffs = prev.Bottom + layot.Top + layot.Padding.Vertical + pbase.VerticalScroll.Value - pbase.Height;
                var scrNext = scrOffs;
                if (scrNext > (pbase.VerticalScroll.Maximum - pbase.Height)) scrNext = pbase.VerticalScroll.Maximum - pbase.Height;

                if (scrNext != pbase.VerticalScroll.Value)
                {
                    pbase.AutoScroll = false;
                    pbase.VerticalScroll.Value = scrNext;
                    pbase.AutoScroll = true;
                }
            }
        }

        /// <summary>
        /// Sets Shrinking, in TabIndex order, on every linked view whose state differs from the
        /// requested one.
        /// </summary>
        private void CollapseAll(bool shrunk)
        {
            flpController.Controls.OfType<PS.UserGroupCheckbox>()
                .OrderBy(f => f.TabIndex).Select(f => new { Ctrl = f, View = f.Tag as MeasSubview })
                    .Where(f => f.Ctrl != null && !f.Ctrl.IsDisposed && f.View != null && f.View.Shrinking != shrunk).ToList()
                        .ForEach(f => f.View.Shrinking = shrunk);
        }

        /// <summary>
        /// Only checkboxes linked to a live control are changed, so the master, whose Tag is a
        /// string, keeps its own state.
        /// </summary>
        private void SelectAll(bool selected)
        {
            flpController.Controls.OfType<PS.UserGroupCheckbox>().Where(f => f.Checked != selected)
                .OrderBy(f => f.TabIndex).ToList().ForEach(sb =>
                {
                    var clnt = sb.Tag as Control;
                    if (clnt != null && !clnt.IsDisposed)
                    {
                        sb.Checked = selected;
                        clnt.Visible = selected;
                    }
            });
        }

        /// <summary>
        /// Skips ticks that arrive before the handle exists; otherwise the refresh runs on the UI
        /// thread.
        /// </summary>
        private void _timer_Elapsed(object sender, EventArgs e)
        {
            if (!this.IsHandleCreated)
                return;
            if (this.InvokeRequired)
                this.BeginInvoke(() => RefreshMany());
            else
                RefreshMany();
        }

        private void usReset_Click(object sender, EventArgs e) => RefreshMany();

        /// <summary>
        /// Removes and disposes this control only when its parent is a Panel; under any other
        /// parent the click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = this.Parent as Panel;
                if (parent == null) return;
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Manual refresh is enabled only while auto polling is off.
        /// </summary>
        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void usExpandAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(false);
            }

            if (!_timer.Enabled)
                RefreshMany();
        }

        private void usCollapseAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(true);
            }

            if (!_timer.Enabled)
                RefreshMany();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            if (disposing && _timer != null)
                _timer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// flpSubunits is docked at the top and sizes itself inside the auto-scrolling pSubunits,
        /// so the scroll range grows with the views; FocusControl works with that scroll range.
        /// </summary>
        private void InitializeComponent()
        {
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.pSubunits = new System.Windows.Forms.Panel();
            this.flpController = new System.Windows.Forms.FlowLayoutPanel();
            this.usExpandAll = new PS.UserButtonSide();
            this.usCollapseAll = new PS.UserButtonSide();
            this.usTitleWiring = new PS.UserGroupLabel();
            this.ubClose = new PS.UserButtonExit();
            this.usRight = new PS.UserSideDock();
            this.usLeft = new PS.UserSideDock();
            this.pBottom = new PS.UserPanelTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pAuto = new System.Windows.Forms.Panel();
            this.usReset = new PS.UserButtonTrail();
            this.usBottom = new PS.UserShape();
            this.usTop = new PS.UserMenuTitle();
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(791, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // pSubunits
            // 
            this.pSubunits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Location = new System.Drawing.Point(158, 33);
            this.pSubunits.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(791, 510);
            this.pSubunits.TabIndex = 21;
            // 
            // flpController
            // 
            this.flpController.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.flpController.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.flpController.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpController.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.flpController.Location = new System.Drawing.Point(11, 60);
            this.flpController.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new System.Drawing.Size(137, 483);
            this.flpController.TabIndex = 20;
            // 
            // usExpandAll
            // 
            this.usExpandAll.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usExpandAll.BorderCorner = 1;
            this.usExpandAll.Font = new System.Drawing.Font("Marlett", 9F);
            this.usExpandAll.ForeColor = System.Drawing.Color.White;
            this.usExpandAll.Location = new System.Drawing.Point(111, 37);
            this.usExpandAll.Margin = new System.Windows.Forms.Padding(9, 0, 19, 0);
            this.usExpandAll.Name = "usExpandAll";
            this.usExpandAll.Offset = new System.Drawing.Point(1, 1);
            this.usExpandAll.Shape = PS.UserButtonSide.ShapeType.ButtonExtra;
            this.usExpandAll.Size = new System.Drawing.Size(16, 16);
            this.usExpandAll.TabIndex = 23;
            this.usExpandAll.TabStop = false;
            this.usExpandAll.Text = "6";
            this.usExpandAll.Click += new System.EventHandler(this.usExpandAll_Click);
            // 
            // usCollapseAll
            // 
            this.usCollapseAll.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usCollapseAll.BorderCorner = 1;
            this.usCollapseAll.Font = new System.Drawing.Font("Marlett", 9F);
            this.usCollapseAll.ForeColor = System.Drawing.Color.White;
            this.usCollapseAll.Location = new System.Drawing.Point(129, 37);
            this.usCollapseAll.Margin = new System.Windows.Forms.Padding(9, 0, 19, 0);
            this.usCollapseAll.Name = "usCollapseAll";
            this.usCollapseAll.Offset = new System.Drawing.Point(1, 1);
            this.usCollapseAll.Shape = PS.UserButtonSide.ShapeType.ButtonExtra;
            this.usCollapseAll.Size = new System.Drawing.Size(16, 16);
            this.usCollapseAll.TabIndex = 24;
            this.usCollapseAll.TabStop = false;
            this.usCollapseAll.Text = "5";
            this.usCollapseAll.Click += new System.EventHandler(this.usCollapseAll_Click);
            // 
            // usTitleWiring
            // 
            this.usTitleWiring.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleWiring.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleWiring.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleWiring.Location = new System.Drawing.Point(11, 33);
            this.usTitleWiring.Margin = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.usTitleWiring.Name = "usTitleWiring";
            this.usTitleWiring.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleWiring.Size = new System.Drawing.Size(137, 27);
            this.usTitleWiring.TabIndex = 19;
            this.usTitleWiring.Text = "Devices";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(941, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(950, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(11, 1, 11, 1);
            this.pBottom.Size = new System.Drawing.Size(960, 48);
            this.pBottom.TabIndex = 22;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(11, 6);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(150, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
            this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(849, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(35, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(11, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = PS.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(938, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(960, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data";
            // 
            // MeasView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usExpandAll);
            this.Controls.Add(this.usCollapseAll);
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.usTitleWiring);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pSubunits);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "MeasView";
            this.Size = new System.Drawing.Size(960, 600);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
