/*
 * A user control that polls one device address for peak (max/min) measured data and shows one
 * panel for the main unit plus one per module, each paired with a small summary button in a
 * separate strip. AssignMany sets the address and clears every panel. RefreshMany, driven by the
 * timer, the Refresh button or Transform, fetches through GetLambda and reconciles the panels in
 * its completion callback. GetLambda writes the aggregation selection to the device only when the
 * combo choice changed or the force box is ticked, then reads from the last measured index. Panels
 * and buttons point at each other through Tag, so hiding one shows the other.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Measured.Peak
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ViewMeasuredPeak :
        UserControl,
        IPollable,
        ITransform,
        Modbus.Shared.IReportee<Modbus.Shared.SharedTypeA3700>
    {
        #region public

        /// <summary>
        /// Text of the summary button paired with the main-unit panel.
        /// </summary>
        public static readonly string NAME_A3700 = "A3700";

        /// <summary>
        /// The setter also shows or hides the close button, so the user can remove the control
        /// through UbClose_Click only while this is true.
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
                this.ubClose.Visible = value;
            }
        }

        #endregion public

        #region private

        /// <summary>
        /// Treats two module views as equal when both ModuleID and ModuleType match, and two nulls
        /// as equal. RefreshMany uses it to skip views already claimed in the current pass.
        /// </summary>
        internal class Comparer :
            IEqualityComparer<IModulePeak>
        {
            public bool Equals(IModulePeak x, IModulePeak y)
            {
                if (x == null && y == null)
                    return true;
                else if (x == null || y == null)
                    return false;
                else if (x.ModuleID != y.ModuleID)
                    return false;
                else if (x.ModuleType != y.ModuleType)
                    return false;
                else
                    return true;
            }
            public int GetHashCode(IModulePeak obj)
            {
                // XOR of the two key hashes, consistent with Equals because equal views share both
                // keys.
                return obj.ModuleID.GetHashCode() ^ obj.ModuleType.GetHashCode();
            }
        }

        /// <summary>
        /// GetLambda compares this with _lastSelected, and this field catches up after each write.
        /// While they differ, the selection is sent to the device.
        /// </summary>
        private Modbus.A3700.Measured.AggregationSelection _prevSelected = (Modbus.A3700.Measured.AggregationSelection)ushort.MaxValue;
        /// <summary>
        /// Set by the combo handler, with Aggregation1 as the fallback. Read by GetLambda as the
        /// selection to send.
        /// </summary>
        private Modbus.A3700.Measured.AggregationSelection _lastSelected = Modbus.A3700.Measured.AggregationSelection.Aggregation1;

        /// <summary>
        /// Held while RefreshMany starts a fetch and while UbClose_Click removes and disposes the
        /// control, so those two steps do not interleave.
        /// </summary>
        private readonly object _syncObject = new object();
        private readonly Comparer _comparer = new Comparer();
        /// <summary>
        /// Bound to the index, aggregation and frame-time text boxes. Filled by ApplyChanges after
        /// a fetch and cleared by ResetChanges when nothing comes back.
        /// </summary>
        private readonly WatchSubPeakInfo _info = new WatchSubPeakInfo();
        /// <summary>
        /// Formats the frame start and end times as hours to milliseconds. Its timezone offset and
        /// DST converter are set from shared device data in RefreshMany and RenewControl.
        /// </summary>
        private readonly View.Parsers.ProviderDateTimeUtc _utcProvider = new View.Parsers.ProviderDateTimeUtc("HH:mm:ss.fff", 0);
        /// <summary>
        /// Counts finished refresh callbacks, including empty and failed ones, for the status line.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Holds at most one address, the one given to AssignMany. An empty list means nothing has
        /// been assigned yet.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// uint.MaxValue marks "nothing fetched yet". The value is passed to GetMeasuredPeak,
        /// replaced by each fetched index, and reset when the address changes.
        /// </summary>
        private uint _lastMeasuredIndex = uint.MaxValue;
        /// <summary>
        /// Re-entry guard: set inside the lock, cleared in RefreshMany's finally block, and checked
        /// before the lock is taken.
        /// </summary>
        private bool _isRunning = false;
        private bool _isUserDisposable = false;

        #endregion private

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills the combo with 22 selections, 11 plain and 11 unreleased-peak variants, each shown
        /// through ToDisplayString(" ") and keyed by its enum value.
        /// </summary>
        public ViewMeasuredPeak()
        {
            this.InitializeComponent();

            var range = new[]
            {
                Modbus.A3700.Measured.AggregationSelection.Aggregation1,
                Modbus.A3700.Measured.AggregationSelection.Aggregation2,
                Modbus.A3700.Measured.AggregationSelection.Aggregation3,
                Modbus.A3700.Measured.AggregationSelection.Aggregation4,
                Modbus.A3700.Measured.AggregationSelection.Aggregation5,
                Modbus.A3700.Measured.AggregationSelection.Aggregation6,
                Modbus.A3700.Measured.AggregationSelection.Aggregation11,
                Modbus.A3700.Measured.AggregationSelection.Aggregation12,
                Modbus.A3700.Measured.AggregationSelection.Aggregation13,
                Modbus.A3700.Measured.AggregationSelection.Aggregation14,
                Modbus.A3700.Measured.AggregationSelection.Aggregation15,
                Modbus.A3700.Measured.AggregationSelection.Aggregation1UnreleasedPeak,
                Modbus.A3700.Measured.AggregationSelection.Aggregation2UnreleasedPeak,
                Modbus.A3700.Measured.AggregationSelection.Aggregation3UnreleasedPeak,
                Modbus.A3700.Measured.AggregationSelection.Aggregation4UnreleasedPeak,
                Modbus.A3700.Measured.AggregationSelection.Aggregation5UnreleasedPeak,
                Modbus.A3700.Measured.AggregationSelection.Aggregation6UnreleasedPeak,
                Modbus.A3700.Measured.AggregationSelection.Aggregation11UnreleasedPeak,
                Modbus.A3700.Measured.AggregationSelection.Aggregation12UnreleasedPeak,
                Modbus.A3700.Measured.AggregationSelection.Aggregation13UnreleasedPeak,
                Modbus.A3700.Measured.AggregationSelection.Aggregation14UnreleasedPeak,
                Modbus.A3700.Measured.AggregationSelection.Aggregation15UnreleasedPeak,
            }
                .Select(f => new { Display = f.ToDisplayString(" "), Value = f });

            ComboBoxEx.InitializeNormal(this.cboAggrSelection);
            this.cboAggrSelection.DisplayMember = "Display";
            this.cboAggrSelection.ValueMember = "Value";
            // DisplayMember and ValueMember are set first so the anonymous items bind through
            // their Display and Value properties.
            this.cboAggrSelection.DataSource = range.ToList();
            // SelectedValue can only pick an item once DataSource is set.
            this.cboAggrSelection.SelectedValue = Modbus.A3700.Measured.AggregationSelection.Aggregation1;

            // Each box shows the Parameter of an _info field. The two frame-time boxes format
            // through _utcProvider, so changing that provider and invalidating the boxes reformats
            // them without new data.
            BizBinding.AddBindingWithEvents(this.utbIndex, f => f.Text, _info.MeasuredDataIndex, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.utbAggr, f => f.Text, _info.AggregationText, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.utbFrameStart, f => f.Text, _info.StartFrameUtc, i => i.Parameter, _utcProvider);
            BizBinding.AddBindingWithEvents(this.utbFrameEnd, f => f.Text, _info.EndFrameUtc, i => i.Parameter, _utcProvider);

            this.usWarning.Padding = new Padding(1);
            // The warning icon appears when the combo differs from the aggregation last reported
            // by the device.
            this.ttDetail.SetToolTip(this.usWarning, "The aggregation selection has changed.");

            // The auto-polling box starts checked, so the timer runs from construction and the
            // manual Refresh panel starts disabled.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        #endregion Designer

        #region IPollable

        /// <summary>
        /// Only singleAddress is used. For the same address it returns false and keeps the current
        /// panels. Otherwise it resets the index and disposes every panel and summary button. Each
        /// Dispose removes the child from its collection, so each loop always takes element 0 until
        /// the collection is empty.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var ipAddr = new[] { singleAddress };
            if (ipAddr.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = ipAddr.ToList();
            _lastMeasuredIndex = 0xFFFFFFFF;
            this.usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            while (this.flpMinimized.Controls.Count > 0)
                this.flpMinimized.Controls[0].Dispose();
            while (this.flpModules.Controls.Count > 0)
                this.flpModules.Controls[0].Dispose();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        { }

        /// <summary>
        /// Returns at once while a fetch is still running. Otherwise it disables Refresh and starts
        /// the fetch. The completion callback rebuilds the panel set and, in its finally block,
        /// re-enables Refresh and clears the running flag.
        /// </summary>
        public void RefreshMany()
        {
            if (_isRunning)
                return;

            lock (_syncObject)
            {
                _isRunning = true;
                // RunSynchronously executes the action on the calling thread, so Refresh is
                // disabled before the fetch starts.
                new Task(new System.Action(() => this.usReset.Enabled = false)).RunSynchronously();

                Handler.WatchableHandler.From(DaldadexType.A3700, 0)
                    .Refresh<Modbus.A3700.Measured.Peak.MeasuredPeak>(
                    _lastIPAddress,
                    new Handler.OnGetData<Modbus.A3700.Measured.Peak.MeasuredPeak>(GetLambda),
                    new Handler.OnComplete<Modbus.A3700.Measured.Peak.MeasuredPeak>((ts, list) =>
                {
                    // Set only when the first result is null. It keeps the old status text while
                    // the counter still advances.
                    var errorOccurred = false;
                    try
                    {
                        // An empty result clears the fields and disposes all panels. The finally
                        // block still runs.
                        if (!(list.Count > 0))
                        {
                            _info.ResetChanges();

                            while (this.flpMinimized.Controls.Count > 0)
                                this.flpMinimized.Controls[0].Dispose();
                            while (this.flpModules.Controls.Count > 0)
                                this.flpModules.Controls[0].Dispose();

                            return;
                        }

                        var fetchedData = list.ElementAtOrDefault(0);
                        if (fetchedData == null)
                        {
                            errorOccurred = true;
                            return;
                        }

                        // The next GetLambda call reads from this index.
                        _lastMeasuredIndex = fetchedData.Info.MeasuredDataIndex;
                        _info.ApplyChanges(fetchedData.Info);

                        var ipAddr = _lastIPAddress.FirstOrDefault();
                        var sharedData = Modbus.Shared.SharedA3700.GetData(ipAddr);
                        // When the offset is unknown, an update of the shared data is requested
                        // and 0 is used meanwhile. RenewControl applies the real offset when the
                        // shared data changes.
                        if (sharedData.TimezoneOffset == null)
                            Modbus.Shared.SharedA3700.Update(_lastIPAddress, Modbus.Shared.SharedTypeA3700.TimezoneOffset, true);
                        var timezone = sharedData.TimezoneOffset ?? 0;
                        _utcProvider.TimezoneOffset = timezone;
                        _utcProvider.DstConverter = sharedData.DstConverter;

                        // A prototype instance that gives listDone its anonymous element type.
                        // Enumerable.Repeat with count 0 yields an empty, typed list.
                        var dummyControls = new
                        {
                            View = default(Control),
                            Link = default(Control),
                            ModuleID = default(ushort),
                        };
                        // Records every panel and button pair kept in this pass. Anything absent
                        // from it is disposed at the end.
                        var listDone = Enumerable.Repeat(dummyControls, 0).ToList();

                        /* Main */
                        {
                            var fetchedMain = fetchedData.Main;
                            // Reuses the first main panel found. If none exists or it is disposed,
                            // a new one and its button are created, put at index 0 of both strips
                            // and linked to each other.
                            var subMain = this.flpModules.Controls
                                .OfType<ViewSubPeakMain>()
                                .FirstOrDefault();
                            Control ubs = null;
                            if (subMain == null || subMain.IsDisposed)
                            {
                                subMain = new ViewSubPeakMain();
                                ubs = CreateSummaryControlFrom(ViewMeasuredPeak.NAME_A3700);
                                this.flpModules.Controls.Add(subMain);
                                this.flpMinimized.Controls.Add(ubs);

                                this.flpModules.Controls.SetChildIndex(subMain, 0);
                                this.flpMinimized.Controls.SetChildIndex(ubs, 0);

                                subMain.Tag = ubs;
                                subMain.VisibleChanged += Common_VisibleChanged;
                                ubs.Tag = subMain;
                                ubs.VisibleChanged += Common_VisibleChanged;
                            }
                            else
                            {
                                // The button is reached through the panel's Tag. Its text is reset
                                // on reuse.
                                ubs = (subMain as Control)?.Tag as Control;
                                if (ubs != null)
                                    ubs.Text = ViewMeasuredPeak.NAME_A3700;
                            }
                            listDone.Add(new
                            {
                                View = subMain as Control,
                                Link = ubs,
                                ModuleID = (ushort)0,
                            });
                            // The main unit always takes ModuleID 0 in listDone.
                            subMain.RefreshData(fetchedMain);
                            subMain.Assign(_lastIPAddress.FirstOrDefault());
                        }

                        /* Modules */
                        var fetchedModules = fetchedData.Modules.OrderBy(f => f.ModuleID).ToList();
                        // Modules arrive sorted by ModuleID. For example, IDs 7 and 2 give main at
                        // 0, ID 2 at 1 and ID 7 at 2 in both strips.
                        for (int i = 0; i < fetchedModules.Count; i++)
                        {
                            var fetchedSubModule = fetchedModules.ElementAtOrDefault(i);
                            // An INVALID module gets no listDone entry, so any view left unclaimed
                            // by it is disposed below.
                            if (fetchedSubModule.ModuleType == Modbus.A3700.Measured.ModuleTypeInfo.INVALID)
                                continue;

                            var info = new InfoModulePeak(fetchedSubModule.ModuleType, fetchedSubModule.ModuleID);
                            // Matches by module type only and picks the first view of that type
                            // not yet claimed in this pass. A view can therefore be reused for a
                            // different ModuleID of the same type and then receive that module's
                            // data.
                            var view = this.flpModules.Controls
                                .OfType<IModulePeak>()
                                .Where(f => f.ModuleType == fetchedSubModule.ModuleType)
                                .Where(f => !listDone
                                    .Select(g => g.View)
                                    .OfType<IModulePeak>()
                                    .Contains(f, _comparer))
                                .FirstOrDefault();
                            Control ubs = null;
                            if (view == null)
                            {
                                // New views come from the module data. When no IModulePeak control
                                // results, the module is skipped and no summary button is made.
                                var ctrl = fetchedSubModule.CreateControl();
                                if (ctrl == null || !(ctrl is IModulePeak))
                                    continue;

                                ubs = CreateSummaryControlFrom(info);
                                this.flpModules.Controls.Add(ctrl);
                                this.flpMinimized.Controls.Add(ubs);

                                ctrl.Tag = ubs;
                                ctrl.VisibleChanged += Common_VisibleChanged;
                                ubs.Tag = ctrl;
                                ubs.VisibleChanged += Common_VisibleChanged;

                                view = ctrl as IModulePeak;
                            }
                            else
                            {
                                // A reused view keeps its button, whose text is renewed from the
                                // current type and ID.
                                ubs = (view as Control)?.Tag as Control;
                                if (ubs != null)
                                    ubs.Text = info.ToString();
                            }

                            // Assign, then RefreshData: the view gets the address before the data.
                            view.Assign(_lastIPAddress.FirstOrDefault());
                            view.RefreshData(fetchedSubModule);

                            // Offset by one so the main unit stays first and both strips keep the
                            // same order.
                            flpModules.Controls.SetChildIndex(view as Control, i + 1);
                            flpMinimized.Controls.SetChildIndex(ubs, i + 1);
                            
                            listDone.Add(new
                            {
                                View = view as Control,
                                Link = ubs,
                                ModuleID = view.ModuleID,
                            });
                        }

                        /* Removed Dispose & Refresh */
                        var controlsExLink = this.flpMinimized.Controls.OfType<Control>()
                            .Except(listDone.Select(f => f.Link).Reverse().OfType<Control>())
                            .ToList();
                        // ToList above takes a snapshot, so the loop can remove items from the
                        // collection it came from. Buttons not recorded in listDone are removed
                        // and disposed.
                        foreach (var peak in controlsExLink)
                        {
                            this.flpMinimized.Controls.Remove(peak);
                            peak.Dispose();
                        }
                        // The same pruning for the panels, so views for modules that vanished or
                        // were skipped are disposed.
                        var controlsExView = this.flpModules.Controls.OfType<Control>()
                            .Except(listDone.Select(f => f.View).Reverse().OfType<Control>())
                            .ToList();
                        foreach (var peak in controlsExView)
                        {
                            this.flpModules.Controls.Remove(peak);
                            peak.Dispose();
                        }
                    }
                    finally
                    { 
                        // Runs on every exit, including the early returns. The status reads, for
                        // example, "Refresh | #12 | 14:03:22 | 85 ms".
                        _count++;
                        if (!errorOccurred)
                            this.usBottom.Text = $"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        this.usReset.Enabled = true;
                        _isRunning = false;
                    }
                }), true);
            }
        }

        #endregion IPollable

        #region IReportee

        /// <summary>
        /// Acts only when the developer level differs from the stored flag, then stores the new
        /// value. When the timer is running, the next tick picks up the change. Otherwise a refresh
        /// runs at once, marshalled to the UI thread when needed.
        /// </summary>
        public void Transform()
        {
            var developer = LanvoNix.Util.UserAuthority.Level == Util.AuthorityLevel.Developer;
            if (developer == _ConstantsMeas.ConvPowerFactor.IsDevelop)
                return;

            _ConstantsMeas.ConvPowerFactor.IsDevelop = developer;

            if (timUpdate.Enabled == true)
                return;

            if (this.InvokeRequired)
                this.Invoke(new System.Action(() => RefreshMany()));
            else
                RefreshMany();
        }

        /// <summary>
        /// Applies only while exactly one address is held and that address is in the notification.
        /// The timezone branch wins when both flags are set. For example, TimezoneOffset together
        /// with SummerTime updates only the offset. The boxes are then invalidated so they repaint
        /// with the new formatting.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, Modbus.Shared.SharedTypeA3700 sharedDataType)
        {
            if (_lastIPAddress.Count() != 1)
                return;

            var ipAddr = _lastIPAddress.FirstOrDefault();
            if (!ipAddresses.Contains(ipAddr))
                return;

            var sharedData = Modbus.Shared.SharedA3700.GetData(ipAddr);
            if (sharedData == null)
                return;

            if (sharedDataType.HasFlag(Modbus.Shared.SharedTypeA3700.TimezoneOffset))
            {
                _utcProvider.TimezoneOffset = sharedData.TimezoneOffset ?? 0;
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
            else if (sharedDataType.HasFlag(Modbus.Shared.SharedTypeA3700.SummerTime))
            {
                _utcProvider.DstConverter = sharedData.DstConverter;
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
        }

        #endregion IReportee

        #region Common

        /// <summary>
        /// Called by the fetch handler with a Modbus TCP client. The force box starts checked, so
        /// by default every poll writes the selection before reading peaks from _lastMeasuredIndex.
        /// </summary>
        private Modbus.A3700.Measured.Peak.MeasuredPeak GetLambda(Modbus.ModbusTcpClient d)
        {
            var dev = new Modbus.A3700.A3700Device(d);

            if (_prevSelected != _lastSelected || cbForceAggr.Checked)
            {
                dev.SetAggregationSelection(_lastSelected);

                _prevSelected = _lastSelected;
            }
            return dev.GetMeasuredPeak(_lastMeasuredIndex);
        }

        /// <summary>
        /// Shared by panels and summary buttons, whose Tag points at the partner. When either one
        /// is hidden, the partner is shown, so the pair toggles between them.
        /// </summary>
        private void Common_VisibleChanged(object sender, System.EventArgs e)
        {
            var view = sender as Control;
            if (view == null || view.IsDisposed)
                return;

            var link = view.Tag as Control;
            if (link == null || link.IsDisposed)
                return;

            // Hiding inherited from a hidden ancestor leaves the partner as it is.
            if (!view.Visible && (view.Parent == null || view.Parent.Visible))
                link.Visible = true;
        }

        /// <summary>
        /// The button starts hidden and hides itself on click, which through Common_VisibleChanged
        /// shows its panel. Its initial Tag, the text, is replaced by the panel once they are
        /// linked.
        /// </summary>
        private static UserButtonSide CreateSummaryControlFrom(string text)
        {
            var ubs = new UserButtonSide()
            {
                AllowNarrowSetWidth = true,
                BackColor = Color.Silver,
                Margin = new Padding(2, 2, 2, 2),
                Name = "ub",
                Offset = new Point(0, -2),
                Padding = new Padding(0),
                Shape = UserButtonSide.ShapeType.ButtonBottomSide,
                Size = new Size(60, 20),
                TabStop = false,
                Tag = text,
                Text = text,
                ThemeBackColor = Color.FromArgb(79, 129, 189),
                ThemeBorderColor = Color.FromArgb(56, 93, 138),
                Visible = false,
            };
            ubs.Click += (ss, ee) => { ubs.Visible = false; };
            return ubs;
        }

        /// <summary>
        /// Same as the text overload, except the Tag holds the module info and the text comes from
        /// the info's string form.
        /// </summary>
        private static UserButtonSide CreateSummaryControlFrom(InfoModulePeak info)
        {
            var ubs = new UserButtonSide()
            {
                AllowNarrowSetWidth = true,
                BackColor = Color.Silver,
                Margin = new Padding(2, 2, 2, 2),
                Name = "ub",
                Offset = new Point(0, -2),
                Padding = new Padding(0),
                Shape = UserButtonSide.ShapeType.ButtonBottomSide,
                Size = new Size(60, 20),
                TabStop = false,
                Tag = info,
                Text = info.ToString(),
                ThemeBackColor = Color.FromArgb(79, 129, 189),
                ThemeBorderColor = Color.FromArgb(56, 93, 138),
                Visible = false,
            };
            ubs.Click += (ss, ee) => { ubs.Visible = false; };
            return ubs;
        }

        #endregion Common

        #region Common UI Actions

        /// <summary>
        /// Reachable only while auto-polling is off, because the panel holding the button is
        /// disabled otherwise.
        /// </summary>
        private void UbReset_Click(object sender, System.EventArgs e)
            => RefreshMany();

        /// <summary>
        /// Works only when the parent is a Panel. Disposing runs the Dispose override, which also
        /// disposes the timer and so stops polling.
        /// </summary>
        private void UbClose_Click(object sender, System.EventArgs e)
        {
            var parentPanel = this.Parent as Panel;
            if (parentPanel == null)
                return;

            lock (_syncObject)
            {
                parentPanel.Controls.Remove(this);
                base.Dispose();
            }
        }
        /// <summary>
        /// Timer tick. A tick that arrives during a running fetch is ignored by RefreshMany.
        /// </summary>
        private void T(object sender, System.EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// A value that is not an AggregationSelection falls back to Aggregation1. The new choice
        /// is sent to the device on the next poll.
        /// </summary>
        private void CboAggrSelection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _lastSelected = (this.cboAggrSelection.SelectedValue as Modbus.A3700.Measured.AggregationSelection?) ?? Modbus.A3700.Measured.AggregationSelection.Aggregation1;

            this.usWarning.Visible
                = !(this.cboAggrSelection.SelectedValue.Equals(_info.AggregationSelection.Parameter));
        }

        /// <summary>
        /// The timer and the manual Refresh panel are kept mutually exclusive.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, System.EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// The aggregation box is bound to _info, so each fetch that changes it re-checks the
        /// warning.
        /// </summary>
        private void UtbAggr_TextChanged(object sender, System.EventArgs e)
        {
            this.usWarning.Visible
                = !(this.cboAggrSelection.SelectedValue.Equals(_info.AggregationSelection.Parameter));
        }

        #endregion Common UI Actions

        #region code gen

        /// <summary>
        /// The components container owns the timer and tooltip, so disposing here stops the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the control. The timer gets no Interval, so it uses the WinForms default of 100
        /// ms, and its Tick goes to T. Both checkboxes start checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboAggrSelection = new System.Windows.Forms.ComboBox();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.ttDetail = new System.Windows.Forms.ToolTip(this.components);
            this.usWarning = new System.Windows.Forms.Label();
            this.pBody = new System.Windows.Forms.Panel();
            this.pModules = new LanvoNix.Presentation.A2700.UserPanel();
            this.flpModules = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            this.userShapeSplit2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShapeSplit1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.usAggrSelection = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.utbIndex = new LanvoNix.Presentation.UserTextBox();
            this.utbFrameStart = new LanvoNix.Presentation.UserTextBox();
            this.utbFrameEnd = new LanvoNix.Presentation.UserTextBox();
            this.utbAggr = new LanvoNix.Presentation.UserTextBox();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.pAuto = new System.Windows.Forms.Panel();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.cbForceAggr = new System.Windows.Forms.CheckBox();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBody.SuspendLayout();
            this.pModules.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboAggrSelection
            // 
            this.cboAggrSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboAggrSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAggrSelection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboAggrSelection.FormattingEnabled = true;
            this.cboAggrSelection.ItemHeight = 17;
            this.cboAggrSelection.Location = new System.Drawing.Point(292, 30);
            this.cboAggrSelection.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboAggrSelection.Name = "cboAggrSelection";
            this.cboAggrSelection.Size = new System.Drawing.Size(120, 23);
            this.cboAggrSelection.TabIndex = 7;
            this.cboAggrSelection.TabStop = false;
            this.cboAggrSelection.SelectedIndexChanged += new System.EventHandler(this.CboAggrSelection_SelectedIndexChanged);
            // 
            // timUpdate
            // 
            this.timUpdate.Tick += new System.EventHandler(this.T);
            // 
            // usWarning
            // 
            this.usWarning.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usWarning.Image = global::LanvoNix.Properties.Resources._Warning;
            this.usWarning.Location = new System.Drawing.Point(418, 30);
            this.usWarning.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usWarning.Name = "usWarning";
            this.usWarning.Size = new System.Drawing.Size(16, 23);
            this.usWarning.TabIndex = 8;
            this.usWarning.Visible = false;
            // 
            // pBody
            // 
            this.pBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBody.Controls.Add(this.pModules);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new System.Drawing.Point(13, 59);
            this.pBody.Margin = new System.Windows.Forms.Padding(12, 5, 12, 6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(988, 484);
            this.pBody.TabIndex = 16;
            // 
            // pModules
            // 
            this.pModules.AutoScroll = true;
            this.pModules.Controls.Add(this.flpModules);
            this.pModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pModules.Location = new System.Drawing.Point(0, 0);
            this.pModules.Name = "pModules";
            this.pModules.Size = new System.Drawing.Size(988, 484);
            this.pModules.TabIndex = 0;
            // 
            // flpModules
            // 
            this.flpModules.AutoSize = true;
            this.flpModules.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpModules.Location = new System.Drawing.Point(0, 0);
            this.flpModules.Name = "flpModules";
            this.flpModules.Size = new System.Drawing.Size(988, 0);
            this.flpModules.TabIndex = 0;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.flpMinimized.Location = new System.Drawing.Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.flpMinimized.Size = new System.Drawing.Size(988, 0);
            this.flpMinimized.TabIndex = 0;
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit2.AllowNarrowSetWidth = true;
            this.userShapeSplit2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userShapeSplit2.IsSplit = true;
            this.userShapeSplit2.Location = new System.Drawing.Point(708, 30);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(9, 1, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.9F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShapeSplit2.Size = new System.Drawing.Size(65, 25);
            this.userShapeSplit2.TabIndex = 12;
            this.userShapeSplit2.Text = "Frame Start ~ End Time";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit1.AllowNarrowSetWidth = true;
            this.userShapeSplit1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userShapeSplit1.IsSplit = true;
            this.userShapeSplit1.Location = new System.Drawing.Point(446, 30);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(9, 1, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShapeSplit1.Size = new System.Drawing.Size(85, 25);
            this.userShapeSplit1.TabIndex = 9;
            this.userShapeSplit1.Text = "Fetched Index & Aggregation";
            // 
            // usAggrSelection
            // 
            this.usAggrSelection.Alignment = System.Drawing.StringAlignment.Near;
            this.usAggrSelection.AllowNarrowSetWidth = true;
            this.usAggrSelection.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.usAggrSelection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usAggrSelection.IsSplit = true;
            this.usAggrSelection.Location = new System.Drawing.Point(216, 30);
            this.usAggrSelection.Margin = new System.Windows.Forms.Padding(9, 1, 3, 1);
            this.usAggrSelection.MaximumRatio = 0.9F;
            this.usAggrSelection.Name = "usAggrSelection";
            this.usAggrSelection.Offset = new System.Drawing.Point(1, 0);
            this.usAggrSelection.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usAggrSelection.Size = new System.Drawing.Size(70, 25);
            this.usAggrSelection.TabIndex = 6;
            this.usAggrSelection.Text = "Aggregation Selection";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = System.Drawing.SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIndex.Location = new System.Drawing.Point(537, 30);
            this.utbIndex.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbIndex.Size = new System.Drawing.Size(55, 23);
            this.utbIndex.TabIndex = 10;
            // 
            // utbFrameStart
            // 
            this.utbFrameStart.BackColor = System.Drawing.SystemColors.Window;
            this.utbFrameStart.DefaultText = "";
            this.utbFrameStart.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFrameStart.Location = new System.Drawing.Point(779, 30);
            this.utbFrameStart.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbFrameStart.Name = "utbFrameStart";
            this.utbFrameStart.ReadOnly = true;
            this.utbFrameStart.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbFrameStart.Size = new System.Drawing.Size(75, 23);
            this.utbFrameStart.TabIndex = 13;
            // 
            // utbFrameEnd
            // 
            this.utbFrameEnd.BackColor = System.Drawing.SystemColors.Window;
            this.utbFrameEnd.DefaultText = "";
            this.utbFrameEnd.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFrameEnd.Location = new System.Drawing.Point(858, 30);
            this.utbFrameEnd.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbFrameEnd.Name = "utbFrameEnd";
            this.utbFrameEnd.ReadOnly = true;
            this.utbFrameEnd.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbFrameEnd.Size = new System.Drawing.Size(75, 23);
            this.utbFrameEnd.TabIndex = 14;
            // 
            // utbAggr
            // 
            this.utbAggr.BackColor = System.Drawing.SystemColors.Window;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAggr.Location = new System.Drawing.Point(596, 30);
            this.utbAggr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbAggr.Size = new System.Drawing.Size(100, 23);
            this.utbAggr.TabIndex = 11;
            this.utbAggr.TextChanged += new System.EventHandler(this.UtbAggr_TextChanged);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(995, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.BackColor = System.Drawing.SystemColors.Window;
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(1004, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.BackColor = System.Drawing.SystemColors.Window;
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(1014, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data [Max/Min]";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.cbForceAggr);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1014, 48);
            this.pBottom.TabIndex = 15;
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new System.Drawing.Point(903, 7);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 22);
            this.pAuto.TabIndex = 2;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(34, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // cbForceAggr
            // 
            this.cbForceAggr.AutoSize = true;
            this.cbForceAggr.Checked = true;
            this.cbForceAggr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbForceAggr.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbForceAggr.ForeColor = System.Drawing.Color.White;
            this.cbForceAggr.Location = new System.Drawing.Point(109, 6);
            this.cbForceAggr.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbForceAggr.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbForceAggr.Name = "cbForceAggr";
            this.cbForceAggr.Size = new System.Drawing.Size(197, 23);
            this.cbForceAggr.TabIndex = 1;
            this.cbForceAggr.Text = "Maintain a aggregation selection";
            this.cbForceAggr.UseVisualStyleBackColor = true;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(91, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(990, 15);
            this.usBottom.TabIndex = 3;
            // 
            // ViewMeasuredPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.usAggrSelection);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.usWarning);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.utbFrameStart);
            this.Controls.Add(this.utbFrameEnd);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.cboAggrSelection);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewMeasuredPeak";
            this.Size = new System.Drawing.Size(1014, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pModules.ResumeLayout(false);
            this.pModules.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private System.Windows.Forms.ComboBox cboAggrSelection;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        /// <summary>
        /// Drives auto-polling through T. It is enabled only while the auto-polling box is checked.
        /// </summary>
        private System.Windows.Forms.Timer timUpdate;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserTextBox utbAggr;
        private LanvoNix.Presentation.UserTextBox utbIndex;
        private LanvoNix.Presentation.UserTextBox utbFrameStart;
        private LanvoNix.Presentation.UserTextBox utbFrameEnd;
        private System.Windows.Forms.Label usWarning;
        private System.Windows.Forms.ToolTip ttDetail;
        private System.Windows.Forms.Panel pBody;
        private LanvoNix.Presentation.A2700.UserPanel pModules;
        /// <summary>
        /// Holds the main panel at index 0, followed by module panels in ModuleID order.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpModules;
        /// <summary>
        /// Holds the summary buttons in the same order as the panels they pair with.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpMinimized;
        private LanvoNix.Presentation.UserLabelUnderline userShape3;
        private LanvoNix.Presentation.UserLabelUnderline usAggrSelection;
        private LanvoNix.Presentation.UserLabelUnderline userShapeSplit1;
        private LanvoNix.Presentation.UserLabelUnderline userShapeSplit2;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private System.Windows.Forms.CheckBox cbForceAggr;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;

        #endregion code gen
    }
}
