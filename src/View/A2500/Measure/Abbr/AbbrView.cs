/*
 * Shows the abbreviated measurement data of one selected device as a column of per-module
 * subviews, with a matching column of checkboxes that show, hide, solo or scroll to each subview.
 * AssignMany picks the device address and rebuilds both columns; RefreshMany, started by the 1000
 * ms timer or by hand, polls through WatchableHandler with GetLambda and hands the result to
 * RefreshMany_OnComplete. That method reuses, adds, reorders and removes subviews and checkboxes.
 * A fault test mode chosen in the combo box is written during the next poll. Subview requests for
 * DI ack and DO control are sent at once, and the mode is set back to Off when the address changes
 * or the handle is destroyed.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Abbr;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    [ToolboxItem(false)]
    public partial class AbbrView : UserControl, IPollableAlias
    {
        /// <summary>
        /// Passed to every WatchableHandler.From and TamperedModbus call, so it must be set before
        /// the first poll.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Tag that marks the Show/Hide All checkbox, so it can be found, kept at the top, and left
        /// out when unused checkboxes are removed.
        /// </summary>
        private const string _tagSelectAll = "sample.ShowHideAll";
        private const string _textSelectAll = "Show/Hide All";
        private const int _offsetSelectAll = 12;
        private const int _offsetSubunit = 12;
        private const int _ControlSizeHeight = 20;

        /// <summary>
        /// Poll counter shown in the footer; post-incremented, so the first completed poll shows
        /// #0.
        /// </summary>
        private int _count;

        private string _ipSelected;
        private bool _isRunning;
        private bool _isUserDisposable;

        /// <summary>
        /// Lock taken around every WatchableHandler call and around the checkbox and subview bulk
        /// changes.
        /// </summary>
        private readonly object _syncObject = new object();
        private readonly System.Timers.Timer _timer = new System.Timers.Timer(1000.0);
        /// <summary>
        /// Index and mode last reported by the device; both are cleared in AssignMany, so the first
        /// poll of a new address passes a null index.
        /// </summary>
        private ushort? _lastIndex;
        private FaultTestMode? _lastMode;
        /// <summary>
        /// Mode last written to the device; GetLambda writes _nextMode only when the two differ, so
        /// each selection is sent once.
        /// </summary>
        private FaultTestMode _prevMode = FaultTestMode.Off;
        private FaultTestMode _nextMode = FaultTestMode.Off;

        private static readonly ComparerAbbr _comparer = new ComparerAbbr();

        /// <summary>
        /// Also shows or hides the close button, which is hidden by default in the designer.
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

        public AbbrView()
        {
            InitializeComponent();
            // Each entry binds a display string to its enum value; the combo box uses Display for
            // text and Value for SelectedValue.
            var faultTestList = new[]
            {
                FaultTestMode.Off,
                FaultTestMode.Measurement,
                FaultTestMode.Module1,
                FaultTestMode.Module2,
                FaultTestMode.Module3,
                FaultTestMode.Module4,
                FaultTestMode.Ethernet1,
                FaultTestMode.Ethernet2,
                FaultTestMode.Ntp,
                FaultTestMode.Loop,
                FaultTestMode.Heartbeat,
            }.Select(f => new { Display = f.ToDisplayString(), Value = f });
            var faultTest = faultTestList.FirstOrDefault();

            cboFaultTestMode.InitializeNormal(null, StringAlignment.Center, 0);
            cboFaultTestMode.DisplayMember = "Display";
            cboFaultTestMode.ValueMember = "Value";
            cboFaultTestMode.DataSource = faultTestList.ToList();
            cboFaultTestMode.SelectedValue = FaultTestMode.Off;

            // The timer follows the checkbox, which starts checked, so polling begins right away
            // and the manual Refresh panel starts disabled.
            _isRunning = false;
            _timer.Elapsed += Timer_Elapsed;
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            ttDetail.SetToolTip(usWarning, "The fault test mode has changed.");
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Writes fault test mode Off to the current address before the handle goes, so no test
            // mode stays set on the device after the view closes.
            var ipAddr = _ipSelected;
            lock (_syncObject)
            {
                WatchableHandler
                    .From(Alias, 0)
                    .Apply(new List<string> { ipAddr }, ResetLambda);
            }

            _timer?.Dispose();
            base.OnHandleDestroyed(e);
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // The same address returns false and keeps the built subviews; any other address, null
            // included, rebuilds the view.
            if (_ipSelected == singleAddress)
            {
                return false;
            }

            var ipOld = _ipSelected;
            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            // An out-of-range value can never equal _nextMode, so the first poll of the new
            // address always writes Off, even when Off was the last mode sent.
            _prevMode = (FaultTestMode)(-1);
            _nextMode = FaultTestMode.Off;
            cboFaultTestMode.SelectedIndex = 0;

            lock (_syncObject)
            {
                // The previous address gets Off before its subviews are thrown away.
                WatchableHandler
                    .From(Alias, 0)
                    .Apply(new List<string> { ipOld }, ResetLambda);

                _lastMode = default;
                _lastIndex = default;

                while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();
                // Disposing a child also takes it out of its parent's collection, so the loops end
                // once each panel is empty; Clear then has nothing left to remove.
                flpSubunits.Controls.Clear();
                flpController.Controls.Clear();

                // Every rebuild starts with only the Show/Hide All checkbox; subunit checkboxes
                // are added as poll results arrive.
                var sbSelectAll = CreateCheckBoxMaster(flpController.Width);
                flpController.Controls.Add(sbSelectAll);
            }

            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            // Skips timer ticks and clicks that come while a poll is still running; _isRunning is
            // cleared again in the finally block of RefreshMany_OnComplete.
            if (_isRunning)
            {
                return;
            }

            var list = new List<String>(1) { _ipSelected };
            lock (_syncObject)
            {
                // RunSynchronously runs this on the calling thread before the poll is queued, so
                // the flag and the disabled button take effect first.
                new Task(() =>
                {
                    _isRunning = true;
                    ubReset.Enabled = false;
                }).RunSynchronously();

                WatchableHandler
                    .From(Alias, 0)
                    .Refresh<StuffAbbrWhole>(list, GetLambda, RefreshMany_OnComplete, true);
            }
        }

        /// <summary>
        /// Rebuilds the two columns from a poll result; list is expected to hold at most the one
        /// device asked for.
        /// </summary>
        private void RefreshMany_OnComplete(TimeSpan ts, List<StuffAbbrWhole> list)
        {
            var completed = false;
            AResult.Try(Application.DoEvents);

            try
            {
                flpController.SuspendLayout();

                // An empty result leaves only the Show/Hide All checkbox, and the footer still
                // records the poll.
                if (list.Count <= 0)
                {
                    while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
                    while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

                    var sbSelectAll = CreateCheckBoxMaster(flpController.Width);
                    flpController.Controls.Add(sbSelectAll);
                }
                else
                {
                    var model = list.ElementAtOrDefault(0);
                    // A null first entry returns early and marks the poll as completed, so the
                    // finally block skips the footer update but still re-enables the Refresh
                    // button.
                    if (model == null)
                    {
                        completed = true;
                        return;
                    }

                    _lastMode = model.Mode;
                    _lastIndex = model.Index;
                    utbMode.Text = model.Mode.ToDisplayString();
                    utbIndex.Text = $"{_lastIndex}";
                    // The warning stays visible until the device reports the mode chosen in the
                    // combo box.
                    usWarning.Visible = !Equals(_nextMode, _lastMode);

                    var listDone = new List<Tuple<IAbbrSubview, object>>();
                    var listSubview = flpSubunits.Controls.OfType<IAbbrSubview>().ToList();
                    // Finds an existing subview of the same kind that this pass has not yet
                    // claimed, and updates it; if there is none, it creates a subview and a
                    // checkbox, links them both ways through Tag, and keeps the checkbox in step
                    // with the subview's visibility.
                    void act(IStuffAbbr sub)
                    {
                        var sv = listSubview
                            .Where(f => IsEquivalent(f, sub))
                            .FirstOrDefault(f => !listDone.Select(g => g.Item1).Contains(f, _comparer));

                        var title = sub.GetTitleShort();
                        if (sv == null)
                        {
                            var ctrl = CreateControl(sub);
                            // Data types without a subview are skipped and not added to listDone,
                            // so any old control of that kind is removed below.
                            if (ctrl == null || !(ctrl is IAbbrSubview))
                            {
                                return;
                            }
                            sv = (IAbbrSubview)ctrl;

                            // A new subview starts with the visible state of the freshly created
                            // control.
                            var link = CreateCheckBox(sv, title, ctrl.Visible, flpController.Width);

                            flpSubunits.Controls.Add(ctrl);
                            flpController.Controls.Add(link);

                            ctrl.Tag = link;
                            ctrl.VisibleChanged += (ss, ee) => { link.Checked = ctrl.Visible; };
                            link.Tag = ctrl;

                            sv = (IAbbrSubview)ctrl;
                            listDone.Add(Tuple.Create<IAbbrSubview, object>(sv, link));
                        }
                        else
                        {
                            if (!(sv is Control ctrl))
                            {
                                return;
                            }
                            var link = ctrl.Tag as Control;
                            if (link != null)
                            {
                                link.Text = title;
                            }

                            // Reused subviews are matched by kind only, so a module may be shown
                            // in a control built for another module of the same kind; Apply
                            // overwrites its content.
                            sv.Apply(sub);
                            listDone.Add(Tuple.Create<IAbbrSubview, object>(sv, link));
                        }
                    }

                    // Main goes first, so it claims the single Main subview before the modules are
                    // matched.
                    act(model.Main);
                    foreach (var i in model.ModulesIO) act(i);
                    foreach (var i in model.ModulesCmz) act(i);

                    // False sorts before true, so the MCU comes first, then the IO modules, then
                    // the rest, each group by ModuleID; for example, MCU, IO 3, Cmz 1 and IO 2 end
                    // up as MCU, IO 2, IO 3, Cmz 1.
                    var swap = listDone
                        .OrderBy(f => !(f.Item1.ModuleID == _MyConstants.MCU_ID))
                        .ThenBy(f => !(f.Item1.ModuleType == ModuleType.IO))
                        .ThenBy(f => f.Item1.ModuleID)
                        .Select((f, i) => new { Control = f.Item1 as Control, Link = f.Item2 as Control, Index = i });
                    foreach (var i in swap)
                    {
                        if (i.Control != null)
                        {
                            flpSubunits.Controls.SetChildIndex(i.Control, i.Index);
                        }
                        if (i.Link != null)
                        {
                            flpController.Controls.SetChildIndex(i.Link, i.Index);
                        }
                    }
                    // Move SelectAll
                    var sb = flpController.Controls.OfType<UserGroupCheckbox>().FirstOrDefault(f => f.Tag.Equals(_tagSelectAll));
                    if (sb != null)
                    {
                        // Show/Hide All goes back to the top after the subunit checkboxes have
                        // been placed at their sorted indexes.
                        flpController.Controls.SetChildIndex(sb, 0);
                    }
                    // Remove not used
                    var remainS = flpSubunits.Controls.OfType<Control>().Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>()).ToList();
                    foreach (var i in remainS)
                    {
                        flpSubunits.Controls.Remove(i);
                        i.Dispose();
                    }
                    var remainC = flpController.Controls.OfType<Control>().Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>()).ToList();
                    foreach (var i in remainC)
                    {
                        // Show/Hide All never appears in listDone, so it is skipped here to keep
                        // it.
                        if (i.Tag.Equals(_tagSelectAll))
                        {
                            continue;
                        }
                        flpController.Controls.Remove(i);
                        i.Dispose();
                    }
                }
            }
            finally
            {
                if (!completed)
                {
                    // Footer reads as poll number, local time and the round-trip time from the
                    // handler, e.g. Refresh | #4 | 10:15:02 | 37 ms.
                    usBottom.Text = $"Refresh | #{_count++} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                }

                ubReset.Enabled = true;
                ubReset.Focus();

                _isRunning = false;
                flpController.ResumeLayout();
            }
        }

        /// <summary>
        /// Runs per device client: it first writes a pending fault test mode, then reads the
        /// abbreviated data starting from the last reported index.
        /// </summary>
        private StuffAbbrWhole GetLambda(ModbusTcpClient d)
        {
            A2500Measure view = new TamperedModbus(Alias, d);
            if (_prevMode != _nextMode)
            {
                view.SetFaultTestMode(_nextMode);
                _prevMode = _nextMode;
            }
            return view.GetAbbreviatedData(_lastIndex);
        }

        /// <summary>
        /// Used on address change and handle destruction to set the fault test mode back to Off.
        /// </summary>
        private void ResetLambda(ModbusTcpClient d)
        {
            A2500Measure view = new TamperedModbus(Alias, d);
            view.SetFaultTestMode(FaultTestMode.Off);
        }

        /// <summary>
        /// Builds the Show/Hide All checkbox at full column width; the click handler flips Checked
        /// itself, and then applies that state to every subunit checkbox.
        /// </summary>
        private UserGroupCheckbox CreateCheckBoxMaster(int width)
        {
            var sb = new UserGroupCheckbox
            {
                Alignment = StringAlignment.Near,
                Checked = true,
                Font = new Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0, 1, 0, 1),
                Padding = new Padding(8, 0, 8, 0),
                Name = $"ugcbSelectAll",
                Offset = new Point(_offsetSelectAll, 0),
                Tag = _tagSelectAll,
                TabIndex = 0,
                Text = _textSelectAll,
                Size = new Size(width, _ControlSizeHeight),
            };
            sb.MouseClick += (ss, ee) =>
            {
                if (ee.Button != MouseButtons.Left)
                {
                    return;
                }

                var value = !sb.Checked;
                sb.Checked = value;
                lock (_syncObject)
                {
                    SelectAll(value);
                }
                // With auto polling off, the view refreshes at once, so the change shows without
                // pressing Refresh.
                if (!_timer.Enabled)
                {
                    RefreshMany();
                }
            };
            return sb;
        }

        /// <summary>
        /// MCU checkboxes take the full column width and others take half, so other modules pair
        /// up, e.g. 207 gives 103 each; TabIndex is ModuleID + 1, which keeps Show/Hide All at
        /// TabIndex 0 first when sorted.
        /// </summary>
        private UserGroupCheckbox CreateCheckBox(IAbbrSubview info, string text, bool @checked, int width2)
        {
            var w = info.ModuleType == ModuleType.MCU ? width2 : width2 / 2;
            var sb = new UserGroupCheckbox
            {
                Alignment = StringAlignment.Near,
                Checked = @checked,
                Font = new Font("Segoe UI", 8F),
                MarkerWidth = 0,
                Margin = new Padding(0),
                Padding = new Padding(8, 0, 8, 0),
                Name = $"ugcbSubunit{info.ModuleID}",
                Offset = new Point(_offsetSubunit, 0),
                TabIndex = info.ModuleID + 1,
                Tag = info,
                Text = text,
                Size = new Size(w, _ControlSizeHeight),
            };
            sb.MouseClick += (ss, ee) =>
            {
                if (ee.Button == MouseButtons.Left)
                {
                    // Ctrl+left-click solos this subunit: only its checkbox stays checked and only
                    // its subview stays visible; Show/Hide All is unchecked too, but its string
                    // Tag hides nothing.
                    if (ModifierKeys == Keys.Control)
                    {
                        foreach (var i in sb.Parent.Controls.OfType<UserGroupCheckbox>())
                        {
                            var value5 = i == sb;
                            i.Checked = value5;
                            if (i.Tag is Control ctrl && !ctrl.IsDisposed)
                            {
                                ctrl.Visible = value5;
                            }
                        }
                    }
                    else
                    {
                        var value2 = sb.Checked;
                        sb.Checked = !value2;
                        if (sb.Tag is Control ctrl && !ctrl.IsDisposed)
                        {
                            ctrl.Visible = sb.Checked;
                        }
                    }
                    if (!_timer.Enabled)
                    {
                        RefreshMany();
                    }
                }
                else if (ee.Button == MouseButtons.Right)
                {
                    // Right-click scrolls the subunit panel to the subview, but only when it is
                    // visible.
                    if (sb.Tag is Control ctrl && ctrl.Visible && !ctrl.IsDisposed)
                    {
                        FocusControl(ctrl);
                    }
                    if (!_timer.Enabled)
                    {
                        RefreshMany();
                    }
                }
            };
            return sb;
        }

        /// <summary>
        /// Scrolls pSubunits to show prev: a subview whose top is above the view, or that is taller
        /// than the panel, is brought to the top edge, and one whose bottom is below the view is
        /// brought to the bottom edge. The target is capped at Maximum - Height.
        /// </summary>
        private void FocusControl(Control prev)
        {
            if (prev == null)
            {
                return;
            }

            var prevPanel = pSubunits;
            var prevParent = flpSubunits;
            if (prev.Top + prevParent.Top + prevParent.Padding.Vertical < 0 || prev.Height >= prevPanel.Height)
            {
                // Example: prev.Top 300, list Top -400, no padding, scroll 400 gives 300 - 400 =
                // -100, which is above the view, so the scroll target is -100 + 400 = 300.
                var yC = prev.Top + prevParent.Top + prevParent.Padding.Vertical + prevPanel.VerticalScroll.Value;
                var yC2 = Math.Min(yC, prevPanel.VerticalScroll.Maximum - prevPanel.Height);
                if (yC2 != prevPanel.VerticalScroll.Value)
                {
                    prevPanel.AutoScroll = false;
                    prevPanel.VerticalScroll.Value = yC2;
                    prevPanel.AutoScroll = true;
                }
            }
            else if (prev.Bottom + prevParent.Top + prevParent.Padding.Vertical > prevPanel.Height)
            {
                // Example: prev.Bottom 900, list Top -200, scroll 200, panel height 484 gives 700,
                // which is below 484, so the target is 900 - 200 + 200 - 484 = 416.
                var yC = prev.Bottom + prevParent.Top + prevParent.Padding.Vertical + prevPanel.VerticalScroll.Value - prevPanel.Height;
                var yC2 = Math.Min(yC, prevPanel.VerticalScroll.Maximum - prevPanel.Height);
                if (yC2 != prevPanel.VerticalScroll.Value)
                {
                    prevPanel.AutoScroll = false;
                    prevPanel.VerticalScroll.Value = yC2;
                    prevPanel.AutoScroll = true;
                }
            }
        }

        /// <summary>
        /// Sets Shrinking on each subview that is not already in the requested state; Show/Hide All
        /// has a string Tag, which casts to null, so it is skipped.
        /// </summary>
        private void CollapseAll(bool shrunk)
        {
            flpController.Controls
                .OfType<UserGroupCheckbox>()
                .OrderBy(f => f.TabIndex)
                .Select(f => new { Ctrl = f, View = f.Tag as IAbbrSubview })
                .Where(f => f.Ctrl != null && !f.Ctrl.IsDisposed && f.View != null && f.View.Shrinking != shrunk)
                .ToList()
                .ForEach(f => f.View.Shrinking = shrunk);
        }

        /// <summary>
        /// Only checkboxes linked to a live control are changed, so Show/Hide All is left to its
        /// click handler.
        /// </summary>
        private void SelectAll(bool selected)
        {
            flpController.Controls
                .OfType<UserGroupCheckbox>()
                .Where(f => f.Checked != selected)
                .OrderBy(f => f.TabIndex)
                .ToList()
                .ForEach(sb =>
                {
                    if (sb.Tag is Control ctrl && !ctrl.IsDisposed)
                    {
                        sb.Checked = selected;
                        ctrl.Visible = selected;
                    }
                });
        }

        /// <summary>
        /// Maps each data type to its subview; only Main, IODI and IODO subviews raise requests
        /// back to this view, so only those get a handler here.
        /// </summary>
        private Control CreateControl(IStuffAbbr data)
        {
            switch (data)
            {
                case StuffAbbrMain e:
                    {
                        var ctrl = new AbbrMainSubview();
                        ctrl.RequestingClearAll += Ctrl_RequestingClearAll;
                        ctrl.Apply(e);
                        return ctrl;
                    }
                case StuffAbbrCmz e:
                    {
                        var ctrl = new AbbrCmzSubview();
                        ctrl.Apply(e);
                        return ctrl;
                    }
                case StuffAbbrIOAI e:
                    {
                        var ctrl = new AbbrIOAISubview();
                        ctrl.Apply(e);
                        return ctrl;
                    }
                case StuffAbbrIODI e:
                    {
                        var ctrl = new AbbrIODISubview();
                        ctrl.RequestingClear += Ctrl_RequestingClear;
                        ctrl.Apply(e);
                        return ctrl;
                    }
                case StuffAbbrIODO e:
                    {
                        var ctrl = new AbbrIODOSubview();
                        ctrl.RequestingControl += Ctrl_RequestingControl;
                        ctrl.Apply(e);
                        return ctrl;
                    }
                case StuffAbbrIORTD e:
                    {
                        var ctrl = new AbbrIORTDSubview();
                        ctrl.Apply(e);
                        return ctrl;
                    }
            }

            return null;
        }

        /// <summary>
        /// Matches a subview to data by ModuleType and, for the four IO kinds, by ModuleIOType as
        /// well; ModuleID is not compared, so any module of the same kind can reuse a subview.
        /// </summary>
        private static bool IsEquivalent(IAbbrSubview view, IStuffAbbr data)
        {
            if (view == null)
            {
                return false;
            }
            else if (data == null)
            {
                return false;
            }
            else if (view.ModuleType != data.ModuleType)
            {
                return false;
            }

            switch (data)
            {
                case StuffAbbrIOAI e:
                    return e.ModuleIOType == view.ModuleIOType;
                case StuffAbbrIODI e:
                    return e.ModuleIOType == view.ModuleIOType;
                case StuffAbbrIODO e:
                    return e.ModuleIOType == view.ModuleIOType;
                case StuffAbbrIORTD e:
                    return e.ModuleIOType == view.ModuleIOType;
                case StuffAbbrMain _:
                case StuffAbbrCmz _:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Sends an ack for one module and channel to the current address.
        /// </summary>
        private void Ctrl_RequestingClear(object sender, HoldClearEventArgs e)
        {
            var list = new List<String>(1) { _ipSelected };
            lock (_syncObject)
            {
                WatchableHandler
                    .From(Alias, 0)
                    .Apply(list, d => AckLambda(d, e.ModuleID, e.ChannelID));
            }
        }

        private void AckLambda(ModbusTcpClient d, ushort id, ushort chnl)
        {
            A2500Measure view = new TamperedModbus(Alias, d);
            view.SetAbbreviatedDIAck(id, chnl);
        }

        /// <summary>
        /// Raised by the Main subview; sends the ack-all command to the current address.
        /// </summary>
        private void Ctrl_RequestingClearAll(object sender, HoldClearEventArgs e)
        {
            var list = new List<String>(1) { _ipSelected };
            lock (_syncObject)
            {
                WatchableHandler
                    .From(Alias, 0)
                    .Apply(list, AckAllLambda);
            }
        }

        private void AckAllLambda(ModbusTcpClient d)
        {
            A2500Measure view = new TamperedModbus(Alias, d);
            view.SetAbbreviatedDIAckAll();
        }

        /// <summary>
        /// Sends the DO control value from the subview for the given module and channel.
        /// </summary>
        private void Ctrl_RequestingControl(object sender, ControlEventArgs e)
        {
            var list = new List<String>(1) { _ipSelected };
            lock (_syncObject)
            {
                WatchableHandler
                    .From(Alias, 0)
                    .Apply(list, d => DOLambda(d, e.ModuleID, e.ChannleID, e.Value));
            }
        }

        private void DOLambda(ModbusTcpClient d, ushort id, ushort chnl, AbbrDOControl value)
        {
            A2500Measure view = new TamperedModbus(Alias, d);
            view.SetAbbreviatedDOControl(id, chnl, value);
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed off the UI thread here, so the refresh is marshalled
        /// with Invoke; ticks that come before the handle exists are dropped.
        /// </summary>
        private void Timer_Elapsed(object sender, EventArgs e)
        {
            if (!IsHandleCreated) return;
            if (InvokeRequired)
            {
                Invoke(new Action(RefreshMany));
            }
            else
            {
                RefreshMany();
            }
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        /// <summary>
        /// Closes only when hosted directly in a Panel; disposing destroys the handle, which runs
        /// OnHandleDestroyed and sets Off on the device.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                if (!(Parent is Panel se))
                {
                    return;
                }
                se.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Auto polling and the manual Refresh button are never enabled together.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void UsExpandAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(false);
            }
            if (!_timer.Enabled)
            {
                RefreshMany();
            }
        }

        private void UsCollapseAll_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                CollapseAll(true);
            }
            if (!_timer.Enabled)
            {
                RefreshMany();
            }
        }

        private void CboFaultTestMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A value that is not a FaultTestMode falls back to the enum default; the new mode is
            // only written by the next poll in GetLambda.
            _nextMode = cboFaultTestMode.SelectedValue as FaultTestMode? ?? default;
            // _lastMode is null before the first poll, so any choice shows the warning until the
            // device reports a mode.
            usWarning.Visible = !Equals(_nextMode, _lastMode);
        }
    }
}
