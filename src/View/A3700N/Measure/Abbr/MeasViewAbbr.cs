/*
 * Shows abbreviated measurement data for one device address, with one subview per module in
 * flpSubunits and a matching checkbox in flpController. AssignMany picks the address and clears
 * both panels. RefreshMany hands GetLambda and RefreshMany_OnComplete to WatchableHandler, and the
 * completion reuses, creates, orders and removes columns to match the fetched modules. A
 * one-second System.Timers.Timer calls RefreshMany while auto polling is checked; otherwise the
 * Refresh button, checkbox clicks and expand/collapse do. _isRunning blocks overlapping refreshes,
 * and _syncObject is locked around control-list changes and handler calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using Timer = System.Timers.Timer;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    [ToolboxItem(false)]
    public class MeasViewAbbr : UserControl, IPollableAlias
    {
        /// <summary>
        /// Locked by AssignMany, RefreshMany, SendClear, SendClearHold, the close button and
        /// expand/collapse, so these steps run one at a time.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Receives the Info from each fetch. Its MeasurementIndex and FaultTestText are bound to
        /// utbIndex and utbFaultTest, and FaultTest.Parameter is compared with the combo box to
        /// decide whether the warning icon shows.
        /// </summary>
        private readonly MeasAbbrInfoWatch _watch = new MeasAbbrInfoWatch();
        /// <summary>
        /// Refresh counter shown in the status line; it only advances on completions that are not
        /// rolled back.
        /// </summary>
        private int _count;
        /// <summary>
        /// _prevSelected is the selection last written to the device and _lastSelected is the combo
        /// choice. GetLambda writes only when they differ, so each new choice is sent once.
        /// </summary>
        private FaultTestSelection _prevSelected = FaultTestSelection.Unknown;
        private FaultTestSelection _lastSelected = FaultTestSelection.Unknown;
        /// <summary>
        /// The single address that is polled; RefreshMany and both clear commands wrap it in a
        /// one-element list.
        /// </summary>
        private string _ipSelected;
        private bool _isUserDisposable;
        private uint? _lastIndex = null;
        /// <summary>
        /// The 1000 ms interval matches the "Auto Polling ( 1000 msec )" checkbox text.
        /// </summary>
        private readonly Timer _timer = new Timer(1000);
        /// <summary>
        /// Set before a refresh is handed off and cleared in the completion's finally block; while
        /// it is true, RefreshMany returns at once.
        /// </summary>
        private bool _isRunning;

        public MeasViewAbbr()
        {
            InitializeComponent();
            InitializeBindings();

            _isRunning = false;
            _timer.Elapsed += Timer_Elapsed;
            // cbAutoRefresh starts checked in the designer, so polling is on by default. The panel
            // holding the Refresh button is disabled while polling runs.
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        public DaldadexType Alias { get; set; }

        #region Disposable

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
        /// Stopping here keeps the timer from queuing BeginInvoke calls on a control whose handle
        /// is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (_timer != null)
                _timer.Stop();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Restarts polling from the checkbox state whenever the handle is created again.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_timer != null)
                _timer.Enabled = cbAutoRefresh.Checked;
        }

        #endregion

        #region Interface IPollableAlias member

        /// <summary>
        /// Returns false and changes nothing when the address is unchanged; otherwise it switches
        /// address, resets the fault test choice and drops every column and checkbox.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;

            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            cboFaultTestSelection.SelectedIndex = 0;
            // Setting index 0 may raise SelectedIndexChanged and set _lastSelected; resetting both
            // to Unknown afterwards means nothing is written to the device until the user picks a
            // test again.
            _prevSelected = FaultTestSelection.Unknown;
            _lastSelected = FaultTestSelection.Unknown;

            lock (_syncObject)
            {
                _lastIndex = null;
                // Disposing a child removes it from its parent's Controls, so index 0 is taken
                // repeatedly until the collection is empty.
                while (flpSubunits.Controls.Count > 0)
                    flpSubunits.Controls[0].Dispose();
                while (flpController.Controls.Count > 0)
                    flpController.Controls[0].Dispose();
                _lastIndex = null;
                flpSubunits.Controls.Clear();
                flpController.Controls.Clear();
            }

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            // A refresh whose completion has not run yet makes further timer ticks and clicks
            // no-ops.
            if (_isRunning)
                return;

            var ipAddresses = new List<string>{ _ipSelected };
            lock (_syncObject)
            {
                // RunSynchronously runs the lambda on the calling thread, so the flag is set and
                // the button disabled before Refresh is called; a re-entrant call during the fetch
                // is then rejected.
                new Task(() =>
                {
                    _isRunning = true;
                    ubReset.Enabled = false;
                })
                .RunSynchronously();
                
                // GetLambda builds a StuffMeasAbbrWhole from each client, and the completion
                // receives the elapsed time and the list of results.
                WatchableHandler.From(Alias, 0).Refresh<StuffMeasAbbrWhole>(
                    ipAddresses, GetLambda, 
                    RefreshMany_OnComplete, true);
            }
        }

        /// <summary>
        /// Reconciles the column panels with the first fetched result. Every exit, including the
        /// early returns, passes through the finally block, which clears _isRunning and re-enables
        /// Refresh.
        /// </summary>
        private void RefreshMany_OnComplete(TimeSpan ts, List<StuffMeasAbbrWhole> list)
        {
            bool rollback = false;
            AResult.Try(Application.DoEvents, false);
            try
            {
                // Only flpController layout is suspended here; the finally block resumes it.
                flpController.SuspendLayout();

                // An empty result clears the watch and disposes all columns and checkboxes. The
                // status line is still updated, because rollback stays false.
                if (!(list.Count > 0))
                {
                    _watch.ResetChanges();
                    while (flpSubunits.Controls.Count > 0)
                        flpSubunits.Controls[0].Dispose();
                    while (flpController.Controls.Count > 0)
                        flpController.Controls[0].Dispose();
                    return;
                }

                var whole = list.ElementAtOrDefault(0);
                // A null first entry sets rollback, so the status line keeps its previous text;
                // the flags are still reset in finally.
                if (whole == null)
                {
                    rollback = true;
                    return;
                }
                _lastIndex = whole.Info.MeasurementIndex;
                _watch.ApplyChanges(whole.Info);

                // Collects the (subview, checkbox) pairs matched or created in this pass; any
                // control not in it is removed at the end.
                var listDone = new List<Tuple<IMeasSubviewAbbr, object>>();
                var columnsIn = flpSubunits.Controls.OfType<IMeasSubviewAbbr>().ToList();
                foreach (var sub in whole.Modules)
                {
                    if (sub.ModuleType == ModuleType.Unknown)
                        continue;

                    // Reuses the first existing column of the same ModuleType that this pass has
                    // not taken yet, using _comparer. With two existing type-X columns and three
                    // type-X modules, the first two modules reuse them in order and the third gets
                    // a new column.
                    var columnSel = columnsIn
                        .Where(f => f.ModuleType == sub.ModuleType)
                        .FirstOrDefault(f => !listDone.Select(g => g.Item1).Contains(f, _comparer));

                    if (columnSel == null)
                    {
                        var wrap = IMeasSubviewAbbrEx.CreateControl(sub);
                        // A module whose control cannot be created, or is not an IMeasSubviewAbbr,
                        // gets no column and is left out of listDone.
                        if (wrap == null || !(wrap is IMeasSubviewAbbr))
                        {
                            continue;
                        }

                        var control = wrap;
                        // The main subview clears through SendClear; the DIO, DI and DC module
                        // subviews clear a channel through SendClearHold.
                        switch (control)
                        {
                            case MeasMainSubviewAbbr ms: ms.SendClear = SendClear; break;
                            case MeasModuleDIOSubviewAbbr mdio: mdio.SendClear = SendClearHold; break;
                            case MeasModuleDISubviewAbbr mdi: mdi.SendClear = SendClearHold; break;
                            case MeasModuleDCSubviewAbbr mdc: mdc.SendClear = SendClearHold; break;
                        }
                        
                        columnSel = wrap as IMeasSubviewAbbr;

                        // The checkbox starts checked when the new subview is visible and takes
                        // the current width of flpController.
                        var wrapLink = CreateCheckBox(
                            columnSel,
                            control.Visible,
                            flpController.Width);
                        flpSubunits.Controls.Add(wrap);
                        flpController.Controls.Add(wrapLink);

                        // Tags link the two controls both ways: the subview's Tag is its checkbox
                        // and the checkbox's Tag is the subview. VisibleChanged keeps the check
                        // mark in step when the subview is shown or hidden elsewhere.
                        control.Tag = wrapLink;
                        control.VisibleChanged += (ss, ee) =>
                        { wrapLink.Checked = control.Visible; };
                        wrapLink.Tag = control;

                        columnSel = wrap as IMeasSubviewAbbr;
                        listDone.Add(Tuple.Create(columnSel, (object)wrapLink));
                    }
                    else
                    {
                        var ctrl = columnSel as Control;
                        if (ctrl == null)
                        {
                            continue;
                        }

                        var link = ctrl.Tag as Control;
                        if (link != null)
                        {
                            // The main module is labelled with MAIN_TEXT; any other module is
                            // labelled with a two-digit ID and its type, for example ID 3 becomes
                            // "[03] " followed by the type.
                            var text = columnSel.ModuleID == _MyConstants.MAIN
                                ? _MyConstants.MAIN_TEXT
                                : $"[{columnSel.ModuleID:D2}] {columnSel.ModuleType}";
                            link.Text = text;
                        }

                        columnSel.Apply(sub);
                        listDone.Add(Tuple.Create(columnSel, (object) link));
                    }
                    // Every matched or created column is given the current address.
                    columnSel.Assign(_ipSelected);
                }

                // The key is false for the main module, so it sorts first; OrderBy is stable, so
                // the others keep module order. For listDone [m1, MAIN, m2], MAIN gets index 0, m1
                // index 1 and m2 index 2, and both panels use the same indexes.
                var positions = listDone
                    .OrderBy(f => f.Item1.ModuleID != _MyConstants.MAIN)
                    .Select((f, i) => new { Control = f.Item1 as Control, Link = f.Item2 as Control, Index = i });
                foreach (var position in positions)
                {
                    if (position.Control != null)
                        flpSubunits.Controls.SetChildIndex(position.Control, position.Index);
                    if (position.Link != null)
                        flpController.Controls.SetChildIndex(position.Link, position.Index);
                }

                // Columns not matched in this pass, such as modules no longer reported, are
                // removed and disposed. Their checkboxes are handled the same way below.
                var gapsUnit = flpSubunits.Controls.OfType<Control>()
                    .Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>()).ToList();
                foreach (var gap in gapsUnit)
                {
                    flpSubunits.Controls.Remove(gap);
                    gap.Dispose();
                }

                var gapsLink = flpController.Controls.OfType<Control>()
                    .Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>()).ToList();
                foreach (var gap in gapsLink)
                {
                    flpController.Controls.Remove(gap);
                    gap.Dispose();
                }
            }
            finally
            {
                // The status line shows the counter, the clock time and the elapsed time rounded
                // to whole milliseconds.
                if (!rollback)
                    usBottom.Text = string.Format(
                    "Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    _count++, 
                    DateTime.Now, 
                    ts.TotalMilliseconds);
                ubReset.Enabled = true;
                _isRunning = false;
                flpController.ResumeLayout();
            }
        }

        public void RenewControl(DaldadexType alias, List<string> ipAddresses, SharedCategory cate)
        {
        }

        /// <summary>
        /// Decides whether a column has already been taken when matching modules in
        /// RefreshMany_OnComplete.
        /// </summary>
        private static readonly ComparerMeas _comparer = new ComparerMeas();

        #endregion

        #region Deliverator

        /// <summary>
        /// Asks for the password first; a cancelled prompt sends nothing.
        /// </summary>
        private void SendClear()
        {
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            var ipAddresses = new List<string> { _ipSelected };
            lock (_syncObject)
            {
                WatchableHandler.From(Alias, 0).Apply(ipAddresses,
                    ClearDipStartEvent, SendClear_OnComplete);
            }
        }

        private void ClearDipStartEvent(ModbusTcpClient d)
        {
            // Wraps the handler's client for the current alias and sends the clear command through
            // the A3700NMeasure interface.
            var client = (A3700NMeasure)new TamperedModbus(Alias, d);
            client.SetClearDipStartEvent();
        }
        
        private void SendClearHold(ushort moduleID, ushort chnlID)
        {
            // Only channels 1 to 12 are accepted, and the check runs before the password prompt,
            // so channel 0 or 13 returns without prompting.
            if (chnlID < 1 || 12 < chnlID)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            var ipAddresses = new List<string> { _ipSelected };

            lock (_syncObject)
            {
                WatchableHandler.From(Alias, 0).Apply(ipAddresses,
                    (d) =>
                    {
                        var client = (A3700NMeasure)new TamperedModbus(Alias, d);
                        client.SetClearHold(moduleID, chnlID);
                    }, SendClearHold_OnComplete);
            }
        }

        internal static void SendClear_OnComplete(TimeSpan ts, XBatchResult result, bool isChanged)
        {
        }
        
        internal static void SendClearHold_OnComplete(TimeSpan ts, XBatchResult result, bool isChanged)
        {
        }

        #endregion

        #region default

        private void InitializeBindings()
        {
            // Lists eleven selections as Display/Value pairs; Unknown is not offered. If assigning
            // DataSource or SelectedValue raises SelectedIndexChanged, _lastSelected becomes Off
            // while _prevSelected stays Unknown, so the first fetch writes Off.
            var itemList = new[]
                {
                    FaultTestSelection.Off,
                    FaultTestSelection.Measured,
                    FaultTestSelection.Module1,
                    FaultTestSelection.Module2,
                    FaultTestSelection.Module3,
                    FaultTestSelection.Module4,
                    FaultTestSelection.Ethernet1,
                    FaultTestSelection.Ethernet2,
                    FaultTestSelection.Loop,
                    FaultTestSelection.NTP,
                    FaultTestSelection.Heartbeat,
                }
                .Select(f => new { Display = f.ToDisplayString(), Value = f });

            cboFaultTestSelection.InitializeNormal(null, StringAlignment.Center, 0);
            cboFaultTestSelection.DisplayMember = "Display";
            cboFaultTestSelection.ValueMember = "Value";
            cboFaultTestSelection.DataSource = itemList.ToList();
            cboFaultTestSelection.SelectedValue = FaultTestSelection.Off;

            _watch.MeasurementIndex
                .AddBindings(f => f.Text, utbIndex, null);
            _watch.FaultTestText
                .AddBindings(f => f.Text, utbFaultTest, null);

            ttDetail.SetToolTip(usWarning, "The fault test selection has changed.");
        }

        /// <summary>
        /// Runs for each client during a refresh: it writes any pending fault test selection and
        /// then reads the abbreviation data from the same client.
        /// </summary>
        private StuffMeasAbbrWhole GetLambda(ModbusTcpClient d)
        {
            A3700NMeasure work = (A3700NMeasure)new TamperedModbus(Alias, d);
            if (_prevSelected != _lastSelected)
            {
                work.SetFaultTestSelection(_lastSelected);
                _prevSelected = _lastSelected;
            }

            return work.GetAbbreviationData();
        }

        
        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        
        /// <summary>
        /// Acts only when hosted in a Panel; the control removes itself and disposes, which also
        /// disposes the timer.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = Parent as Panel;
            if (parent == null)
                return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so the refresh is posted to
        /// the UI thread. The handle check avoids BeginInvoke on a control that has no handle.
        /// </summary>
        private void Timer_Elapsed(object sender, EventArgs e)
        {
            if (!IsHandleCreated) return;
            if (InvokeRequired)
                BeginInvoke(new Action(RefreshMany));
            else
                RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // Auto polling and manual refresh are exclusive: the timer runs while the Refresh
            // panel is disabled, and the other way round.
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void CboFaultTestSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A value that is not a FaultTestSelection becomes the enum default. The warning shows
            // while the combo choice differs from the test the device reports.
            _lastSelected = 
                (cboFaultTestSelection.SelectedValue as FaultTestSelection?).GetValueOrDefault();
            usWarning.Visible = !cboFaultTestSelection.SelectedValue.Equals(_watch.FaultTest.Parameter);
        }
        #endregion

        #region Etc

        /// <summary>
        /// Builds the checkbox for one subview. TabIndex is ModuleID + 1, which CollapseAll uses
        /// for ordering.
        /// </summary>
        private UserGroupCheckbox CreateCheckBox(IMeasSubviewAbbr info, bool @checked, int width)
        {
            var text = info.ModuleID == _MyConstants.MAIN
                ? _MyConstants.MAIN_TEXT
                : $"[{info.ModuleID:D2}] {info.ModuleType}";

            UserGroupCheckbox ret = new UserGroupCheckbox
            {
                Alignment = StringAlignment.Near,
                Checked = @checked,
                Font = new Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0),
                Padding = new Padding(8, 0, 0, 0),
                Name = "ugcbSubunit" + info.ModuleID,
                Offset = new Point(12, 0),
                TabIndex = info.ModuleID + 1,
                Tag = info,
                Text = text,
                Size = new Size(width, 20),
            };
            // The checkbox does not toggle itself here; Checked is flipped by hand and the linked
            // subview's visibility follows it.
            ret.MouseClick += (ss, ee) =>
            {
                if (ee.Button == MouseButtons.Left)
                {
                    // Ctrl+left-click leaves only this module checked and visible. The test is for
                    // Control alone, so Ctrl+Shift counts as a plain click that toggles one
                    // module.
                    if (ModifierKeys == Keys.Control)
                    {
                        foreach (var h in ret.Parent.Controls.OfType<UserGroupCheckbox>())
                        {
                            var w = ReferenceEquals(h, ret);
                            h.Checked = w;
                            var link = h.Tag as Control;
                            if (link != null && !link.IsDisposed)
                                link.Visible = w;
                        }
                    }
                    else
                    {
                        var colorful = ret.Checked;
                        ret.Checked = !colorful;
                        var link = ret.Tag as Control;
                        if (link != null && !link.IsDisposed)
                            link.Visible = ret.Checked;
                    }

                    // Without auto polling, clicks trigger a refresh so the panels update at once.
                    if (!_timer.Enabled)
                        RefreshMany();
                }
                else if (ee.Button == MouseButtons.Right)
                {
                    // Right-click scrolls the panel to the linked subview, but only when it is
                    // visible.
                    var fx = ret.Tag as Control;
                    if (fx != null && fx.Visible && !fx.IsDisposed)
                        FocusControl(fx);

                    if (!_timer.Enabled)
                        RefreshMany();
                }
            };

            return ret;
        }

        /// <summary>
        /// Scrolls pSubunits so the control comes into view. Its top within the viewport is
        /// prev.Top + flp.Top + vertical padding; for example, with scroll value 200, flp.Top -200,
        /// prev.Top 150 and no padding, the top is at -50, so the target becomes -50 + 200 = 150.
        /// </summary>
        private void FocusControl(Control prev)
        {
            if (prev == null)
                return;
            var panel = pSubunits;
            var flp = flpSubunits;
            // When the top is above the viewport, or the control is at least as tall as the panel,
            // the top is aligned with the viewport top.
            if (prev.Top + flp.Top + flp.Padding.Vertical < 0 ||
                prev.Height >= panel.Height)
            {
                var many = prev.Top + flp.Top + flp.Padding.Vertical + panel.VerticalScroll.Value;
                var posit = many;
                // The target is capped at Maximum minus the panel height.
                if (posit > panel.VerticalScroll.Maximum - panel.Height)
                    posit = panel.VerticalScroll.Maximum - panel.Height;
                if (posit != panel.VerticalScroll.Value)
                {
                    panel.AutoScroll = false;
                    panel.VerticalScroll.Value = posit;
                    panel.AutoScroll = true;
                }
            }
            else if (prev.Bottom + flp.Top + flp.Padding.Vertical > panel.Height)
            {
                var sub = prev.Bottom + flp.Top + flp.Padding.Vertical + 
                    panel.VerticalScroll.Value - panel.Height;
                var posit = sub;
                if (posit > panel.VerticalScroll.Maximum - panel.Height)
                    posit = panel.VerticalScroll.Maximum - panel.Height;
                if (posit != panel.VerticalScroll.Value)
                {
                    panel.AutoScroll = false;
                    panel.VerticalScroll.Value = posit;
                    panel.AutoScroll = true;
                }
            }
        }

        /// <summary>
        /// Walks the checkboxes in TabIndex order and changes only subviews whose Shrinking
        /// differs, skipping disposed checkboxes and checkboxes without a subview.
        /// </summary>
        private void CollapseAll(bool shrunk)
        {
            flpController.Controls.OfType<UserGroupCheckbox>()
                .OrderBy(f => f.TabIndex)
                .Select(f => new { Ctrl = f, View = f.Tag as IMeasSubviewAbbr })
                .Where(f => f.Ctrl != null && !f.Ctrl.IsDisposed && f.View != null && f.View.Shrinking != shrunk)
                .ToList()
                .ForEach(f => f.View.Shrinking = shrunk);
        }

        private void UbExpandAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(false);
            }
            // Without auto polling, the panels are refreshed right away after the change.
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

        /// <summary>
        /// Draws the time tooltip by hand: a 20 px icon box at the top left and the text area
        /// starting 22 px in.
        /// </summary>
        private void TtTime_Draw(object sender, DrawToolTipEventArgs e)
        {
            var tooltip = sender as ToolTip;
            if (tooltip == null)
                return;

            var bounds = e.Bounds;

            bounds.X += 2;
            bounds.Y += 2;
            bounds.Width = 20;
            bounds.Height = 20;

            var graph = Resources._Tooltip;

            // Centers the image in the 20 px box; a 16 px image gives dx = 4, and inflating by -2
            // on each side gives a 16×16 rectangle. Only Width is used, for both axes.
            var dx = bounds.Width - graph.Width;
            bounds.Inflate(-dx / 2, -dx / 2);

            var measure = e.Bounds;
            measure.X += 22;
            measure.Y += 2;
            measure.Width -= 24;
            measure.Height -= 4;

            using (var brush = new SolidBrush(Color.Empty))
            using (var format = new StringFormat())
            using (var fctrl = new Font(Font, FontStyle.Bold))
            using (var fctnt = new Font(Font, FontStyle.Regular))
            {
                brush.Color = tooltip.BackColor;
                e.Graphics.FillRectangle(brush, e.Bounds);
                e.DrawBorder();

                e.Graphics.DrawImage(graph, bounds);

                brush.Color = tooltip.ForeColor;
                format.Alignment = StringAlignment.Near;
                // The bold title goes at the top left and the regular text at the bottom right of
                // the same rectangle.
                e.Graphics.DrawString(tooltip.ToolTipTitle, fctrl, brush, measure, format);

                format.LineAlignment = StringAlignment.Far;
                format.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(e.ToolTipText, fctnt, brush, measure, format);
            }
        }

        /// <summary>
        /// Recomputes the warning whenever the fault test reported by the device changes through
        /// the binding.
        /// </summary>
        private void UtbFaultTest_TextChanged(object sender, EventArgs e)
        {
            usWarning.Visible = !cboFaultTestSelection.SelectedValue.Equals(_watch.FaultTest.Parameter);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Owns both tooltips, which are disposed with it.
        /// </summary>
        private IContainer components = null;

        private UserMenuTitle usTop;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private FlowLayoutPanel flpSubunits;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserButtonSide ubCollapseAll;
        private UserButtonSide ubExpandAll;
        private UserPanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private Panel pSubunits;
        private FlowLayoutPanel flpController;
        private UserGroupLabel usTitleDI;
        private ToolTip ttTime;
        private Label usWarning;
        private UserLabelUnderline userShapeSplit1;
        private UserLabelUnderline userShapeSplit2;
        private UserTextBox utbFaultTest;
        private UserTextBox utbIndex;
        private ComboBox cboFaultTestSelection;
        private ToolTip ttDetail;

        /// <summary>
        /// Also disposes the polling timer, which the designer container does not own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            if (disposing && _timer != null)
                _timer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. cbAutoRefresh starts checked and ubClose starts hidden until
        /// IsUserDisposable is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.flpSubunits = new FlowLayoutPanel();
            this.pSubunits = new Panel();
            this.flpController = new FlowLayoutPanel();
            this.ttTime = new ToolTip(this.components);
            this.cboFaultTestSelection = new ComboBox();
            this.usWarning = new Label();
            this.ttDetail = new ToolTip(this.components);
            this.userShapeSplit1 = new UserLabelUnderline();
            this.userShapeSplit2 = new UserLabelUnderline();
            this.utbFaultTest = new UserTextBox();
            this.utbIndex = new UserTextBox();
            this.usTitleDI = new UserGroupLabel();
            this.ubExpandAll = new UserButtonSide();
            this.ubCollapseAll = new UserButtonSide();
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
            this.flpSubunits.Size = new Size(916, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // pSubunits
            // 
            this.pSubunits.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Location = new Point(97, 59);
            this.pSubunits.Margin = new Padding(6, 0, 6, 6);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new Size(916, 484);
            this.pSubunits.TabIndex = 16;
            // 
            // flpController
            // 
            this.flpController.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.flpController.BackColor = Color.FromArgb(235, 240, 247);
            this.flpController.Font = new Font("Segoe UI", 8F);
            this.flpController.ForeColor = Color.FromArgb(34, 41, 59);
            this.flpController.Location = new Point(12, 86);
            this.flpController.Margin = new Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new Size(77, 457);
            this.flpController.TabIndex = 15;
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
            this.ttTime.Draw += new DrawToolTipEventHandler(this.TtTime_Draw);
            // 
            // cboFaultTestSelection
            // 
            this.cboFaultTestSelection.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboFaultTestSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFaultTestSelection.FlatStyle = FlatStyle.System;
            this.cboFaultTestSelection.FormattingEnabled = true;
            this.cboFaultTestSelection.ItemHeight = 17;
            this.cboFaultTestSelection.Location = new Point(290, 30);
            this.cboFaultTestSelection.Margin = new Padding(3, 1, 3, 1);
            this.cboFaultTestSelection.Name = "cboFaultTestSelection";
            this.cboFaultTestSelection.Size = new Size(100, 23);
            this.cboFaultTestSelection.TabIndex = 7;
            this.cboFaultTestSelection.TabStop = false;
            this.cboFaultTestSelection.SelectedIndexChanged += new EventHandler(this.CboFaultTestSelection_SelectedIndexChanged);
            // 
            // usWarning
            // 
            this.usWarning.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usWarning.Image = Resources._Warning;
            this.usWarning.Location = new Point(396, 30);
            this.usWarning.Name = "usWarning";
            this.usWarning.Size = new Size(16, 23);
            this.usWarning.TabIndex = 8;
            this.usWarning.Visible = false;
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Alignment = StringAlignment.Near;
            this.userShapeSplit1.AllowNarrowSetWidth = true;
            this.userShapeSplit1.BackColorAlternative = SystemColors.Window;
            this.userShapeSplit1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShapeSplit1.IsSplit = true;
            this.userShapeSplit1.Location = new Point(424, 30);
            this.userShapeSplit1.Margin = new Padding(9, 1, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Offset = new Point(1, 0);
            this.userShapeSplit1.Padding = new Padding(0, 0, 0, 3);
            this.userShapeSplit1.Size = new Size(87, 25);
            this.userShapeSplit1.TabIndex = 9;
            this.userShapeSplit1.Text = "Selected Test & Fetched Index";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Alignment = StringAlignment.Near;
            this.userShapeSplit2.AllowNarrowSetWidth = true;
            this.userShapeSplit2.BackColorAlternative = SystemColors.Window;
            this.userShapeSplit2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShapeSplit2.IsSplit = true;
            this.userShapeSplit2.Location = new Point(229, 30);
            this.userShapeSplit2.Margin = new Padding(9, 1, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.9F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Offset = new Point(1, 0);
            this.userShapeSplit2.Padding = new Padding(0, 0, 0, 3);
            this.userShapeSplit2.Size = new Size(55, 25);
            this.userShapeSplit2.TabIndex = 6;
            this.userShapeSplit2.Text = "Fault Test Selection";
            // 
            // utbFaultTest
            // 
            this.utbFaultTest.BackColor = SystemColors.Window;
            this.utbFaultTest.DefaultText = "";
            this.utbFaultTest.EditingTextBoxOffset = new Point(0, 1);
            this.utbFaultTest.Location = new Point(517, 30);
            this.utbFaultTest.Margin = new Padding(3, 1, 3, 1);
            this.utbFaultTest.Name = "utbFaultTest";
            this.utbFaultTest.ReadOnly = true;
            this.utbFaultTest.Shape = UserTextBox.ShapeType.InnerShadow;
            this.utbFaultTest.Size = new Size(90, 23);
            this.utbFaultTest.TabIndex = 10;
            this.utbFaultTest.TabStop = false;
            this.utbFaultTest.TextChanged += new EventHandler(this.UtbFaultTest_TextChanged);
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new Point(0, 1);
            this.utbIndex.Location = new Point(613, 30);
            this.utbIndex.Margin = new Padding(3, 1, 3, 1);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = UserTextBox.ShapeType.InnerShadow;
            this.utbIndex.Size = new Size(75, 23);
            this.utbIndex.TabIndex = 11;
            this.utbIndex.TabStop = false;
            // 
            // usTitleDI
            // 
            this.usTitleDI.Alignment = StringAlignment.Near;
            this.usTitleDI.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleDI.LineAlignment = StringAlignment.Near;
            this.usTitleDI.Location = new Point(12, 59);
            this.usTitleDI.Margin = new Padding(6, 6, 6, 0);
            this.usTitleDI.Name = "usTitleDI";
            this.usTitleDI.Padding = new Padding(9, 7, 5, 0);
            this.usTitleDI.Size = new Size(77, 27);
            this.usTitleDI.TabIndex = 14;
            this.usTitleDI.Text = "Modules";
            // 
            // ubExpandAll
            // 
            this.ubExpandAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubExpandAll.BorderCorner = 1;
            this.ubExpandAll.Font = new Font("Segoe UI", 8F);
            this.ubExpandAll.ForeColor = Color.FromArgb(98, 107, 122);
            this.ubExpandAll.Location = new Point(931, 30);
            this.ubExpandAll.Margin = new Padding(9, 0, 19, 0);
            this.ubExpandAll.Name = "ubExpandAll";
            this.ubExpandAll.Offset = new Point(0, 1);
            this.ubExpandAll.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubExpandAll.Size = new Size(65, 11);
            this.ubExpandAll.TabIndex = 12;
            this.ubExpandAll.TabStop = false;
            this.ubExpandAll.Text = "Expand All";
            this.ubExpandAll.Click += new EventHandler(this.UbExpandAll_Click);
            // 
            // ubCollapseAll
            // 
            this.ubCollapseAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubCollapseAll.BorderCorner = 1;
            this.ubCollapseAll.Font = new Font("Segoe UI", 8F);
            this.ubCollapseAll.ForeColor = Color.FromArgb(98, 107, 122);
            this.ubCollapseAll.Location = new Point(931, 42);
            this.ubCollapseAll.Margin = new Padding(9, 0, 19, 0);
            this.ubCollapseAll.Name = "ubCollapseAll";
            this.ubCollapseAll.Offset = new Point(0, 1);
            this.ubCollapseAll.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubCollapseAll.Size = new Size(65, 11);
            this.ubCollapseAll.TabIndex = 13;
            this.ubCollapseAll.TabStop = false;
            this.ubCollapseAll.Text = "Collapse All";
            this.ubCollapseAll.Click += new EventHandler(this.UbCollapseAll_Click);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new Point(97, 30);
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
            this.ubClose.Location = new Point(1006, 4);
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
            this.usRight.Location = new Point(1015, 24);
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
            this.pBottom.Size = new Size(1025, 48);
            this.pBottom.TabIndex = 17;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(12, 6);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(150, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
            this.cbAutoRefresh.TextAlign = ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = DockStyle.Right;
            this.pAuto.Location = new Point(913, 1);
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
            this.usBottom.Size = new Size(1001, 15);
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
            this.usTop.Size = new Size(1025, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Abbreviation Data";
            // 
            // MeasViewAbbr
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usWarning);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.utbFaultTest);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.cboFaultTestSelection);
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.ubExpandAll);
            this.Controls.Add(this.ubCollapseAll);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pSubunits);
            this.Controls.Add(this.usTitleDI);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "MeasViewAbbr";
            this.Size = new Size(1025, 600);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
