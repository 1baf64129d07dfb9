/*
 * A WinForms control that lists the measurement events of one selected device address and polls
 * for new ones, either every 5 seconds on a timer or when Refresh is clicked. RefreshMany cancels
 * any earlier request and hands GetLambda to the watch handler. GetLambda reads events past the
 * newest cached index and prepends them to _lastEvents. The callback then passes the result to
 * FillSpread, which adds at the top of the grid only the events not already tagged on a row. The
 * three filter menus hide rows through FilterSpread. RenewControl reacts to shared-setting changes
 * by reformatting dates or flagging a full reload, and AssignMany switches the address and empties
 * both the cache and the grid.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.A3700N;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3500E.Event
{
    [ToolboxItem(false)]
    public sealed class EventMeasurementView : UserControl, IPollableAlias, IReporteeAlias
    {
        #region Fields and Properties

        /// <summary>
        /// The same format is used when rows are first filled and when RenewControl re-renders
        /// dates, so the two outputs match.
        /// </summary>
        private const string FormatDateTime = "yyyy-MM-dd HH:mm:ss .fff";
        /// <summary>
        /// Static, so every instance shares it; each constructor replaces it. FillSpread uses it to
        /// order result wrappers by address.
        /// </summary>
        private static ComparerIPAddress _comparer;
        /// <summary>
        /// Belongs to the refresh currently in flight. It is cancelled when a new refresh starts or
        /// when the handle is destroyed.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Keyed by EventSource. It drives the minimap beside the grid and supplies the legend
        /// colours for the source filter in OnLoad.
        /// </summary>
        private BizVScroll<EventSource?> _bizVScroll;
        /// <summary>
        /// Counts completed refresh callbacks for the status line.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;
        /// <summary>
        /// Set by RenewControl. GetLambda then discards the cache and FillSpread clears the grid.
        /// Only FillSpread resets it, which runs after GetLambda because it receives GetLambda's
        /// result.
        /// </summary>
        private bool _needToRefresh;
        private string _ipSelected;
        private StuffEvent _selectedEvent;
        public AccuraType Alias { get; set; } = AccuraType.None;
        /// <summary>
        /// Guards the cache reset in AssignMany, the replacement of _cts in RefreshMany and the
        /// removal from the parent in UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();
        private readonly ContextMenu<FilterCommand> _cmFilterEventSource = new ContextMenu<FilterCommand>();
        private readonly ContextMenu<FilterCommand> _cmFilterEventType = new ContextMenu<FilterCommand>();
        private readonly ContextMenu<FilterCommand> _cmFilterEventState = new ContextMenu<FilterCommand>();
        /// <summary>
        /// Cached events for the current address. Index 0 is the entry whose EventIndex GetLambda
        /// passes on as the starting point of the next read.
        /// </summary>
        private List<StuffEvent> _lastEvents = new List<StuffEvent>();

        /// <summary>
        /// Setting this also shows or hides the close button, so a view that is not user-disposable
        /// cannot close itself.
        /// </summary>
        public bool IsUserDisposable { get => _isUserDisposable; set { _isUserDisposable = value; this.ubClose.Visible = value; } }

        #endregion

        #region Constructors

        public EventMeasurementView()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because it wires dvEvent and mmEvent. It must also
            // come before OnLoad, which reads colours from _bizVScroll.
            this.InitializeVScroll(this.dvEvent, this.mmEvent);
            var fontSpreadValue = new Font(base.Font.FontFamily, 8);
            var colorSupplement = Color.FromArgb(55, 82, 110);

            this.dvEvent.InitializeSpreadTopCenter();
            colDetail.DefaultCellStyle.Font = fontSpreadValue;
            colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            colDetail.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colDetail2.DefaultCellStyle.Font = fontSpreadValue;
            colDetail2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            colDetail2.DefaultCellStyle.ForeColor = colorSupplement;
            colDetail2.DefaultCellStyle.SelectionForeColor = colorSupplement;
            colDetail2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colDetail2.HeaderCell.Style.ForeColor = colorSupplement;

            _comparer = new ComparerIPAddress();
            this.usRight.SetResizerWE(this, 50, 0);
            // The checkbox starts checked in the designer, so polling begins enabled. The manual
            // Refresh panel is disabled whenever auto polling is on.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        #endregion

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            // Filter entries are matched later against ToDisplayString for sources and ToString
            // for type and state. Their text must stay in those forms or rows will never match.
            // Only measurement sources are offered, and the type list is fixed to five values.
            var itemSource = Enum.GetValues(typeof(EventSource)).OfType<EventSource>().Where(StuffEventEx.IsMeasurementEvent).Select(f => new NamedValue<EventSource, string>(f, f.ToDisplayString())).ToList();
            var itemType = new[] { EventType.Over, EventType.Under, EventType.Open, EventType.Closed, EventType.Etc }.Select(f => f.ToString()).ToList();
            var itemState = Enum.GetValues(typeof(EventState)).OfType<EventState>().Select(f => f.ToString()).ToList();

            _cmFilterEventSource.InitializeFilter(this.ubFilterSource, 160, itemSource.Select(f => f.Name).ToList(), new Action(this.FilterSpread));
            _cmFilterEventType.InitializeFilter(this.ubFilterType, 120, itemType, new Action(this.FilterSpread));
            _cmFilterEventState.InitializeFilter(this.ubFilterState, 120, itemState, new Action(this.FilterSpread));

            // Each source entry that has a colour in _bizVScroll is painted with a legend swatch.
            // Entries with no control or no colour keep the default paint.
            foreach (var dm in itemSource)
            {
                var udp = _cmFilterEventSource.InnerControl.GetControlFrom(dm.Name);
                if (udp == null) continue;
                var color = _bizVScroll.GetColor(dm.Value);
                if (!color.HasValue) continue;
                udp.PaintCustom = (ss, ee) => ss.PaintLegend(ee, color.Value);
            }
            this.colDetail2.Visible = this.cbSupplementary.Checked;
            base.OnLoad(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Stops the timer so no tick starts a refresh after the handle is gone.
            timUpdate.Enabled = false;
            // This only cancels a source that has not been cancelled yet; Dispose(bool) disposes
            // it when the control is disposed.
            if (_cts != null && !_cts.IsCancellationRequested) _cts.Cancel();
            base.OnHandleDestroyed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && _cts != null)
            {
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region IPollable

        /// <summary>
        /// Returns false for the address already shown, so the caller can skip work. Otherwise the
        /// cache is cleared under the lock, the grid emptied and the new address recorded. A null
        /// address shows as empty text.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;
            lock (_syncObject)
            {
                if (_lastEvents == null) _lastEvents = new List<StuffEvent>();
                else _lastEvents.Clear();
            }
            dvEvent.Rows.Clear();
            _ipSelected = singleAddress;
            this.usCurrIPAddr.Text = singleAddress ?? string.Empty;
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        public void RefreshMany()
        {
            // Cancels the earlier request before a new token source replaces it, so a late result
            // of the old refresh can be abandoned.
            if (_cts != null && !_cts.IsCancellationRequested) _cts.Cancel();
            var list = new List<string> { _ipSelected };
            lock (_syncObject)
            {
                _cts = new CancellationTokenSource();
                // RunSynchronously runs this inline, so the Refresh button is disabled and the
                // spinner shown before the request starts.
                new Task(new Action(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                })).RunSynchronously();
                // Only the single selected address is polled. When the callback finishes, it
                // writes the status line, fills the grid and then re-enables Refresh.
                WatchableHandler.From(Alias, 0).Refresh(list, GetLambda, _cts.Token, (ts, data) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    AResult.Try(() => System.Windows.Forms.Application.DoEvents(), false);
                    AResult.Try(() => FillSpread(data), true);
                    ubReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        #endregion

        #region IReportee

        /// <summary>
        /// Ignores the change unless it is for this view's alias and includes the focused address,
        /// and the shared data is SharedDataA3500E. Changes flagged here take effect at the next
        /// refresh, not immediately.
        /// </summary>
        public void RenewControl(AccuraType alias, List<string> ipAddresses, SharedCategory cate)
        {
            var iFocus = _ipSelected;
            if (Alias != alias) return;
            if (!ipAddresses.Contains(iFocus)) return;
            var selectedData = SharedAlias.GetData(Alias, iFocus) as SharedDataA3500E;
            if (selectedData == null) return;
            ResetToAdjust();

            void ResetToAdjust()
            {
                switch (cate)
                {
                    // Each date is rebuilt from the raw UTC value stored in the cell Tag, never
                    // from the displayed text, so repeated offset changes do not accumulate. For
                    // example, an offset of 540 minutes adds 9 hours.
                    case SharedCategory.MainTimeOffset:
                        foreach (DataGridViewRow row in dvEvent.Rows)
                        {
                            if (row.Cells[colDate.Index].Tag is DateTime dt)
                            {
                                var offset = selectedData.TimeConverter?.GetTimeOffset(dt) ?? 0;
                                row.Cells[colDate.Index].Value = dt.AddMinutes(offset).ToString(FormatDateTime);
                            }
                        }
                        break;

                    case SharedCategory.EventClearMeasurement:
                        _needToRefresh = true;
                        break;

                    // Applies only to A3500E. It compares the unit recorded with the newest cached
                    // event against the current shared unit and, if they differ, forces a full
                    // reload.
                    case SharedCategory.MainTemperatureUnit:
                        if (alias != AccuraType.A3500E) break;
                        if (_lastEvents == null || _lastEvents.Count == 0) break;
                        var backup = _lastEvents[0].TemperatureUnit;
                        var quanty = selectedData.TemperatureUnit;
                        if (backup != quanty) _needToRefresh = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs inside the watch handler for each client. With an empty cache lastIndex stays null.
        /// New events are prepended so index 0 keeps the newest starting point, and the returned
        /// list is the cache itself.
        /// </summary>
        private List<StuffEvent> GetLambda(ModbusTcpClient client, CancellationToken token)
        {
            if (_lastEvents == null || _needToRefresh) _lastEvents = new List<StuffEvent>();
            var lastIndex = default(ushort?);
            if (_lastEvents.Count > 0) lastIndex = _lastEvents[0].EventIndex;

            var iMommy = (A3700NEvent)new TamperedModbus(Alias, client);
            // The read receives the newest cached index, the token and 256.
            var list = iMommy.GetListEventSummary(lastIndex, token, 256);
            if (list != null && list.Count > 0) _lastEvents.InsertRange(0, list);
            return _lastEvents;
        }

        private void FillSpread(List<Wrapper<List<StuffEvent>>> data)
        {
            // Filter selections are read once, before rows are built in parallel.
            var filterEventSource = _cmFilterEventSource.InnerControl.SelectedItems;
            var filterEventType = _cmFilterEventType.InnerControl.SelectedItems;
            var filterEventState = _cmFilterEventState.InnerControl.SelectedItems;

            if (_needToRefresh)
            {
                _needToRefresh = false;
                dvEvent.Rows.Clear();
            }
            var registeredEvents = dvEvent.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<StuffEvent>().ToList();
            foreach (var wrapper in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var key = wrapper.IPAddress;
                if (wrapper.Data == null) continue;
                var selectedData = SharedAlias.GetData(Alias, key) as SharedDataA3500E;
                // Except drops events already tagged on a grid row, by StuffEvent's equality, as
                // well as duplicates within the batch. The rows are built in parallel with their
                // sequence index captured, and OrderBy on that index restores the original order.
                // For example, five cached events with three already shown yield two new rows.
                var rows = wrapper.Data
                    .Except(registeredEvents).AsParallel()
                    .WithDegreeOfParallelism(16)
                    .Where(f => f != null)
                    .Select((item, index) =>
                    {
                        var row = new DataGridViewRow();
                        row.CreateCells(dvEvent);
                        var offset = selectedData?.TimeConverter?.GetTimeOffset(item.EventUtc) ?? 0;
                        var dt = item.EventUtc.AddMinutes(offset).ToString(FormatDateTime);
                        var description = string.Join(Environment.NewLine, item.GetDesc());
                        var supplemental = string.Join(Environment.NewLine, item.GetSupple());
                        var source = item.EventSource.ToDisplayString();
                        // The order must match the grid columns: Index, ID, Source, Type, State,
                        // Date, Details, Supplementary. A ModuleID of 0 is shown as "Main".
                        var values = new object[] { item.EventIndex, (item.ModuleID == 0 ? "Main" : item.ModuleID.ToString()), source, item.EventType, item.EventState, dt, description, supplemental };
                        row.Tag = item;
                        row.SetValues(values);
                        row.Resizable = DataGridViewTriState.False;
                        row.Cells[colDate.Index].Tag = item.EventUtc;

                        // A null or empty selection passes every value. The three filters are
                        // combined with AND, the same rule FilterSpread uses.
                        var s = filterEventSource != null && filterEventSource.Any() ? filterEventSource.Contains(source) : true;
                        var t = filterEventType != null && filterEventType.Any() ? filterEventType.Contains(item.EventType.ToString()) : true;
                        var c = filterEventState != null && filterEventState.Any() ? filterEventState.Contains(item.EventState.ToString()) : true;
                        row.Visible = s & t & c;
                        return new RowOrder<DataGridViewRow, int>(row, index);
                    })
                    .OrderBy(f => f.Index).Select(f => f.Row).ToArray();
                if (rows.Length == 0) continue;

                // The selection count and the first visible row are captured before the insert.
                // Disabling the grid makes the selection handler ignore the churn, apart from
                // clearing the index box.
                var selectedCount = dvEvent.SelectedRows.Count;
                var first = dvEvent.Rows.OfType<DataGridViewRow>().FirstOrDefault(f => f.Visible);
                dvEvent.Enabled = false;
                dvEvent.Rows.InsertRange(0, rows);
                // With nothing selected, any selection the insert caused is cleared. Otherwise the
                // grid scrolls back to the previously first visible row so the view does not jump.
                if (selectedCount <= 0) {
                    dvEvent.ClearSelection();
                    dvEvent.PerformLayout();
                } else if (first != null) {
                    dvEvent.FirstDisplayedCell = first.Cells[0];
                    dvEvent.PerformLayout();
                }
                dvEvent.Enabled = true;
            }
        }

        /// <summary>
        /// Reapplies the filters to the existing rows when a menu changes. Rows without a
        /// StuffEvent tag are left as they are. The predicate must stay in step with FillSpread.
        /// </summary>
        private void FilterSpread()
        {
            var filterEventSource = _cmFilterEventSource.InnerControl.SelectedItems;
            var filterEventType = _cmFilterEventType.InnerControl.SelectedItems;
            var filterEventState = _cmFilterEventState.InnerControl.SelectedItems;
            foreach (DataGridViewRow row in dvEvent.Rows)
            {
                if (!(row.Tag is StuffEvent ode)) continue;
                var source = ode.EventSource.ToDisplayString();
                var s = filterEventSource != null && filterEventSource.Any() ? filterEventSource.Contains(source) : true;
                var t = filterEventType != null && filterEventType.Any() ? filterEventType.Contains(ode.EventType.ToString()) : true;
                var c = filterEventState != null && filterEventState.Any() ? filterEventState.Contains(ode.EventState.ToString()) : true;
                row.Visible = s & t & c;
            }
        }

        #endregion

        #region Private Methods

        private void InitializeVScroll(DataGridView dv, UserVScroll mm)
        {
            // Every EventSource value is a key, as nullable. MakeKey maps a row to its event's
            // source, or null for an untagged row.
            var values = Enum.GetValues(typeof(EventSource)).OfType<EventSource?>().ToList();
            _bizVScroll = new BizVScroll<EventSource?>(values) { MakeKey = row => (row.Tag as StuffEvent)?.EventSource };
            var vScroll = dv.Controls.OfType<VScrollBar>().FirstOrDefault();
            // The minimap is shown only while the grid's own vertical scrollbar is. Grid painting
            // pushes state to the minimap, and a minimap selection scrolls the grid.
            if (vScroll != null)
                vScroll.VisibleChanged += (ss, ee) => mm.Visible = vScroll.Visible;
            dv.Paint += (ss, ee) => _bizVScroll.UpdateFrom(mm, dv);
            mm.SelectionChanged += (ss, ee) => _bizVScroll.UpdateTo(mm, dv, ee.Index);

            mm.MouseWheel += (ss, ee) => dv.Focus();
        }

        #endregion

        #region Event Handlers

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Acts only when the parent is a Panel. Removal and disposal run under the lock, so
            // they cannot interleave with a cache reset or a token swap.
            if (!(this.Parent is Panel parent)) return;
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                base.Dispose();
            }
        }

        private void UbFilterSource_Click(object sender, EventArgs e)
        {
            var ubdFilter = (UserButtonDrop)sender;
            // Right-aligns the menu to the button, one pixel below it. When the menu is wider than
            // the button, x is negative and the menu extends to the left.
            _cmFilterEventSource.Show(ubdFilter, ubdFilter.Width - _cmFilterEventSource.InnerControl.Width, ubdFilter.Height + 1);
        }

        private void UbFilterType_Click(object sender, EventArgs e)
        {
            var ubdFilter = (UserButtonDrop)sender;
            _cmFilterEventType.Show(ubdFilter, ubdFilter.Width - _cmFilterEventType.InnerControl.Width, ubdFilter.Height + 1);
        }

        private void UbFilterState_Click(object sender, EventArgs e)
        {
            var ubdFilter = (UserButtonDrop)sender;
            _cmFilterEventState.Show(ubdFilter, ubdFilter.Width - _cmFilterEventState.InnerControl.Width, ubdFilter.Height + 1);
        }

        /// <summary>
        /// The index box shows a value only for a single selected row. The cast expects every row
        /// to carry a StuffEvent tag, which FillSpread sets.
        /// </summary>
        private void DvManaged_SelectionChanged(object sender, EventArgs e)
        {
            usSelectedIndex.Text = string.Empty;
            if (!dvEvent.Enabled) return;
            if (!(dvEvent.SelectedRows.Count == 1))
            {
                usSelectedIndex.Text = string.Empty;
                return;
            }
            var row = this.dvEvent.SelectedRows[0];
            _selectedEvent = (StuffEvent)row.Tag;
            usSelectedIndex.Text = _selectedEvent.EventIndex.ToString();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void CbSupplementary_CheckedChanged(object sender, EventArgs e)
        {
            this.colDetail2.Visible = cbSupplementary.Checked;
        }

        /// <summary>
        /// A tick arriving after disposal turns the timer off instead of polling.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            if (this.IsDisposed)
            {
                timUpdate.Enabled = false;
                return;
            }
            RefreshMany();
        }

        #endregion

        #region Component Designer generated code

        private IContainer components = null;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserTextBox usCurrIPAddr;
        private UserShape userShape3;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserShape usBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserLoading userLoading;
        private UserButtonTrail ubReset;
        private System.Windows.Forms.Timer timUpdate;
        private UserLabel userShape1;
        private UserTextBox usSelectedIndex;
        private CheckBox cbSupplementary;
        private Panel panel1;
        private Panel panel2;
        private UserVScroll mmEvent;
        private UserButtonDrop ubFilterState;
        private UserButtonDrop ubFilterType;
        private UserButtonDrop ubFilterSource;
        private DataGridView dvEvent;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colSource;
        private DataGridViewTextBoxColumn colTypeA;
        private DataGridViewTextBoxColumn colState;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colDetail;
        private DataGridViewTextBoxColumn colDetail2;
        private UserGroupLabel usTitle;

        /// <summary>
        /// The timer's 5000 ms interval matches the checkbox label. The column order set here is
        /// the order FillSpread's values array relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var headerStyle = new DataGridViewCellStyle();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.cbSupplementary = new CheckBox();
            this.userShape1 = new UserLabel();
            this.usSelectedIndex = new UserTextBox();
            this.usCurrIPAddr = new UserTextBox();
            this.userShape3 = new UserShape();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.cbAutoRefresh = new CheckBox();
            this.pAuto = new Panel();
            this.userLoading = new UserLoading();
            this.ubReset = new UserButtonTrail();
            this.usBottom = new UserShape();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.mmEvent = new UserVScroll();
            this.ubFilterState = new UserButtonDrop();
            this.ubFilterType = new UserButtonDrop();
            this.ubFilterSource = new UserButtonDrop();
            this.dvEvent = new DataGridView();
            this.colIndex = new DataGridViewTextBoxColumn();
            this.colID = new DataGridViewTextBoxColumn();
            this.colSource = new DataGridViewTextBoxColumn();
            this.colTypeA = new DataGridViewTextBoxColumn();
            this.colState = new DataGridViewTextBoxColumn();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colDetail = new DataGridViewTextBoxColumn();
            this.colDetail2 = new DataGridViewTextBoxColumn();
            this.usTitle = new UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.dvEvent).BeginInit();
            this.SuspendLayout();
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 5000;
            this.timUpdate.Tick += new EventHandler(this.TimUpdate_Tick);
            // 
            // cbSupplementary
            // 
            this.cbSupplementary.AutoSize = true;
            this.cbSupplementary.BackColor = SystemColors.Window;
            this.cbSupplementary.Font = new Font("Segoe UI", 8F);
            this.cbSupplementary.ForeColor = SystemColors.ControlText;
            this.cbSupplementary.Location = new Point(434, 30);
            this.cbSupplementary.Margin = new Padding(3, 1, 3, 1);
            this.cbSupplementary.MinimumSize = new Size(0, 23);
            this.cbSupplementary.Name = "cbSupplementary";
            this.cbSupplementary.Size = new Size(197, 23);
            this.cbSupplementary.TabIndex = 8;
            this.cbSupplementary.Text = "Show Supplementary Description";
            this.cbSupplementary.UseVisualStyleBackColor = false;
            this.cbSupplementary.CheckedChanged += new EventHandler(this.CbSupplementary_CheckedChanged);
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Font = new Font("Segoe UI", 9F);
            this.userShape1.Location = new Point(216, 30);
            this.userShape1.Margin = new Padding(9, 3, 3, 3);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Padding = new Padding(0, 0, 0, 3);
            this.userShape1.Size = new Size(75, 25);
            this.userShape1.TabIndex = 6;
            this.userShape1.Text = "Selected Index";
            // 
            // usSelectedIndex
            // 
            this.usSelectedIndex.BackColor = SystemColors.Window;
            this.usSelectedIndex.DefaultText = "";
            this.usSelectedIndex.EditingTextBoxOffset = new Point(0, 1);
            this.usSelectedIndex.ForeColor = Color.FromArgb(98, 107, 122);
            this.usSelectedIndex.Location = new Point(297, 30);
            this.usSelectedIndex.Name = "usSelectedIndex";
            this.usSelectedIndex.ReadOnly = true;
            this.usSelectedIndex.Shape = UserTextBox.ShapeType.Solid;
            this.usSelectedIndex.Size = new Size(55, 23);
            this.usSelectedIndex.TabIndex = 7;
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
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(624, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(633, 24);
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
            this.usTop.Size = new Size(643, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measurement Event";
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
            this.pBottom.Size = new Size(643, 48);
            this.pBottom.TabIndex = 9;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.BackColor = Color.FromArgb(88, 115, 144);
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(12, 6);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(155, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 5000 msec )";
            this.cbAutoRefresh.TextAlign = ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.UseVisualStyleBackColor = false;
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.userLoading);
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = DockStyle.Right;
            this.pAuto.Location = new Point(531, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(7, 6);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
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
            this.ubReset.TabIndex = 1;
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
            this.usBottom.Size = new Size(619, 15);
            this.usBottom.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(12, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(619, 484);
            this.panel1.TabIndex = 15;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mmEvent);
            this.panel2.Controls.Add(this.ubFilterState);
            this.panel2.Controls.Add(this.ubFilterType);
            this.panel2.Controls.Add(this.ubFilterSource);
            this.panel2.Controls.Add(this.dvEvent);
            this.panel2.Controls.Add(this.usTitle);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(619, 484);
            this.panel2.TabIndex = 1;
            // 
            // mmEvent
            // 
            this.mmEvent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.mmEvent.BackColor = Color.FromArgb(214, 223, 236);
            this.mmEvent.BottomMargin = 0;
            this.mmEvent.Location = new Point(593, 33);
            this.mmEvent.Name = "mmEvent";
            this.mmEvent.Size = new Size(17, 442);
            this.mmEvent.TabIndex = 5;
            this.mmEvent.Text = "userMinimap1";
            this.mmEvent.Visible = false;
            // 
            // ubFilterState
            // 
            this.ubFilterState.Alignment = StringAlignment.Near;
            this.ubFilterState.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubFilterState.BackColor = Color.FromArgb(197, 210, 229);
            this.ubFilterState.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubFilterState.Location = new Point(531, 3);
            this.ubFilterState.Name = "ubFilterState";
            this.ubFilterState.Padding = new Padding(4, 0, 2, 0);
            this.ubFilterState.Size = new Size(85, 18);
            this.ubFilterState.TabIndex = 3;
            this.ubFilterState.Text = "Event State";
            this.ubFilterState.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            this.ubFilterState.Click += new EventHandler(this.UbFilterState_Click);
            // 
            // ubFilterType
            // 
            this.ubFilterType.Alignment = StringAlignment.Near;
            this.ubFilterType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubFilterType.BackColor = Color.FromArgb(197, 210, 229);
            this.ubFilterType.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubFilterType.Location = new Point(445, 3);
            this.ubFilterType.Name = "ubFilterType";
            this.ubFilterType.Padding = new Padding(4, 0, 2, 0);
            this.ubFilterType.Size = new Size(83, 18);
            this.ubFilterType.TabIndex = 2;
            this.ubFilterType.Text = "Event Type";
            this.ubFilterType.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            this.ubFilterType.Click += new EventHandler(this.UbFilterType_Click);
            // 
            // ubFilterSource
            // 
            this.ubFilterSource.Alignment = StringAlignment.Near;
            this.ubFilterSource.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubFilterSource.BackColor = Color.FromArgb(197, 210, 229);
            this.ubFilterSource.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubFilterSource.Location = new Point(347, 3);
            this.ubFilterSource.Name = "ubFilterSource";
            this.ubFilterSource.Padding = new Padding(4, 0, 2, 0);
            this.ubFilterSource.Size = new Size(95, 18);
            this.ubFilterSource.TabIndex = 1;
            this.ubFilterSource.Text = "Event Source";
            this.ubFilterSource.ThemeBorderColor = Color.FromArgb(235, 240, 247);
            this.ubFilterSource.Click += new EventHandler(this.UbFilterSource_Click);
            // 
            // dvEvent
            // 
            this.dvEvent.AllowUserToAddRows = false;
            this.dvEvent.AllowUserToDeleteRows = false;
            this.dvEvent.AllowUserToResizeColumns = false;
            this.dvEvent.AllowUserToResizeRows = false;
            this.dvEvent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvEvent.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvEvent.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvEvent.BorderStyle = BorderStyle.None;
            this.dvEvent.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 9F);
            headerStyle.ForeColor = Color.Black;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = Color.Black;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dvEvent.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvEvent.ColumnHeadersHeight = 35;
            this.dvEvent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvEvent.Columns.AddRange(new DataGridViewColumn[] {
                this.colIndex,
                this.colID,
                this.colSource,
                this.colTypeA,
                this.colState,
                this.colDate,
                this.colDetail,
                this.colDetail2});
            this.dvEvent.EnableHeadersVisualStyles = false;
            this.dvEvent.GridColor = Color.FromArgb(235, 240, 247);
            this.dvEvent.Location = new Point(9, 33);
            this.dvEvent.Name = "dvEvent";
            this.dvEvent.ReadOnly = true;
            this.dvEvent.RowHeadersVisible = false;
            this.dvEvent.RowHeadersWidth = 35;
            this.dvEvent.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvEvent.RowTemplate.Height = 25;
            this.dvEvent.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvEvent.ScrollBars = ScrollBars.Vertical;
            this.dvEvent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvEvent.Size = new Size(601, 442);
            this.dvEvent.TabIndex = 4;
            this.dvEvent.TabStop = false;
            this.dvEvent.SelectionChanged += new EventHandler(this.DvManaged_SelectionChanged);
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = DataGridViewTriState.False;
            this.colIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 40;
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Resizable = DataGridViewTriState.False;
            this.colID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colID.Width = 40;
            // 
            // colSource
            // 
            this.colSource.HeaderText = "Source";
            this.colSource.Name = "colSource";
            this.colSource.ReadOnly = true;
            this.colSource.Resizable = DataGridViewTriState.False;
            this.colSource.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSource.Width = 80;
            // 
            // colTypeA
            // 
            this.colTypeA.HeaderText = "Type";
            this.colTypeA.Name = "colTypeA";
            this.colTypeA.ReadOnly = true;
            this.colTypeA.Resizable = DataGridViewTriState.False;
            this.colTypeA.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTypeA.Width = 40;
            // 
            // colState
            // 
            this.colState.HeaderText = "State";
            this.colState.Name = "colState";
            this.colState.ReadOnly = true;
            this.colState.Resizable = DataGridViewTriState.False;
            this.colState.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colState.Width = 40;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date\n(Local Time)";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Resizable = DataGridViewTriState.False;
            this.colDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDate.Width = 80;
            // 
            // colDetail
            // 
            this.colDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDetail.HeaderText = "Details";
            this.colDetail.Name = "colDetail";
            this.colDetail.ReadOnly = true;
            this.colDetail.Resizable = DataGridViewTriState.False;
            this.colDetail.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDetail2
            // 
            this.colDetail2.HeaderText = "(Supplementary)";
            this.colDetail2.Name = "colDetail2";
            this.colDetail2.ReadOnly = true;
            this.colDetail2.Resizable = DataGridViewTriState.False;
            this.colDetail2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDetail2.Visible = false;
            this.colDetail2.Width = 125;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = StringAlignment.Near;
            this.usTitle.Dock = DockStyle.Fill;
            this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.LineAlignment = StringAlignment.Near;
            this.usTitle.Location = new Point(0, 0);
            this.usTitle.Margin = new Padding(6, 3, 6, 6);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new Padding(9, 7, 5, 0);
            this.usTitle.Size = new Size(619, 484);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Measurement Events";
            // 
            // EventMeasurementView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cbSupplementary);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usSelectedIndex);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.MaximumSize = new Size(1750, 9999);
            this.MinimumSize = new Size(643, 0);
            this.Name = "EventMeasurementView";
            this.Size = new Size(643, 600);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.dvEvent).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
