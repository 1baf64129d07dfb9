/*
 * Shows the event records of one device address and one I/O port in a grid and keeps them current
 * by polling or by manual refresh. RefreshMany hands GetLambda to the A2700 refresh handler as the
 * fetch function. GetLambda asks the device only for events after the newest one already held in
 * _lastEvents and adds them to the front of that cache. The handler's callback passes the results
 * to FillWrapper, which inserts only rows not yet in the grid, at the top. Type and source filters
 * hide rows through IsRowVisible, a colored minimap mirrors the grid, and Export writes every row
 * to an Excel file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Excel.A2700;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Event;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;
using LanvoNix.View.A2700.Common.Measure;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.A2500;

namespace LanvoNix.View.A2700.Hull.Common.Measure
{
    /// <summary>
    /// Kept out of the designer toolbox, so it is placed only from code.
    /// </summary>
    [ToolboxItem(false)]
    public class LEventView : UserControl, IPollable
    {
        /// <summary>
        /// Token source of the latest refresh; each RefreshMany cancels the previous one and
        /// creates a new one, and removal from the parent cancels it.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Port number sent with each event request and used in the export file name; it is 1 or 2
        /// from the combo box, or 0 when the selected value is not a ushort.
        /// </summary>
        private ushort _selectedPortID;
        private bool _isUserDisposable;
        private string _ipSelected;
        /// <summary>
        /// Maps each grid row to its event type, which supplies the minimap colors and the legend
        /// colors in the type filter menu.
        /// </summary>
        private BizVScroll<LEventType?> _bizVScroll;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private DataGridView dvManaged;
        private UserLoading userLoading;
        private UserTextBox usCurrIPAddr;
        private UserShape userShape3;
        private System.Windows.Forms.Timer timUpdate;
        private UserMenuTitle usTop;
        private PanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private UserButtonDrop ubFilterType;
        private SaveFileDialog sfdExcel;
        private ComboBox cboPortID;
        private UserGroupLabel usTitleVoltage;
        private UserLabelUnderline userLabel5;
        private UserButtonDrop ubFilterSource;
        private UserButtonTrail ubExport;
        private Label label3;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colRedundancy;
        private DataGridViewTextBoxColumn colDetail;
        private UserVScroll mmEvent;

        /// <summary>
        /// Setting this also shows or hides the close button, so a host that cannot remove the view
        /// can leave it off.
        /// </summary>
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
        /// Held while a refresh starts and while the view is closed and disposed, so neither runs
        /// while the other is in progress.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Every event fetched for the current address and port, with the newest fetch at the
        /// front; GetLambda reads its first entry to know where to resume.
        /// </summary>
        private readonly List<LEventData> _lastEvents = new List<LEventData>();
        private readonly ContextMenu<FilterCommand> _menuEventType = new ContextMenu<FilterCommand>();
        private readonly ContextMenu<FilterCommand> _menuEventSrc = new ContextMenu<FilterCommand>();
        private bool _needToRefresh = false;
        /// <summary>
        /// Counts refreshes and exports together, and is shown as "#n" in the status line.
        /// </summary>
        private int _count = 0;
        private IContainer components = null;

        public LEventView()
        {
            InitializeComponent();
            // Must run before OnLoad, which reads legend colors from _bizVScroll.
            InitializeVScroll(dvManaged, mmEvent);

            var items = new[]
            {
                new DisplayValue<string, ushort>("IO1 Port", 1),
                new DisplayValue<string, ushort>("IO2 Port", 2),
            };

            _ExtensionsView.InitializeNormal(cboPortID);
            cboPortID.DisplayMember = "Display";
            cboPortID.ValueMember = "Value";
            cboPortID.DataSource = items;

            _MyExtensions.InitializeSpread(dvManaged);

            var font = new Font(dvManaged.Font.FontFamily, 8);
            colDetail.DefaultCellStyle.Font = font;
            colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colDetail.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Polling and the manual Refresh panel exclude each other: while auto polling is
            // checked, the Refresh button panel is disabled.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            _MyMethods.SetResizerWE(usRight, this);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Adds one extra entry under the INVALID_TYPE name after the defined event types;
            // IsRowVisible uses it to match events whose type is not a defined enum member.
            var eventList = Enum.GetValues(typeof(LEventType)).OfType<LEventType>()
                .Select(f => new NamedValue<LEventType, string>(f, f.ToDisplayString()))
                .Concat(new[] {new NamedValue<LEventType, string>((LEventType) 0xffff, _ConstantsMeas.INVALID_TYPE),})
                .ToList();
            // The source with value 0 gets no filter entry.
            var srcList = Enum.GetValues(typeof(LEventSource)).OfType<LEventSource>()
                .Where(f => f != 0)
                .Select(f => f.ToDisplayString())
                .ToList();

            _MyExtensions.InitializeFilter(_menuEventType, ubFilterType, 180, eventList.Select(f => f.Name).ToList(), FilterSpread);
            _MyExtensions.InitializeFilter(_menuEventSrc, ubFilterSource, 120, srcList, FilterSpread);

            // Paints a color swatch on each type menu item that matches the minimap color, or
            // white when the type has no color; items the menu cannot find are skipped.
            foreach (var item in eventList)
            {
                var ctl = _menuEventType.InnerControl.GetControlFrom(item.Name);

                if (ctl == null)
                    continue;

                var color = _bizVScroll.GetColor(item.Value) ?? Color.White;

                ctl.PaintCustom = (ss, ee) => _MyExtensions.PaintLegend(ss, ee, color);
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// Polling stops and any running refresh is cancelled when the view is removed from its
        /// parent. An error from Cancel is ignored.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            // Polling stops and any running refresh is cancelled when the view is removed from
            // its parent. An error from Cancel is ignored.
            if (Parent == null) timUpdate?.Stop();

            try
            {
                if (Parent == null) _cts?.Cancel();
            }
            catch
            {
                // ignored
            }

            base.OnParentChanged(e);
        }

        /// <summary>
        /// Only singleAddress is used. It returns false and keeps the data when the address has not
        /// changed; otherwise it drops the cache and the rows so that the next fetch starts again
        /// from index 0.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress)
                return false;

            _lastEvents.Clear();
            dvManaged.Rows.Clear();

            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // nothing to do
        }

        /// <summary>
        /// Disables Refresh and shows the spinner synchronously on the calling thread, then starts
        /// the fetch with a fresh token. The callback updates the status line, fills or clears the
        /// grid, and always restores the button and spinner, even when filling fails.
        /// </summary>
        public void RefreshMany()
        {
            _cts?.Cancel();
            var list = new List<string> {_ipSelected};
            
            lock (_syncObject)
            {
                _cts = new CancellationTokenSource();

                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700).Refresh(list,
                    (d, tkn) => GetLambda(d, tkn), _cts.Token,
                    (ts, data) =>
                    {
                        // E.g. "Refresh | #3 | 14:05:09 | 120 ms": the counter after increment,
                        // the current time, and the refresh duration in whole milliseconds.
                        usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        try
                        {
                            Application.DoEvents();
                        }
                        catch
                        {
                            // ignored
                        }

                        // No result wrappers at all means there is nothing to show, so both the
                        // cache and the grid are emptied.
                        if (data.Count <= 0)
                        {
                            _lastEvents.Clear();
                            dvManaged.Rows.Clear();
                        }
                        else
                            try
                            {
                                FillWrapper(data);
                            }
                            catch
                            {
                                // ignored
                            }

                        ubReset.Enabled = true;
                        ubReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Links the grid to the minimap. The minimap is visible only while the grid's own vertical
        /// scrollbar is visible. Each grid paint pushes the scroll state to the minimap, a minimap
        /// selection scrolls the grid, and the mouse wheel over the minimap moves focus to the grid
        /// so the grid scrolls.
        /// </summary>
        private void InitializeVScroll(DataGridView dv, UserVScroll mm)
        {
            var list = new List<LEventType?>();
            list.AddRange(Enum.GetValues(typeof(LEventType)).OfType<LEventType?>());

            _bizVScroll = new BizVScroll<LEventType?>(list)
            {
                MakeKey = row =>
                {
                    var data = row.Tag as LEventData;

                    return data?.EventType;
                }
            };

            var scroll = dv.Controls.OfType<VScrollBar>().FirstOrDefault();
            if (scroll != null)
                scroll.VisibleChanged += (ss, ee) => mm.Visible = scroll.Visible;

            dv.Paint += (ss, ee) => _bizVScroll.UpdateFrom(mm, dv);
            mm.SelectionChanged += (ss, ee) => _bizVScroll.UpdateTo(mm, dv, ee.Index);
            mm.MouseWheel += (ss, ee) => dv.Focus();
        }

        /// <summary>
        /// Orders result wrappers by IP address before their rows are inserted.
        /// </summary>
        private static readonly ComparerIPAddress _comparer = new ComparerIPAddress();

        /// <summary>
        /// Builds rows only for events not already tagged on a grid row (Except uses LEventData
        /// equality) and inserts them at index 0 of the grid. If no row was selected, the selection
        /// is cleared after the insert. If a row was selected, the grid scrolls back to the first
        /// row that was visible before the insert, so the view does not jump.
        /// </summary>
        private void FillWrapper(List<Wrapper<List<LEventData>>> data)
        {
            var filterType = _menuEventType.InnerControl.SelectedItems.ToList();
            var filterSrc = _menuEventSrc.InnerControl.SelectedItems.ToList();

            if (_needToRefresh)
            {
                _needToRefresh = false;
                dvManaged.Rows.Clear();
            }

            // Snapshot of the events already shown, taken once before any wrapper is processed.
            var evlist = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<LEventData>().ToList();

            foreach (var wrap in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipAddress = wrap.IPAddress;

                if (wrap.Data == null)
                    continue;

                var shareda = SharedA2700.GetData(ipAddress);
                var rows = wrap.Data
                    .Except(evlist)
                    .Select((item) =>
                    {
                        var row = new DataGridViewRow();
                        row.CreateCells(dvManaged);

                        var details = string.Empty;
                        var date = string.Empty;
                        var type = string.Empty;

                        try
                        {
                            // Aggregate throws on an event with no detail lines; because details
                            // is computed first, the catch then leaves details, date and type all
                            // empty for that row.
                            details = item.GetDetails().Aggregate((f, g) => $"{f}{Environment.NewLine}{g}");
                            date = item.EventTime.ToString(_ConstantsMeas.FORMAT_DATE_TIME);
                            type = item.EventType.ToDisplayString();
                        }
                        catch (Exception)
                        {
                            // ignored
                        }

                        row.SetValues(
                            ipAddress,
                            item.FetchedIndex,
                            type,
                            date,
                            item.EventSource.ToDisplayString(),
                            details);

                        row.Tag = item;
                        row.Resizable = DataGridViewTriState.False;
                        // The raw DateTime stays on the date cell next to its formatted text.
                        row.Cells[colDate.Index].Tag = item.EventTime;
                        // New rows follow the current filter selection, so they stay hidden if
                        // they don't match it.
                        row.Visible = IsRowVisible(item, filterType, filterSrc);
                        return row;
                    })
                    .ToArray();

                if (rows.Length == 0)
                    continue;

                var indexOfVis = dvManaged.SelectedRows.Count;
                var rowVisible = dvManaged.Rows.OfType<DataGridViewRow>().FirstOrDefault(f => f.Visible);

                // The grid is disabled during the bulk insert and enabled again after it.
                dvManaged.Enabled = false;
                dvManaged.Rows.InsertRange(0, rows);

                if (indexOfVis <= 0)
                {
                    dvManaged.ClearSelection();
                    dvManaged.PerformLayout();
                }
                else if (rowVisible != null)
                {
                    dvManaged.FirstDisplayedCell = rowVisible.Cells[0];
                    dvManaged.PerformLayout();
                }

                dvManaged.Enabled = true;
            }
        }

        /// <summary>
        /// Works on a snapshot of the rows: visibility is computed on a worker task and applied
        /// back on the UI thread. Rows that become hidden also lose their selection. The grid is
        /// re-enabled 200 ms after the work ends, even if it failed.
        /// </summary>
        private async void FilterSpread()
        {
            try
            {
                var filterType = _menuEventType.InnerControl.SelectedItems.ToList();
                var filterSrc = _menuEventSrc.InnerControl.SelectedItems.ToList();

                dvManaged.Enabled = false;
                var gridRows = dvManaged.Rows.OfType<DataGridViewRow>().ToList();
                await Task.Factory.StartNew(() =>
                    gridRows
                        .Select(f => new RowVisibility<DataGridViewRow, bool>(f, IsRowVisible(f.Tag as LEventData, filterType, filterSrc)))
                        .ToList())
                .ContinueWith(tt =>
                    tt.Result.ForEach(pair =>
                    {
                        pair.Row.Visible = pair.Visible;
                        pair.Row.Selected &= pair.Visible;
                    }), TaskScheduler.FromCurrentSynchronizationContext());
            }
            finally
            {
                await Task.Delay(200);
                dvManaged.Enabled = true;
            }
        }

        /// <summary>
        /// A row without event data is always hidden. E.g. with types ["A", INVALID_TYPE] selected,
        /// an event whose type value is not a defined member passes the type test through invalid.
        /// It is then shown only if its source name is also selected.
        /// </summary>
        private static bool IsRowVisible(LEventData data, List<string> listType, List<string> listSrc)
        {
            if (data == null)
                return false;

            var active = Enum.GetValues(typeof(LEventType)).OfType<LEventType>().ToList();
            var invalid = listType.Contains(_ConstantsMeas.INVALID_TYPE) && !active.Contains(data.EventType);

            var isShowByType = !(listType != null && !listType.Contains(data.EventType.ToDisplayString()));
            var isShowBySource = !(listSrc != null && !listSrc.Contains(data.EventSource.ToDisplayString()));

            return (isShowByType || invalid) && isShowBySource;
        }

        /// <summary>
        /// The start index is the first cached FetchedIndex plus one, or 0 when the cache is empty;
        /// e.g. first cached index 41 requests from 42. It returns the whole cache, not just the
        /// new events, and FillWrapper's Except removes those already in the grid. The cast fails
        /// for any client that is not an A2700Hull.
        /// </summary>
        public List<LEventData> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var client = (A2700Hull)d;

            if (_needToRefresh)
                _lastEvents.Clear();

            var lastFetchedIndex = 0u;

            if (_lastEvents.Count > 0)
                lastFetchedIndex = _lastEvents.Select(f => f.FetchedIndex).FirstOrDefault() + 1;

            var newData = client.GetLEventList(lastFetchedIndex, 0, _selectedPortID, token);

            if (newData != null && newData.Count > 0)
                _lastEvents.InsertRange(0, newData);

            return _lastEvents;
        }

        /// <summary>
        /// Uses the address selected when the save runs, and runs on the export worker task.
        /// </summary>
        private void SaveExcel(string fileName, List<LEventData> data)
        {
            var ip = _ipSelected;

            var work = new ReporterLMeasEvent();
            work.Make(fileName, data, ip);
        }

        /// <summary>
        /// Does nothing unless the parent is a Panel. Removing the control under the lock triggers
        /// OnParentChanged, which stops polling and cancels any running refresh, before Dispose.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var pt = Parent as Panel;

            if (pt == null)
                return;

            lock (_syncObject)
            {
                pt.Controls.Remove(this);
                Dispose();
            }
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbFilterType_Click(object sender, EventArgs e)
        {
            var d = ubFilterType;
            // Opens the menu below the button with its right edge aligned to the button's right
            // edge.
            _menuEventType.Show(d, d.Width - _menuEventType.InnerControl.Width, d.Height + 1);
        }

        private void UbFilterSource_Click(object sender, EventArgs e)
        {
            var d = ubFilterSource;
            _menuEventSrc.Show(d, d.Width - _menuEventSrc.InnerControl.Width, d.Height + 1);
        }

        /// <summary>
        /// Locks the port choice and export button and pauses polling while the dialog is open and
        /// the file is written. It restores all of them on cancel or when the save ends, and
        /// restarts the timer only if it had been running.
        /// </summary>
        private void UbExport_Click(object sender, EventArgs e)
        {
            cboPortID.Enabled = false;
            ubExport.Enabled = false;
            userLoading.Visible = true;
            Cursor = Cursors.AppStarting;

            var timerEnabled = timUpdate.Enabled;

            if (timerEnabled)
                timUpdate.Stop();

            // Reopens in the last file's folder when that file still exists, otherwise in My
            // Documents.
            if (File.Exists(sfdExcel.FileName))
                sfdExcel.InitialDirectory = Path.GetDirectoryName(sfdExcel.FileName);
            else
                sfdExcel.InitialDirectory = UserFileSystemAccess.GetMyDocuments();

            // D1 writes the port number with at least one digit, e.g. port 2 gives ".Port2.".
            sfdExcel.FileName = $@"A2750LM.Event.Port{_selectedPortID:D1}.{_MyExtensions.MakeString(DateTime.Now)}";

            var res = sfdExcel.ShowDialog();

            if (res != DialogResult.OK)
            {
                cboPortID.Enabled = true;
                ubExport.Enabled = true;
                ubExport.Focus();
                userLoading.Visible = false;
                Cursor = Cursors.Default;

                if (timerEnabled)
                    timUpdate.Start();
            }
            else
            {
                // Every row is exported, hidden rows included, in grid order. The rows are read
                // here on the UI thread, before the worker starts.
                var data = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<LEventData>().ToList();
                var tt = new Task<TimeSpan>(() =>
                {
                    var stopwatch = Stopwatch.StartNew();

                    SaveExcel(sfdExcel.FileName, data);

                    stopwatch.Stop();
                    return stopwatch.Elapsed;
                });
                var scheduler = TaskScheduler.FromCurrentSynchronizationContext();

                // Runs on the UI thread via the captured scheduler; a failed save shows the base
                // exception message in the status line instead of the time.
                tt.ContinueWith(t =>
                {
                    var error = t.Exception;

                    if (error != null)
                        usBottom.Text = $@"Export | #{++_count} | {DateTime.Now:HH:mm:ss} | {error.GetBaseException().Message}";
                    else
                    {
                        usBottom.Text = $@"Export | #{++_count} | {DateTime.Now:HH:mm:ss} | {t.Result.TotalMilliseconds:f0} ms";

                        MessageBox2.ShowCustom(
                            _ConstantsMeas.MESSAGE_EXCEL_DONE,
                            _ConstantsMeas.CAPTION_EXCEL_DONE,
                            _ConstantsMeas.TEXT_OPEN_DIRECTORY,
                            () =>
                            {
                                if (!File.Exists(sfdExcel.FileName))
                                    return;

                                // "/select," makes Explorer open the folder with the saved file
                                // highlighted; the Process handle is released at once.
                                var argument = "/select, " + sfdExcel.FileName;
                                using (Process.Start("explorer.exe", argument))
                                {
                                }
                            });
                    }

                    cboPortID.Enabled = true;
                    ubExport.Enabled = true;
                    ubExport.Focus();
                    userLoading.Visible = false;
                    Cursor = Cursors.Default;

                    if (timerEnabled)
                        timUpdate.Start();

                }, scheduler);

                // The continuation is attached before the task starts, so it cannot miss
                // completion.
                tt.Start();
            }
        }

        private void DvManaged_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            _ExtensionsView.DrawSelectionOutline(dv, e);
        }

        private void DvManaged_SelectionChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Gives the detail column whatever width is left; e.g. a 708-pixel grid minus
        /// 95+50+95+80+70 = 390 for the other columns minus a 17-pixel scroll bar leaves 301.
        /// </summary>
        private void DvManaged_SizeChanged(object sender, EventArgs e)
        {
            var currWidth = dvManaged.Columns.OfType<DataGridViewColumn>().Where(f => f != colDetail).Sum(f => f.Width);
            colDetail.Width = (dvManaged.Width - currWidth) - SystemInformation.VerticalScrollBarWidth;
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Changing the port empties the cache and the grid before refreshing, so the new port is
        /// fetched from index 0.
        /// </summary>
        private void CboSubunits_SelectedIndexChanged(object sender, EventArgs e)
        {
            _selectedPortID = cboPortID.SelectedValue as ushort? ?? 0;

            _lastEvents.Clear();
            dvManaged.Rows.Clear();

            RefreshMany();
        }

        /// <summary>
        /// Turns the timer off instead of refreshing once the view is disposed.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            if (IsDisposed)
                timUpdate.Enabled = false;
            else
                RefreshMany();
        }

        /// <summary>
        /// Also disposes the last refresh token source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            if (disposing && _cts != null)
                _cts.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Polling is checked by default with a 2000 ms interval, matching the
        /// checkbox text, and the grid is read-only with full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvManaged = new System.Windows.Forms.DataGridView();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.sfdExcel = new System.Windows.Forms.SaveFileDialog();
            this.cboPortID = new System.Windows.Forms.ComboBox();
            this.ubFilterSource = new LanvoNix.Presentation.UserButtonDrop();
            this.userLabel5 = new LanvoNix.Presentation.UserLabelUnderline();
            this.ubFilterType = new LanvoNix.Presentation.UserButtonDrop();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.ubExport = new LanvoNix.Presentation.UserButtonTrail();
            this.label3 = new System.Windows.Forms.Label();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pAuto = new System.Windows.Forms.Panel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTitleVoltage = new LanvoNix.Presentation.UserGroupLabel();
            this.mmEvent = new LanvoNix.Presentation.UserVScroll();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRedundancy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvManaged
            // 
            this.dvManaged.AllowUserToAddRows = false;
            this.dvManaged.AllowUserToDeleteRows = false;
            this.dvManaged.AllowUserToResizeColumns = false;
            this.dvManaged.AllowUserToResizeRows = false;
            this.dvManaged.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dvManaged.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvManaged.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvManaged.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvManaged.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            headerStyle.Font = new System.Drawing.Font("Segoe UI", 9F);
            headerStyle.ForeColor = System.Drawing.Color.Black;
            headerStyle.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = System.Drawing.Color.Black;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvManaged.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvManaged.ColumnHeadersHeight = 35;
            this.dvManaged.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvManaged.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colIndex,
            this.colType,
            this.colDate,
            this.colRedundancy,
            this.colDetail});
            this.dvManaged.EnableHeadersVisualStyles = false;
            this.dvManaged.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvManaged.Location = new System.Drawing.Point(21, 92);
            this.dvManaged.Name = "dvManaged";
            this.dvManaged.ReadOnly = true;
            this.dvManaged.RowHeadersVisible = false;
            this.dvManaged.RowHeadersWidth = 35;
            this.dvManaged.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvManaged.RowTemplate.Height = 25;
            this.dvManaged.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvManaged.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dvManaged.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvManaged.Size = new System.Drawing.Size(708, 442);
            this.dvManaged.TabIndex = 11;
            this.dvManaged.TabStop = false;
            this.dvManaged.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DvManaged_RowPostPaint);
            this.dvManaged.SelectionChanged += new System.EventHandler(this.DvManaged_SelectionChanged);
            this.dvManaged.SizeChanged += new System.EventHandler(this.DvManaged_SizeChanged);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 2000;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // sfdExcel
            // 
            this.sfdExcel.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
            // 
            // cboPortID
            // 
            this.cboPortID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPortID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortID.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPortID.FormattingEnabled = true;
            this.cboPortID.ItemHeight = 17;
            this.cboPortID.Location = new System.Drawing.Point(285, 30);
            this.cboPortID.Name = "cboPortID";
            this.cboPortID.Size = new System.Drawing.Size(90, 23);
            this.cboPortID.TabIndex = 7;
            this.cboPortID.SelectedIndexChanged += new System.EventHandler(this.CboSubunits_SelectedIndexChanged);
            // 
            // ubFilterSource
            // 
            this.ubFilterSource.Alignment = System.Drawing.StringAlignment.Near;
            this.ubFilterSource.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubFilterSource.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubFilterSource.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubFilterSource.Location = new System.Drawing.Point(640, 62);
            this.ubFilterSource.Name = "ubFilterSource";
            this.ubFilterSource.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.ubFilterSource.Size = new System.Drawing.Size(95, 18);
            this.ubFilterSource.TabIndex = 10;
            this.ubFilterSource.Text = "Event Source";
            this.ubFilterSource.ThemeBorderColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ubFilterSource.Click += new System.EventHandler(this.UbFilterSource_Click);
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.userLabel5.IsSplit = true;
            this.userLabel5.Location = new System.Drawing.Point(216, 30);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userLabel5.MaximumRatio = 0.9F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Offset = new System.Drawing.Point(1, 0);
            this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel5.Size = new System.Drawing.Size(63, 25);
            this.userLabel5.TabIndex = 6;
            this.userLabel5.Text = "LM Port ID Selection";
            // 
            // ubFilterType
            // 
            this.ubFilterType.Alignment = System.Drawing.StringAlignment.Near;
            this.ubFilterType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubFilterType.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubFilterType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubFilterType.Location = new System.Drawing.Point(551, 62);
            this.ubFilterType.Name = "ubFilterType";
            this.ubFilterType.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.ubFilterType.Size = new System.Drawing.Size(83, 18);
            this.ubFilterType.TabIndex = 9;
            this.ubFilterType.Text = "Event Type";
            this.ubFilterType.ThemeBorderColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ubFilterType.Click += new System.EventHandler(this.UbFilterType_Click);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(731, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(740, 24);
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
            this.usTop.Size = new System.Drawing.Size(750, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2750LM Event Data";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubExport);
            this.pBottom.Controls.Add(this.label3);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(750, 48);
            this.pBottom.TabIndex = 12;
            // 
            // ubExport
            // 
            this.ubExport.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubExport.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubExport.Image = null;
            this.ubExport.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubExport.Location = new System.Drawing.Point(12, 7);
            this.ubExport.Name = "ubExport";
            this.ubExport.Size = new System.Drawing.Size(65, 22);
            this.ubExport.TabIndex = 0;
            this.ubExport.Text = "Export";
            this.ubExport.Click += new System.EventHandler(this.UbExport_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(207, 207, 207);
            this.label3.Location = new System.Drawing.Point(83, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 22);
            this.label3.TabIndex = 1;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(90, 7);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(155, 23);
            this.cbAutoRefresh.TabIndex = 2;
            this.cbAutoRefresh.Text = "Auto Polling ( 2000 msec )";
            this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.userLoading);
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(638, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 31);
            this.pAuto.TabIndex = 3;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(7, 6);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(35, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 1;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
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
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(726, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Location = new System.Drawing.Point(12, 59);
            this.usTitleVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new System.Drawing.Size(726, 484);
            this.usTitleVoltage.TabIndex = 8;
            this.usTitleVoltage.Text = "A2750LM Event Data List";
            // 
            // mmEvent
            // 
            this.mmEvent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.mmEvent.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            this.mmEvent.BottomMargin = 0;
            this.mmEvent.Location = new System.Drawing.Point(712, 92);
            this.mmEvent.Name = "mmEvent";
            this.mmEvent.Size = new System.Drawing.Size(17, 442);
            this.mmEvent.TabIndex = 13;
            this.mmEvent.Text = "userMinimap1";
            this.mmEvent.Visible = false;
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP Addr";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 95;
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 50;
            // 
            // colType
            // 
            this.colType.HeaderText = "Event Type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colType.Width = 95;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDate.Width = 80;
            // 
            // colRedundancy
            // 
            this.colRedundancy.HeaderText = "Event Source";
            this.colRedundancy.Name = "colRedundancy";
            this.colRedundancy.ReadOnly = true;
            this.colRedundancy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRedundancy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRedundancy.Width = 70;
            // 
            // colDetail
            // 
            this.colDetail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDetail.HeaderText = "Details";
            this.colDetail.Name = "colDetail";
            this.colDetail.ReadOnly = true;
            this.colDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDetail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LEventView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.mmEvent);
            this.Controls.Add(this.ubFilterSource);
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.cboPortID);
            this.Controls.Add(this.ubFilterType);
            this.Controls.Add(this.dvManaged);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitleVoltage);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MaximumSize = new System.Drawing.Size(1250, 65535);
            this.MinimumSize = new System.Drawing.Size(750, 0);
            this.Name = "LEventView";
            this.Size = new System.Drawing.Size(750, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
